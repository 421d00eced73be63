/*
 * Runs the transaction notification command under the older name "SendTransactionEmail", logging a
 * deprecation warning and adding an event log entry before handing off to the base command.
 */
using RalbeTec.Scripting.LuaApi;

namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    /// <summary>
    /// Sends a transaction email from an Addon using the ILLiad notification engine for emails.
    /// </summary>
    public class SendTransactionEmailCommand : SendTransactionNotificationCommand
    {
        public const string CommandNameConst = "SendTransactionEmail";
        public override string CommandName
        {
            get { return CommandNameConst; }
        }

        public new void Execute(ScriptCommandEventArgs args)
        {
            // Uses the logger inherited from SendTransactionNotificationCommand, so the warning is
            // logged under that class.
            log.Warn("SendTransactionEmail is deprecated. The SendTransactionNotification command should be used now.");
            RalbeTec.ILLiad.Utility.AddEventLogEntry("Addon", "A client addon is using the SendTransactionEmail command. This command has been deprecated and should be updated to use SendTransactionNotification.");

            base.Execute(args);
        }
    }
}
