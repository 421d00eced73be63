/*
 * One entry in a RequestStatus list: a type, a status string and a date.
 */
using System;
namespace RalbeTec.ILLiad.DomainObjects
{
    public class RequestStatusDetail
    {
        public string Type { get; set; }
        public string Status { get; set; }
        public DateTime StatusDate { get; set; }
    }
}
