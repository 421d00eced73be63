using System;
using System.Collections.Generic;

namespace RalbeTec.Copyright.CCC
{
    /// <summary>
    /// A catalog search: every field given must match (title and publisher in part, standard number whole).
    /// </summary>
    public class CatalogSearchRequest
    {
        /// <summary>
        /// Title of the work.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// The ISSN or ISBN of the work.
        /// </summary>
        public string StandardNumber { get; set; }

        /// <summary>
        /// Publisher of the work.
        /// </summary>
        public string Publisher { get; set; }
    }

    /// <summary>
    /// Two searches are the same when their fields are equal, ignoring case and treating empty as missing.
    /// </summary>
    public class CatalogSearchReqestComparer : IEqualityComparer<CatalogSearchRequest>
    {
        /// <inheritdoc />
        public bool Equals(CatalogSearchRequest x, CatalogSearchRequest y)
        {
            if (x == null || y == null)
            {
                return x == y;
            }
            return Same(x.Title, y.Title) && Same(x.StandardNumber, y.StandardNumber) && Same(x.Publisher, y.Publisher);
        }

        /// <inheritdoc />
        public int GetHashCode(CatalogSearchRequest obj)
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(string.Concat(obj.Title, "\n", obj.StandardNumber, "\n", obj.Publisher));
        }

        private static bool Same(string a, string b)
        {
            return string.Equals(a ?? "", b ?? "", StringComparison.OrdinalIgnoreCase);
        }
    }

    /// <summary>
    /// The works a catalog search found.
    /// </summary>
    public class SearchResults
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchResults"/> class.
        /// </summary>
        public SearchResults()
        {
            Works = new List<Work>();
        }

        /// <summary>
        /// The search that was made (the same object).
        /// </summary>
        public CatalogSearchRequest OriginalRequest { get; set; }

        /// <summary>
        /// The works returned.
        /// </summary>
        public List<Work> Works { get; private set; }

        /// <summary>
        /// The number of works returned.
        /// </summary>
        public int ReturnedMatchCount
        {
            get { return Works.Count; }
        }

        /// <summary>
        /// The number of works that matched, returned or not.
        /// </summary>
        public int TotalMatchCount { get; set; }
    }

    /// <summary>
    /// A work in the catalog and the permissions its rightsholders give.
    /// </summary>
    public class Work
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="Work"/> class.
        /// </summary>
        public Work()
        {
            WorkPermissions = new List<RightsholderPermission>();
        }

        /// <summary>
        /// The catalog's number of the work.
        /// </summary>
        public long WorkInst { get; set; }

        /// <summary>
        /// Title of the work.
        /// </summary>
        public string Title { get; set; }

        /// <summary>
        /// Author of the work.
        /// </summary>
        public string Author { get; set; }

        /// <summary>
        /// The ISSN or ISBN of the work.
        /// </summary>
        public string StandardNumber { get; set; }

        /// <summary>
        /// Edition of the work.
        /// </summary>
        public string Edition { get; set; }

        /// <summary>
        /// Publisher of the work.
        /// </summary>
        public string Publisher { get; set; }

        /// <summary>
        /// The permissions of the work, one per rightsholder and years.
        /// </summary>
        public List<RightsholderPermission> WorkPermissions { get; private set; }
    }

    /// <summary>
    /// The right a rightsholder gives for the years of a work.
    /// </summary>
    public class RightsholderPermission
    {
        /// <summary>
        /// The rightsholder.
        /// </summary>
        public string Rightsholder { get; set; }

        /// <summary>
        /// The years covered: yyyy, -yyyy, yyyy- or yyyy-yyyy.
        /// </summary>
        public string Year { get; set; }

        /// <summary>
        /// The right given.
        /// </summary>
        public Right Right { get; set; }
    }

    /// <summary>
    /// The work and use a permission is priced for.
    /// </summary>
    public class WorkParameter
    {
        /// <summary>
        /// The transaction the price is for.
        /// </summary>
        public int TransactionNumber { get; set; }

        /// <summary>
        /// The catalog's number of the work.
        /// </summary>
        public long WorkInst { get; set; }

        /// <summary>
        /// The year the article was published.
        /// </summary>
        public int PublicationYear { get; set; }

        /// <summary>
        /// Number of copies.
        /// </summary>
        public int Copies { get; set; }

        /// <summary>
        /// Number of pages.
        /// </summary>
        public int Pages { get; set; }
    }

    /// <summary>
    /// The right, fee and terms of a priced permission.
    /// </summary>
    public class PricePermission
    {
        /// <summary>
        /// The work that was priced (the same object).
        /// </summary>
        public WorkParameter OriginalRequest { get; set; }

        /// <summary>
        /// The right given.
        /// </summary>
        public Right Right { get; set; }

        /// <summary>
        /// The fee of the permission.
        /// </summary>
        public decimal Fee { get; set; }

        /// <summary>
        /// The rightsholder's terms.
        /// </summary>
        public string Terms { get; set; }
    }
}
