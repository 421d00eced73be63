/*
 * Shows the working custom keys in the form's grid, sorted by their customization string key name,
 * and sets up the logger for the class.
 */
using System.Linq;
using DevExpress.XtraBars.Ribbon;
using RalbeTec;
using RalbeTec.ILLiad.DomainObjects;
using RalbeTec.ILLiad.Interfaces;
using log4net;
using System.Reflection;


namespace RalbeTec.ILLiad.CustomizationManager
{
    public partial class FormCustomization : RibbonForm, IRefreshable, IManageChangeState
    {
        #region MemberVariables

        /// <summary>
        /// The logger is named after FormCustomization, the type that declares this member.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);
        #endregion

        private void LoadCustomKeysIntoList()
        {
            // The query is lazy, so workCustomKeys is read when the grid enumerates it.
            this.customKeyValueGrid.DataSource = (from c in this.workCustomKeys.Values orderby c.CustomizationStringKey.Name select c);
        }
    }
}
