namespace RalbeTec.ILLiad.Client.Controls
{
   partial class BatchProcessingSearchResults
   {
      /// <summary>
      /// Required designer variable.
      /// </summary>
      private System.ComponentModel.IContainer components;

      private DevExpress.XtraGrid.GridControl gridControlTransactions;
      private DevExpress.XtraGrid.Views.Grid.GridView gridViewTransactions;
      private RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider gridFieldCustomizationProvider;

      /// <summary>
      /// Clean up any resources being used.
      /// </summary>
      /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Component Designer generated code

      /// <summary>
      /// Required method for Designer support.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         this.gridControlTransactions = new DevExpress.XtraGrid.GridControl();
         this.gridViewTransactions = new DevExpress.XtraGrid.Views.Grid.GridView();
         this.gridFieldCustomizationProvider = new RalbeTec.ILLiad.Client.Providers.GridFieldCustomizationProvider(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.gridControlTransactions)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridViewTransactions)).BeginInit();
         this.SuspendLayout();
         // 
         // gridControlTransactions
         // 
         this.gridControlTransactions.Dock = System.Windows.Forms.DockStyle.Fill;
         this.gridFieldCustomizationProvider.SetFieldCustomizationProviderEnabled(this.gridControlTransactions, true);
         this.gridControlTransactions.Location = new System.Drawing.Point(0, 0);
         this.gridControlTransactions.MainView = this.gridViewTransactions;
         this.gridControlTransactions.Name = "gridControlTransactions";
         this.gridControlTransactions.Size = new System.Drawing.Size(624, 568);
         this.gridControlTransactions.TabIndex = 0;
         this.gridControlTransactions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewTransactions});
         // 
         // gridViewTransactions
         // 
         this.gridViewTransactions.GridControl = this.gridControlTransactions;
         this.gridViewTransactions.Name = "gridViewTransactions";
         this.gridViewTransactions.OptionsBehavior.Editable = false;
         this.gridViewTransactions.OptionsBehavior.ReadOnly = true;
         this.gridViewTransactions.OptionsSelection.EnableAppearanceFocusedCell = false;
         this.gridViewTransactions.OptionsView.ColumnAutoWidth = false;
         this.gridViewTransactions.OptionsView.ShowIndicator = false;
         this.gridViewTransactions.DoubleClick += new System.EventHandler(this.gridViewTransactions_DoubleClick);
         // 
         // BatchProcessingSearchResults
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
         this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
         this.Controls.Add(this.gridControlTransactions);
         this.Name = "BatchProcessingSearchResults";
         this.Size = new System.Drawing.Size(624, 568);
         this.Load += new System.EventHandler(this.BatchProcessingSearchResults_Load);
         ((System.ComponentModel.ISupportInitialize)(this.gridControlTransactions)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(this.gridViewTransactions)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion
   }
}
