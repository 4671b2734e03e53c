using System;
using System.Threading;
using System.Windows.Forms;
using ObdaVik.Base;

namespace ObdaVik
{
	/// <summary>
	/// Tells the user that an error happened and lets them send a report of it to the server.
	/// </summary>
	public class frmSupport : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblMessage;
		private System.Windows.Forms.Label lblError;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.TextBox edtEmail;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.TextBox edtDescription;
		private System.Windows.Forms.Button btnSend;
		private System.Windows.Forms.Button btnClose;

		private Exception exception;

		private frmSupport(Exception ex)
		{
			InitializeComponent();
			exception = ex;
			lblError.Text = ex.Message;
		}

		/// <summary>
		/// Shows the report dialog. On the UI thread (STA) it is modal there, like a message box;
		/// a worker thread (web service callbacks, downloads) gets it on a background thread of
		/// its own and goes on at once, so it never waits on, nor blocks, another thread, nor
		/// keeps the program from ending. Never throws.
		/// </summary>
		public static void SendException(Exception ex)
		{
			try
			{
				if (Thread.CurrentThread.GetApartmentState() == ApartmentState.STA)
				{
					ShowReport(ex);
					return;
				}
				Thread t = new Thread(delegate() { ShowReport(ex); });
				t.SetApartmentState(ApartmentState.STA);
				t.IsBackground = true;
				t.Start();
			}
			catch
			{
			}
		}

		private static void ShowReport(Exception ex)
		{
			try
			{
				using (frmSupport frm = new frmSupport(ex))
					frm.ShowDialog();
			}
			catch
			{
			}
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblMessage = new System.Windows.Forms.Label();
			this.lblError = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.edtEmail = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.edtDescription = new System.Windows.Forms.TextBox();
			this.btnSend = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// lblMessage
			// 
			this.lblMessage.Location = new System.Drawing.Point(12, 12);
			this.lblMessage.Name = "lblMessage";
			this.lblMessage.Size = new System.Drawing.Size(376, 32);
			this.lblMessage.TabIndex = 0;
			this.lblMessage.Text = "An error happened in ObdaVik. You can send a report of it to help us fix it.";
			// 
			// lblError
			// 
			this.lblError.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblError.Location = new System.Drawing.Point(12, 48);
			this.lblError.Name = "lblError";
			this.lblError.Size = new System.Drawing.Size(376, 32);
			this.lblError.TabIndex = 1;
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(12, 88);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(376, 16);
			this.lblEmail.TabIndex = 2;
			this.lblEmail.Text = "Your e-mail (optional):";
			// 
			// edtEmail
			// 
			this.edtEmail.Location = new System.Drawing.Point(12, 106);
			this.edtEmail.Name = "edtEmail";
			this.edtEmail.Size = new System.Drawing.Size(376, 20);
			this.edtEmail.TabIndex = 3;
			// 
			// lblDescription
			// 
			this.lblDescription.Location = new System.Drawing.Point(12, 134);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(376, 16);
			this.lblDescription.TabIndex = 4;
			this.lblDescription.Text = "What were you doing when it happened?";
			// 
			// edtDescription
			// 
			this.edtDescription.Location = new System.Drawing.Point(12, 152);
			this.edtDescription.Multiline = true;
			this.edtDescription.Name = "edtDescription";
			this.edtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.edtDescription.Size = new System.Drawing.Size(376, 80);
			this.edtDescription.TabIndex = 5;
			// 
			// btnSend
			// 
			this.btnSend.Location = new System.Drawing.Point(208, 244);
			this.btnSend.Name = "btnSend";
			this.btnSend.Size = new System.Drawing.Size(88, 24);
			this.btnSend.TabIndex = 6;
			this.btnSend.Text = "Send report";
			this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(300, 244);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(88, 24);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "Close";
			// 
			// frmSupport
			// 
			this.AcceptButton = this.btnSend;
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(400, 280);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblMessage,
																		  this.lblError,
																		  this.lblEmail,
																		  this.edtEmail,
																		  this.lblDescription,
																		  this.edtDescription,
																		  this.btnSend,
																		  this.btnClose});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmSupport";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaVik - Error";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion

		private void btnSend_Click(object sender, System.EventArgs e)
		{
			try
			{
				new ObdaVik.update.obdavik.eu.ObdaVikServer().SubmitError(nmValues.Instance.cnSerialNumber,
					edtEmail.Text, edtDescription.Text, exception.ToString());
				MessageBox.Show("The report was sent. Thank you.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
			}
			catch
			{
				// Sending a report must not raise another one.
				MessageBox.Show("The report could not be sent.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
			this.Close();
		}
	}
}
