namespace RalbeTec.ILLiad.CustomizationManager
{
  partial class FormLogin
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

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLogin));
      this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
      this.textEditLogin = new DevExpress.XtraEditors.TextEdit();
      this.labelControlUsername = new DevExpress.XtraEditors.LabelControl();
      this.labelControlPassword = new DevExpress.XtraEditors.LabelControl();
      this.textEditPassword = new DevExpress.XtraEditors.TextEdit();
      this.simpleButtonLogin = new DevExpress.XtraEditors.SimpleButton();
      this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
      this.checkEditRememberUsername = new DevExpress.XtraEditors.CheckEdit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditRememberUsername.Properties)).BeginInit();
      this.SuspendLayout();
      // 
      // labelControl1
      // 
      this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F);
      this.labelControl1.Appearance.ForeColor = System.Drawing.Color.Maroon;
      this.labelControl1.Location = new System.Drawing.Point(34, 12);
      this.labelControl1.Name = "labelControl1";
      this.labelControl1.Size = new System.Drawing.Size(251, 23);
      this.labelControl1.TabIndex = 0;
      this.labelControl1.Text = "ILLiad Customization Manager";
      // 
      // textEditLogin
      // 
      this.textEditLogin.Location = new System.Drawing.Point(102, 50);
      this.textEditLogin.Name = "textEditLogin";
      this.textEditLogin.Size = new System.Drawing.Size(179, 20);
      this.textEditLogin.TabIndex = 1;
      // 
      // labelControlUsername
      // 
      this.labelControlUsername.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
      this.labelControlUsername.Location = new System.Drawing.Point(38, 52);
      this.labelControlUsername.Name = "labelControlUsername";
      this.labelControlUsername.Size = new System.Drawing.Size(58, 14);
      this.labelControlUsername.TabIndex = 2;
      this.labelControlUsername.Text = "Username:";
      // 
      // labelControlPassword
      // 
      this.labelControlPassword.Appearance.Font = new System.Drawing.Font("Tahoma", 9.25F);
      this.labelControlPassword.Location = new System.Drawing.Point(41, 86);
      this.labelControlPassword.Name = "labelControlPassword";
      this.labelControlPassword.Size = new System.Drawing.Size(55, 14);
      this.labelControlPassword.TabIndex = 3;
      this.labelControlPassword.Text = "Password:";
      // 
      // textEditPassword
      // 
      this.textEditPassword.Location = new System.Drawing.Point(102, 83);
      this.textEditPassword.Name = "textEditPassword";
      this.textEditPassword.Properties.PasswordChar = '*';
      this.textEditPassword.Size = new System.Drawing.Size(179, 20);
      this.textEditPassword.TabIndex = 4;
      // 
      // simpleButtonLogin
      // 
      this.simpleButtonLogin.Location = new System.Drawing.Point(65, 142);
      this.simpleButtonLogin.Name = "simpleButtonLogin";
      this.simpleButtonLogin.Size = new System.Drawing.Size(82, 23);
      this.simpleButtonLogin.TabIndex = 5;
      this.simpleButtonLogin.Text = "Log In";
      this.simpleButtonLogin.Click += new System.EventHandler(this.simpleButtonLogin_Click);
      // 
      // simpleButtonCancel
      // 
      this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.simpleButtonCancel.Location = new System.Drawing.Point(174, 142);
      this.simpleButtonCancel.Name = "simpleButtonCancel";
      this.simpleButtonCancel.Size = new System.Drawing.Size(82, 23);
      this.simpleButtonCancel.TabIndex = 6;
      this.simpleButtonCancel.Text = "Cancel";
      this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
      // 
      // checkEditRememberUsername
      // 
      this.checkEditRememberUsername.Location = new System.Drawing.Point(63, 113);
      this.checkEditRememberUsername.Name = "checkEditRememberUsername";
      this.checkEditRememberUsername.Properties.Caption = "Remember my username next time.";
      this.checkEditRememberUsername.Size = new System.Drawing.Size(193, 17);
      this.checkEditRememberUsername.TabIndex = 7;
      // 
      // FormLogin
      // 
      this.AcceptButton = this.simpleButtonLogin;
      this.Appearance.BorderColor = System.Drawing.Color.Black;
      this.Appearance.Options.UseBorderColor = true;
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.CancelButton = this.simpleButtonCancel;
      this.ClientSize = new System.Drawing.Size(319, 178);
      this.ControlBox = false;
      this.Controls.Add(this.checkEditRememberUsername);
      this.Controls.Add(this.simpleButtonCancel);
      this.Controls.Add(this.simpleButtonLogin);
      this.Controls.Add(this.textEditPassword);
      this.Controls.Add(this.labelControlPassword);
      this.Controls.Add(this.labelControlUsername);
      this.Controls.Add(this.textEditLogin);
      this.Controls.Add(this.labelControl1);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.LookAndFeel.SkinName = "Blue";
      this.Name = "FormLogin";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Customization Manager Login";
      this.Shown += new System.EventHandler(this.Login_Shown);
      ((System.ComponentModel.ISupportInitialize)(this.textEditLogin.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textEditPassword.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.checkEditRememberUsername.Properties)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.TextEdit textEditLogin;
    private DevExpress.XtraEditors.LabelControl labelControlUsername;
    private DevExpress.XtraEditors.LabelControl labelControlPassword;
    private DevExpress.XtraEditors.TextEdit textEditPassword;
    private DevExpress.XtraEditors.SimpleButton simpleButtonLogin;
    private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
    private DevExpress.XtraEditors.CheckEdit checkEditRememberUsername;
  }
}
