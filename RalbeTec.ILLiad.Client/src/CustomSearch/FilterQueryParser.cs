/*
 * Turns a DevExpress criteria into MS SQL WHERE text, then rewrites each double-quoted dotted
 * token as bracketed parts when its whole name is in the constructor's list, matched ignoring
 * case; other quoted tokens are left unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Data.Db;
using DevExpress.Data.Filtering;
using System.Text.RegularExpressions;

namespace RalbeTec.ILLiad.Client.CustomSearch
{
    /// <summary>
    /// Filter query parser extended with an <see cref="_queryFields"/> for filtering columns included in the query statement.
    /// Quoted table.column names listed in <see cref="_queryFields"/> are rewritten as bracketed identifiers in the where clause.
    /// </summary>
    public class FilterQueryParser
    {
        /// <summary>
        /// Dotted names to rewrite; the reference passed in is stored, so later changes to that
        /// list affect parsing.
        /// </summary>
        private readonly List<string> _queryFields;

        public FilterQueryParser(List<string> queryFields)
        {
            _queryFields = queryFields;
        }

        public string Parse(CriteriaOperator filterCriteria)
        {
            var where = CriteriaToWhereClauseHelper.GetMsSqlWhere(filterCriteria, new MsSqlFormatterHelper.MSSqlServerVersion(false, true, true));

            where = Regex.Replace(where, @"(""(([^""]*?)\.([^""]*)|[^""]*)"")", m =>
                                             {
                                                 // Group 4 succeeds only when the dotted alternative
                                                 // matched, so tokens without a dot skip the rewrite.
                                                 if(m.Groups.Count >= 4 && m.Groups[4].Success)
                                                 {
                                                     var fieldName = m.Result("$2");
                                                     if(!string.IsNullOrEmpty(fieldName) && _queryFields.Contains(fieldName, StringComparer.OrdinalIgnoreCase))
                                                     {
                                                         // Group 3 is lazy and stops at the first dot, so
                                                         // "t.A.B" becomes [t].[A.B].
                                                         return string.Format("[{0}].[{1}]", m.Result("$3"), m.Result("$4"));
                                                     }
                                                 }

                                                 // Group 1 includes the quotes, so the token is
                                                 // returned exactly as it was.
                                                 return m.Result("$1");
                                             }, RegexOptions.IgnoreCase);

            return where;
        }
    }
}
