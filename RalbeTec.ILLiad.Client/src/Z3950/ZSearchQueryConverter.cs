using System;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using log4net;
using DevExpress.XtraEditors;
using DevExpress.Data.Filtering;
using System.Reflection;
using RalbeTec.Z3950;
using RalbeTec.Utility;

namespace RalbeTec.ILLiad.Client.Z3950
{
    public class ZSearchQueryConverter
    {
        #region Statics

        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        #endregion

        #region Members

        private Server zServer;

        private CriteriaOperator criteria;

        #endregion

        #region Constructors

        public ZSearchQueryConverter()
        {
        }

        public ZSearchQueryConverter(Server zServer)
            : this()
        {
            this.zServer = zServer;
        }

        public ZSearchQueryConverter(Server zServer, CriteriaOperator criteria)
            : this(zServer)
        {
            this.criteria = criteria;
        }

        #endregion

        #region Properties

        public Server ZServer
        {
            get { return zServer; }
            set { zServer = value; }
        }

        public CriteriaOperator Criteria
        {
            get { return criteria; }
            set { criteria = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// A helper method to convert a raw keyword search query into a criteria operator.
        /// NOTE: Only supports queries in the format 'a:keyword' or 't:keyword' where 't:' indicates a title keyword and 'a:' indicates an author keyword.
        /// </summary>
        /// <param name="rawKeywordQuery">A raw keyword search query.</param>
        /// <returns></returns>
        public static CriteriaOperator ConvertKeywordQueryToCriteriaOperator(string rawKeywordQuery)
        {
            char[] splitChars = { ' ' };
            // Splitting on single spaces means consecutive spaces produce empty entries, which
            // fail the prefix check and trigger the warning.
            string[] keywords = rawKeywordQuery.Split(splitChars);
            StringBuilder csBuilder = new StringBuilder();
            bool needAnd = true;

            foreach (string keyword in keywords)
            {
                // The first keyword is not preceded by " and "; every later keyword is.
                if (needAnd)
                {
                    needAnd = false;
                }
                else
                {
                    csBuilder.Append(" and ");
                }

                if (keyword.StartsWith("a:") || keyword.StartsWith("A:"))
                {
                    // Single quotes are doubled so the keyword stays inside the criteria string
                    // literal when it is parsed.
                    csBuilder.AppendFormat("[Keyword (Author)] == '{0}'", keyword.Substring(2).Replace("'", "''"));
                }
                else if (keyword.StartsWith("t:") || keyword.StartsWith("T:"))
                {
                    csBuilder.AppendFormat("[Keyword (Title)] == '{0}'", keyword.Substring(2).Replace("'", "''"));
                }
                else
                {
                    // On any unrecognised keyword a modal warning is shown and null is returned,
                    // so callers must handle null.
                    XtraMessageBox.Show("Keyword queries must be in the format 'a:keyword' or 't:keyword' where 't:' indicates a title keyword and 'a:' indicates an author keyword.", "Invalid Keyword Search", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return null;
                }
            }

            try
            {
                // Parse failures are logged and turned into null instead of being thrown.
                return CriteriaOperator.Parse(csBuilder.ToString());
            }
            catch (Exception ex)
            {
                log.ErrorFormat("Error parsing keyword query string '{0}' into a criteria operator ({1}).", rawKeywordQuery, ex.Message);
                if (log.IsDebugEnabled)
                    log.Error("Exception:", ex);

                return null;
            }

        }

        /// <summary>
        /// Parses the search server's criteria into a Z-Search query and returns it in Reverse Polish Notation.
        /// </summary>
        /// <returns></returns>
        public string ToReversePolishNotation()
        {
            return ToReversePolishNotation(zServer, criteria);
        }

        /// <summary>
        /// Parses the CriteriaOperater into a Z-Search query and returns it in Reverse Polish Notation.
        /// </summary>
        /// <param name="criteriaOperator"></param>
        /// <returns></returns>
        public static string ToReversePolishNotation(Server server, CriteriaOperator criteriaOperator)
        {
            if ((server == null) || (criteriaOperator == null))
            {
                // Both a server and criteria are required; the parameterless instance overload
                // throws until both properties have been set.
                throw new ArgumentNullException();
            }

            StringBuilder ands = new StringBuilder();
            StringBuilder queries = new StringBuilder();

            // Check to see if it is a group operator
            if (criteriaOperator.GetType() == typeof(GroupOperator))
            {
                GroupOperator groupOp = (GroupOperator)criteriaOperator;

                // Prefix notation needs one operator fewer than operands: three operands give
                // "@and @and a b c". The operator name is the lower-cased GroupOperatorType.
                for (int i = 0; i < groupOp.Operands.Count - 1; i++)
                {
                    ands.AppendFormat("@{0} ", groupOp.OperatorType.ToString().ToLower());
                }

                foreach (CriteriaOperator operand in groupOp.Operands)
                {
                    // Operands that produce an empty string still add a trailing space and still
                    // count toward the operator prefixes.
                    queries.AppendFormat("{0} ", ToReversePolishNotation(server, operand));
                }

                return string.Format("{0}{1}", ands.ToString(), queries.ToString()).Trim();
            }
            else if (criteriaOperator.GetType() == typeof(BinaryOperator))
            {
                // Should be a binary operator.
                return ProcessExpression(server, (BinaryOperator)criteriaOperator);
            }
            else
            {
                // Unknown criteria operator type.
                return string.Empty;
            }
        }

        /// <summary>
        /// Processes binary expressions into an entry in the Z-Search query.
        /// </summary>
        /// <param name="binaryOperator"></param>
        /// <returns></returns>
        private static string ProcessExpression(Server server, BinaryOperator binaryOperator)
        {
            // Assumes the left side is a property and the right side is a string constant; any
            // other shape throws an InvalidCastException.
            string value = (string)((OperandValue)binaryOperator.RightOperand).Value;

            switch (((OperandProperty)binaryOperator.LeftOperand).PropertyName)
            {
                case "Title":
                    return ReplaceTag(server.TitleSearch, value, server.ServerType);

                case "Author":
                    return ReplaceTag(server.AuthorSearch, value, server.ServerType);

                case "ISSN":
                    return ReplaceTag(server.IssnSearch, value, server.ServerType);

                case "ISBN":
                    return ReplaceTag(server.IsbnSearch, value, server.ServerType);

                case "SystemNumber":
                    return ReplaceTag(server.SystemNumberSearch, value, server.ServerType);

                case "Date":
                    return ReplaceTag(server.DateSearch, value, server.ServerType);

                case "Keyword (Title)":
                    return ReplaceTag(server.KeywordTitleSearch, value, server.ServerType);

                case "Keyword (Author)":
                    return ReplaceTag(server.KeywordAuthorSearch, value, server.ServerType);

                // Properties with no mapping produce an empty fragment.
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Replaces tags in the query.
        /// </summary>
        /// <param name="template"></param>
        /// <param name="value"></param>
        /// <param name="serverType"></param>
        /// <returns></returns>
        public static string ReplaceTag(string template, string value, string serverType)
        {
            // Empty template or empty value yields an empty fragment, so a criterion with no
            // server template is silently dropped rather than failing.
            if (string.IsNullOrEmpty(template) || string.IsNullOrEmpty(value)) return string.Empty;

            //We need to clean up the values if we are using the Aleph ZServer because we do not support boolean ANDs or ORs with it.
            if ((serverType != null) && serverType.Equals("aleph", StringComparison.OrdinalIgnoreCase))
            {
                // Removes the words " and " and " or " together with their surrounding spaces, so
                // "war and peace" becomes "warpeace".
                value = value.Replace(" and ", "");
                value = value.Replace(" or ", "");
            }

            if (template.Contains("[8]"))
            {
                //if the value is less than 8 characters pad it with zeroes
                if (value.Length < 8)
                {
                    // Left-pads with zeros to eight characters, e.g. "12345" becomes "00012345";
                    // values already eight or longer are left unchanged, never truncated.
                    value = new string('0', 8 - value.Length) + value;
                }

                template = template.Replace("[8]", "");
            }

            if (template.Contains("<#SystemNumberPrefix>"))
            {
                //if the value is less than 8 characters pad it with zeroes
                if (value.Length < 8)
                    value = new string('0', 8 - value.Length) + value;

                // The prefix is chosen by the padded length: eight characters gives "ocm", nine
                // gives "ocn". A value of ten or more characters leaves the tag in place, so it is
                // later replaced by the raw value.
                if (value.Length == 8)
                    template = template.Replace("<#SystemNumberPrefix>", "ocm");
                else if (value.Length == 9)
                    template = template.Replace("<#SystemNumberPrefix>", "ocn");
            }

            //We some advanced built in features for dealing with ISSNs and ISBNs
            if (Regex.Match(template, "<\\#.*>").Success)
            {
                if (template.Contains("<#CleanISxN>"))
                {
                    // Only "<#CleanISxN>" receives the cleaned ISSN/ISBN; it must be replaced
                    // before the general regex below, which would otherwise overwrite it with the
                    // raw value.
                    template = template.Replace("<#CleanISxN>", RalbeTec.Utility.Isxn.CleanIsxn(value));
                }

                //Replace the rest of the above tags with the raw value.
                return Regex.Replace(template, "<\\#.*>", value);
            }
            else //<- this is the general case
            {
                // With no tags, the value is appended to the trimmed template in double quotes;
                // quotes inside the value are not escaped.
                return string.Format("{0} \"{1}\"", template.Trim(), value);

            }

        }

        #endregion
    }
}
