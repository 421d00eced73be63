using RalbeTec.ILLiad.Client.Properties;

namespace RalbeTec.ILLiad.Client.Controls
{
    public partial class RequestConditionalize
    {
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.ComboBoxEdit comboBoxReasons;
        private DevExpress.XtraEditors.LabelControl labelReasons;
        private DevExpress.XtraEditors.SimpleButton buttonCancel;
        private DevExpress.XtraEditors.TextEdit textEditNote;

        private void InitializeComponent()
        {
            this.comboBoxReasons = new DevExpress.XtraEditors.ComboBoxEdit();
            this.labelReasons = new DevExpress.XtraEditors.LabelControl();
            this.buttonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.textEditNote = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxReasons.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNote.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // comboBoxReasons
            // 
            this.comboBoxReasons.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBoxReasons.Location = new System.Drawing.Point(3, 22);
            this.comboBoxReasons.Name = "comboBoxReasons";
            this.comboBoxReasons.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comboBoxReasons.Properties.DropDownRows = 30;
            this.comboBoxReasons.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.comboBoxReasons.Size = new System.Drawing.Size(391, 20);
            this.comboBoxReasons.TabIndex = 1;
            this.comboBoxReasons.SelectedIndexChanged += new System.EventHandler(this.comboBoxReasons_SelectedIndexChanged);
            // 
            // labelReasons
            // 
            this.labelReasons.Location = new System.Drawing.Point(3, 3);
            this.labelReasons.Name = "labelReasons";
            this.labelReasons.Size = new System.Drawing.Size(109, 13);
            this.labelReasons.TabIndex = 0;
            this.labelReasons.Text = "&Reason for Conditional";
            // 
            // buttonCancel
            // 
            this.buttonCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonCancel.Enabled = false;
            this.buttonCancel.Image = Resources.SystemInfo16;
            this.buttonCancel.Location = new System.Drawing.Point(231, 74);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(163, 28);
            this.buttonCancel.TabIndex = 6;
            this.buttonCancel.Text = "&Conditionalize Request";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // textEditNote
            // 
            this.textEditNote.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditNote.EditValue = "";
            this.textEditNote.Location = new System.Drawing.Point(3, 48);
            this.textEditNote.Name = "textEditNote";
            this.textEditNote.Size = new System.Drawing.Size(391, 20);
            this.textEditNote.TabIndex = 2;
            // 
            // RequestConditionalize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.textEditNote);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.labelReasons);
            this.Controls.Add(this.comboBoxReasons);
            this.Name = "RequestConditionalize";
            this.Size = new System.Drawing.Size(400, 105);
            ((System.ComponentModel.ISupportInitialize)(this.comboBoxReasons.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditNote.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
