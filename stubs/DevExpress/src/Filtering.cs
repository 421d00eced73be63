// Stand-in for DevExpress (DevExpress.Data.Filtering and DevExpress.XtraEditors.Filtering): filter criteria as a
// tree of operators, parsed from and written to the criteria text ("[Field] = 'x' And Contains([Other], 'y')"),
// turned into a SQL Server WHERE clause; the filter control edits the criteria as that text.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DevExpress.Data.Filtering;

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType { Equal, NotEqual, Greater, Less, LessOrEqual, GreaterOrEqual, Like }
    public enum GroupOperatorType { And, Or }
    public enum UnaryOperatorType { Not, IsNull }
    public enum FunctionOperatorType { Contains, StartsWith, EndsWith }

    public abstract class CriteriaOperator
    {
        /// <summary>Reads criteria text; null for an empty text.</summary>
        public static CriteriaOperator Parse(string text, params object[] parameters)
        {
            // The parameters array is never read, so a '?' placeholder gets no value and fails to
            // parse as an unexpected character. DevExpress instead fills each '?' in turn from
            // parameters.
            if (string.IsNullOrWhiteSpace(text)) return null;
            var parser = new CriteriaParser(text);
            CriteriaOperator result = parser.ParseOr();
            parser.ExpectEnd();
            return result;
        }
        internal abstract string ToSql();
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty(string propertyName) { PropertyName = propertyName; }
        public string PropertyName { get; set; }
        public override string ToString() { return "[" + PropertyName + "]"; }
        internal override string ToSql() { return "\"" + PropertyName + "\""; }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue() { }
        public OperandValue(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString()
        {
            if (Value == null) return "null";
            if (Value is string s) return "'" + s.Replace("'", "''") + "'";
            if (Value is DateTime d) return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (Value is bool b) return b ? "True" : "False";
            return Convert.ToString(Value, CultureInfo.InvariantCulture);
        }
        internal override string ToSql()
        {
            if (Value == null) return "null";
            if (Value is string s) return "N'" + s.Replace("'", "''") + "'";
            if (Value is DateTime d) return "'" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
            if (Value is bool b) return b ? "1" : "0";
            return Convert.ToString(Value, CultureInfo.InvariantCulture);
        }
    }

    public class ConstantValue : OperandValue
    {
    }

    public class BinaryOperator : CriteriaOperator
    {
        private static readonly string[] Symbols = { "=", "<>", ">", "<", "<=", ">=", "Like" };
        private static readonly string[] SqlSymbols = { "=", "<>", ">", "<", "<=", ">=", "like" };
        public BinaryOperator(CriteriaOperator left, CriteriaOperator right, BinaryOperatorType type) { LeftOperand = left; RightOperand = right; OperatorType = type; }
        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }
        public override string ToString() { return LeftOperand + " " + Symbols[(int)OperatorType] + " " + RightOperand; }
        internal override string ToSql() { return "(" + LeftOperand?.ToSql() + " " + SqlSymbols[(int)OperatorType] + " " + RightOperand?.ToSql() + ")"; }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands.AddRange(operands.Where(o => !ReferenceEquals(o, null))); }
        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public override string ToString() { return string.Join(" " + OperatorType + " ", Operands.Select(o => o is GroupOperator ? "(" + o + ")" : o.ToString())); }
        internal override string ToSql() { return "(" + string.Join(" " + OperatorType.ToString().ToLowerInvariant() + " ", Operands.Select(o => o.ToSql())) + ")"; }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand) { OperatorType = type; Operand = operand; }
        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }
        /// <summary>
        /// The IsNull form is written as IsNull([Field]), which ParsePrimary reads back as the same
        /// operator. DevExpress writes this operator as [Field] Is Null.
        /// </summary>
        public override string ToString() { return OperatorType == UnaryOperatorType.Not ? "Not " + Operand : "IsNull(" + Operand + ")"; }
        internal override string ToSql() { return OperatorType == UnaryOperatorType.Not ? "not (" + Operand.ToSql() + ")" : "(" + Operand.ToSql() + " is null)"; }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) { OperatorType = type; Operands.AddRange(operands); }
        public FunctionOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();
        public override string ToString() { return OperatorType + "(" + string.Join(", ", Operands) + ")"; }
        internal override string ToSql()
        {
            // Only an OperandValue second operand gives pattern text. With a field or no second
            // operand the pattern is built from empty text, for example Contains gives like N'%%',
            // which every non-null value matches. DevExpress instead compares against that other
            // operand.
            string text = Operands.Count > 1 && Operands[1] is OperandValue v ? Convert.ToString(v.Value, CultureInfo.InvariantCulture).Replace("'", "''").Replace("[", "[[]").Replace("%", "[%]").Replace("_", "[_]") : "";
            string pattern = OperatorType == FunctionOperatorType.Contains ? "%" + text + "%" : OperatorType == FunctionOperatorType.StartsWith ? text + "%" : "%" + text;
            return "(" + Operands[0].ToSql() + " like N'" + pattern + "')";
        }
    }

    /// <summary>Recursive-descent reader of criteria text.</summary>
    internal class CriteriaParser
    {
        private readonly string text;
        private int pos;
        public CriteriaParser(string text) { this.text = text; }

        private void Skip() { while (pos < text.Length && char.IsWhiteSpace(text[pos])) pos++; }
        private bool Word(string word)
        {
            Skip();
            if (string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) != 0) return false;
            int end = pos + word.Length;
            if (char.IsLetter(word[word.Length - 1]) && end < text.Length && (char.IsLetterOrDigit(text[end]) || text[end] == '_')) return false;
            pos = end;
            return true;
        }
        private void Expect(string token) { if (!Word(token)) throw new FormatException("Expected '" + token + "' at " + pos + " in: " + text); }
        public void ExpectEnd() { Skip(); if (pos < text.Length) throw new FormatException("Unexpected text at " + pos + " in: " + text); }

        public CriteriaOperator ParseOr()
        {
            var operands = new List<CriteriaOperator> { ParseAnd() };
            while (Word("Or") || Word("||")) operands.Add(ParseAnd());
            return operands.Count == 1 ? operands[0] : new GroupOperator(GroupOperatorType.Or, operands.ToArray());
        }

        private CriteriaOperator ParseAnd()
        {
            var operands = new List<CriteriaOperator> { ParseNot() };
            while (Word("And") || Word("&&")) operands.Add(ParseNot());
            return operands.Count == 1 ? operands[0] : new GroupOperator(GroupOperatorType.And, operands.ToArray());
        }

        private CriteriaOperator ParseNot()
        {
            if (Word("Not") || Word("!")) return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            CriteriaOperator left = ParsePrimary();
            if (Word("Is")) { bool not = Word("Not"); Expect("Null"); var isNull = new UnaryOperator(UnaryOperatorType.IsNull, left); return not ? new UnaryOperator(UnaryOperatorType.Not, isNull) : (CriteriaOperator)isNull; }
            string[] symbols = { "<>", "!=", "<=", ">=", "==", "=", "<", ">", "Like" };
            BinaryOperatorType[] types = { BinaryOperatorType.NotEqual, BinaryOperatorType.NotEqual, BinaryOperatorType.LessOrEqual, BinaryOperatorType.GreaterOrEqual, BinaryOperatorType.Equal, BinaryOperatorType.Equal, BinaryOperatorType.Less, BinaryOperatorType.Greater, BinaryOperatorType.Like };
            for (int i = 0; i < symbols.Length; i++)
                if (Word(symbols[i])) return new BinaryOperator(left, ParsePrimary(), types[i]);
            return left;
        }

        private CriteriaOperator ParsePrimary()
        {
            Skip();
            if (pos >= text.Length) throw new FormatException("Unexpected end of: " + text);
            char c = text[pos];
            if (c == '(') { pos++; var inner = ParseOr(); Expect(")"); return inner; }
            if (c == '[') { int end = text.IndexOf(']', pos); if (end < 0) throw new FormatException(text); var p = new OperandProperty(text.Substring(pos + 1, end - pos - 1)); pos = end + 1; return p; }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                pos++;
                while (pos < text.Length) { if (text[pos] == '\'') { if (pos + 1 < text.Length && text[pos + 1] == '\'') { sb.Append('\''); pos += 2; continue; } pos++; return new OperandValue(sb.ToString()); } sb.Append(text[pos++]); }
                throw new FormatException("Unclosed string in: " + text);
            }
            if (c == '#') { int end = text.IndexOf('#', pos + 1); var d = DateTime.Parse(text.Substring(pos + 1, end - pos - 1), CultureInfo.InvariantCulture); pos = end + 1; return new OperandValue(d); }
            if (char.IsDigit(c) || c == '-' || c == '.')
            {
                int start = pos;
                pos++;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.')) pos++;
                string number = text.Substring(start, pos - start);
                if (pos < text.Length && "mMlL".IndexOf(text[pos]) >= 0) pos++;
                // The type comes only from whether a point is present: 12 gives an int and 1.5
                // gives a decimal, and an m or L suffix skipped just above is dropped. DevExpress
                // reads 1.5 as a double and keeps the type its suffix names.
                return new OperandValue(number.Contains(".") ? (object)decimal.Parse(number, CultureInfo.InvariantCulture) : int.Parse(number, CultureInfo.InvariantCulture));
            }
            foreach (FunctionOperatorType f in Enum.GetValues(typeof(FunctionOperatorType)))
                if (Word(f.ToString())) { Expect("("); var args = new List<CriteriaOperator> { ParseOr() }; while (Word(",")) args.Add(ParseOr()); Expect(")"); return new FunctionOperator(f, args.ToArray()); }
            if (Word("IsNull")) { Expect("("); var operand = ParseOr(); Expect(")"); return new UnaryOperator(UnaryOperatorType.IsNull, operand); }
            if (Word("True")) return new OperandValue(true);
            if (Word("False")) return new OperandValue(false);
            if (Word("null")) return new OperandValue(null);
            int s = pos;
            while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.')) pos++;
            if (pos == s) throw new FormatException("Unexpected '" + c + "' in: " + text);
            return new OperandProperty(text.Substring(s, pos - s));
        }
    }
}

namespace DevExpress.Data.Filtering.Helpers
{
    public class MsSqlFormatterHelper
    {
        public class MSSqlServerVersion
        {
            public MSSqlServerVersion(bool is2000, bool is2005, bool isAzure) { Is2000 = is2000; Is2005 = is2005; IsAzure = isAzure; }
            public bool Is2000 { get; }
            public bool Is2005 { get; }
            public bool IsAzure { get; }
        }
    }
}

namespace DevExpress.Data.Filtering
{
    using DevExpress.Data.Filtering.Helpers;

    /// <summary>Writes criteria as a SQL Server WHERE clause (fields as double-quoted names, values as literals).</summary>
    public static class CriteriaToWhereClauseHelper
    {
        public static string GetMsSqlWhere(CriteriaOperator criteria) { return criteria?.ToSql() ?? ""; }
        public static string GetMsSqlWhere(CriteriaOperator criteria, MsSqlFormatterHelper.MSSqlServerVersion version) { return GetMsSqlWhere(criteria); }
    }
}

namespace DevExpress.Data.Db
{
    public class MsSqlFormatterHelper : DevExpress.Data.Filtering.Helpers.MsSqlFormatterHelper { }
}

namespace DevExpress.XtraEditors.Filtering
{
    public enum ClauseType { Equals, DoesNotEqual, Greater, GreaterOrEqual, Less, LessOrEqual, Between, NotBetween, Contains, DoesNotContain, BeginsWith, EndsWith, Like, NotLike, IsNull, IsNotNull, AnyOf, NoneOf }
    public enum GroupType { And, Or, NotAnd, NotOr }

    public interface INode { }
    public interface IClauseNode : INode { ClauseType Operation { get; set; } OperandProperty FirstOperand { get; } IList<CriteriaOperator> AdditionalOperands { get; } }
    public interface IGroupNode : INode { GroupType NodeType { get; set; } IList<INode> SubNodes { get; } }
    public interface INodesFactory
    {
        IClauseNode Create(ClauseType type, OperandProperty firstOperand, ICollection<CriteriaOperator> operands);
        IGroupNode Create(GroupType type, ICollection<INode> subNodes);
    }

    public class ClauseNode : IClauseNode
    {
        public ClauseType Operation { get; set; }
        /// <summary>
        /// No constructor or setter assigns FirstOperand or AdditionalOperands, so both are always
        /// null in this stub. In DevExpress a clause node holds its field and its operand list.
        /// </summary>
        public OperandProperty FirstOperand { get; }
        public IList<CriteriaOperator> AdditionalOperands { get; }
    }



    /// <summary>A field the filter control offers.</summary>
    public class FilterColumn
    {
        public virtual string FieldName { get; set; }
        public virtual string ColumnCaption { get; set; }
        public virtual Type ColumnType { get; set; } = typeof(string);
        public virtual DevExpress.XtraEditors.Repository.RepositoryItem ColumnEditor { get; set; }
    }

    public class UnboundFilterColumn : FilterColumn
    {
        public UnboundFilterColumn(string caption, string fieldName, Type type, DevExpress.XtraEditors.Repository.RepositoryItem editor, FilterColumnClauseClass clauseClass) { ColumnCaption = caption; FieldName = fieldName; ColumnType = type; ColumnEditor = editor; ClauseClass = clauseClass; }
        public FilterColumnClauseClass ClauseClass { get; }
    }
    public enum FilterColumnClauseClass { Generic, String, DateTime, Lookup, Blob }

    public class FilterColumnCollection : List<FilterColumn> { }
}

namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Filtering;

    public class FilterChangedEventArgs : EventArgs
    {
        public FilterChangedEventArgs(CriteriaOperator criteria) { Criteria = criteria; }
        public CriteriaOperator Criteria { get; }
    }
    public delegate void FilterChangedEventHandler(object sender, FilterChangedEventArgs e);

    /// <summary>Edits filter criteria as criteria text (a field list beside it shows the fields to use).</summary>
    public class FilterControl : Control
    {
        private readonly TextBox box = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Vertical };
        private readonly ListBox fieldList = new ListBox { Dock = DockStyle.Right, Width = 140 };
        private CriteriaOperator criteria;
        private bool syncing;

        public FilterControl()
        {
            box.TextChanged += (s, e) =>
            {
                if (syncing) return;
                try { criteria = CriteriaOperator.Parse(box.Text); box.BackColor = System.Drawing.SystemColors.Window; FilterChanged?.Invoke(this, new FilterChangedEventArgs(criteria)); }
                catch (FormatException) { box.BackColor = System.Drawing.Color.MistyRose; }
            };
            fieldList.DoubleClick += (s, e) => { if (fieldList.SelectedItem is FilterColumn c) box.SelectedText = "[" + c.FieldName + "]"; };
            Controls.Add(box);
            Controls.Add(fieldList);
        }

        public FilterColumnCollection FilterColumns { get; } = new FilterColumnCollection();
        public bool SortFilterColumns { get; set; } = true;
        public event FilterChangedEventHandler FilterChanged;

        public CriteriaOperator FilterCriteria
        {
            get { return criteria; }
            set
            {
                criteria = value;
                syncing = true;
                box.Text = value?.ToString() ?? "";
                syncing = false;
                FilterChanged?.Invoke(this, new FilterChangedEventArgs(value));
            }
        }

        public string FilterString { get { return criteria?.ToString() ?? ""; } set { FilterCriteria = CriteriaOperator.Parse(value); } }

        /// <summary>Lists the filter columns; a subclass may answer its own column for a field.</summary>
        public void SetFilterColumnsCollection(FilterColumnCollection columns) { FilterColumns.Clear(); FilterColumns.AddRange(columns); ShowFields(); }
        protected void ShowFields()
        {
            fieldList.Items.Clear();
            fieldList.DisplayMember = "ColumnCaption";
            foreach (FilterColumn c in SortFilterColumns ? FilterColumns.OrderBy(c => c.ColumnCaption).ToList() : FilterColumns) fieldList.Items.Add(c);
        }
    }
}
