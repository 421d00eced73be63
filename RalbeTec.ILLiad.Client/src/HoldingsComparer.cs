/*
 * Orders holdings for a sort. Holdings in the same country and state are ordered by symbol or
 * description, as ComparisonMethod selects. Otherwise holdings in HomeState come before the rest,
 * and remaining pairs are ordered by state name.
 */
using System;
using System.Collections.Generic;
using RalbeTec.Oclc.WorldCatSearching;
using log4net;
using System.Reflection;

namespace RalbeTec.ILLiad.Client
{
    public class HoldingsComparer : IComparer<Holding>
    {
        public enum ComparisonType
        {
            Symbol,
            Description
        }

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        public ComparisonType ComparisonMethod { get; set; }
        public string HomeState { get; set; }

        public int Compare(Holding x, Holding y)
        {
            // Reference equality, so the same instance (or two nulls) compares as equal without
            // reading any property.
            if (x == y) // Quick exit for efficiency
                return 0;

            // If both holdings are in the same country and state, sort by the chosen comparison method
            if (x.CountryRegion.Equals(y.CountryRegion, StringComparison.OrdinalIgnoreCase) &&
                x.StateProvince.Equals(y.StateProvince, StringComparison.OrdinalIgnoreCase))
            {
                switch (ComparisonMethod)
                {
                    case ComparisonType.Symbol:
                        return x.Symbol.CompareTo(y.Symbol);
                    case ComparisonType.Description:
                    // Any value other than Symbol falls back to ordering by description.
                    default:
                        return x.Description.CompareTo(y.Description);
                }
            }
            // A null or empty state never counts as the home state, even when HomeState is empty.
            bool xIsInHomeState = !string.IsNullOrEmpty(x.StateProvince) &&
                                  x.StateProvince.Equals(HomeState, StringComparison.OrdinalIgnoreCase);
            bool yIsInHomeState = !string.IsNullOrEmpty(y.StateProvince) &&
                                  y.StateProvince.Equals(HomeState, StringComparison.OrdinalIgnoreCase);

            // Example with HomeState "OH": x in OH and y in MI gives -1, so x sorts first. If both
            // or neither are in the home state, the state names decide.
            if (xIsInHomeState && !yIsInHomeState)
                return -1;
            if (yIsInHomeState && !xIsInHomeState)
                return +1;

            // Otherwise sort them by state name
            return x.StateProvince.CompareTo(y.StateProvince);
        }
    }
}
