/*
 * Wraps the transaction, user and lender of one request as script data objects, keyed
 * "Transaction", "User" and "Lender", so add-on scripts can read them and, where allowed, save
 * them back. A wrapper that may be saved gets an OnSave handler that casts the wrapped value back
 * to its domain type and calls Save on it. The other wrappers are marked read-only.
 */
using System.Collections.Generic;
using System.Reflection;
using RalbeTec.Scripting.DataObjects;
using log4net;

namespace RalbeTec.ILLiad.Client.ScriptingSupport
{
    public static class ScriptingData
    {
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// saveableInfo is a set of flags that decides which wrappers can save; by default only the
        /// transaction can. For example, Transaction | User makes the transaction and the user
        /// saveable and leaves the lender read-only.
        /// </summary>
        public static Dictionary<string, IScriptDataObject> GetScriptingRequestDataObjects(int transactionNumber, RequestDataInfo saveableInfo = RequestDataInfo.Transaction)
        {
            // All three parts are loaded no matter what saveableInfo says. A part that comes back
            // null is left out of the dictionary rather than added as null.
            var reqData = new RequestData(transactionNumber, RequestDataInfo.Transaction | RequestDataInfo.User | RequestDataInfo.Lender);
            var ret = new Dictionary<string, IScriptDataObject>();

            if (reqData.Transaction != null)
            {
                var trans = new ScriptIndexedObjectWrapper(reqData.Transaction);
                if ((saveableInfo & RequestDataInfo.Transaction) == RequestDataInfo.Transaction)
                {
                    trans.OnSave += TransactionDataWrapper_OnSave;
                }
                else
                {
                    trans.ReadOnly = true;
                }
                ret.Add("Transaction", trans);
            }
            if (reqData.User != null)
            {
                var user = new ScriptIndexedObjectWrapper(reqData.User);
                if ((saveableInfo & RequestDataInfo.User) == RequestDataInfo.User)
                {
                    user.OnSave += UserDataWrapper_OnSave;
                }
                else
                {
                    user.ReadOnly = true;
                }
                ret.Add("User", user);
            }
            if (reqData.Lender != null)
            {
                var lender = new ScriptIndexedObjectWrapper(reqData.Lender);
                if ((saveableInfo & RequestDataInfo.Lender) == RequestDataInfo.Lender)
                {
                    lender.OnSave += LenderDataWrapper_OnSave;
                }
                else
                {
                    lender.ReadOnly = true;
                }
                ret.Add("Lender", lender);
            }

            return ret;
        }

        /// <summary>
        /// Runs when a script saves the lender wrapper; SourceValue is the lender object the
        /// wrapper was built around.
        /// </summary>
        public static void LenderDataWrapper_OnSave(object sender, ScriptDataSavedArgs e)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Saving lender from system addon.");
            }
            var lender = (Lender)e.SourceValue;
            log.InfoFormat("Saving lender '{0}' from system addon.", lender.LibraryName);
            lender.Save();
        }

        public static void UserDataWrapper_OnSave(object sender, ScriptDataSavedArgs e)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Saving user from system addon.");
            }
            var user = (User)e.SourceValue;
            log.InfoFormat("Saving user '{0}' from system addon.", user.Username);
            user.Save();
        }

        public static void TransactionDataWrapper_OnSave(object sender, ScriptDataSavedArgs e)
        {
            if (log.IsDebugEnabled)
            {
                log.Debug("Saving transaction from system addon.");
            }
            var trans = (Transaction)e.SourceValue;
            log.InfoFormat("Saving transaction '{0}' from system addon.", trans.TransactionNumber);
            trans.Save();
        }
    }
}
