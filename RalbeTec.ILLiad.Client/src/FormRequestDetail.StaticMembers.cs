#pragma warning disable 1587
using System.Reflection;

using RalbeTec;

using log4net;

#pragma warning restore 1587

namespace RalbeTec.ILLiad.Client
{
    public partial class FormRequestDetail : FormRequestBase, IRefreshable, ISaveable
    {
        #region Static Members
        /// <summary>
        /// Resolves the declaring type at runtime, so log output is tagged with this form's full
        /// type name without a hard-coded string.
        /// </summary>
        #endregion
    }
}
