namespace ObdaVik
{
	public partial class frmConfig
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.trvOptions = new System.Windows.Forms.TreeView();
			this.panMaintenance = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.label16 = new System.Windows.Forms.Label();
			this.panel2 = new System.Windows.Forms.Panel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.label15 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cmbLogSize = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.cmbImgsSize = new System.Windows.Forms.ComboBox();
			this.label10 = new System.Windows.Forms.Label();
			this.cmbMSNsSize = new System.Windows.Forms.ComboBox();
			this.label22 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.checkBox3 = new System.Windows.Forms.CheckBox();
			this.panSecurity = new System.Windows.Forms.Panel();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.label1 = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.label6 = new System.Windows.Forms.Label();
			this.edtLogin = new System.Windows.Forms.TextBox();
			this.label2 = new System.Windows.Forms.Label();
			this.edtPassword = new System.Windows.Forms.TextBox();
			this.label7 = new System.Windows.Forms.Label();
			this.edtNewPassword = new System.Windows.Forms.TextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.edtConfirmation = new System.Windows.Forms.TextBox();
			this.panUpdate = new System.Windows.Forms.Panel();
			this.panel6 = new System.Windows.Forms.Panel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.label8 = new System.Windows.Forms.Label();
			this.panUpdates = new System.Windows.Forms.Panel();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.label17 = new System.Windows.Forms.Label();
			this.lstDownloads = new System.Windows.Forms.ListBox();
			this.label11 = new System.Windows.Forms.Label();
			this.lblStatus = new System.Windows.Forms.Label();
			this.prbProgress = new System.Windows.Forms.ProgressBar();
			this.btnUpdate = new System.Windows.Forms.Button();
			this.panAbout = new System.Windows.Forms.Panel();
			this.panel7 = new System.Windows.Forms.Panel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.label12 = new System.Windows.Forms.Label();
			this.panel8 = new System.Windows.Forms.Panel();
			this.lblCopyright = new System.Windows.Forms.Label();
			this.label13 = new System.Windows.Forms.Label();
			this.lklWebPage = new System.Windows.Forms.LinkLabel();
			this.label14 = new System.Windows.Forms.Label();
			this.lklSupportPage = new System.Windows.Forms.LinkLabel();
			this.label20 = new System.Windows.Forms.Label();
			this.lklEmail = new System.Windows.Forms.LinkLabel();
			this.label21 = new System.Windows.Forms.Label();
			this.edtSN1 = new System.Windows.Forms.TextBox();
			this.edtSN2 = new System.Windows.Forms.TextBox();
			this.edtSN3 = new System.Windows.Forms.TextBox();
			this.edtSN4 = new System.Windows.Forms.TextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.panLicense = new System.Windows.Forms.Panel();
			this.lblLicense = new System.Windows.Forms.Label();
			this.btnActivationCode = new System.Windows.Forms.Button();
			this.panSubscription = new System.Windows.Forms.Panel();
			this.lblSubscription = new System.Windows.Forms.Label();
			this.btnRenew = new System.Windows.Forms.Button();
			this.panUninstall = new System.Windows.Forms.Panel();
			this.panel9 = new System.Windows.Forms.Panel();
			this.pictureBox5 = new System.Windows.Forms.PictureBox();
			this.label18 = new System.Windows.Forms.Label();
			this.panel10 = new System.Windows.Forms.Panel();
			this.label27 = new System.Windows.Forms.Label();
			this.label24 = new System.Windows.Forms.Label();
			this.btnUninstall = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancelar = new System.Windows.Forms.Button();
			this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
			this.ilsIcons = new System.Windows.Forms.ImageList(this.components);
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.panMaintenance.SuspendLayout();
			this.panel3.SuspendLayout();
			this.panel2.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.panSecurity.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel5.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.panUpdate.SuspendLayout();
			this.panel6.SuspendLayout();
			this.panUpdates.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.panAbout.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel8.SuspendLayout();
			this.panLicense.SuspendLayout();
			this.panSubscription.SuspendLayout();
			this.panUninstall.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panel10.SuspendLayout();
			this.SuspendLayout();
			// 
			// trvOptions
			// 
			this.trvOptions.HideSelection = false;
			this.trvOptions.Location = new System.Drawing.Point(8, 8);
			this.trvOptions.Name = "trvOptions";
			this.trvOptions.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
																				   new System.Windows.Forms.TreeNode("Maintenance"),
																				   new System.Windows.Forms.TreeNode("Security"),
																				   new System.Windows.Forms.TreeNode("Update"),
																				   new System.Windows.Forms.TreeNode("About"),
																				   new System.Windows.Forms.TreeNode("Uninstall")});
			this.trvOptions.Size = new System.Drawing.Size(150, 360);
			this.trvOptions.TabIndex = 0;
			this.trvOptions.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.trvOptions_AfterSelect);
			// 
			// panMaintenance
			// 
			this.panMaintenance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panMaintenance.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.panel2,
																						 this.panel3});
			this.panMaintenance.Location = new System.Drawing.Point(166, 8);
			this.panMaintenance.Name = "panMaintenance";
			this.panMaintenance.Size = new System.Drawing.Size(426, 360);
			this.panMaintenance.TabIndex = 1;
			// 
			// panel3
			// 
			this.panel3.BackColor = System.Drawing.Color.Khaki;
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.pictureBox1,
																				 this.label16});
			this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(424, 40);
			this.panel3.TabIndex = 0;
			// 
			// pictureBox1
			// 
			this.pictureBox1.Location = new System.Drawing.Point(4, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(32, 32);
			this.pictureBox1.TabIndex = 0;
			this.pictureBox1.TabStop = false;
			// 
			// label16
			// 
			this.label16.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.label16.Location = new System.Drawing.Point(44, 11);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(370, 18);
			this.label16.TabIndex = 1;
			this.label16.Text = "Maintenance";
			// 
			// panel2
			// 
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.groupBox2});
			this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel2.Name = "panel2";
			this.panel2.TabIndex = 1;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label15,
																					this.label5,
																					this.cmbLogSize,
																					this.label9,
																					this.cmbImgsSize,
																					this.label10,
																					this.cmbMSNsSize});
			this.groupBox2.Location = new System.Drawing.Point(12, 12);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(400, 150);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Log sizes";
			// 
			// label15
			// 
			this.label15.Location = new System.Drawing.Point(12, 20);
			this.label15.Name = "label15";
			this.label15.Size = new System.Drawing.Size(376, 30);
			this.label15.TabIndex = 0;
			this.label15.Text = "Largest disk space each kind of record may take:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(12, 58);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(200, 16);
			this.label5.TabIndex = 1;
			this.label5.Text = "Programs and web pages:";
			// 
			// cmbLogSize
			// 
			this.cmbLogSize.Items.AddRange(new object[] {
															"5 MB",
															"10 MB",
															"20 MB",
															"50 MB",
															"100 MB"});
			this.cmbLogSize.Location = new System.Drawing.Point(220, 56);
			this.cmbLogSize.Name = "cmbLogSize";
			this.cmbLogSize.Size = new System.Drawing.Size(100, 21);
			this.cmbLogSize.TabIndex = 2;
			// 
			// label9
			// 
			this.label9.Location = new System.Drawing.Point(12, 88);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(200, 16);
			this.label9.TabIndex = 3;
			this.label9.Text = "Screen captures:";
			// 
			// cmbImgsSize
			// 
			this.cmbImgsSize.Items.AddRange(new object[] {
															 "10 MB",
															 "25 MB",
															 "50 MB",
															 "100 MB",
															 "200 MB"});
			this.cmbImgsSize.Location = new System.Drawing.Point(220, 86);
			this.cmbImgsSize.Name = "cmbImgsSize";
			this.cmbImgsSize.Size = new System.Drawing.Size(100, 21);
			this.cmbImgsSize.TabIndex = 4;
			// 
			// label10
			// 
			this.label10.Location = new System.Drawing.Point(12, 118);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(200, 16);
			this.label10.TabIndex = 5;
			this.label10.Text = "Chat conversations:";
			// 
			// cmbMSNsSize
			// 
			this.cmbMSNsSize.Items.AddRange(new object[] {
															 "1 MB",
															 "3 MB",
															 "5 MB",
															 "10 MB",
															 "20 MB"});
			this.cmbMSNsSize.Location = new System.Drawing.Point(220, 116);
			this.cmbMSNsSize.Name = "cmbMSNsSize";
			this.cmbMSNsSize.Size = new System.Drawing.Size(100, 21);
			this.cmbMSNsSize.TabIndex = 6;
			// 
			// label22
			// 
			this.label22.Name = "label22";
			// 
			// label19
			// 
			this.label19.Name = "label19";
			// 
			// checkBox3
			// 
			this.checkBox3.Name = "checkBox3";
			// 
			// panSecurity
			// 
			this.panSecurity.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panSecurity.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.panel5,
																					  this.panel4});
			this.panSecurity.Location = new System.Drawing.Point(166, 8);
			this.panSecurity.Name = "panSecurity";
			this.panSecurity.Size = new System.Drawing.Size(426, 360);
			this.panSecurity.TabIndex = 2;
			// 
			// panel4
			// 
			this.panel4.BackColor = System.Drawing.Color.Khaki;
			this.panel4.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.pictureBox2,
																				 this.label1});
			this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(424, 40);
			this.panel4.TabIndex = 0;
			// 
			// pictureBox2
			// 
			this.pictureBox2.Location = new System.Drawing.Point(4, 4);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(32, 32);
			this.pictureBox2.TabIndex = 0;
			this.pictureBox2.TabStop = false;
			// 
			// label1
			// 
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(44, 11);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(370, 18);
			this.label1.TabIndex = 1;
			this.label1.Text = "Security";
			// 
			// panel5
			// 
			this.panel5.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.label3,
																				 this.groupBox1});
			this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel5.Name = "panel5";
			this.panel5.TabIndex = 1;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(12, 12);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(400, 30);
			this.label3.TabIndex = 0;
			this.label3.Text = "The login and password asked when the console starts. To change them, enter the current password and the new one twice.";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label6,
																					this.edtLogin,
																					this.label2,
																					this.edtPassword,
																					this.label7,
																					this.edtNewPassword,
																					this.label4,
																					this.edtConfirmation});
			this.groupBox1.Location = new System.Drawing.Point(12, 48);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(400, 140);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Login";
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(12, 24);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(130, 16);
			this.label6.TabIndex = 0;
			this.label6.Text = "Login:";
			// 
			// edtLogin
			// 
			this.edtLogin.Location = new System.Drawing.Point(150, 22);
			this.edtLogin.Name = "edtLogin";
			this.edtLogin.Size = new System.Drawing.Size(200, 20);
			this.edtLogin.TabIndex = 1;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(12, 52);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(130, 16);
			this.label2.TabIndex = 2;
			this.label2.Text = "Current password:";
			// 
			// edtPassword
			// 
			this.edtPassword.Location = new System.Drawing.Point(150, 50);
			this.edtPassword.Name = "edtPassword";
			this.edtPassword.PasswordChar = '*';
			this.edtPassword.Size = new System.Drawing.Size(200, 20);
			this.edtPassword.TabIndex = 3;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(12, 80);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(130, 16);
			this.label7.TabIndex = 4;
			this.label7.Text = "New password:";
			// 
			// edtNewPassword
			// 
			this.edtNewPassword.Location = new System.Drawing.Point(150, 78);
			this.edtNewPassword.Name = "edtNewPassword";
			this.edtNewPassword.PasswordChar = '*';
			this.edtNewPassword.Size = new System.Drawing.Size(200, 20);
			this.edtNewPassword.TabIndex = 5;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(12, 108);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(130, 16);
			this.label4.TabIndex = 6;
			this.label4.Text = "Confirm new password:";
			// 
			// edtConfirmation
			// 
			this.edtConfirmation.Location = new System.Drawing.Point(150, 106);
			this.edtConfirmation.Name = "edtConfirmation";
			this.edtConfirmation.PasswordChar = '*';
			this.edtConfirmation.Size = new System.Drawing.Size(200, 20);
			this.edtConfirmation.TabIndex = 7;
			// 
			// panUpdate
			// 
			this.panUpdate.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panUpdate.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.panUpdates,
																					this.panel6});
			this.panUpdate.Location = new System.Drawing.Point(166, 8);
			this.panUpdate.Name = "panUpdate";
			this.panUpdate.Size = new System.Drawing.Size(426, 360);
			this.panUpdate.TabIndex = 3;
			// 
			// panel6
			// 
			this.panel6.BackColor = System.Drawing.Color.Khaki;
			this.panel6.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.pictureBox3,
																				 this.label8});
			this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel6.Name = "panel6";
			this.panel6.Size = new System.Drawing.Size(424, 40);
			this.panel6.TabIndex = 0;
			// 
			// pictureBox3
			// 
			this.pictureBox3.Location = new System.Drawing.Point(4, 4);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(32, 32);
			this.pictureBox3.TabIndex = 0;
			this.pictureBox3.TabStop = false;
			// 
			// label8
			// 
			this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.label8.Location = new System.Drawing.Point(44, 11);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(370, 18);
			this.label8.TabIndex = 1;
			this.label8.Text = "Update";
			// 
			// panUpdates
			// 
			this.panUpdates.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.groupBox3});
			this.panUpdates.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panUpdates.Name = "panUpdates";
			this.panUpdates.TabIndex = 1;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.label17,
																					this.lstDownloads,
																					this.label11,
																					this.lblStatus,
																					this.prbProgress,
																					this.btnUpdate});
			this.groupBox3.Location = new System.Drawing.Point(12, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(400, 290);
			this.groupBox3.TabIndex = 0;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Updates";
			// 
			// label17
			// 
			this.label17.Location = new System.Drawing.Point(12, 20);
			this.label17.Name = "label17";
			this.label17.Size = new System.Drawing.Size(376, 16);
			this.label17.TabIndex = 0;
			this.label17.Text = "Updates available:";
			// 
			// lstDownloads
			// 
			this.lstDownloads.Location = new System.Drawing.Point(12, 40);
			this.lstDownloads.Name = "lstDownloads";
			this.lstDownloads.Size = new System.Drawing.Size(376, 134);
			this.lstDownloads.TabIndex = 1;
			// 
			// label11
			// 
			this.label11.Location = new System.Drawing.Point(12, 184);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(50, 16);
			this.label11.TabIndex = 2;
			this.label11.Text = "Status:";
			// 
			// lblStatus
			// 
			this.lblStatus.Location = new System.Drawing.Point(66, 184);
			this.lblStatus.Name = "lblStatus";
			this.lblStatus.Size = new System.Drawing.Size(322, 32);
			this.lblStatus.TabIndex = 3;
			// 
			// prbProgress
			// 
			this.prbProgress.Location = new System.Drawing.Point(12, 222);
			this.prbProgress.Name = "prbProgress";
			this.prbProgress.Size = new System.Drawing.Size(376, 18);
			this.prbProgress.TabIndex = 4;
			this.prbProgress.Visible = false;
			// 
			// btnUpdate
			// 
			this.btnUpdate.Enabled = false;
			this.btnUpdate.Location = new System.Drawing.Point(298, 252);
			this.btnUpdate.Name = "btnUpdate";
			this.btnUpdate.Size = new System.Drawing.Size(90, 24);
			this.btnUpdate.TabIndex = 5;
			this.btnUpdate.Text = "Update";
			this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
			// 
			// panAbout
			// 
			this.panAbout.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panAbout.Controls.AddRange(new System.Windows.Forms.Control[] {
																				   this.panel8,
																				   this.panel7});
			this.panAbout.Location = new System.Drawing.Point(166, 8);
			this.panAbout.Name = "panAbout";
			this.panAbout.Size = new System.Drawing.Size(426, 360);
			this.panAbout.TabIndex = 4;
			// 
			// panel7
			// 
			this.panel7.BackColor = System.Drawing.Color.Khaki;
			this.panel7.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.pictureBox4,
																				 this.label12});
			this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(424, 40);
			this.panel7.TabIndex = 0;
			// 
			// pictureBox4
			// 
			this.pictureBox4.Location = new System.Drawing.Point(4, 4);
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.Size = new System.Drawing.Size(32, 32);
			this.pictureBox4.TabIndex = 0;
			this.pictureBox4.TabStop = false;
			// 
			// label12
			// 
			this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.label12.Location = new System.Drawing.Point(44, 11);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(370, 18);
			this.label12.TabIndex = 1;
			this.label12.Text = "About";
			// 
			// panel8
			// 
			this.panel8.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.lblCopyright,
																				 this.label13,
																				 this.lklWebPage,
																				 this.label14,
																				 this.lklSupportPage,
																				 this.label20,
																				 this.lklEmail,
																				 this.label21,
																				 this.edtSN1,
																				 this.edtSN2,
																				 this.edtSN3,
																				 this.edtSN4,
																				 this.label23,
																				 this.panLicense,
																				 this.panSubscription});
			this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel8.Name = "panel8";
			this.panel8.TabIndex = 1;
			// 
			// lblCopyright
			// 
			this.lblCopyright.Location = new System.Drawing.Point(12, 12);
			this.lblCopyright.Name = "lblCopyright";
			this.lblCopyright.Size = new System.Drawing.Size(400, 32);
			this.lblCopyright.TabIndex = 0;
			// 
			// label13
			// 
			this.label13.Location = new System.Drawing.Point(12, 52);
			this.label13.Name = "label13";
			this.label13.Size = new System.Drawing.Size(100, 16);
			this.label13.TabIndex = 1;
			this.label13.Text = "Web site:";
			// 
			// lklWebPage
			// 
			this.lklWebPage.Location = new System.Drawing.Point(116, 52);
			this.lklWebPage.Name = "lklWebPage";
			this.lklWebPage.Size = new System.Drawing.Size(296, 16);
			this.lklWebPage.TabIndex = 2;
			this.lklWebPage.TabStop = true;
			this.lklWebPage.Text = "ObdaVik on the web";
			this.lklWebPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklWebPage_LinkClicked);
			// 
			// label14
			// 
			this.label14.Location = new System.Drawing.Point(12, 74);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(100, 16);
			this.label14.TabIndex = 3;
			this.label14.Text = "Support:";
			// 
			// lklSupportPage
			// 
			this.lklSupportPage.Location = new System.Drawing.Point(116, 74);
			this.lklSupportPage.Name = "lklSupportPage";
			this.lklSupportPage.Size = new System.Drawing.Size(296, 16);
			this.lklSupportPage.TabIndex = 4;
			this.lklSupportPage.TabStop = true;
			this.lklSupportPage.Text = "Support page";
			this.lklSupportPage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklSupportPage_LinkClicked);
			// 
			// label20
			// 
			this.label20.Location = new System.Drawing.Point(12, 96);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(100, 16);
			this.label20.TabIndex = 5;
			this.label20.Text = "E-mail:";
			// 
			// lklEmail
			// 
			this.lklEmail.Location = new System.Drawing.Point(116, 96);
			this.lklEmail.Name = "lklEmail";
			this.lklEmail.Size = new System.Drawing.Size(296, 16);
			this.lklEmail.TabIndex = 6;
			this.lklEmail.TabStop = true;
			this.lklEmail.Text = "Write to support";
			this.lklEmail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lklEmail_LinkClicked);
			// 
			// label21
			// 
			this.label21.Location = new System.Drawing.Point(12, 128);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(100, 16);
			this.label21.TabIndex = 7;
			this.label21.Text = "Serial number:";
			// 
			// edtSN1
			// 
			this.edtSN1.Location = new System.Drawing.Point(116, 126);
			this.edtSN1.Name = "edtSN1";
			this.edtSN1.ReadOnly = true;
			this.edtSN1.Size = new System.Drawing.Size(56, 20);
			this.edtSN1.TabIndex = 8;
			// 
			// edtSN2
			// 
			this.edtSN2.Location = new System.Drawing.Point(178, 126);
			this.edtSN2.Name = "edtSN2";
			this.edtSN2.ReadOnly = true;
			this.edtSN2.Size = new System.Drawing.Size(56, 20);
			this.edtSN2.TabIndex = 9;
			// 
			// edtSN3
			// 
			this.edtSN3.Location = new System.Drawing.Point(240, 126);
			this.edtSN3.Name = "edtSN3";
			this.edtSN3.ReadOnly = true;
			this.edtSN3.Size = new System.Drawing.Size(56, 20);
			this.edtSN3.TabIndex = 10;
			// 
			// edtSN4
			// 
			this.edtSN4.Location = new System.Drawing.Point(302, 126);
			this.edtSN4.Name = "edtSN4";
			this.edtSN4.ReadOnly = true;
			this.edtSN4.Size = new System.Drawing.Size(56, 20);
			this.edtSN4.TabIndex = 11;
			// 
			// label23
			// 
			this.label23.Location = new System.Drawing.Point(12, 160);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(100, 16);
			this.label23.TabIndex = 12;
			this.label23.Text = "Licence:";
			// 
			// panLicense
			// 
			this.panLicense.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.lblLicense,
																					 this.btnActivationCode});
			this.panLicense.Location = new System.Drawing.Point(116, 156);
			this.panLicense.Name = "panLicense";
			this.panLicense.Size = new System.Drawing.Size(296, 80);
			this.panLicense.TabIndex = 13;
			// 
			// lblLicense
			// 
			this.lblLicense.Location = new System.Drawing.Point(0, 4);
			this.lblLicense.Name = "lblLicense";
			this.lblLicense.Size = new System.Drawing.Size(296, 40);
			this.lblLicense.TabIndex = 0;
			// 
			// btnActivationCode
			// 
			this.btnActivationCode.Location = new System.Drawing.Point(176, 50);
			this.btnActivationCode.Name = "btnActivationCode";
			this.btnActivationCode.Size = new System.Drawing.Size(120, 24);
			this.btnActivationCode.TabIndex = 1;
			this.btnActivationCode.Text = "Register...";
			this.btnActivationCode.Click += new System.EventHandler(this.btnActivationCode_Click);
			// 
			// panSubscription
			// 
			this.panSubscription.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.lblSubscription,
																						  this.btnRenew});
			this.panSubscription.Location = new System.Drawing.Point(116, 156);
			this.panSubscription.Name = "panSubscription";
			this.panSubscription.Size = new System.Drawing.Size(296, 80);
			this.panSubscription.TabIndex = 14;
			// 
			// lblSubscription
			// 
			this.lblSubscription.Location = new System.Drawing.Point(0, 4);
			this.lblSubscription.Name = "lblSubscription";
			this.lblSubscription.Size = new System.Drawing.Size(296, 40);
			this.lblSubscription.TabIndex = 0;
			// 
			// btnRenew
			// 
			this.btnRenew.Location = new System.Drawing.Point(176, 50);
			this.btnRenew.Name = "btnRenew";
			this.btnRenew.Size = new System.Drawing.Size(120, 24);
			this.btnRenew.TabIndex = 1;
			this.btnRenew.Text = "Renew...";
			this.btnRenew.Click += new System.EventHandler(this.btnRenew_Click);
			// 
			// panUninstall
			// 
			this.panUninstall.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panUninstall.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.panel10,
																					   this.panel9});
			this.panUninstall.Location = new System.Drawing.Point(166, 8);
			this.panUninstall.Name = "panUninstall";
			this.panUninstall.Size = new System.Drawing.Size(426, 360);
			this.panUninstall.TabIndex = 5;
			// 
			// panel9
			// 
			this.panel9.BackColor = System.Drawing.Color.Khaki;
			this.panel9.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.pictureBox5,
																				 this.label18});
			this.panel9.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(424, 40);
			this.panel9.TabIndex = 0;
			// 
			// pictureBox5
			// 
			this.pictureBox5.Location = new System.Drawing.Point(4, 4);
			this.pictureBox5.Name = "pictureBox5";
			this.pictureBox5.Size = new System.Drawing.Size(32, 32);
			this.pictureBox5.TabIndex = 0;
			this.pictureBox5.TabStop = false;
			// 
			// label18
			// 
			this.label18.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold);
			this.label18.Location = new System.Drawing.Point(44, 11);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(370, 18);
			this.label18.TabIndex = 1;
			this.label18.Text = "Uninstall";
			// 
			// panel10
			// 
			this.panel10.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.label27,
																				  this.label24,
																				  this.btnUninstall});
			this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel10.Name = "panel10";
			this.panel10.TabIndex = 1;
			// 
			// label27
			// 
			this.label27.Location = new System.Drawing.Point(12, 12);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(400, 32);
			this.label27.TabIndex = 0;
			this.label27.Text = "Removes ObdaVik from this computer. The console closes and the uninstaller starts.";
			// 
			// label24
			// 
			this.label24.ForeColor = System.Drawing.Color.DarkRed;
			this.label24.Location = new System.Drawing.Point(12, 52);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(400, 32);
			this.label24.TabIndex = 1;
			this.label24.Text = "After this the computer is no longer monitored.";
			// 
			// btnUninstall
			// 
			this.btnUninstall.Location = new System.Drawing.Point(292, 92);
			this.btnUninstall.Name = "btnUninstall";
			this.btnUninstall.Size = new System.Drawing.Size(120, 24);
			this.btnUninstall.TabIndex = 2;
			this.btnUninstall.Text = "Uninstall";
			this.btnUninstall.Click += new System.EventHandler(this.btnUninstall_Click);
			// 
			// btnOK
			// 
			this.btnOK.Location = new System.Drawing.Point(436, 380);
			this.btnOK.Name = "btnOK";
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnOK.TabIndex = 6;
			this.btnOK.Text = "OK";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// btnCancelar
			// 
			this.btnCancelar.Location = new System.Drawing.Point(517, 380);
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.Size = new System.Drawing.Size(75, 24);
			this.btnCancelar.TabIndex = 7;
			this.btnCancelar.Text = "Cancel";
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// ilsIcons
			// 
			this.ilsIcons.ImageSize = new System.Drawing.Size(16, 16);
			this.ilsIcons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// frmConfig
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.CancelButton = this.btnCancelar;
			this.ClientSize = new System.Drawing.Size(600, 414);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.trvOptions,
																		  this.panMaintenance,
																		  this.panSecurity,
																		  this.panUpdate,
																		  this.panAbout,
																		  this.panUninstall,
																		  this.btnOK,
																		  this.btnCancelar});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.HelpButton = true;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmConfig";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "ObdaVik - Options";
			this.Load += new System.EventHandler(this.frmConfig_Load);
			this.panMaintenance.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.panSecurity.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.panel5.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.panUpdate.ResumeLayout(false);
			this.panel6.ResumeLayout(false);
			this.panUpdates.ResumeLayout(false);
			this.groupBox3.ResumeLayout(false);
			this.panAbout.ResumeLayout(false);
			this.panel7.ResumeLayout(false);
			this.panel8.ResumeLayout(false);
			this.panLicense.ResumeLayout(false);
			this.panSubscription.ResumeLayout(false);
			this.panUninstall.ResumeLayout(false);
			this.panel9.ResumeLayout(false);
			this.panel10.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
