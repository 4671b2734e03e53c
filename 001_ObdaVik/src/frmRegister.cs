/*
 * Runs the trial and licensing dialog around the shared nmValues singleton. The constructor fills
 * the fields from it and enables trial continuation by the day count. Register writes the typed
 * details back, makes the registration code once, saves, and sends everything to the ObdaVikServer
 * web service. Activate checks the typed code with KeyManager before saving it. The dialog result
 * is the only output: OK after a valid activation or a continued trial, Cancel from Close or
 * Escape. Unexpected exceptions in the Register and Activate handlers go to
 * frmSupport.SendException.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using ObdaVik.Base;
using ObdaVik.ObdaVikService;

namespace ObdaVik
{
	/// <summary>
	/// The trial and registration dialog. Register sends the registration fields with the
	/// serial's registration code to the server; Activate accepts only an activation code that
	/// KeyManager.VerifyAC finds valid for them and returns OK; "Continue trial" returns OK only
	/// while days are left; closing returns Cancel.
	/// </summary>
	public class frmRegister : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblDaysLeft;
		private System.Windows.Forms.Label lblSerial;
		private System.Windows.Forms.TextBox edtSerial;
		private System.Windows.Forms.GroupBox grpRegistration;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.TextBox edtName;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.TextBox edtEmail;
		private System.Windows.Forms.Label lblAddress;
		private System.Windows.Forms.TextBox edtAddress;
		private System.Windows.Forms.Label lblZIPCode;
		private System.Windows.Forms.TextBox edtZIPCode;
		private System.Windows.Forms.Label lblCity;
		private System.Windows.Forms.TextBox edtCity;
		private System.Windows.Forms.Label lblCountry;
		private System.Windows.Forms.TextBox edtCountry;
		private System.Windows.Forms.Label lblPhone;
		private System.Windows.Forms.TextBox edtPhone;
		private System.Windows.Forms.Button btnRegister;
		private System.Windows.Forms.GroupBox grpActivation;
		private System.Windows.Forms.Label lblActivationCode;
		private System.Windows.Forms.TextBox edtActivationCode;
		private System.Windows.Forms.Button btnActivate;
		private System.Windows.Forms.Label lblStatus;
		private System.Windows.Forms.Button btnContinue;
		private System.Windows.Forms.Button btnClose;

		/// <summary>
		/// This is the day count passed in; zero or less means the trial is over and only Activate
		/// can return OK.
		/// </summary>
		private int daysLeft;

		public frmRegister(int daysLeft)
		{
			InitializeComponent();

			this.daysLeft = daysLeft;
			if (daysLeft > 0)
				lblDaysLeft.Text = string.Format("You have {0} days left to try ObdaVik. Register it to receive your activation code.", daysLeft);
			else
				lblDaysLeft.Text = "The trial period has ended. Register ObdaVik and enter your activation code to go on using it.";
			btnContinue.Enabled = daysLeft > 0;

			// Fields are prefilled from saved values, so a user who registered before sees the
			// same details and serial.
			nmValues values = nmValues.Instance;
			edtSerial.Text = values.cnSerialNumber;
			edtName.Text = values.RegName;
			edtEmail.Text = values.RegEmail;
			edtAddress.Text = values.RegAddress;
			edtZIPCode.Text = values.RegZIPCode;
			edtCity.Text = values.RegCity;
			edtCountry.Text = values.RegCountry;
			edtPhone.Text = values.RegPhone;
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.lblDaysLeft = new System.Windows.Forms.Label();
			this.lblSerial = new System.Windows.Forms.Label();
			this.edtSerial = new System.Windows.Forms.TextBox();
			this.grpRegistration = new System.Windows.Forms.GroupBox();
			this.lblName = new System.Windows.Forms.Label();
			this.edtName = new System.Windows.Forms.TextBox();
			this.lblEmail = new System.Windows.Forms.Label();
			this.edtEmail = new System.Windows.Forms.TextBox();
			this.lblAddress = new System.Windows.Forms.Label();
			this.edtAddress = new System.Windows.Forms.TextBox();
			this.lblZIPCode = new System.Windows.Forms.Label();
			this.edtZIPCode = new System.Windows.Forms.TextBox();
			this.lblCity = new System.Windows.Forms.Label();
			this.edtCity = new System.Windows.Forms.TextBox();
			this.lblCountry = new System.Windows.Forms.Label();
			this.edtCountry = new System.Windows.Forms.TextBox();
			this.lblPhone = new System.Windows.Forms.Label();
			this.edtPhone = new System.Windows.Forms.TextBox();
			this.btnRegister = new System.Windows.Forms.Button();
			this.grpActivation = new System.Windows.Forms.GroupBox();
			this.lblActivationCode = new System.Windows.Forms.Label();
			this.edtActivationCode = new System.Windows.Forms.TextBox();
			this.btnActivate = new System.Windows.Forms.Button();
			this.lblStatus = new System.Windows.Forms.Label();
			this.btnContinue = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.grpRegistration.SuspendLayout();
			this.grpActivation.SuspendLayout();
			this.SuspendLayout();
			// 
			// lblDaysLeft
			// 
			this.lblDaysLeft.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblDaysLeft.Location = new System.Drawing.Point(12, 12);
			this.lblDaysLeft.Name = "lblDaysLeft";
			this.lblDaysLeft.Size = new System.Drawing.Size(400, 32);
			this.lblDaysLeft.TabIndex = 0;
			// 
			// lblSerial
			// 
			this.lblSerial.Location = new System.Drawing.Point(12, 54);
			this.lblSerial.Name = "lblSerial";
			this.lblSerial.Size = new System.Drawing.Size(90, 16);
			this.lblSerial.TabIndex = 1;
			this.lblSerial.Text = "Serial number:";
			// 
			// edtSerial
			// 
			this.edtSerial.Location = new System.Drawing.Point(108, 52);
			this.edtSerial.Name = "edtSerial";
			this.edtSerial.ReadOnly = true;
			this.edtSerial.Size = new System.Drawing.Size(304, 20);
			this.edtSerial.TabIndex = 2;
			this.edtSerial.TabStop = false;
			// 
			// grpRegistration
			// 
			this.grpRegistration.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.lblName,
																						  this.edtName,
																						  this.lblEmail,
																						  this.edtEmail,
																						  this.lblAddress,
																						  this.edtAddress,
																						  this.lblZIPCode,
																						  this.edtZIPCode,
																						  this.lblCity,
																						  this.edtCity,
																						  this.lblCountry,
																						  this.edtCountry,
																						  this.lblPhone,
																						  this.edtPhone,
																						  this.btnRegister});
			this.grpRegistration.Location = new System.Drawing.Point(12, 80);
			this.grpRegistration.Name = "grpRegistration";
			this.grpRegistration.Size = new System.Drawing.Size(400, 232);
			this.grpRegistration.TabIndex = 3;
			this.grpRegistration.TabStop = false;
			this.grpRegistration.Text = "Registration";
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(10, 22);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(80, 16);
			this.lblName.TabIndex = 0;
			this.lblName.Text = "Name:";
			// 
			// edtName
			// 
			this.edtName.Location = new System.Drawing.Point(96, 20);
			this.edtName.Name = "edtName";
			this.edtName.Size = new System.Drawing.Size(292, 20);
			this.edtName.TabIndex = 1;
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(10, 48);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(80, 16);
			this.lblEmail.TabIndex = 2;
			this.lblEmail.Text = "E-mail:";
			// 
			// edtEmail
			// 
			this.edtEmail.Location = new System.Drawing.Point(96, 46);
			this.edtEmail.Name = "edtEmail";
			this.edtEmail.Size = new System.Drawing.Size(292, 20);
			this.edtEmail.TabIndex = 3;
			// 
			// lblAddress
			// 
			this.lblAddress.Location = new System.Drawing.Point(10, 74);
			this.lblAddress.Name = "lblAddress";
			this.lblAddress.Size = new System.Drawing.Size(80, 16);
			this.lblAddress.TabIndex = 4;
			this.lblAddress.Text = "Address:";
			// 
			// edtAddress
			// 
			this.edtAddress.Location = new System.Drawing.Point(96, 72);
			this.edtAddress.Name = "edtAddress";
			this.edtAddress.Size = new System.Drawing.Size(292, 20);
			this.edtAddress.TabIndex = 5;
			// 
			// lblZIPCode
			// 
			this.lblZIPCode.Location = new System.Drawing.Point(10, 100);
			this.lblZIPCode.Name = "lblZIPCode";
			this.lblZIPCode.Size = new System.Drawing.Size(80, 16);
			this.lblZIPCode.TabIndex = 6;
			this.lblZIPCode.Text = "ZIP code:";
			// 
			// edtZIPCode
			// 
			this.edtZIPCode.Location = new System.Drawing.Point(96, 98);
			this.edtZIPCode.Name = "edtZIPCode";
			this.edtZIPCode.Size = new System.Drawing.Size(100, 20);
			this.edtZIPCode.TabIndex = 7;
			// 
			// lblCity
			// 
			this.lblCity.Location = new System.Drawing.Point(10, 126);
			this.lblCity.Name = "lblCity";
			this.lblCity.Size = new System.Drawing.Size(80, 16);
			this.lblCity.TabIndex = 8;
			this.lblCity.Text = "City:";
			// 
			// edtCity
			// 
			this.edtCity.Location = new System.Drawing.Point(96, 124);
			this.edtCity.Name = "edtCity";
			this.edtCity.Size = new System.Drawing.Size(292, 20);
			this.edtCity.TabIndex = 9;
			// 
			// lblCountry
			// 
			this.lblCountry.Location = new System.Drawing.Point(10, 152);
			this.lblCountry.Name = "lblCountry";
			this.lblCountry.Size = new System.Drawing.Size(80, 16);
			this.lblCountry.TabIndex = 10;
			this.lblCountry.Text = "Country:";
			// 
			// edtCountry
			// 
			this.edtCountry.Location = new System.Drawing.Point(96, 150);
			this.edtCountry.Name = "edtCountry";
			this.edtCountry.Size = new System.Drawing.Size(292, 20);
			this.edtCountry.TabIndex = 11;
			// 
			// lblPhone
			// 
			this.lblPhone.Location = new System.Drawing.Point(10, 178);
			this.lblPhone.Name = "lblPhone";
			this.lblPhone.Size = new System.Drawing.Size(80, 16);
			this.lblPhone.TabIndex = 12;
			this.lblPhone.Text = "Phone:";
			// 
			// edtPhone
			// 
			this.edtPhone.Location = new System.Drawing.Point(96, 176);
			this.edtPhone.Name = "edtPhone";
			this.edtPhone.Size = new System.Drawing.Size(180, 20);
			this.edtPhone.TabIndex = 13;
			// 
			// btnRegister
			// 
			this.btnRegister.Location = new System.Drawing.Point(298, 200);
			this.btnRegister.Name = "btnRegister";
			this.btnRegister.Size = new System.Drawing.Size(90, 24);
			this.btnRegister.TabIndex = 14;
			this.btnRegister.Text = "Register";
			this.btnRegister.Click += new System.EventHandler(this.btnRegister_Click);
			// 
			// grpActivation
			// 
			this.grpActivation.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.lblActivationCode,
																						this.edtActivationCode,
																						this.btnActivate});
			this.grpActivation.Location = new System.Drawing.Point(12, 318);
			this.grpActivation.Name = "grpActivation";
			this.grpActivation.Size = new System.Drawing.Size(400, 56);
			this.grpActivation.TabIndex = 4;
			this.grpActivation.TabStop = false;
			this.grpActivation.Text = "Activation";
			// 
			// lblActivationCode
			// 
			this.lblActivationCode.Location = new System.Drawing.Point(10, 24);
			this.lblActivationCode.Name = "lblActivationCode";
			this.lblActivationCode.Size = new System.Drawing.Size(90, 16);
			this.lblActivationCode.TabIndex = 0;
			this.lblActivationCode.Text = "Activation code:";
			// 
			// edtActivationCode
			// 
			this.edtActivationCode.Location = new System.Drawing.Point(106, 22);
			this.edtActivationCode.Name = "edtActivationCode";
			this.edtActivationCode.Size = new System.Drawing.Size(186, 20);
			this.edtActivationCode.TabIndex = 1;
			// 
			// btnActivate
			// 
			this.btnActivate.Location = new System.Drawing.Point(298, 20);
			this.btnActivate.Name = "btnActivate";
			this.btnActivate.Size = new System.Drawing.Size(90, 24);
			this.btnActivate.TabIndex = 2;
			this.btnActivate.Text = "Activate";
			this.btnActivate.Click += new System.EventHandler(this.btnActivate_Click);
			// 
			// lblStatus
			// 
			this.lblStatus.ForeColor = System.Drawing.Color.DarkRed;
			this.lblStatus.Location = new System.Drawing.Point(12, 380);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(400, 32);
			this.lblStatus.TabIndex = 5;
			// 
			// btnContinue
			// 
			this.btnContinue.Location = new System.Drawing.Point(222, 418);
			this.btnContinue.Name = "btnContinue";
			this.btnContinue.Size = new System.Drawing.Size(100, 24);
			this.btnContinue.TabIndex = 6;
			this.btnContinue.Text = "Continue trial";
			this.btnContinue.Click += new System.EventHandler(this.btnContinue_Click);
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(328, 418);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(84, 24);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "Close";
			// 
			// frmRegister
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(424, 454);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblDaysLeft,
																		  this.lblSerial,
																		  this.edtSerial,
																		  this.grpRegistration,
																		  this.grpActivation,
																		  this.lblStatus,
																		  this.btnContinue,
																		  this.btnClose});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRegister";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "ObdaVik - Registration";
			this.grpRegistration.ResumeLayout(false);
			this.grpActivation.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		private void btnRegister_Click(object sender, System.EventArgs e)
		{
			try
			{
				nmValues values = nmValues.Instance;
				values.RegName = edtName.Text;
				values.RegEmail = edtEmail.Text;
				values.RegAddress = edtAddress.Text;
				values.RegZIPCode = edtZIPCode.Text;
				values.RegCity = edtCity.Text;
				values.RegCountry = edtCountry.Text;
				values.RegPhone = edtPhone.Text;
				// The registration code is random, and the activation code sent back is tied to
				// it, so it is made once and kept.
				if (values.cnRegistrationCode == null || values.cnRegistrationCode.Length == 0)
					values.cnRegistrationCode = KeyManager.GetRegistrationCode(values.cnSerialNumber);
				// Saving happens before the server call, so the details and registration code are
				// kept even if the call throws.
				values.SaveValues();

				// The wait cursor covers the blocking web call; the catch block resets it too,
				// because a throwing call skips the reset below.
				this.Cursor = Cursors.WaitCursor;
				// The UI's two-letter language code goes first, then the serial and registration
				// code, then the contact fields; the returned value is cast to
				// RegistrationMessage.
				RegistrationMessage answer = (RegistrationMessage)new ObdaVik.update.obdavik.eu.ObdaVikServer().RegisterCopy(
					CultureInfo.CurrentUICulture.TwoLetterISOLanguageName, values.cnSerialNumber, values.cnRegistrationCode,
					values.RegName, values.RegEmail, values.RegAddress, values.RegZIPCode, values.RegCity,
					values.RegCountry, values.RegPhone);
				this.Cursor = Cursors.Default;

				switch (answer)
				{
					case RegistrationMessage.Success:
						lblStatus.Text = "Your copy is registered. The activation code will be sent to your e-mail.";
						break;
					case RegistrationMessage.InvalidName:
						lblStatus.Text = "Please enter your name.";
						break;
					case RegistrationMessage.InvalidEmail:
						lblStatus.Text = "Please enter a valid e-mail address.";
						break;
					default:
						// Any other answer is shown by its enum name through string concatenation.
						lblStatus.Text = "The registration was refused: " + answer + ".";
						break;
				}
			}
			catch (Exception ex)
			{
				this.Cursor = Cursors.Default;
				frmSupport.SendException(ex);
			}
		}

		private void btnActivate_Click(object sender, System.EventArgs e)
		{
			try
			{
				nmValues values = nmValues.Instance;
				// The code is trimmed and upper-cased, so " ab12 " is checked as "AB12", and this
				// normalized form is what gets saved.
				string code = edtActivationCode.Text.Trim().ToUpper();
				bool valid;
				try
				{
					valid = KeyManager.VerifyAC(values.cnSerialNumber, values.cnRegistrationCode, code);
				}
				catch (ArgumentException)
				{
					// No serial or registration code yet, or a code of the wrong length.
					valid = false;
				}
				if (!valid)
				{
					lblStatus.Text = "The activation code is not valid. Register first, then enter the code you received.";
					return;
				}

				// The code is stored only after VerifyAC accepts it, then saved before OK closes
				// the dialog.
				values.cnActivationCode = code;
				values.SaveValues();
				this.DialogResult = DialogResult.OK;
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void btnContinue_Click(object sender, System.EventArgs e)
		{
			// This is checked again even though the button is disabled at zero, so this handler
			// never returns OK without days left.
			if (daysLeft > 0)
				this.DialogResult = DialogResult.OK;
		}
	}
}
