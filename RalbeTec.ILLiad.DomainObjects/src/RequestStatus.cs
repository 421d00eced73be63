/*
 * Pairs an ID with its status details; the list stays null until assigned.
 */
using System.Collections.Generic;

namespace RalbeTec.ILLiad.DomainObjects
{

    public class RequestStatus
    {
        public int ID { get; set; }
        public List<RequestStatusDetail> StatusDetails { get; set; }
    }
}
