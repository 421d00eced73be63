/*
 * Settable IDeliveryResult holding a success flag, an exception list left null until assigned, and
 * a URL and password.
 */
namespace RalbeTec.ILLiad.DomainObjects.Models
{
    using System;
    using System.Collections.Generic;
    public class ArticleExchangeDeliveryResult : IDeliveryResult
    {
        public bool Delivered { get; set; }

        public List<Exception> Exceptions { get; set; }

        public string Url { get; set; }

        public string Password { get; set; }
    }
}
