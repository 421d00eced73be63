/*
 * Pairs an OCLC search string with a DevExpress filter criteria object. Two instances are equal
 * when their search strings match ignoring case, and the string is also the object's text form.
 */
using DevExpress.Data.Filtering;
using System;

namespace RalbeTec.ILLiad.Client
{
    class CustomOclcSearch
    {
        private string oclcSearchString = string.Empty;
        public string OclcSearchString
        {
            get
            {
                return this.oclcSearchString;
            }
            set
            {
                if (this.oclcSearchString == value)
                    return;
                this.oclcSearchString = value;
            }
        }

        private CriteriaOperator criteriaOperator;

        public CriteriaOperator CriteriaOperator
        {
            get
            {
                return this.criteriaOperator;
            }
            set
            {
                if (ReferenceEquals(this.criteriaOperator, value))
                    return;
                this.criteriaOperator = value;
            }
        }

        #region Overrides

        public override string ToString()
        {
            return this.oclcSearchString;
        }

        public override bool Equals(object obj)
        {
            // Only an object of exactly this type can match, so subclasses never do. The
            // CriteriaOperator is not compared, so "ABC" and "abc" are equal even with different
            // criteria.
            return obj != null && obj.GetType() == typeof(CustomOclcSearch) && this.oclcSearchString.Equals(((CustomOclcSearch)obj).oclcSearchString, StringComparison.OrdinalIgnoreCase);
        }

        #endregion

    }
}
