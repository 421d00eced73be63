namespace RalbeTec.ILLiad.CustomizationManager.Controls
{
    partial class ZSearchReorderControl
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelControlZSearchReorderPanel = new DevExpress.XtraEditors.PanelControl();
            this.panelControlZSearchPanelListBox = new DevExpress.XtraEditors.PanelControl();
            this.listBoxControlSearchReorder = new DevExpress.XtraEditors.ListBoxControl();
            this.panelControlZSearchPanelButtons = new DevExpress.XtraEditors.PanelControl();
            this.labelControlZSearchReorderDirections = new DevExpress.XtraEditors.LabelControl();
            this.simpleButtonZSearchReorderCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonZSearchReorderSave = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchReorderPanel)).BeginInit();
            this.panelControlZSearchReorderPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchPanelListBox)).BeginInit();
            this.panelControlZSearchPanelListBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlSearchReorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchPanelButtons)).BeginInit();
            this.panelControlZSearchPanelButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControlZSearchReorderPanel
            // 
            this.panelControlZSearchReorderPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlZSearchReorderPanel.Controls.Add(this.panelControlZSearchPanelListBox);
            this.panelControlZSearchReorderPanel.Controls.Add(this.panelControlZSearchPanelButtons);
            this.panelControlZSearchReorderPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlZSearchReorderPanel.Location = new System.Drawing.Point(0, 0);
            this.panelControlZSearchReorderPanel.Name = "panelControlZSearchReorderPanel";
            this.panelControlZSearchReorderPanel.Size = new System.Drawing.Size(251, 390);
            this.panelControlZSearchReorderPanel.TabIndex = 6;
            // 
            // panelControlZSearchPanelListBox
            // 
            this.panelControlZSearchPanelListBox.Controls.Add(this.listBoxControlSearchReorder);
            this.panelControlZSearchPanelListBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlZSearchPanelListBox.Location = new System.Drawing.Point(0, 0);
            this.panelControlZSearchPanelListBox.Name = "panelControlZSearchPanelListBox";
            this.panelControlZSearchPanelListBox.Size = new System.Drawing.Size(251, 323);
            this.panelControlZSearchPanelListBox.TabIndex = 1;
            // 
            // listBoxControlSearchReorder
            // 
            this.listBoxControlSearchReorder.AllowDrop = true;
            this.listBoxControlSearchReorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listBoxControlSearchReorder.Location = new System.Drawing.Point(2, 2);
            this.listBoxControlSearchReorder.Name = "listBoxControlSearchReorder";
            this.listBoxControlSearchReorder.Size = new System.Drawing.Size(247, 319);
            this.listBoxControlSearchReorder.TabIndex = 0;
            this.listBoxControlSearchReorder.DragDrop += new System.Windows.Forms.DragEventHandler(this.listBoxControlSearchReorder_DragDrop);
            this.listBoxControlSearchReorder.DragOver += new System.Windows.Forms.DragEventHandler(this.listBoxControlSearchReorder_DragOver);
            this.listBoxControlSearchReorder.MouseMove += new System.Windows.Forms.MouseEventHandler(this.listBoxControlSearchReorder_MouseMove);
            // 
            // panelControlZSearchPanelButtons
            // 
            this.panelControlZSearchPanelButtons.Controls.Add(this.labelControlZSearchReorderDirections);
            this.panelControlZSearchPanelButtons.Controls.Add(this.simpleButtonZSearchReorderCancel);
            this.panelControlZSearchPanelButtons.Controls.Add(this.simpleButtonZSearchReorderSave);
            this.panelControlZSearchPanelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControlZSearchPanelButtons.Location = new System.Drawing.Point(0, 323);
            this.panelControlZSearchPanelButtons.Name = "panelControlZSearchPanelButtons";
            this.panelControlZSearchPanelButtons.Size = new System.Drawing.Size(251, 67);
            this.panelControlZSearchPanelButtons.TabIndex = 0;
            // 
            // labelControlZSearchReorderDirections
            // 
            this.labelControlZSearchReorderDirections.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControlZSearchReorderDirections.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.labelControlZSearchReorderDirections.Location = new System.Drawing.Point(16, 6);
            this.labelControlZSearchReorderDirections.Name = "labelControlZSearchReorderDirections";
            this.labelControlZSearchReorderDirections.Size = new System.Drawing.Size(217, 13);
            this.labelControlZSearchReorderDirections.TabIndex = 2;
            this.labelControlZSearchReorderDirections.Text = "Drag name up or down to change order.";
            // 
            // simpleButtonZSearchReorderCancel
            // 
            this.simpleButtonZSearchReorderCancel.Location = new System.Drawing.Point(142, 30);
            this.simpleButtonZSearchReorderCancel.Name = "simpleButtonZSearchReorderCancel";
            this.simpleButtonZSearchReorderCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonZSearchReorderCancel.TabIndex = 1;
            this.simpleButtonZSearchReorderCancel.Text = "Cancel";
            this.simpleButtonZSearchReorderCancel.Click += new System.EventHandler(this.simpleButtonZSearchReorderCancel_Click);
            // 
            // simpleButtonZSearchReorderSave
            // 
            this.simpleButtonZSearchReorderSave.Location = new System.Drawing.Point(31, 31);
            this.simpleButtonZSearchReorderSave.Name = "simpleButtonZSearchReorderSave";
            this.simpleButtonZSearchReorderSave.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonZSearchReorderSave.TabIndex = 0;
            this.simpleButtonZSearchReorderSave.Text = "Save";
            this.simpleButtonZSearchReorderSave.Click += new System.EventHandler(this.simpleButtonZSearchReorderSave_Click);
            // 
            // ZSearchReorderControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.panelControlZSearchReorderPanel);
            this.Name = "ZSearchReorderControl";
            this.Size = new System.Drawing.Size(251, 390);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchReorderPanel)).EndInit();
            this.panelControlZSearchReorderPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchPanelListBox)).EndInit();
            this.panelControlZSearchPanelListBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.listBoxControlSearchReorder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlZSearchPanelButtons)).EndInit();
            this.panelControlZSearchPanelButtons.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

    }
}
