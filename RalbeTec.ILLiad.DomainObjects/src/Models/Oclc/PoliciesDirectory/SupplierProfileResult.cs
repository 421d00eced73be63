/*
 * Gathers the supplier profiles found and the exceptions raised for a list of requested symbols.
 */
namespace RalbeTec.ILLiad.DomainObjects.Models.Oclc.PoliciesDirectory
{
    using System;
    using System.Collections.Generic;
    using RalbeTec.Oclc.PoliciesDirectory.Models;
    public class SupplierProfileResult
    {
        public IList<string> SymbolsRequested { get; set; }

        public IList<Exception> Exceptions { get; set; }

        public IList<SupplierProfile> SupplierProfiles { get; set; }

        /// <summary>
        /// Delegates with an empty symbol list, so all three lists start non-null.
        /// </summary>
        public SupplierProfileResult() : this(new List<string>())
        {
        }

        public SupplierProfileResult(IList<string> symbols)
        {
            // Stored by reference as passed, so a null argument stays null.
            this.SymbolsRequested = symbols;
            this.Exceptions = new List<Exception>();
            this.SupplierProfiles = new List<SupplierProfile>();
        }
    }
}
