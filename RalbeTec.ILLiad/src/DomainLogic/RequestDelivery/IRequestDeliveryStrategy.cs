/*
 * Declares the delivery types and a strategy that delivers a file for a transaction number,
 * returns an IDeliveryResult, and holds a cleanup setting and a staff username.
 */
using RalbeTec.ILLiad.DomainObjects.Models;

namespace RalbeTec.ILLiad.DomainLogic.RequestDelivery
{
    public enum RequestDeliveryType
    {
        ArticleExchange
    }

    public interface IRequestDeliveryStrategy
    {
        bool CleanupFileAfterDelivery { get; set; }
        string StaffUsername { get; set; }

        IDeliveryResult DeliverRequest( int transactionNumber, string filename );
    }
}
