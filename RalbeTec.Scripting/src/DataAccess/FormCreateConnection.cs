/*
 * A dialog that lets a user build a connection string in a property grid and save it as an
 * encrypted connection file. The radio group swaps the grid between an SQL Server and an OLE DB
 * connection string builder and records the matching ConnectionTypes value. The Save button reads
 * the builder's string, asks for a file name and hands both to ConnectionData.EncryptToFile.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace RalbeTec.Scripting.DataAccess
{
    public class FormCreateConnection : XtraForm
    {
        /// <summary>
        /// Must always match the builder currently shown in the grid, since Save pairs the two.
        /// </summary>
        private ConnectionTypes currentType;
        private IContainer components;
        private RadioGroup radioGroupDbType;
        private PropertyGrid propertyGrid;
        private SimpleButton simpleButtonSave;
        private string defaultFilename;
        public const string DEFAULT_EXTENSION = "dbcx";

        public string DefaultFilename
        {
            get { return defaultFilename; }
            set
            {
                if (defaultFilename != value)
                {
                    defaultFilename = value;
                }
            }
        }

        public FormCreateConnection()
        {
            InitializeComponent();

            propertyGrid.SelectedObject = new System.Data.SqlClient.SqlConnectionStringBuilder();
            currentType = ConnectionTypes.Sql;
        }

        private void radioGroupDbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Index 0 is the first radio item, SQL, and every other index selects OLE DB.
            // Switching discards anything typed into the previous builder.
            if (radioGroupDbType.SelectedIndex == 0)
            {
                propertyGrid.SelectedObject = new System.Data.SqlClient.SqlConnectionStringBuilder();
                currentType = ConnectionTypes.Sql;
            }
            else
            {
                propertyGrid.SelectedObject = new System.Data.OleDb.OleDbConnectionStringBuilder();
                currentType = ConnectionTypes.Ole;
            }
        }

        private void simpleButtonSave_Click(object sender, EventArgs e)
        {
            var connectionData = new ConnectionData(((System.Data.Common.DbConnectionStringBuilder)propertyGrid.SelectedObject).ConnectionString, this.currentType);

            var saveDialog = new SaveFileDialog();
            saveDialog.FileName = defaultFilename;
            // For example, a DefaultFilename of C:\Addons\main.dbcx opens the dialog in C:\Addons
            // with that name prefilled.
            saveDialog.InitialDirectory = Path.GetDirectoryName(defaultFilename);
            // Produces the filter text Addon Database Connection (*.dbcx)|*.dbcx.
            saveDialog.Filter = string.Format("Addon Database Connection (*.{0})|*.{0}", FormCreateConnection.DEFAULT_EXTENSION);

            if (saveDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    connectionData.EncryptToFile(saveDialog.FileName);
                    // Setting DialogResult closes a form shown modally. On failure the form stays
                    // open after the error message, so the user can try again.
                    DialogResult = DialogResult.OK;
                }
                catch (Exception ex)
                {
                    XtraMessageBox.Show(string.Format("An error occurred while attempting to create the addon connection file.\n\n{0}", ex.Message), "Error Creating File", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            radioGroupDbType = new RadioGroup();
            propertyGrid = new PropertyGrid();
            simpleButtonSave = new SimpleButton();
            ((ISupportInitialize)(radioGroupDbType.Properties)).BeginInit();
            SuspendLayout();
            // 
            // radioGroupDbType
            // 
            radioGroupDbType.Anchor = (((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right));
            radioGroupDbType.EditValue = "sql";
            radioGroupDbType.Location = new Point(12, 12);
            radioGroupDbType.Name = "radioGroupDbType";
            radioGroupDbType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem("sql", "SQL Connection"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem("oledb", "OLE DB Connection")});
            radioGroupDbType.Size = new Size(393, 36);
            radioGroupDbType.TabIndex = 0;
            radioGroupDbType.SelectedIndexChanged += new EventHandler(radioGroupDbType_SelectedIndexChanged);
            // 
            // propertyGrid
            // 
            propertyGrid.Anchor = (((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right);
            propertyGrid.Location = new Point(12, 54);
            propertyGrid.Name = "propertyGrid";
            propertyGrid.Size = new Size(393, 340);
            propertyGrid.TabIndex = 2;
            propertyGrid.ToolbarVisible = false;
            // 
            // simpleButtonSave
            // 
            simpleButtonSave.Anchor = ((AnchorStyles.Bottom | AnchorStyles.Right));
            simpleButtonSave.Location = new Point(330, 400);
            simpleButtonSave.Name = "simpleButtonSave";
            simpleButtonSave.Size = new Size(75, 23);
            simpleButtonSave.TabIndex = 3;
            simpleButtonSave.Text = "Save";
            simpleButtonSave.Click += new EventHandler(simpleButtonSave_Click);
            // 
            // FormCreateConnection
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(417, 435);
            Controls.Add(simpleButtonSave);
            Controls.Add(propertyGrid);
            Controls.Add(radioGroupDbType);
            Name = "FormCreateConnection";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Create Connection";
            ((ISupportInitialize)(radioGroupDbType.Properties)).EndInit();
            ResumeLayout(false);

        }
    }
}
