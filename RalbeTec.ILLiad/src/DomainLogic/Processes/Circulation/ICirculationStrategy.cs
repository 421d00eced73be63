/*
 * Declares the circulation cases and a strategy with a validity check for a request and a Process
 * step that takes a received entry, both under a settable staff username.
 */
using RalbeTec.ILLiad.DomainObjects;
using System.ComponentModel;

namespace RalbeTec.ILLiad.DomainLogic.Processes.Circulation
{
    [TypeConverter( typeof( DomainObjects.Enumerations.Extensions.EnumTypeConverter<CirculationType> ) )]
    public enum CirculationType
    {
        InTransitReceived,
        InTransitReturned,
        CheckIn
    }

    public interface ICirculationStrategy
    {
        void Process( Transaction request, string receivedEntry );
        bool IsProcessValid( Transaction request );
        string StaffUsername { get; set; }
    }
}
