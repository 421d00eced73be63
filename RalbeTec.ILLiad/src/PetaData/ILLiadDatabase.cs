/*
 * Extends the PetaPoco database with two hooks: each newly opened connection gets a fixed set of
 * SQL Server session options, and each failed command is logged with its SQL before PetaPoco's
 * default error handling runs.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Reflection;
using log4net;
using PetaPoco;

namespace RalbeTec.ILLiad.PetaData
{
    public class ILLiadDatabase : Database
    {
        public ILLiadDatabase(IDbConnection connection) : base(connection)
        {
        }

        public ILLiadDatabase(string connectionString, string providerName) : base(connectionString, providerName)
        {
        }

        public ILLiadDatabase(string connectionString, DbProviderFactory provider) : base(connectionString, provider)
        {
        }

        public ILLiadDatabase(string connectionStringName) : base(connectionStringName)
        {
        }

        public override IDbConnection OnConnectionOpened(IDbConnection conn)
        {
            _log.Debug("Configuring connection settings");

            // A failure here is logged and swallowed, so the connection is still handed on even
            // when the options were not applied.
            try
            {
                using (IDbCommand cmd = conn.CreateCommand())
                {
                    cmd.CommandText =
                        @"SET QUOTED_IDENTIFIER ON;
                        SET IMPLICIT_TRANSACTIONS OFF;
                        SET ANSI_PADDING OFF;
                        SET ANSI_NULLS OFF;
                        SET ANSI_WARNINGS OFF;";
                    cmd.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                _log.Error(string.Format("Error configuring connection settings. {0}", ex.Message));

                if (_log.IsDebugEnabled)
                {
                    _log.Error(ex);
                }
            }

            return base.OnConnectionOpened(conn);
        }

        public override bool OnException(Exception ex)
        {
            _log.Error(string.Format("Error executing SQL Command. {0}", ex.Message));
            _log.Error(string.Format("SQL: {0}", LastSQL));

            // Full command text and arguments are logged only with debug logging on; string.Concat
            // joins arguments with no separator, so 5 and "ABC" print as 5ABC.
            if (_log.IsDebugEnabled)
            {
                _log.Error(string.Format("SQL Command: {0}", LastCommand));
                _log.Error(string.Format("SQL Arguments: {0}", string.Concat(LastArgs)));
            }

            // The base result is returned unchanged, leaving PetaPoco's default to decide whether
            // the exception is rethrown.
            return base.OnException(ex);
        }

        private static readonly ILog _log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
    }
}
