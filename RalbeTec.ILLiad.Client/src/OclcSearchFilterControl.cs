/*
 * Builds a DevExpress filter editor whose columns are the entries of OclcSearchSpecifiers, then
 * turns the criteria tree the user builds into query text. The constructor registers one text
 * column per specifier. ToOclcQuery walks the tree recursively and maps each column name back to
 * its specifier. Unsupported nodes become empty strings, and the enclosing group drops them.
 */
using System.Linq;
using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Filtering;

namespace RalbeTec.ILLiad.Client
{
    /// <summary>
    /// The custom WorldCat search: a filter control whose fields are the OCLC search indexes, and
    /// whose criteria read as a WorldCat query.
    /// </summary>
    public class OclcSearchFilterControl : FilterControl
    {
        public OclcSearchFilterControl()
        {
            // Each specifier's Name is both the column's field name and its caption. ToOclcQuery
            // later finds the specifier by that field name with FirstOrDefault, so if two names
            // are equal, the first specifier wins.
            var columns = new FilterColumnCollection();
            foreach (var specifier in OclcSearchSpecifiers.SearchSpecifiers)
            {
                columns.Add(new UnboundFilterColumn(specifier.Name, specifier.Name, typeof(string), new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit(), FilterColumnClauseClass.String));
            }
            SetFilterColumnsCollection(columns);
        }

        /// <summary>
        /// The criteria as a WorldCat query, e.g. (ti exact "x") and (au all "y").
        /// </summary>
        public string OclcFilter
        {
            get { return ToOclcQuery(FilterCriteria); }
        }

        public static string ToOclcQuery(CriteriaOperator criteria)
        {
            var group = criteria as GroupOperator;
            if (group != null)
            {
                // Empty sub-results are dropped first. A group holding one supported condition and
                // one unsupported one yields "(x)", not "(x and )". A group with nothing supported
                // yields the empty string.
                var parts = group.Operands.Select(ToOclcQuery).Where(p => p.Length > 0).ToList();
                if (parts.Count == 0) return string.Empty;
                // The joining word is the GroupOperatorType name in lower case, so And gives " and
                // " and Or gives " or ". For example, two conditions under And become "((ti "a")
                // and (au "b"))".
                return "(" + string.Join(" " + group.OperatorType.ToString().ToLower() + " ", parts) + ")";
            }
            var unary = criteria as UnaryOperator;
            if (unary != null && unary.OperatorType == UnaryOperatorType.Not)
            {
                return "(not " + ToOclcQuery(unary.Operand) + ")";
            }
            var binary = criteria as BinaryOperator;
            // Only a column compared with a constant is translated. The kind of comparison (equal,
            // greater and so on) is not written, so every such operator gives the same text.
            if (binary != null && binary.LeftOperand is OperandProperty && binary.RightOperand is OperandValue)
            {
                var name = ((OperandProperty)binary.LeftOperand).PropertyName;
                var specifier = OclcSearchSpecifiers.SearchSpecifiers.FirstOrDefault(s => s.Name == name);
                if (specifier == null) return string.Empty;
                // The specifier's Specifier text and the raw value are placed inside the
                // parentheses, with the value in double quotes. A specifier "ti" with value x
                // gives (ti "x"). A null value formats as empty quotes.
                return string.Format("({0} \"{1}\")", specifier.Specifier, ((OperandValue)binary.RightOperand).Value);
            }
            return string.Empty;
        }
    }
}
