/*
 * Serves as the base control for customization editors, supplying empty virtual hooks for
 * initializing, saving, refreshing and resetting that derived controls override. Unsaved-change
 * tracking rests on the protected isValueChanged flag, which this class only reads. HasChanges and
 * the save prompt in PerformSaveCheck therefore depend on derived classes setting that flag and
 * clearing it. The IManageChangeState members route straight to these hooks, so interface callers
 * get whatever behaviour the derived control supplies.
 */
using System;
using System.Windows.Forms;
using RalbeTec.ILLiad.EventArguments;

namespace RalbeTec.ILLiad.CustomizationManager
{
    public class BaseCustomizationItem : DevExpress.XtraEditors.XtraUserControl, RalbeTec.ILLiad.Interfaces.IManageChangeState
    {
        #region Enums

        public enum CustomizationItemType { Key, Table };

        #endregion

        #region Variables
        
        public CustomizationItemType ItemType;
        /// <summary>
        /// Only derived classes set or clear this flag. While it is false, PerformSaveCheck returns
        /// true without prompting.
        /// </summary>
        protected bool isValueChanged;
        FavoriteItem favoriteDetails;
        public string ItemName = string.Empty;
        public string Category = string.Empty;
        public string SubCategory = string.Empty;

        #endregion

        #region Constructors

        public BaseCustomizationItem()
            : base()
        {
        }

        public virtual void InitializeControl()
        {
            // purposely left blank.
        }
        
        public virtual void SaveChanges()
        {
            // purposely left blank.
        }

        public virtual void RefreshDataFromDatabase()
        {
            // purposely left blank.
        }

        /// <summary>
        /// Runs when the user answers No in PerformSaveCheck and from ResetChangeState. HasChanges
        /// becomes false only if the override clears isValueChanged.
        /// </summary>
        public virtual void ResetUIDataFields()
        {
        }

        public BaseCustomizationItem(CustomizationItemType type)
            : base()
        {
            this.ItemType = type;
        }

        /// <summary>
        /// Only this constructor docks the control to fill its parent; the other constructors leave
        /// Dock at its default.
        /// </summary>
        public BaseCustomizationItem(CustomizationItemType type, string name, string cat, string subCat)
            : base()
        {
            this.Dock = DockStyle.Fill;
            this.ItemType = type;
            this.ItemName = name;
            this.Category = cat;
            this.SubCategory = subCat;
        }
        #endregion

        #region Properties

        public FavoriteItem FavoriteDetails
        {
            get { return favoriteDetails; }
            set
            {
                if (favoriteDetails == value)
                    return;

                this.favoriteDetails = value;
            }
        }

        #endregion

        #region Events

        public event EventHandler<ChangeStateUpdatedEventArgs> ChangeStateUpdated; 

        #endregion

        #region Methods

        public virtual bool PerformSaveCheck()
        {
            return PerformSaveCheck("Do you wish to save your changes before closing this customization item?");
        }

        /// <summary>
        /// Returns true when the caller may go on: there are no changes, or the user chose Yes
        /// (changes saved through SaveChanges) or No (changes discarded through ResetUIDataFields).
        /// Cancel, which closing the dialog also returns, gives false and leaves the edits in
        /// place.
        /// </summary>
        public virtual bool PerformSaveCheck(string message)
        {
            if (this.isValueChanged)
            {
                var results = MessageBox.Show(this, message, "There are unsaved changes.", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (results == DialogResult.Yes)
                {
                    this.SaveChanges();
                    return true;
                }
                else if (results == DialogResult.No)
                {
                    this.ResetUIDataFields();
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return true;
            }
        }

        #endregion

        #region IManageChangeState
        /// <summary>
        /// Gets whether the item has unsaved changes
        /// </summary>
        public bool HasChanges
        {
            get
            {
                return this.isValueChanged;
            }
        }

        /// <summary>
        /// Resets any change status back to non-changed
        /// </summary>
        public void ResetChangeState()
        {
            ResetUIDataFields();
        }

        /// <summary>
        /// Query whether the object has unsaved changes and ask whether to save/cancel changes
        /// </summary>
        /// <returns>Flag representing the action taken (true for OK to proceed, false for cancel)</returns>
        public bool CanProceedWithoutFinalize()
        {
            // Uses the default closing-item message from the parameterless overload.
            return this.PerformSaveCheck();
        }

        /// <summary>
        /// Saves any changes
        /// </summary>
        public void FinalizeChanges()
        {
            this.SaveChanges();
        }
        #endregion
    }
}
