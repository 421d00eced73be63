// Stand-in for the General SQL Parser (gudusoft.gsqlparser), which is not served here: only the members
// that 010's ManagedDatabaseConnection calls, handing the parsing on to Microsoft's T-SQL ScriptDom.
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace gudusoft.gsqlparser
{
    /// <summary>
    /// Gives callers the parser classes they use to classify SQL statements and does the parsing
    /// with ScriptDom's TSql150Parser. Parse fills ErrorMessages and, only when there are no
    /// errors, turns every statement of every batch into a TCustomSqlStatement carrying its type,
    /// target table or nested statements. A failed parse leaves SqlStatements as it was.
    /// </summary>
    public enum TDbVendor { DbVMssql }

    public enum TSqlStatementType
    {
        sstunknown, sstselect, sstdelete, sstinsert, sstupdate, sstmssqlIfElse, sstmssqlBlock,
        sstmssqlDeclare, sstmssqlSet, sstmssqlPrint, sstmssqlBeginTransaction, sstmssqlCommit,
        sstmssqlRollbackTransaction
    }

    public class TSqlText
    {
        public string Text { get; set; }
    }

    public class TGSqlParser
    {
        /// <summary>
        /// This stub ignores the vendor and always parses T-SQL, whereas the General SQL Parser
        /// chooses its grammar by vendor.
        /// </summary>
        public TGSqlParser(TDbVendor vendor) { }

        public TSqlText SqlText { get; } = new TSqlText();
        public TLzStatementList SqlStatements { get; private set; } = new TLzStatementList();
        public string ErrorMessages { get; private set; } = string.Empty;

        /// <summary>Returns 0 when the text parses, else the number of errors.</summary>
        public int Parse()
        {
            IList<ParseError> errors;
            var script = new TSql150Parser(false).Parse(new StringReader(SqlText.Text ?? string.Empty), out errors) as TSqlScript;
            ErrorMessages = string.Join("\n", errors.Select(e => string.Format("({0},{1}) {2}", e.Line, e.Column, e.Message)));
            if (errors.Count > 0 || script == null) return errors.Count > 0 ? errors.Count : 1;
            SqlStatements = TLzStatementList.From(script.Batches.SelectMany(b => b.Statements));
            return 0;
        }
    }

    public class TLzStatementList : IEnumerable
    {
        private readonly List<TCustomSqlStatement> items = new List<TCustomSqlStatement>();

        internal static TLzStatementList From(IEnumerable<TSqlStatement> statements)
        {
            var list = new TLzStatementList();
            list.items.AddRange(statements.Select(TCustomSqlStatement.From));
            return list;
        }

        public IEnumerator GetEnumerator() { return items.GetEnumerator(); }
    }

    public class TLzTable
    {
        public string TableName { get; internal set; }
    }

    public class TCustomSqlStatement
    {
        public TSqlStatementType SqlStatementType { get; internal set; }

        internal static TCustomSqlStatement From(TSqlStatement statement)
        {
            if (statement == null) return null;
            switch (statement)
            {
                case SelectStatement _: return new TCustomSqlStatement { SqlStatementType = TSqlStatementType.sstselect };
                case DeleteStatement d: return new TDeleteSqlStatement { Table = Target(d.DeleteSpecification.Target) };
                case InsertStatement i: return new TInsertSqlStatement { Table = Target(i.InsertSpecification.Target) };
                case UpdateStatement u: return new TUpdateSqlStatement { Table = Target(u.UpdateSpecification.Target) };
                case IfStatement f:
                    return new TMssqlIfElse
                    {
                        ifstmt = new TMssqlStatementHolder { _sqlstmt = From(f.ThenStatement) },
                        elsestmt = f.ElseStatement == null ? null : new TMssqlStatementHolder { _sqlstmt = From(f.ElseStatement) }
                    };
                case BeginEndBlockStatement b: return new TMssqlBlock { SqlStatements = TLzStatementList.From(b.StatementList.Statements) };
                case DeclareVariableStatement _: return new TCustomSqlStatement { SqlStatementType = TSqlStatementType.sstmssqlDeclare };
                case SetVariableStatement _: return new TCustomSqlStatement { SqlStatementType = TSqlStatementType.sstmssqlSet };
                case PrintStatement _: return new TCustomSqlStatement { SqlStatementType = TSqlStatementType.sstmssqlPrint };
                case BeginTransactionStatement _: return new TCustomSqlStatement { SqlStatementType = TSqlStatementType.sstmssqlBeginTransaction };
                case CommitTransactionStatement _: return new TCustomSqlStatement { SqlStatementType = TSqlStatementType.sstmssqlCommit };
                case RollbackTransactionStatement _: return new TCustomSqlStatement { SqlStatementType = TSqlStatementType.sstmssqlRollbackTransaction };
                default: return new TCustomSqlStatement { SqlStatementType = TSqlStatementType.sstunknown };
            }
        }

        private static TLzTable Target(TableReference target)
        {
            var named = target as NamedTableReference;
            return new TLzTable { TableName = named == null ? string.Empty : named.SchemaObject.BaseIdentifier.Value };
        }
    }

    public class TDeleteSqlStatement : TCustomSqlStatement
    {
        public TDeleteSqlStatement() { SqlStatementType = TSqlStatementType.sstdelete; }
        public TLzTable Table { get; internal set; }
    }

    public class TInsertSqlStatement : TCustomSqlStatement
    {
        public TInsertSqlStatement() { SqlStatementType = TSqlStatementType.sstinsert; }
        public TLzTable Table { get; internal set; }
    }

    public class TUpdateSqlStatement : TCustomSqlStatement
    {
        public TUpdateSqlStatement() { SqlStatementType = TSqlStatementType.sstupdate; }
        public TLzTable Table { get; internal set; }
    }

    public class TMssqlStatementHolder
    {
        public TCustomSqlStatement _sqlstmt;
    }

    public class TMssqlIfElse : TCustomSqlStatement
    {
        public TMssqlIfElse() { SqlStatementType = TSqlStatementType.sstmssqlIfElse; }
        public TMssqlStatementHolder ifstmt;
        public TMssqlStatementHolder elsestmt;
    }

    public class TMssqlBlock : TCustomSqlStatement
    {
        public TMssqlBlock() { SqlStatementType = TSqlStatementType.sstmssqlBlock; }
        public TLzStatementList SqlStatements { get; internal set; }
    }
}
