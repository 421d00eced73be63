/*
 * Removes a named flag from a transaction when a script calls RemoveTransactionFlag, using the
 * same two calling forms as AddTransactionFlagCommand. A positive TransactionNumber property means
 * the script supplies only the flag name. Zero means the script supplies the number as a Lua
 * double and the flag as a string. After validation, Execute hands both values and the client's
 * current username to a RequestFlagManager on the injected unit of work with system flags
 * disallowed, and it logs and rethrows any failure.
 */
namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    using System;
    using RalbeTec.ILLiad.DataInterfaces;
    using RalbeTec.ILLiad.DomainLogic;
    using RalbeTec.Scripting.LuaApi;
    using log4net;

    internal class RemoveTransactionFlagCommand : IScriptCommand
    {
        private readonly IUnitOfWork _unitOfWork;

        public const string CommandNameConst = "RemoveTransactionFlag";
        /// <summary>
        /// Always false, so ScriptCommandController logs and discards argument and general errors
        /// from this command instead of rethrowing them.
        /// </summary>
        public bool ThrowError
        {
            get { return false; }
        }
        public int TransactionNumber { get; set; }

        private static readonly ILog log = LogManager.GetLogger(typeof(FormRequest));

        /// <summary>
        /// Resolves the unit of work through TypeResolver for callers that construct the command
        /// without one.
        /// </summary>
        public RemoveTransactionFlagCommand() : this(TypeResolver.Resolve<IUnitOfWork>())
        {
            
        }

        public RemoveTransactionFlagCommand(IUnitOfWork unitOfWork)
        {
            _unitOfWork = unitOfWork;
        }

        public string CommandName
        {
            get { return CommandNameConst; }
        }

        public void Execute(ScriptCommandEventArgs args)
        {
            // The transaction number must be passed in from the script if this is a global command
            if (TransactionNumber == 0)
            {
                // An example of the accepted global form is RemoveTransactionFlag(1234, "Rush"),
                // where 1234 arrives as a double.
                if (args.Parameters.Length < 2 || !(args.Parameters[0] is double) || !(args.Parameters[1] is string) || string.IsNullOrWhiteSpace(args.Parameters[1] as string))
                {
                    throw new ArgumentException(
                        "Invalid command arguments received. Command 'RemoveTransactionFlag' requires a transaction number of type integer and a non-null, non-empty flag name of type string");
                }
            }

            // There is another overload to this command where the transaction number may be passed into the command and the flag is the only thing passed through
            // in the script and args.
            if (TransactionNumber > 0)
            {
                if (args.Parameters.Length < 1 || !(args.Parameters[0] is string) || string.IsNullOrWhiteSpace(args.Parameters[0] as string))
                {
                    throw new ArgumentException(
                        "Invalid command arguments received. Command 'RemoveTransactionFlag' requires a non-empty flag name of type string");
                }
            }
            
            //  Set values as appropriate.
            var transactionNumber = TransactionNumber;
            var flagName = string.Empty;

            // Only the zero-number mode reads the number from the script, and a value such as 56.0
            // or 56.8 is truncated to 56.
            if (TransactionNumber <= 0 && args.Parameters.Length == 2)
            {
                transactionNumber = (int) (double) args.Parameters[0];
            }

            // A preset number with a single argument takes the flag from argument 0, and any
            // two-argument call takes it from argument 1.
            if (TransactionNumber > 0 && args.Parameters.Length == 1)
            {
                flagName = args.Parameters[0] as string;
            }
            else if (args.Parameters.Length == 2)
            {
                flagName = args.Parameters[1] as string;
            }

            try
            {
                var flagManager = new RequestFlagManager(_unitOfWork);
                flagManager.SystemFlagsAllowed = false;
                flagManager.RemoveFlag(transactionNumber, flagName, Properties.Settings.Default.CurrentUsername);
            }
            catch (Exception e)
            {
                log.ErrorFormat("An error occurred removing flag ({0}) for transaction {1}. {2}", flagName, transactionNumber, e.Message);
                log.Error(e);
                // The exception is rethrown after logging so the controller sees its original
                // type.
                throw;
            }
        }
    }
}
