/*
 * Fills a settings dialog with its initial values. The constructor loads localized option tree
 * captions from the ObdaVik.ObdaVikResources resource set and shows the first stored login with an
 * empty password field. It also splits the serial number into four boxes and picks the license
 * panel or the subscription panel depending on whether an activation code exists. For activated
 * copies it starts an asynchronous web service request for the license expiration date, whose
 * result goes to SubscriptionDateDownload. Dispose releases the designer-created components.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Resources;
using System.Reflection;
using ObdaVik.Base;
using ObdaVik.DataAccess;
using ObdaVik.Common;

namespace ObdaVik
{
	/// <summary>
	/// Summary description for frmConfig.
	/// </summary>
	public partial class frmConfig : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button btnCancelar;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.CheckBox checkBox3;
		private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog;
		private System.Windows.Forms.ImageList ilsIcons;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Label label15;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Panel panMaintenance;
		private System.Windows.Forms.ComboBox cmbMSNsSize;
		private System.Windows.Forms.ComboBox cmbImgsSize;
		private System.Windows.Forms.ComboBox cmbLogSize;
		private System.Windows.Forms.TreeView trvOptions;
		private System.Windows.Forms.Panel panSecurity;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.TextBox edtLogin;
		private System.Windows.Forms.TextBox edtPassword;
		private System.Windows.Forms.TextBox edtNewPassword;
		private System.Windows.Forms.TextBox edtConfirmation;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Panel panUpdates;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.Label label17;
		private System.Windows.Forms.Button btnUpdate;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.ProgressBar prbProgress;
		private System.Windows.Forms.ListBox lstDownloads;
		private System.Windows.Forms.Panel panUpdate;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.Panel panel8;

		private int m_iTotalBytes    = 0;
		private int m_iDownBytes = 0;
		private string m_sDownload    = "";
		private UpdateFile[] updates = null;
		private int m_iCurrUpdate    = 0;
		private bool autoUpdating    = false;
		private System.Windows.Forms.Panel panAbout;
		private System.Windows.Forms.LinkLabel lklWebPage;
		private System.Windows.Forms.Label label13;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.LinkLabel lklSupportPage;
		private System.Windows.Forms.LinkLabel lklEmail;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.TextBox edtSN4;
		private System.Windows.Forms.TextBox edtSN3;
		private System.Windows.Forms.TextBox edtSN2;
		private System.Windows.Forms.TextBox edtSN1;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Panel panLicense;
		private System.Windows.Forms.Label lblLicense;
		private System.Windows.Forms.Button btnActivationCode;
		private System.Windows.Forms.Panel panSubscription;
		private System.Windows.Forms.Button btnRenew;
		private System.Windows.Forms.Label lblSubscription;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.Label lblCopyright;
		private System.Windows.Forms.Panel panUninstall;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.PictureBox pictureBox5;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Panel panel10;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Button btnUninstall;
		private System.Windows.Forms.Label label24;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public frmConfig()
		{
			// Created before InitializeComponent so every localized string in the constructor
			// comes from one resource set; a missing key makes GetString return null, leaving an
			// empty caption or a failing format call.
			ResourceManager res= new ResourceManager("ObdaVik.ObdaVikResources", Assembly.GetExecutingAssembly());
			
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// Expands the whole tree so nested nodes are visible; the captions below then replace
			// the first five root nodes, so the designer tree must have at least five roots or
			// indexing throws.
			trvOptions.ExpandAll();

			this.trvOptions.Nodes[0].Text= res.GetString("frmConfig_trvOptions_Nodes0_Text");	
			this.trvOptions.Nodes[1].Text= res.GetString("frmConfig_trvOptions_Nodes1_Text");	
			this.trvOptions.Nodes[2].Text= res.GetString("frmConfig_trvOptions_Nodes2_Text");	
			this.trvOptions.Nodes[3].Text= res.GetString("frmConfig_trvOptions_Nodes3_Text");	
			this.trvOptions.Nodes[4].Text= res.GetString("frmConfig_trvOptions_Nodes4_Text");	
		

			// Only the first row is used, so an empty login table throws IndexOutOfRangeException
			// here; the current password is never prefilled and must be typed again.
			tLogin[] logons = DB.Instance.tLoginData.GetAll();
			this.edtLogin.Text		= logons[0].UserLogin;
			this.edtPassword.Text	= "";
			
			#region Begin - Subscription Section
			// The serial must have at least 20 characters or Substring throws; the boxes show
			// positions 0–4, 5–9, 10–14 and 15–19, and any characters after the twentieth are not
			// displayed.
			this.edtSN1.Text = nmValues.Instance.cnSerialNumber.Substring(0, 5);
			this.edtSN2.Text = nmValues.Instance.cnSerialNumber.Substring(5, 5);
			this.edtSN3.Text = nmValues.Instance.cnSerialNumber.Substring(10, 5);
			this.edtSN4.Text = nmValues.Instance.cnSerialNumber.Substring(15, 5);
			// A null or empty activation code counts as an unactivated copy, which takes the
			// license branch; any other value takes the subscription branch.
			if (nmValues.Instance.cnActivationCode == null ||
				nmValues.Instance.cnActivationCode.Length == 0)
			{
				// A positive day count is inserted into the format string's placeholder, for
				// example 7 gives the "expires within" text with 7 in it; zero or a negative count
				// shows the expired text instead.
				if (nmValues.Instance.cnDaysLeft > 0)
				{
					this.lblLicense.Text = string.Format(res.GetString("frmConfig_LicenseExpiresWithin_Text"), nmValues.Instance.cnDaysLeft);
				}
				else
				{
					this.lblLicense.Text = res.GetString("frmConfig_LicenseExpired_Text"); ;
				}

				// Only when the serial equals this exact twenty-character value is the button
				// caption switched to the buy-now text; otherwise the designer caption stays.
				if(nmValues.Instance.cnSerialNumber.CompareTo("11111111111111111111")==0)
				{
					this.btnActivationCode.Text = res.GetString("frmConfig_btnActivationCodeBuyNow_Text");	
				}
				// The license and subscription panels overlap, so bringing one to the front
				// decides which one the user sees.
				this.panLicense.BringToFront();				
			}
			else
			{	
				// The registered name and e-mail fill the first and second placeholders of the
				// localized format string.
				this.lblSubscription.Text = string.Format(res.GetString("frmConfig_RegisteredTo_Text"),nmValues.Instance.RegName,nmValues.Instance.RegEmail);
					
				this.panSubscription.BringToFront();

                // The proxy is a generated web service client; a new instance is made for this
                // single request.
                update.obdavik.eu.ObdaVikServer serverComponent = new ObdaVik.update.obdavik.eu.ObdaVikServer();
                // The call returns at once and the constructor carries on;
                // SubscriptionDateDownload runs when the reply arrives, possibly on another thread
                // and after the form is already shown. No state object is passed.
                serverComponent.BeginGetLicenseExpirationDate(nmValues.Instance.cnSerialNumber, new AsyncCallback(SubscriptionDateDownload), null);
			}
			#endregion End -  Subscription Section			

			this.lblCopyright.Text= string.Format(res.GetString("frmConfig_VersionCopyRight_Text"), Program.Version);			

			// The help file is looked up next to the executable by joining the startup folder and
			// the file name with a backslash.
			this.helpProvider.HelpNamespace = System.Windows.Forms.Application.StartupPath + "\\" + nmValues.HelpFileName;

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit Dispose call; on the finalizer
			// path only the base cleanup runs.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

	}



}
