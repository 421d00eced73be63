/*
 * A WinForms editor for one Yes/No customization key, shown per site (NVTGC) and delivery
 * location. The stored value is kept as a bool and exposed as "Yes"/"No". The radio group holds
 * the edited value, and comparing the two drives change highlighting and the shared form's
 * save/undo buttons. InitializeControl builds the UI once and loads data through the base class's
 * RefreshDataFromDatabase. SaveChanges writes the key for the selected location, then reloads.
 * Users authorized for "all" also get a site grid, where every checked row receives the radio
 * value inside one transaction.
 */
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using log4net;
using RalbeTec.ILLiad.CustomizationManager.Properties;
namespace RalbeTec.ILLiad.CustomizationManager
{/// <summary>
/// Customization Key User Control for boolean values
/// </summary>
public class CustomizationKeyBoolItem : BaseCustomizationKeyItem
{
	/// <summary>
	/// The logger is named after the declaring type, resolved through reflection at type load.
	/// </summary>
	private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

	/// <summary>
	/// InitializeControl sets this only at its end. So it blocks a second build of the UI and makes
	/// the radio handler ignore the EditValue changes made during setup.
	/// </summary>
	private bool isControlInitialized;
	/// <summary>
	/// The value last loaded or set: true means "Yes". The radio group can differ from it until a
	/// save and reload.
	/// </summary>
	private bool value;

	private IContainer components;
	private LabelControl labelControl1;
	private LabelControl labelControlKeyName;
	private GroupBox groupBoxCurrentSettings;
	private MemoEdit memoEditDescription;
	private LabelControl labelControlValue;
	private Label label1;
	private DevExpress.XtraGrid.GridControl gridControlTracking;
	private DevExpress.XtraGrid.Views.Grid.GridView gridViewTracking;
	private RadioGroup radioGroupValue;
	private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
	private DevExpress.XtraTab.XtraTabPage xtraTabPageTracking;
	private DevExpress.XtraTab.XtraTabPage xtraTabPageViewAllSites;
	private SimpleButton simpleButtonApplyToAllSites;
	private DevExpress.XtraGrid.GridControl gridControlAllSites;
	private DevExpress.XtraGrid.Views.Grid.GridView gridViewAllSites;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEditSelect;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumnNVTGC;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumnKeyValue;
	private HyperLinkEdit hyperLinkEditSelectNone;
	private HyperLinkEdit hyperLinkEditSelectAll;
	private LabelControl labelControl2;
	private LabelControl labelControl3;
	private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
	private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
	private LookUpEdit lookUpDeliveryLocations;

	/// <summary>
	/// Initializes a new instance of the <see cref="CustomizationKeyBoolItem" /> class.
	/// </summary>
	/// <param name="name">The name.</param>
	/// <param name="val">The val.</param>
	/// <param name="desc">The desc.</param>
	/// <param name="category">The category.</param>
	/// <param name="subCategory">The sub category.</param>
	public CustomizationKeyBoolItem(string name, string val, string desc, string category, string subCategory) : base(name, desc, category, subCategory)
	{
		// Goes through the Value setter. For example, "YES" or "yes" become true, while "Y", "1"
		// or null become false.
		this.Value = val;
	}

	/// <summary>
	/// The value of the key (Yes, No)
	/// </summary>
	public override string Value
	{
		get
		{
			if (this.value)
			{
				return "Yes";
			}
			return "No";
		}
		set
		{
			// The null test comes first so ToLower is never called on null. The comparison ignores
			// case.
			if (value != null && value.ToLower() == "yes")
			{
				this.value = true;
			}
			else
			{
				this.value = false;
			}
		}
	}

	/// <summary>
	/// Handles the SelectedIndexChanged event of the radioGroupValue control.
	/// Updates the ValueChanged settings if the control has been initialized.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
	private void radioGroupValue_SelectedIndexChanged(object sender, EventArgs e)
	{
		// Events raised while InitializeComponent and ResetUIDataFields fill the controls during
		// setup are ignored here.
		if (!this.isControlInitialized)
		{
			return;
		}
		this.UpdateValueChangedSettings();
	}

	/// <summary>
	/// Updates the input controls and save/undo buttons if a change has been made to any of the values.
	/// </summary>
	private void UpdateValueChangedSettings()
	{
		// The radio items have the values "Yes" and "No", so their text lines up with Value. For
		// example, with Value "No" and Yes picked, the control turns the changed colour and
		// save/undo are enabled.
		if (this.radioGroupValue.Text != this.Value)
		{
			this.radioGroupValue.BackColor = Settings.Default.ChangedControlColor;
			this.isValueChanged = true;
		}
		else
		{
			this.radioGroupValue.BackColor = Settings.Default.UnchangedControlColor;
			this.isValueChanged = false;
		}

		// The buttons live on the single shared FormCustomization instance, so they follow
		// whichever item last ran this.
		FormCustomization.GetInstance().SaveButtonEnabled = this.isValueChanged;
		FormCustomization.GetInstance().UndoButtonEnabled = this.isValueChanged;
	}

	/// <summary>
	/// Resets the fields of the user control to the current value.  This should be done if the user hits the 'undo changes' button or if they cancel a save action
	/// </summary>
	public override void ResetUIDataFields()
	{
		// EditValue must be "Yes" or "No" to match a radio item.
		this.radioGroupValue.EditValue = this.Value;
		this.memoEditDescription.Text = this.Description;
		this.labelControlKeyName.Text = this.ItemName;
	}

	/// <summary>
	/// Initializes the control with all important information from the customization key,
	/// and sets up the tracking and values from other NVTGCs
	/// </summary>
	public override void InitializeControl()
	{
		// InitializeComponent creates new controls, so running it again would rebuild the UI and
		// rewire every handler.
		if (this.isControlInitialized)
		{
			return;
		}
		InitializeComponent();
		this.isValueChanged = false;
		// The data source is set before EditValue so the lookup can find the selected location
		// among its items.
		lookUpDeliveryLocations.Properties.DataSource = this.deliveryLocations;
		lookUpDeliveryLocations.EditValue = this.selectedLocation;
		// The reload has to come before the reset so the fields show the database value rather
		// than the constructor's value.
		RefreshDataFromDatabase();
		this.ResetUIDataFields();
		InitializeTracking(gridViewTracking, xtraTabPageTracking);
		// The comparison ignores case, so "ALL" also matches.
		if (FormMain.AuthorizedNVTGC.ToLower()=="all")
		{
			gridControlAllSites.DataSource = ViewAllSitesTable;
			xtraTabPageViewAllSites.PageVisible = true;
		} 
		else
		{
			xtraTabPageViewAllSites.PageVisible = false;
		}
		// The tab headers show only when both pages are visible.
		if (!xtraTabPageTracking.PageVisible || !xtraTabPageViewAllSites.PageVisible)
		{
			xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
		}
		this.isControlInitialized = true;
	}

	/// <summary>
	/// Saves the settings and refreshes the data.
	/// </summary>
	public override void SaveChanges()
	{
		// Order matters: write, reload Value, refill the fields, then recompute. After a
		// successful save the radio matches Value, so save/undo are disabled.
		this.SaveSingleChanges();
		RefreshDataFromDatabase();
		this.ResetUIDataFields();
		this.UpdateValueChangedSettings();
	}

	/// <summary>
	/// Saves the single changes for this site only
	/// </summary>
	public void SaveSingleChanges()
	{
		// Touches only this key's row for the currently selected location.
		string sqlUpdateKey = "UPDATE Customization SET Value = @NewKeyValue WHERE CustKey = @KeyName AND NVTGC = @SelectedNVTGC";
		StringBuilder sqlTrackingTable = new StringBuilder();
		sqlTrackingTable.AppendLine("INSERT INTO CustomizationTracking (CustKey, NVTGC, ChangedBy, ChangedTime, ValueChangedFrom, ValueChangedTo)");
		sqlTrackingTable.AppendLine("VALUES (@KeyName, @SelectedNVTGC, @Username, GETDATE(), @OldKeyValue, @NewKeyValue)");

		using (SqlConnection conn = RalbeTec.Configuration.Settings.CreateConnection())
        {
			try
			{
				conn.Open();
				SqlCommand updateKeys = new SqlCommand(sqlUpdateKey, conn);
				updateKeys.Parameters.AddWithValue("@KeyName", this.ItemName);
				updateKeys.Parameters.AddWithValue("@SelectedNVTGC", this.selectedLocation);
				updateKeys.Parameters.AddWithValue("@NewKeyValue", this.radioGroupValue.Text);
				// Run only for its effect; the scalar result is ignored.
				updateKeys.ExecuteScalar();
				// OldKeyValue uses Value, which still holds the pre-save value because SaveChanges
				// reloads only after this method returns.
				if (FormCustomization.GetInstance().IsTrackingEnabled)
                {
					SqlCommand trackingInsert = new SqlCommand(sqlTrackingTable.ToString(), conn);
					trackingInsert.Parameters.AddWithValue("@KeyName", this.ItemName);
					trackingInsert.Parameters.AddWithValue("@SelectedNVTGC", this.selectedLocation);
					trackingInsert.Parameters.AddWithValue("@Username", Settings.Default.CurrentUsername);
					trackingInsert.Parameters.AddWithValue("@OldKeyValue", this.Value);
					trackingInsert.Parameters.AddWithValue("@NewKeyValue", this.radioGroupValue.Text);
					trackingInsert.ExecuteScalar();
				}
			}
			catch (SqlException ex)
			{
				log.ErrorFormat("An error occurred trying to save a customization key change to {0}.  The OldValue was {1} and the new value should have been {2}", this.ItemName, this.Value, this.radioGroupValue.Text);
				log.Error("Exception:", ex);
				MessageBox.Show(this, "Customization Manager could not save your changes.  Please check your connection to the database and try again", "Error saving changes", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			finally
            {
				conn.Close();
            }
		}
	}

	/// <summary>
	/// Copies the current value to all selected sites.  
	/// If the current value has been changed, asks the user to save changes to the current site first.
	/// </summary>
	private void CopyCurrentValueToAllSites()
	{
		// Yes saves this site, copies, reloads and recomputes. No copies the radio value to the
		// checked sites without saving this one first. Cancel does nothing.
		if (this.isValueChanged)
		{
			DialogResult result = MessageBox.Show(this, "Would you like to save your changes before applying them to other sites?", "Save changes to current site?", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
			if (result == DialogResult.Yes)
			{
				this.SaveSingleChanges();
				this.SaveChangesToAllNVTGCs();
				this.RefreshDataFromDatabase();
				this.ResetUIDataFields();
				this.UpdateValueChangedSettings();
			}
			else if (result == DialogResult.No)
			{
				this.SaveChangesToAllNVTGCs();
			}
		}
        else
        {
			this.SaveChangesToAllNVTGCs();
        }
	}

	/// <summary>
	/// Saves the changes to all nvtgcs.
	/// </summary>
	private void SaveChangesToAllNVTGCs()
    {
		// The final statement is this prefix, then "AND (", then one NVTGC test per checked row
		// joined by OR, then ")".
		StringBuilder sqlUpdateKey = new StringBuilder();
		sqlUpdateKey.Append("UPDATE Customization SET Value = @NewKeyValue WHERE CustKey = @KeyName ");

		StringBuilder sqlTrackingTable = new StringBuilder();
		sqlTrackingTable.AppendLine("INSERT INTO CustomizationTracking (CustKey, NVTGC, ChangedBy, ChangedTime, ValueChangedFrom, ValueChangedTo)");
		sqlTrackingTable.AppendLine("VALUES (@KeyName, @SelectedNVTGC, @Username, GETDATE(), @OldKeyValue, @NewKeyValue)");
		try
		{
			using (SqlConnection conn = RalbeTec.Configuration.Settings.CreateConnection())
			{
				conn.Open();
				SqlTransaction transaction = conn.BeginTransaction();
				bool success = true;
				try
				{
					string selectedNVTGC = string.Empty;
					bool isEmpty = true;
					List<string> selectedNVTGCs = new List<string>();
					// With sites A and C checked, this gives "... AND (NVTGC = @NVTGC0 OR NVTGC =
					// @NVTGC1)". The parameters are bound in list order as A, then C.
					sqlUpdateKey.Append("AND (");
					foreach (DataRow row in ViewAllSitesTable.Rows)
					{
						// The cast requires the Checked column to hold int. The check editor and
						// the Select All/None links write 1 and 0.
						if (((int)row["Checked"] == 1))
						{
							selectedNVTGC = row["NVTGC"] as string;
							if (isEmpty)
							{
								// The parameter suffix is the list count before Add, so each
								// name's number matches that site's index in selectedNVTGCs.
								sqlUpdateKey.AppendFormat("NVTGC = @NVTGC{0}", selectedNVTGCs.Count);
								isEmpty = false;
							}
							else
							{
								sqlUpdateKey.AppendFormat(" OR NVTGC = @NVTGC{0}", selectedNVTGCs.Count);
							}
							// A null NVTGC is bound as an empty string.
							selectedNVTGCs.Add(selectedNVTGC ?? string.Empty);

							// Each checked site gets its own tracking row inside the transaction,
							// written before the update. Its old value is taken from the grid row.
							if (FormCustomization.GetInstance().IsTrackingEnabled)
                            {
								SqlCommand trackingInsert = new SqlCommand(sqlTrackingTable.ToString(), conn);
								trackingInsert.Transaction = transaction;
								trackingInsert.Parameters.AddWithValue("@KeyName", this.ItemName);
								trackingInsert.Parameters.AddWithValue("@SelectedNVTGC", selectedNVTGC);
								trackingInsert.Parameters.AddWithValue("@Username", Settings.Default.CurrentUsername);
								trackingInsert.Parameters.AddWithValue("@OldKeyValue", row["Value"] as string);
								trackingInsert.Parameters.AddWithValue("@NewKeyValue", this.radioGroupValue.Text);
								trackingInsert.ExecuteScalar();
							}
						}
					}
					// The parenthesis is closed even when nothing was checked, but the statement
					// only runs when at least one row was added.
					sqlUpdateKey.Append(")");
					if (!isEmpty)
					{
						SqlCommand updateKeys = new SqlCommand(sqlUpdateKey.ToString(), conn);
						updateKeys.Transaction = transaction;
						updateKeys.Parameters.AddWithValue("@KeyName", this.ItemName);
						updateKeys.Parameters.AddWithValue("@NewKeyValue", this.radioGroupValue.Text);
						for (int i = 0; i < selectedNVTGCs.Count; i++)
						{
							updateKeys.Parameters.AddWithValue("@NVTGC" + i, selectedNVTGCs[i]);
						}
						updateKeys.ExecuteScalar();
					}
					else
					{
						// With nothing selected, success stays true, so the transaction commits
						// with nothing written.
						MessageBox.Show(this, "No changes were made because there were no NVTGCs selected.  Please make a selection and try again.", "No selection made", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				catch (SqlException ex)
				{
					log.Error("Error trying to copy key values to all site rows.", ex);
					MessageBox.Show(this, "Customization Manager encountered an error while copying this value to all sites.  No changes were made.", "Error copying value", MessageBoxButtons.OK, MessageBoxIcon.Error);
					success = false;
				}
				if (success)
					{ transaction.Commit(); }
				else
					{ transaction.Rollback(); }
				conn.Close();
			}
		}
		catch (SqlException ex)
		{
			log.Error("Error trying to copy key values to all site rows.", ex);
			MessageBox.Show(this, "Customization Manager encountered an error while copying this value to all sites.  No changes were made.", "Error copying value", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
	}

	/// <summary>
	/// Handles the DoubleClick event of the gridViewTracking control.
	/// Reverts the current setting to the previous setting on a double-click of a tracking row.
	/// </summary>
	/// <param name="sender">The source of the event.</param>
	/// <param name="e">The <see cref="System.EventArgs" /> instance containing the event data.</param>
	private void gridViewTracking_DoubleClick(object sender, EventArgs e)
	{
		// FocusedRowHandle is negative when no data row is focused, for example on a group row, so
		// the double-click is ignored.
		int handle = gridViewTracking.FocusedRowHandle;
		if (handle >= 0)
		{
			DataRow row = gridViewTracking.GetDataRow(handle);
			// This only changes the radio. The change handler then marks the value as changed, and
			// it still has to be saved.
			this.radioGroupValue.EditValue = row["ValueChangedFrom"] as string;
		}
	}

	private void radioGroupValue_KeyDown(object sender, KeyEventArgs e)
	{
		// Enter saves at once, along the same path as the form's save button.
		if (e.KeyCode == Keys.Return)
		{
			this.SaveChanges();
		}
	}

	private void simpleButtonApplyToAllSites_Click(object sender, EventArgs e)
	{
		// The reload runs whatever the outcome, so the grid reflects what the database now holds.
		this.CopyCurrentValueToAllSites();
		this.RefreshDataFromDatabase();
	}

	private void hyperLinkEditSelectAll_Click(object sender, EventArgs e)
	{
		// Wrapping the loop in BeginDataUpdate/EndDataUpdate refreshes the grid once. The value 1
		// matches the check editor's ValueChecked and the test in SaveChangesToAllNVTGCs.
		gridViewAllSites.BeginDataUpdate();
		for (int i = 0; i < gridViewAllSites.DataRowCount; i++)
		{
			gridViewAllSites.SetRowCellValue(i, "Checked", 1);
		}
		gridViewAllSites.EndDataUpdate();
	}

	private void hyperLinkEditSelectNone_Click(object sender, EventArgs e)
	{
		// Sets 0, the check editor's ValueUnchecked, so SaveChangesToAllNVTGCs skips every row.
		gridViewAllSites.BeginDataUpdate();
		for (int i = 0; i < gridViewAllSites.DataRowCount; i++)
		{
			gridViewAllSites.SetRowCellValue(i, "Checked", 0);
		}
		gridViewAllSites.EndDataUpdate();
	}

	private void lookUpDeliveryLocations_QueryPopUp(object sender, CancelEventArgs e)
	{
		LookUpEdit editor = (LookUpEdit)sender;
		// Sizes the drop-down to the item count so every location shows without scrolling. The
		// data source must implement IList.
		editor.Properties.DropDownRows = ((IList)editor.Properties.DataSource).Count;
		Size minSize = new Size(10, 10);
		editor.Properties.PopupFormMinSize = minSize;
		editor.Properties.PopupWidth = editor.Width;
	}

	private void lookUpDeliveryLocations_EditValueChanged(object sender, EventArgs e)
	{
		// Picking another location reloads that location's value and refills the fields.
		selectedLocation = lookUpDeliveryLocations.EditValue as string;
		this.RefreshDataFromDatabase();
		this.ResetUIDataFields();
	}

	private void labelControlKeyName_Click(object sender, EventArgs e)
	{
		// Empty text is skipped before copying.
		if (!string.IsNullOrEmpty(this.labelControlKeyName.Text))
			System.Windows.Forms.Clipboard.SetText(this.labelControlKeyName.Text);
	}

	/// <summary>
	/// Clean up any resources being used.
	/// </summary>
	/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
	protected override void Dispose(bool disposing)
	{
		// Disposes the designer container when it exists, then the base control.
		if (disposing && (components != null))
		{
			components.Dispose();
		}
		base.Dispose(disposing);
	}

	/// <summary>
	/// Builds and lays out every child control and wires the event handlers. The radio items carry
	/// "Yes"/"No" and the check editor maps checked/unchecked to 1/0, which the other methods rely
	/// on.
	/// </summary>
	private void InitializeComponent()
	{
		DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
		DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
		DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
		DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
		this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
		this.labelControlKeyName = new DevExpress.XtraEditors.LabelControl();
		this.groupBoxCurrentSettings = new System.Windows.Forms.GroupBox();
		this.radioGroupValue = new DevExpress.XtraEditors.RadioGroup();
		this.memoEditDescription = new DevExpress.XtraEditors.MemoEdit();
		this.labelControlValue = new DevExpress.XtraEditors.LabelControl();
		this.label1 = new System.Windows.Forms.Label();
		this.gridControlTracking = new DevExpress.XtraGrid.GridControl();
		this.gridViewTracking = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
		this.xtraTabPageTracking = new DevExpress.XtraTab.XtraTabPage();
		this.xtraTabPageViewAllSites = new DevExpress.XtraTab.XtraTabPage();
		this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
		this.hyperLinkEditSelectNone = new DevExpress.XtraEditors.HyperLinkEdit();
		this.hyperLinkEditSelectAll = new DevExpress.XtraEditors.HyperLinkEdit();
		this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
		this.simpleButtonApplyToAllSites = new DevExpress.XtraEditors.SimpleButton();
		this.gridControlAllSites = new DevExpress.XtraGrid.GridControl();
		this.gridViewAllSites = new DevExpress.XtraGrid.Views.Grid.GridView();
		this.gridColumnNVTGC = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gridColumnKeyValue = new DevExpress.XtraGrid.Columns.GridColumn();
		this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
		this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.repositoryItemCheckEditSelect = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
		this.lookUpDeliveryLocations = new DevExpress.XtraEditors.LookUpEdit();
		this.groupBoxCurrentSettings.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.radioGroupValue.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControlTracking)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewTracking)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
		this.xtraTabControl1.SuspendLayout();
		this.xtraTabPageTracking.SuspendLayout();
		this.xtraTabPageViewAllSites.SuspendLayout();
		((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSelectNone.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSelectAll.Properties)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControlAllSites)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewAllSites)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.lookUpDeliveryLocations.Properties)).BeginInit();
		this.SuspendLayout();
		// 
		// labelControl1
		// 
		this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
		this.labelControl1.Appearance.Options.UseFont = true;
		this.labelControl1.Location = new System.Drawing.Point(19, 79);
		this.labelControl1.Name = "labelControl1";
		this.labelControl1.Size = new System.Drawing.Size(63, 16);
		this.labelControl1.TabIndex = 2;
		this.labelControl1.Text = "Description";
		// 
		// labelControlKeyName
		// 
		this.labelControlKeyName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.labelControlKeyName.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
		this.labelControlKeyName.Appearance.ForeColor = System.Drawing.Color.Maroon;
		this.labelControlKeyName.Appearance.Options.UseFont = true;
		this.labelControlKeyName.Appearance.Options.UseForeColor = true;
		this.labelControlKeyName.Appearance.Options.UseTextOptions = true;
		this.labelControlKeyName.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
		this.labelControlKeyName.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
		this.labelControlKeyName.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
		this.labelControlKeyName.Location = new System.Drawing.Point(10, 9);
		this.labelControlKeyName.Name = "labelControlKeyName";
		this.labelControlKeyName.Size = new System.Drawing.Size(461, 37);
		toolTipTitleItem1.Text = "Customization Key Name";
		toolTipItem1.LeftIndent = 6;
		toolTipItem1.Text = "Left click on the key name to copy it to the clipboard.";
		superToolTip1.Items.Add(toolTipTitleItem1);
		superToolTip1.Items.Add(toolTipItem1);
		this.labelControlKeyName.SuperTip = superToolTip1;
		this.labelControlKeyName.TabIndex = 0;
		this.labelControlKeyName.Text = "Key Title";
		this.labelControlKeyName.Click += new System.EventHandler(this.labelControlKeyName_Click);
		// 
		// groupBoxCurrentSettings
		// 
		this.groupBoxCurrentSettings.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.groupBoxCurrentSettings.Controls.Add(this.radioGroupValue);
		this.groupBoxCurrentSettings.Controls.Add(this.memoEditDescription);
		this.groupBoxCurrentSettings.Controls.Add(this.labelControl1);
		this.groupBoxCurrentSettings.Controls.Add(this.labelControlValue);
		this.groupBoxCurrentSettings.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
		this.groupBoxCurrentSettings.Location = new System.Drawing.Point(10, 52);
		this.groupBoxCurrentSettings.Name = "groupBoxCurrentSettings";
		this.groupBoxCurrentSettings.Size = new System.Drawing.Size(567, 164);
		this.groupBoxCurrentSettings.TabIndex = 1;
		this.groupBoxCurrentSettings.TabStop = false;
		this.groupBoxCurrentSettings.Text = "Settings";
		// 
		// radioGroupValue
		// 
		this.radioGroupValue.Location = new System.Drawing.Point(19, 41);
		this.radioGroupValue.Name = "radioGroupValue";
		this.radioGroupValue.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
			new DevExpress.XtraEditors.Controls.RadioGroupItem("Yes", "Yes"),
			new DevExpress.XtraEditors.Controls.RadioGroupItem("No", "No")});
		this.radioGroupValue.Size = new System.Drawing.Size(174, 27);
		this.radioGroupValue.TabIndex = 1;
		this.radioGroupValue.SelectedIndexChanged += new System.EventHandler(this.radioGroupValue_SelectedIndexChanged);
		this.radioGroupValue.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioGroupValue_KeyDown);
		// 
		// memoEditDescription
		// 
		this.memoEditDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.memoEditDescription.Location = new System.Drawing.Point(19, 97);
		this.memoEditDescription.Name = "memoEditDescription";
		this.memoEditDescription.Properties.ReadOnly = true;
		this.memoEditDescription.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
		this.memoEditDescription.Size = new System.Drawing.Size(529, 51);
		this.memoEditDescription.TabIndex = 3;
		// 
		// labelControlValue
		// 
		this.labelControlValue.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F);
		this.labelControlValue.Appearance.Options.UseFont = true;
		this.labelControlValue.Location = new System.Drawing.Point(19, 23);
		this.labelControlValue.Name = "labelControlValue";
		this.labelControlValue.Size = new System.Drawing.Size(56, 16);
		this.labelControlValue.TabIndex = 0;
		this.labelControlValue.Text = "Key Value";
		// 
		// label1
		// 
		this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.label1.AutoSize = true;
		this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F);
		this.label1.Location = new System.Drawing.Point(16, 150);
		this.label1.Name = "label1";
		this.label1.Size = new System.Drawing.Size(289, 13);
		this.label1.TabIndex = 1;
		this.label1.Text = "Double-click a tracking row to revert to the previous value.";
		// 
		// gridControlTracking
		// 
		this.gridControlTracking.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.gridControlTracking.EmbeddedNavigator.Name = "";
		this.gridControlTracking.Location = new System.Drawing.Point(16, 14);
		this.gridControlTracking.MainView = this.gridViewTracking;
		this.gridControlTracking.Name = "gridControlTracking";
		this.gridControlTracking.Size = new System.Drawing.Size(529, 132);
		this.gridControlTracking.TabIndex = 0;
		this.gridControlTracking.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewTracking});
		// 
		// gridViewTracking
		// 
		this.gridViewTracking.GridControl = this.gridControlTracking;
		this.gridViewTracking.Name = "gridViewTracking";
		this.gridViewTracking.OptionsBehavior.Editable = false;
		this.gridViewTracking.OptionsCustomization.AllowGroup = false;
		this.gridViewTracking.OptionsView.ShowGroupPanel = false;
		this.gridViewTracking.OptionsView.ShowIndicator = false;
		this.gridViewTracking.DoubleClick += new System.EventHandler(this.gridViewTracking_DoubleClick);
		// 
		// xtraTabControl1
		// 
		this.xtraTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.xtraTabControl1.Location = new System.Drawing.Point(10, 224);
		this.xtraTabControl1.Name = "xtraTabControl1";
		this.xtraTabControl1.SelectedTabPage = this.xtraTabPageTracking;
		this.xtraTabControl1.Size = new System.Drawing.Size(567, 210);
		this.xtraTabControl1.TabIndex = 2;
		this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPageTracking,
			this.xtraTabPageViewAllSites});
		this.xtraTabControl1.Text = "xtraTabControl1";
		// 
		// xtraTabPageTracking
		// 
		this.xtraTabPageTracking.Controls.Add(this.gridControlTracking);
		this.xtraTabPageTracking.Controls.Add(this.label1);
		this.xtraTabPageTracking.Name = "xtraTabPageTracking";
		this.xtraTabPageTracking.Size = new System.Drawing.Size(558, 179);
		this.xtraTabPageTracking.Text = "Tracking";
		// 
		// xtraTabPageViewAllSites
		// 
		this.xtraTabPageViewAllSites.Controls.Add(this.labelControl3);
		this.xtraTabPageViewAllSites.Controls.Add(this.hyperLinkEditSelectNone);
		this.xtraTabPageViewAllSites.Controls.Add(this.hyperLinkEditSelectAll);
		this.xtraTabPageViewAllSites.Controls.Add(this.labelControl2);
		this.xtraTabPageViewAllSites.Controls.Add(this.simpleButtonApplyToAllSites);
		this.xtraTabPageViewAllSites.Controls.Add(this.gridControlAllSites);
		this.xtraTabPageViewAllSites.Name = "xtraTabPageViewAllSites";
		this.xtraTabPageViewAllSites.Size = new System.Drawing.Size(558, 177);
		this.xtraTabPageViewAllSites.Text = "All Sites";
		// 
		// labelControl3
		// 
		this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.labelControl3.Location = new System.Drawing.Point(76, 151);
		this.labelControl3.Name = "labelControl3";
		this.labelControl3.Size = new System.Drawing.Size(4, 13);
		this.labelControl3.TabIndex = 5;
		this.labelControl3.Text = "|";
		// 
		// hyperLinkEditSelectNone
		// 
		this.hyperLinkEditSelectNone.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.hyperLinkEditSelectNone.EditValue = "None";
		this.hyperLinkEditSelectNone.Location = new System.Drawing.Point(80, 149);
		this.hyperLinkEditSelectNone.Name = "hyperLinkEditSelectNone";
		this.hyperLinkEditSelectNone.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.hyperLinkEditSelectNone.Properties.Appearance.Options.UseBackColor = true;
		this.hyperLinkEditSelectNone.Properties.Appearance.Options.UseTextOptions = true;
		this.hyperLinkEditSelectNone.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.hyperLinkEditSelectNone.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.hyperLinkEditSelectNone.Size = new System.Drawing.Size(36, 18);
		this.hyperLinkEditSelectNone.TabIndex = 4;
		this.hyperLinkEditSelectNone.Click += new System.EventHandler(this.hyperLinkEditSelectNone_Click);
		// 
		// hyperLinkEditSelectAll
		// 
		this.hyperLinkEditSelectAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.hyperLinkEditSelectAll.EditValue = "All";
		this.hyperLinkEditSelectAll.Location = new System.Drawing.Point(56, 149);
		this.hyperLinkEditSelectAll.Name = "hyperLinkEditSelectAll";
		this.hyperLinkEditSelectAll.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
		this.hyperLinkEditSelectAll.Properties.Appearance.Options.UseBackColor = true;
		this.hyperLinkEditSelectAll.Properties.Appearance.Options.UseTextOptions = true;
		this.hyperLinkEditSelectAll.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.hyperLinkEditSelectAll.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
		this.hyperLinkEditSelectAll.Size = new System.Drawing.Size(24, 18);
		this.hyperLinkEditSelectAll.TabIndex = 3;
		this.hyperLinkEditSelectAll.Click += new System.EventHandler(this.hyperLinkEditSelectAll_Click);
		// 
		// labelControl2
		// 
		this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
		this.labelControl2.Location = new System.Drawing.Point(21, 152);
		this.labelControl2.Name = "labelControl2";
		this.labelControl2.Size = new System.Drawing.Size(33, 13);
		this.labelControl2.TabIndex = 2;
		this.labelControl2.Text = "Select:";
		// 
		// simpleButtonApplyToAllSites
		// 
		this.simpleButtonApplyToAllSites.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.simpleButtonApplyToAllSites.Location = new System.Drawing.Point(122, 146);
		this.simpleButtonApplyToAllSites.Name = "simpleButtonApplyToAllSites";
		this.simpleButtonApplyToAllSites.Size = new System.Drawing.Size(423, 25);
		this.simpleButtonApplyToAllSites.TabIndex = 1;
		this.simpleButtonApplyToAllSites.Text = "Click here to copy  above value to all selected sites.";
		this.simpleButtonApplyToAllSites.Click += new System.EventHandler(this.simpleButtonApplyToAllSites_Click);
		// 
		// gridControlAllSites
		// 
		this.gridControlAllSites.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
		this.gridControlAllSites.EmbeddedNavigator.Name = "";
		this.gridControlAllSites.Location = new System.Drawing.Point(16, 14);
		this.gridControlAllSites.MainView = this.gridViewAllSites;
		this.gridControlAllSites.Name = "gridControlAllSites";
		this.gridControlAllSites.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemCheckEditSelect,
			this.repositoryItemCheckEdit1});
		this.gridControlAllSites.Size = new System.Drawing.Size(529, 125);
		this.gridControlAllSites.TabIndex = 0;
		this.gridControlAllSites.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewAllSites});
		// 
		// gridViewAllSites
		// 
		this.gridViewAllSites.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.gridColumnNVTGC,
			this.gridColumnKeyValue,
			this.gridColumn1});
		this.gridViewAllSites.GridControl = this.gridControlAllSites;
		this.gridViewAllSites.Name = "gridViewAllSites";
		this.gridViewAllSites.OptionsView.ShowGroupPanel = false;
		this.gridViewAllSites.OptionsView.ShowIndicator = false;
		// 
		// gridColumnNVTGC
		// 
		this.gridColumnNVTGC.Caption = "NVTGC";
		this.gridColumnNVTGC.FieldName = "NVTGC";
		this.gridColumnNVTGC.Name = "gridColumnNVTGC";
		this.gridColumnNVTGC.OptionsColumn.AllowEdit = false;
		this.gridColumnNVTGC.Visible = true;
		this.gridColumnNVTGC.VisibleIndex = 1;
		this.gridColumnNVTGC.Width = 72;
		// 
		// gridColumnKeyValue
		// 
		this.gridColumnKeyValue.Caption = "Key Value";
		this.gridColumnKeyValue.FieldName = "Value";
		this.gridColumnKeyValue.Name = "gridColumnKeyValue";
		this.gridColumnKeyValue.OptionsColumn.AllowEdit = false;
		this.gridColumnKeyValue.Visible = true;
		this.gridColumnKeyValue.VisibleIndex = 2;
		this.gridColumnKeyValue.Width = 386;
		// 
		// gridColumn1
		// 
		this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
		this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
		this.gridColumn1.Caption = "Selected";
		this.gridColumn1.ColumnEdit = this.repositoryItemCheckEdit1;
		this.gridColumn1.FieldName = "Checked";
		this.gridColumn1.Name = "gridColumn1";
		this.gridColumn1.Visible = true;
		this.gridColumn1.VisibleIndex = 0;
		// 
		// repositoryItemCheckEdit1
		// 
		this.repositoryItemCheckEdit1.AutoHeight = false;
		this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
		this.repositoryItemCheckEdit1.ValueChecked = 1;
		this.repositoryItemCheckEdit1.ValueUnchecked = 0;
		// 
		// repositoryItemCheckEditSelect
		// 
		this.repositoryItemCheckEditSelect.AutoHeight = false;
		this.repositoryItemCheckEditSelect.Name = "repositoryItemCheckEditSelect";
		// 
		// lookUpDeliveryLocations
		// 
		this.lookUpDeliveryLocations.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
		this.lookUpDeliveryLocations.Location = new System.Drawing.Point(477, 18);
		this.lookUpDeliveryLocations.Name = "lookUpDeliveryLocations";
		this.lookUpDeliveryLocations.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
		this.lookUpDeliveryLocations.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Column", "Column", 20, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None)});
		this.lookUpDeliveryLocations.Properties.HeaderClickMode = DevExpress.XtraEditors.Controls.HeaderClickMode.AutoSearch;
		this.lookUpDeliveryLocations.Properties.NullText = "";
		this.lookUpDeliveryLocations.Properties.PopupSizeable = false;
		this.lookUpDeliveryLocations.Properties.PopupWidth = 100;
		this.lookUpDeliveryLocations.Properties.ShowFooter = false;
		this.lookUpDeliveryLocations.Properties.ShowHeader = false;
		this.lookUpDeliveryLocations.Properties.ShowLines = false;
		this.lookUpDeliveryLocations.Properties.SortColumnIndex = -1;
		this.lookUpDeliveryLocations.Size = new System.Drawing.Size(100, 20);
		toolTipTitleItem2.Text = "Selected Delivery Location";
		toolTipItem2.LeftIndent = 6;
		toolTipItem2.Text = "Only NVTGCs and Delivery locations that already have a value for this key are shown.  To add a new customization key, edit the 'Customization' table.";
		superToolTip2.Items.Add(toolTipTitleItem2);
		superToolTip2.Items.Add(toolTipItem2);
		this.lookUpDeliveryLocations.SuperTip = superToolTip2;
		this.lookUpDeliveryLocations.TabIndex = 6;
		this.lookUpDeliveryLocations.EditValueChanged += new System.EventHandler(this.lookUpDeliveryLocations_EditValueChanged);
		this.lookUpDeliveryLocations.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lookUpDeliveryLocations_QueryPopUp);
		// 
		// CustomizationKeyBoolItem
		// 
		this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
		this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		this.Controls.Add(this.lookUpDeliveryLocations);
		this.Controls.Add(this.xtraTabControl1);
		this.Controls.Add(this.labelControlKeyName);
		this.Controls.Add(this.groupBoxCurrentSettings);
		this.Name = "CustomizationKeyBoolItem";
		this.Padding = new System.Windows.Forms.Padding(15);
		this.Size = new System.Drawing.Size(585, 443);
		this.groupBoxCurrentSettings.ResumeLayout(false);
		this.groupBoxCurrentSettings.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.radioGroupValue.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.memoEditDescription.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControlTracking)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewTracking)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
		this.xtraTabControl1.ResumeLayout(false);
		this.xtraTabPageTracking.ResumeLayout(false);
		this.xtraTabPageTracking.PerformLayout();
		this.xtraTabPageViewAllSites.ResumeLayout(false);
		this.xtraTabPageViewAllSites.PerformLayout();
		((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSelectNone.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.hyperLinkEditSelectAll.Properties)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridControlAllSites)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.gridViewAllSites)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEditSelect)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.lookUpDeliveryLocations.Properties)).EndInit();
		this.ResumeLayout(false);
	}
}
}
