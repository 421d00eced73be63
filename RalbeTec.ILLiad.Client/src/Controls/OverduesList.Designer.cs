namespace RalbeTec.ILLiad.Client.Controls
{
    partial class OverduesList
    {
        private System.ComponentModel.IContainer components = null;
        private RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider gridFieldCustomizationProvider;
        private AtlasGridControl gridControlRequests;
        private AtlasGridView gridViewRequests;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
            this.gridControlRequests = new AtlasGridControl();
            this.gridViewRequests = new AtlasGridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequests)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequests)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlRequests
            // 
            this.gridControlRequests.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlRequests, true);
            this.gridControlRequests.Location = new System.Drawing.Point(0, 0);
            this.gridControlRequests.MainView = this.gridViewRequests;
            this.gridControlRequests.Name = "gridControlRequests";
            this.gridControlRequests.Size = new System.Drawing.Size(735, 183);
            this.gridControlRequests.TabIndex = 4;
            this.gridControlRequests.UniqueIdColumnName = "Transactions.TransactionNumber";
            this.gridControlRequests.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRequests});
            // 
            // gridViewRequests
            // 
            this.gridViewRequests.DeletedRowFont = null;
            this.gridViewRequests.GridControl = this.gridControlRequests;
            this.gridViewRequests.Name = "gridViewRequests";
            this.gridViewRequests.OptionsBehavior.Editable = false;
            this.gridViewRequests.OptionsSelection.MultiSelect = true;
            this.gridViewRequests.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewRequests_SelectionChanged);
            this.gridViewRequests.DoubleClick += new System.EventHandler(this.gridViewRequests_DoubleClick);
            // 
            // OverduesList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.gridControlRequests);
            this.Name = "OverduesList";
            this.Size = new System.Drawing.Size(735, 183);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRequests)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRequests)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
