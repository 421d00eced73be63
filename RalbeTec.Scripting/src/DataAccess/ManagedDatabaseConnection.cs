/*
 * Restricts scripted SQL against a host-supplied SQL Server connection by parsing the query text
 * with the MS SQL dialect before any Execute call runs. SELECT, DECLARE, SET, PRINT and
 * transaction statements pass. INSERT, UPDATE and DELETE pass only when their target table is not
 * in the restricted list. IF/ELSE and blocks are checked recursively. A rejected or unparsable
 * query is logged and not sent to the server.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using gudusoft.gsqlparser;
using log4net;

namespace RalbeTec.Scripting.DataAccess
{
    public delegate SqlConnection DataDelegate(bool logonAccountSpecific);

    public class ManagedDatabaseConnection : DatabaseConnection
    {
        private System.Collections.Generic.List<string> restrictedTableNames;
        /// <summary>
        /// Must be assigned before any instance is constructed, because the constructor calls it to
        /// obtain the connection and throws NullReferenceException while it is null.
        /// </summary>
        internal static DataDelegate CreateConnection = null;

        private static readonly log4net.ILog log = log4net.LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// restrictedTableNames is searched with BinarySearch, so it must be sorted in
        /// case-insensitive ordinal order, or a restricted name can be missed.
        /// </summary>
        public ManagedDatabaseConnection(System.Collections.Generic.List<string> restrictedTableNames) : base(CreateConnection(true))
        {
            this.restrictedTableNames = restrictedTableNames;
        }

        public new object Execute()
        {
            if (!IsQueryValid(this.QueryString))
            {
                // A rejected query yields null here, which base.Execute never returns.
                // ExecuteNonQuery instead returns 0, which a valid statement can also return.
                return null;
            }

            return base.Execute();
        }

        public new object ExecuteScalar()
        {
            if (!IsQueryValid(this.QueryString))
            {
                return null;
            }

            return base.ExecuteScalar();
        }

        public new int ExecuteNonQuery()
        {
            if (!IsQueryValid(this.QueryString))
            {
                return 0;
            }

            return base.ExecuteNonQuery();
        }

        public bool IsQueryValid(string query)
        {
            var parser = new TGSqlParser(TDbVendor.DbVMssql);
            parser.SqlText.Text = query;
            var result = parser.Parse();

            // Parse returns 0 on success. Any other value means the text did not parse as MS SQL,
            // and the query is refused.
            if (result == 0)
            {
                var isValid = AreStatementsValid(parser.SqlStatements);

                if (!isValid)
                {
                    log.WarnFormat("The query was parsed as invalid. Managed connections do not permit Insert/Update/Delete queries on standard ILLiad tables. Invalid Query: {0}", query);
                }

                return isValid;
            }

            System.Console.WriteLine(parser.ErrorMessages);
            log.WarnFormat("The query could not be parsed. {0}", parser.ErrorMessages);

            return false;
        }

        private bool AreStatementsValid(TLzStatementList list)
        {
            foreach (TCustomSqlStatement psql in list)
            {
                if (!IsStatementValid(psql)) return false;
            }

            return true;
        }

        private bool IsStatementValid(TCustomSqlStatement psql)
        {
            // A missing inner statement, such as an empty branch, counts as valid.
            if (psql == null) return true;

            switch (psql.SqlStatementType)
            {
                case TSqlStatementType.sstselect:
                    return true;

                case TSqlStatementType.sstdelete:
                    var delete = (TDeleteSqlStatement)psql;

                    // BinarySearch returns a non-negative index only when the name is found. With
                    // a list of Accounts and Users, DELETE FROM users matches index 1
                    // case-insensitively and is refused, while DELETE FROM notes gives a negative
                    // value and is allowed.
                    if (restrictedTableNames.BinarySearch(delete.Table.TableName, StringComparer.OrdinalIgnoreCase) > -1)
                    {
                        return false;
                    }

                    return true;

                case TSqlStatementType.sstinsert:
                    var insert = (TInsertSqlStatement)psql;

                    if (restrictedTableNames.BinarySearch(insert.Table.TableName, StringComparer.OrdinalIgnoreCase) > -1)
                    {
                        return false;
                    }

                    return true;


                case TSqlStatementType.sstupdate:
                    var update = (TUpdateSqlStatement)psql;

                    if (restrictedTableNames.BinarySearch(update.Table.TableName, StringComparer.OrdinalIgnoreCase) > -1)
                    {
                        return false;
                    }

                    return true;

                case TSqlStatementType.sstmssqlIfElse:
                    var ifElse = (TMssqlIfElse)psql;

                    // Both branches must pass, and a missing ELSE counts as passing.
                    if (IsStatementValid(ifElse.ifstmt._sqlstmt))
                    {
                        return ifElse.elsestmt == null || IsStatementValid(ifElse.elsestmt._sqlstmt);
                    }

                    return false;

                case TSqlStatementType.sstmssqlBlock:
                    var block = (TMssqlBlock)psql;

                    return AreStatementsValid(block.SqlStatements);

                case TSqlStatementType.sstmssqlDeclare:
                case TSqlStatementType.sstmssqlSet:
                    return true;

                case TSqlStatementType.sstmssqlPrint:
                case TSqlStatementType.sstmssqlBeginTransaction:
                case TSqlStatementType.sstmssqlCommit:
                case TSqlStatementType.sstmssqlRollbackTransaction:
                    return true;
                    
            }

            // Any statement type not listed above is refused.
            return false;
        }
    }
}
