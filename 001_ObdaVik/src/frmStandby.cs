using System;
using System.Windows.Forms;

namespace ObdaVik
{
	/// <summary>
	/// The "please wait" window Program runs on a second thread (Application.Run) while the
	/// monitoring agent is being stopped. CloseWindow, invoked on that thread, closes it.
	/// </summary>
	public class frmStandby : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblWait;

		public frmStandby()
		{
			InitializeComponent();
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblWait = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// lblWait
			// 
			this.lblWait.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lblWait.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.lblWait.Name = "lblWait";
			this.lblWait.TabIndex = 0;
			this.lblWait.Text = "ObdaVik is stopping the monitoring, please wait...";
			this.lblWait.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// frmStandby
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.ClientSize = new System.Drawing.Size(320, 80);
			this.ControlBox = false;
			this.Controls.Add(this.lblWait);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.Name = "frmStandby";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaVik";
			this.TopMost = true;
			this.ResumeLayout(false);

		}
		#endregion

		public void CloseWindow(object sender, EventArgs e)
		{
			this.Close();
		}
	}
}
