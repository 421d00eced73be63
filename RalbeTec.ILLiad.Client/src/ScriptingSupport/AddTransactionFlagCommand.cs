/*
 * Adds a named flag to a transaction when a script calls AddTransactionFlag. Execute takes the
 * transaction number from the TransactionNumber property when it is positive, or from the first
 * script argument when it is zero, and validates the argument shape for that mode. It then passes
 * the number and flag name to a RequestFlagManager built on the injected unit of work. Any failure
 * is logged and rethrown to ScriptCommandController, which logs and swallows argument and general
 * errors because ThrowError is false.
 */
namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    using System;
    using RalbeTec.ILLiad.DataInterfaces;
    using RalbeTec.ILLiad.DomainLogic;
    using RalbeTec.Scripting.LuaApi;
    using log4net;

    internal class AddTransactionFlagCommand : IScriptCommand
    {
        private readonly IUnitOfWork _unitOfWork;

        public const string CommandNameConst = "AddTransactionFlag";
        /// <summary>
        /// False lets ScriptCommandController swallow ArgumentException and other general
        /// exceptions after logging them, while HTTP and web platform errors are still rethrown
        /// there.
        /// </summary>
        public bool ThrowError
        {
            get { return false; }
        }
        /// <summary>
        /// Zero selects the call form AddTransactionFlag(number, flag), and a positive value
        /// selects AddTransactionFlag(flag).
        /// </summary>
        public int TransactionNumber { get; set; }

        private static readonly ILog log = LogManager.GetLogger(typeof(FormRequest));

        public AddTransactionFlagCommand() : this(TypeResolver.Resolve<IUnitOfWork>())
        {
            
        }

        public AddTransactionFlagCommand(IUnitOfWork unitOfWork)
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
                // Lua numbers arrive as double, which is why argument 0 is type-checked as double.
                if (args.Parameters.Length < 2 || !(args.Parameters[0] is double) || !(args.Parameters[1] is string) || string.IsNullOrWhiteSpace(args.Parameters[1] as string))
                {
                    throw new ArgumentException(
                        "Invalid command arguments received. Command 'AddTransactionFlag' requires a transaction number of type integer and a non-null, non-empty flag name of type string");
                }
            }

            // There is another overload to this command where the transaction number may be passed into the command and the flag is the only thing passed through
            // in the script and args.
            if (TransactionNumber > 0)
            {
                if (args.Parameters.Length < 1 || !(args.Parameters[0] is string) || string.IsNullOrWhiteSpace(args.Parameters[0] as string))
                {
                    throw new ArgumentException(
                        "Invalid command arguments received. Command 'AddTransactionFlag' requires a non-empty flag name of type string");
                }
            }
            
            //  Set values as appropriate.
            var transactionNumber = TransactionNumber;
            var flagName = string.Empty;

            if (TransactionNumber <= 0 && args.Parameters.Length == 2)
            {
                // The cast truncates toward zero, so 1234.0 and 1234.9 both become transaction
                // 1234.
                transactionNumber = (int) (double) args.Parameters[0];
            }

            // With a preset number and two arguments, the preset number is kept while the flag
            // comes from the second argument.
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
                // The acting username comes from the client's saved settings rather than from the
                // script.
                flagManager.AddFlag(transactionNumber, flagName, Properties.Settings.Default.CurrentUsername);
            }
            catch (Exception e)
            {
                log.ErrorFormat("An error occurred adding flag ({0}) for transaction {1}. {2}", flagName, transactionNumber, e.Message);
                log.Error(e);
                // A bare throw keeps the original exception and stack trace for the controller's
                // logging.
                throw;
            }
        }
    }
}
