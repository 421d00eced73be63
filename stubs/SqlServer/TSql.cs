// Stand-in for Microsoft SQL Server: splits a T-SQL batch into statements and rewrites the T-SQL
// forms the project's code uses into SQLite's dialect.
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn;

/// <summary>
/// Splits a T-SQL batch into tokens and statements and rewrites one statement at a time into SQLite
/// SQL. Lex drops spacing and comments, and StatementEnd finds where a statement with no semicolon
/// stops by its next leading keyword. Translate first reshapes UPDATE ... FROM and SELECT alias =
/// expression, then maps names, functions, TOP, OFFSET/FETCH, OUTPUT and column types token by
/// token.
/// </summary>
public enum Tk { Space, Word, Quoted, String, Number, Param, Symbol }

public sealed record Token(Tk Kind, string Text)
{
    public bool Is(string word) => Kind == Tk.Word && Text.Equals(word, StringComparison.OrdinalIgnoreCase);
    public bool IsSymbol(string s) => Kind == Tk.Symbol && Text == s;
    /// <summary>The name without brackets or quotes.</summary>
    public string Name => Kind == Tk.Quoted ? Text.Substring(1, Text.Length - 2) : Text;
}

public static class TSql
{
    private static readonly Regex Lexer = new(
        @"(?<s>\s+|--[^\n]*|/\*.*?\*/)|(?<str>N?'(?:[^']|'')*')|(?<q>\[(?:[^\]]|\]\])*\]|""[^""]*"")|(?<p>@@?\w+)|(?<n>\d+(?:\.\d+)?)|(?<w>[A-Za-z_#][\w$#]*)|(?<o><>|!=|>=|<=|\|\||.)",
        RegexOptions.Singleline | RegexOptions.Compiled);

    public static List<Token> Lex(string sql)
    {
        var tokens = new List<Token>();
        foreach (Match m in Lexer.Matches(sql))
        {
            var kind = m.Groups["s"].Success ? Tk.Space : m.Groups["str"].Success ? Tk.String : m.Groups["q"].Success ? Tk.Quoted
                : m.Groups["p"].Success ? Tk.Param : m.Groups["n"].Success ? Tk.Number : m.Groups["w"].Success ? Tk.Word : Tk.Symbol;
            if (kind != Tk.Space) tokens.Add(new Token(kind, m.Value));
            else if (tokens.Count > 0 && tokens[^1].Kind != Tk.Space) tokens.Add(new Token(Tk.Space, " "));
        }
        tokens.RemoveAll(t => t.Kind == Tk.Space);
        return tokens;
    }

    /// <summary>The value of a string literal ('' unescaped).</summary>
    public static string Unquote(Token t) => t.Text[(t.Text.IndexOf('\'') + 1)..^1].Replace("''", "'");

    private static readonly string[] StatementStarts = { "INSERT", "UPDATE", "DELETE", "IF", "ELSE", "BEGIN", "END", "EXEC", "EXECUTE", "DECLARE", "CREATE", "DROP", "ALTER", "COMMIT", "ROLLBACK", "GO", "PRINT" };

    /// <summary>Index just past the simple statement that starts at <paramref name="start"/>.</summary>
    public static int StatementEnd(List<Token> t, int start)
    {
        int depth = 0;
        string first = t[start].Text.ToUpperInvariant();
        bool values = false;
        int cases = 0;
        for (int i = start; i < t.Count; i++)
        {
            var tk = t[i];
            if (tk.IsSymbol("(")) depth++;
            else if (tk.IsSymbol(")")) depth--;
            if (depth != 0 || i == start) continue;
            if (tk.IsSymbol(";")) return i;
            if (tk.Is("VALUES")) values = true;
            if (tk.Kind != Tk.Word) continue;
            string word = tk.Text.ToUpperInvariant();
            // CASE ... WHEN ... ELSE ... END is one expression: its ELSE and END start nothing.
            if (word == "CASE") { cases++; continue; }
            if (cases > 0) { if (word == "END") cases--; continue; }
            if (Array.IndexOf(StatementStarts, word) >= 0)
            {
                if (first == "BEGIN" || (first == "COMMIT" || first == "ROLLBACK") && (word == "TRAN" || word == "TRANSACTION")) continue;
                if (word == "DELETE" && first == "CREATE") continue;
                return i;
            }
            if (word == "SET" && first != "UPDATE") return i;
            if (word == "SELECT")
            {
                var prev = t[i - 1];
                if (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT")) continue;
                if (first == "INSERT" && !values || first == "CREATE") continue;
                return i;
            }
        }
        return t.Count;
    }

    /// <summary>Rewrites one statement's tokens into SQLite's dialect.</summary>
    public static string Translate(List<Token> source, ICollection<string> tables)
    {
        var t = new List<Token>(source);
        AliasUpdateTarget(t);
        MoveSelectAliases(t);
        var limits = new List<(int Depth, string Limit)>();
        var output = new StringBuilder();
        string returning = null;
        int depth = 0;
        for (int i = 0; i < t.Count; i++)
        {
            var tk = t[i];
            Token Next(int k = 1) => i + k < t.Count ? t[i + k] : null;
            string text = tk.Text;
            switch (tk.Kind)
            {
                case Tk.String:
                    text = tk.Text.StartsWith('N') ? tk.Text.Substring(1) : tk.Text;
                    break;
                // @@ROWCOUNT becomes changes(), which SQLite sets only after INSERT, UPDATE or
                // DELETE, while SQL Server also sets it after a SELECT.
                case Tk.Param:
                    text = tk.Text.Equals("@@IDENTITY", StringComparison.OrdinalIgnoreCase) ? "last_insert_rowid()"
                        : tk.Text.Equals("@@ROWCOUNT", StringComparison.OrdinalIgnoreCase) ? "changes()" : tk.Text.ToLowerInvariant();
                    break;
                case Tk.Symbol when tk.Text == "(":
                    depth++;
                    if (Next() is { } m && m.Is("max") && Next(2) is { } close && close.IsSymbol(")")) { i += 2; depth--; continue; }
                    break;
                case Tk.Symbol when tk.Text == ")":
                    CloseLimits(limits, depth, output);
                    depth--;
                    break;
                // Only a + beside a string literal becomes ||, so SQLite adds two string columns
                // as numbers where SQL Server would join them.
                case Tk.Symbol when tk.Text == "+":
                    if ((i > 0 && t[i - 1].Kind == Tk.String) || Next()?.Kind == Tk.String) text = "||";
                    break;
                case Tk.Symbol when tk.Text == ";":
                    continue;
                case Tk.Word or Tk.Quoted:
                    // Schema-qualified names: dbo.X, [site].X and db.dbo.X name the table X.
                    if (Next() is { } dot && dot.IsSymbol(".") && Next(2) is { } name && (name.Kind is Tk.Word or Tk.Quoted)
                        && (tk.Name.Equals("dbo", StringComparison.OrdinalIgnoreCase) || (tables.Contains(name.Name) && !tables.Contains(tk.Name))))
                    {
                        i++;
                        continue;
                    }
                    if (tk.Kind == Tk.Quoted) break;
                    string up = tk.Text.ToUpperInvariant();
                    bool call = Next()?.IsSymbol("(") == true;
                    // LEN becomes LENGTH, which counts the trailing spaces that SQL Server's LEN
                    // ignores.
                    if (up == "INFORMATION_SCHEMA" && Next()?.IsSymbol(".") == true) { text = "INFORMATION_SCHEMA_" + Next(2).Text; i += 2; }
                    else if (call && up is "ISNULL") text = "IFNULL";
                    else if (call && up is "LEN") text = "LENGTH";
                    else if (call && up is "GETDATE" or "SYSDATETIME") { text = "strftime('%Y-%m-%d %H:%M:%f','now','localtime')"; i += 2; }
                    else if (call && up is "SCOPE_IDENTITY" or "IDENT_CURRENT") { text = "last_insert_rowid()"; i += 2; }
                    else if (call && up is "DATEADD" or "DATEDIFF" or "DATEPART" or "CONVERT" && Next(2) is { } unit && unit.Kind == Tk.Word)
                    {
                        // The first argument is a bare word (a date part or a type): it becomes a string.
                        text = $"{up}('{unit.Text}'";
                        i += 2;
                        // The length after a CONVERT type is skipped, so CONVERT(varchar(5), x) is
                        // not cut to five characters as it is on SQL Server.
                        if (Next()?.IsSymbol("(") == true) while (!t[i].IsSymbol(")")) i++;
                        depth++;
                    }
                    else if (up == "AS" && Next() is { } type && Next(2)?.IsSymbol(")") == true && type.Kind == Tk.Word)
                    {
                        string target = type.Text.ToUpperInvariant();
                        if (target.Contains("DATE") || target.Contains("CHAR") || target.Contains("TEXT")) { text = "AS TEXT"; i++; }
                        else if (target is "MONEY" or "DECIMAL" or "NUMERIC" or "FLOAT") { text = "AS REAL"; i++; }
                    }
                    else if (up == "TOP" && i > 0 && (t[i - 1].Is("SELECT") || t[i - 1].Is("DISTINCT")))
                    {
                        bool paren = Next().IsSymbol("(");
                        string n = paren ? Next(2).Text : Next().Text;
                        i += paren ? 3 : 1;
                        limits.Add((depth, n.StartsWith('@') ? n.ToLowerInvariant() : n));
                        continue;
                    }
                    else if (up == "OUTPUT" && Next()?.Is("INSERTED") == true)
                    {
                        i += 3;
                        returning = t[i].Name;
                        continue;
                    }
                    else if (up == "OFFSET" && Next(2)?.Is("ROWS") == true && Next(3)?.Is("FETCH") == true)
                    {
                        text = $"LIMIT {Next(5).Text.ToLowerInvariant()} OFFSET {Next().Text.ToLowerInvariant()}";
                        i += 7;
                    }
                    else if (up == "WITH" && Next()?.IsSymbol("(") == true && Next(2)?.Is("NOLOCK") == true) { i += 3; continue; }
                    else if (up is "CLUSTERED" or "NONCLUSTERED") continue;
                    else if (up == "IDENTITY" && call) { text = "PRIMARY KEY AUTOINCREMENT"; while (!t[i].IsSymbol(")")) i++; RemovePrimaryKeyAfter(t, i); }
                    else if (up is "INT" or "BIGINT" && Next()?.Is("IDENTITY") == true) text = "INTEGER";
                    else if (up is "NVARCHAR" or "VARCHAR" or "NCHAR" or "CHAR" or "NTEXT" or "TEXT" && depth == 1 && source[0].Is("CREATE") && (t[i - 1].Kind is Tk.Quoted or Tk.Word) && !t[i - 1].Is("AS"))
                    {
                        // A text column of CREATE TABLE compares without case, as SQL Server's default collation does.
                        int j = i + 1;
                        if (j < t.Count && t[j].IsSymbol("(")) { while (!t[j].IsSymbol(")")) j++; j++; }
                        if (j < t.Count && t[j].Is("COLLATE")) break;
                        output.Append(' ').Append(tk.Text);
                        if (j - i != 4 || !t[i + 2].Is("max")) for (int k = i + 1; k < j; k++) output.Append(' ').Append(t[k].Text);
                        // SQLite's NOCASE folds only ASCII letters, so non-ASCII text still
                        // compares by case here, unlike SQL Server's default case-insensitive
                        // collation.
                        output.Append(" COLLATE NOCASE");
                        i = j - 1;
                        continue;
                    }
                    break;
            }
            output.Append(' ').Append(text);
        }
        CloseLimits(limits, 0, output);
        if (returning != null) output.Append(" RETURNING ").Append(returning);
        return output.ToString().Trim();
    }

    private static void CloseLimits(List<(int Depth, string Limit)> limits, int depth, StringBuilder output)
    {
        for (int k = limits.Count - 1; k >= 0 && limits[k].Depth >= depth; k--)
        {
            output.Append(" LIMIT ").Append(limits[k].Limit);
            limits.RemoveAt(k);
        }
    }

    /// <summary>
    /// UPDATE X SET ... FROM X a, Y b WHERE ...: SQL Server updates the rows of X that FROM names a, where SQLite
    /// would join a second X. X takes the alias and leaves the FROM list: UPDATE X AS a SET ... FROM Y b WHERE ...
    /// </summary>
    private static void AliasUpdateTarget(List<Token> t)
    {
        if (t.Count < 2 || !t[0].Is("UPDATE")) return;
        int depth = 0, from = -1;
        for (int i = 2; i < t.Count && from < 0; i++)
        {
            if (t[i].IsSymbol("(")) depth++;
            else if (t[i].IsSymbol(")")) depth--;
            else if (depth == 0 && t[i].Is("FROM")) from = i;
        }
        for (int j = from + 1; from > 0 && j + 1 < t.Count && !t[j].Is("WHERE"); j++)
        {
            if (!t[j].Name.Equals(t[1].Name, StringComparison.OrdinalIgnoreCase) || !(j == from + 1 || t[j - 1].IsSymbol(","))) continue;
            int a = t[j + 1].Is("AS") ? j + 2 : j + 1;
            if (a >= t.Count || t[a].Kind is not (Tk.Word or Tk.Quoted) || t[a].Is("WHERE")
                || a + 1 < t.Count && !t[a + 1].IsSymbol(",") && !t[a + 1].Is("WHERE")) return;
            var alias = t[a];
            if (a + 1 < t.Count && t[a + 1].IsSymbol(",")) t.RemoveRange(j, a - j + 2);
            else if (j > from + 1) t.RemoveRange(j - 1, a - j + 2);
            else t.RemoveRange(from, a - from + 1);
            t.InsertRange(2, new[] { new Token(Tk.Word, "AS"), alias });
            return;
        }
    }

    private static readonly string[] SelectListEnds = { "FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT" };

    /// <summary>SELECT Name = expression, ...: the alias comes first in T-SQL; SQLite takes expression AS Name.</summary>
    private static void MoveSelectAliases(List<Token> t)
    {
        for (int s = 0; s < t.Count; s++)
        {
            if (!t[s].Is("SELECT")) continue;
            int depth = 0;
            for (int k = s + 1; k < t.Count; k++)
            {
                // k is the start of a select-list item.
                if (t[k].Is("DISTINCT") || t[k].Is("ALL")) k++;
                if (k < t.Count && t[k].Is("TOP")) k += k + 1 < t.Count && t[k + 1].IsSymbol("(") ? 4 : 2;
                int end = k;
                for (; end < t.Count; end++)
                {
                    if (t[end].IsSymbol("(")) depth++;
                    else if (t[end].IsSymbol(")") && --depth < 0) break;
                    else if (depth == 0 && (t[end].IsSymbol(",") || Array.Exists(SelectListEnds, w => t[end].Is(w)))) break;
                }
                if (end - k > 2 && t[k].Kind is Tk.Word or Tk.Quoted && t[k + 1].IsSymbol("="))
                {
                    var alias = t[k];
                    t.RemoveRange(k, 2);
                    t.InsertRange(end - 2, new[] { new Token(Tk.Word, "AS"), alias });
                }
                if (end >= t.Count || !t[end].IsSymbol(",")) break;
                k = end;
            }
        }
    }

    private static void RemovePrimaryKeyAfter(List<Token> t, int i)
    {
        // The seed and increment of IDENTITY(seed, increment) are dropped, so keys start at 1 and
        // step by 1, where SQL Server uses the given values.
        for (int j = i + 1; j < t.Count && !t[j].IsSymbol(",") && !t[j].IsSymbol(")"); j++)
            if (t[j].Is("PRIMARY") && j + 1 < t.Count && t[j + 1].Is("KEY")) { t.RemoveRange(j, 2); return; }
    }
}
