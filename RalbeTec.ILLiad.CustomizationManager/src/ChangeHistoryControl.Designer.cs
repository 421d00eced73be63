namespace RalbeTec.ILLiad.CustomizationManager
{
    partial class ChangeHistoryControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonExportToHTML = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExportToExcel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonExportToCSV = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
            this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Maroon;
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Location = new System.Drawing.Point(4, 10);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(717, 37);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "Customization Key Change History";
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.Location = new System.Drawing.Point(4, 54);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(717, 559);
            this.gridControl1.TabIndex = 1;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.DoubleClick += new System.EventHandler(this.gridControl1_DoubleClick);
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsCustomization.AllowRowSizing = true;
            this.gridView1.OptionsView.ColumnAutoWidth = false;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.Location = new System.Drawing.Point(6, 621);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(241, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Double-click a  row to view the  customization key.";
            // 
            // simpleButtonExportToHTML
            // 
            this.simpleButtonExportToHTML.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonExportToHTML.Location = new System.Drawing.Point(620, 616);
            this.simpleButtonExportToHTML.Name = "simpleButtonExportToHTML";
            this.simpleButtonExportToHTML.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonExportToHTML.TabIndex = 4;
            this.simpleButtonExportToHTML.Text = "Export to HTML";
            this.simpleButtonExportToHTML.Click += new System.EventHandler(this.simpleButtonExportToHTML_Click);
            // 
            // simpleButtonExportToExcel
            // 
            this.simpleButtonExportToExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonExportToExcel.Location = new System.Drawing.Point(507, 616);
            this.simpleButtonExportToExcel.Name = "simpleButtonExportToExcel";
            this.simpleButtonExportToExcel.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonExportToExcel.TabIndex = 5;
            this.simpleButtonExportToExcel.Text = "Export to Excel";
            this.simpleButtonExportToExcel.Click += new System.EventHandler(this.simpleButtonExportToExcel_Click);
            // 
            // simpleButtonExportToCSV
            // 
            this.simpleButtonExportToCSV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButtonExportToCSV.Location = new System.Drawing.Point(394, 616);
            this.simpleButtonExportToCSV.Name = "simpleButtonExportToCSV";
            this.simpleButtonExportToCSV.Size = new System.Drawing.Size(101, 23);
            this.simpleButtonExportToCSV.TabIndex = 6;
            this.simpleButtonExportToCSV.Text = "Export to CSV";
            this.simpleButtonExportToCSV.Click += new System.EventHandler(this.simpleButtonExportToCSV_Click);
            // 
            // ChangeHistoryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.simpleButtonExportToCSV);
            this.Controls.Add(this.simpleButtonExportToExcel);
            this.Controls.Add(this.simpleButtonExportToHTML);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.labelControl1);
            this.Name = "ChangeHistoryControl";
            this.Size = new System.Drawing.Size(724, 643);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportToHTML;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportToExcel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonExportToCSV;
    }
}
