/*
 * Shows a small fixed dialog at start-up and closes with OK only when the typed login and password
 * both hash to the values stored in the registry. A wrong pair keeps the dialog open, shows the
 * red warning and clears the password for another try.
 */
using System;
using System.Windows.Forms;
using ObdaVik.Base;

namespace ObdaVik
{
	/// <summary>
	/// Asks for the console's login and password at start-up. They are checked against the
	/// salted MD5 values the registry holds (made as frmConfig's Save_panSecurity makes them),
	/// since the data file is not open yet. OK only for the right pair; Cancel ends the start.
	/// </summary>
	public class frmLogin : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblLogin;
		private System.Windows.Forms.TextBox edtLogin;
		private System.Windows.Forms.Label lblPassword;
		private System.Windows.Forms.TextBox edtPassword;
		private System.Windows.Forms.Label lblWrong;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public frmLogin()
		{
			InitializeComponent();
			this.Text = Program.AppName;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblLogin = new System.Windows.Forms.Label();
			this.edtLogin = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.edtPassword = new System.Windows.Forms.TextBox();
			this.lblWrong = new System.Windows.Forms.Label();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblLogin
			// 
			this.lblLogin.Location = new System.Drawing.Point(12, 16);
			this.lblLogin.Name = "lblLogin";
			this.lblLogin.Size = new System.Drawing.Size(72, 16);
			this.lblLogin.TabIndex = 0;
			this.lblLogin.Text = "Login:";
			// 
			// edtLogin
			// 
			this.edtLogin.Location = new System.Drawing.Point(88, 14);
			this.edtLogin.Name = "edtLogin";
			this.edtLogin.Size = new System.Drawing.Size(180, 20);
			this.edtLogin.TabIndex = 1;
			// 
			// lblPassword
			// 
			this.lblPassword.Location = new System.Drawing.Point(12, 44);
			this.lblPassword.Name = "lblPassword";
			this.lblPassword.Size = new System.Drawing.Size(72, 16);
			this.lblPassword.TabIndex = 2;
			this.lblPassword.Text = "Password:";
			// 
			// edtPassword
			// 
			this.edtPassword.Location = new System.Drawing.Point(88, 42);
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.PasswordChar = '*';
			this.edtPassword.Size = new System.Drawing.Size(180, 20);
			this.edtPassword.TabIndex = 3;
			// 
			// lblWrong
			// 
			this.lblWrong.ForeColor = System.Drawing.Color.Red;
			this.lblWrong.Location = new System.Drawing.Point(12, 72);
			this.lblWrong.Name = "lblWrong";
			this.lblWrong.Size = new System.Drawing.Size(256, 16);
			this.lblWrong.TabIndex = 4;
			this.lblWrong.Text = "Wrong login or password. Try again.";
			this.lblWrong.Visible = false;
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(112, 96);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 5;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(193, 96);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.TabIndex = 6;
			this.btnCancel.Text = "Cancel";
			// 
			// frmLogin
			// 
			this.AcceptButton = this.btnOK;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancel;
			this.ClientSize = new System.Drawing.Size(280, 132);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblLogin,
																		  this.edtLogin,
																		  this.lblPassword,
																		  this.edtPassword,
																		  this.lblWrong,
																		  this.btnOK,
																		  this.btnCancel});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmLogin";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaVik";
			this.ResumeLayout(false);

		}
		#endregion

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Each field gets its own fixed prefix and suffix before hashing, so the stored
				// hashes must have been made with the same pairs; both comparisons must hold.
				if (Utils.ComputeMD5("mkiiko" + edtLogin.Text + "iosa9832nh") == cRegistryManager.Instance.EncryptedLogin &&
					Utils.ComputeMD5("dkjsnd" + edtPassword.Text + "dn897fb3iu") == cRegistryManager.Instance.EncryptedPassword)
				{
					this.DialogResult = DialogResult.OK;
					return;
				}
				// The login text is kept, so only the password has to be typed again.
				lblWrong.Visible = true;
				edtPassword.Text = "";
				edtPassword.Focus();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}
	}
}
