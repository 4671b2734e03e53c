namespace ObdaVik.LogPanels
{
	public partial class ucSumary
	{
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panTitle = new System.Windows.Forms.Panel();
			this.picTitle = new System.Windows.Forms.PictureBox();
			this.lblTituloSumario = new System.Windows.Forms.Label();
			this.lblSumarioDe = new System.Windows.Forms.Label();
			this.cmbIntervalo = new System.Windows.Forms.ComboBox();
			this.panMain = new System.Windows.Forms.Panel();
			this.panLogApps = new System.Windows.Forms.Panel();
			this.picLogApps = new System.Windows.Forms.PictureBox();
			this.lblLogAppsTitle = new System.Windows.Forms.Label();
			this.lblProgramas1 = new System.Windows.Forms.LinkLabel();
			this.lblProgramas2 = new System.Windows.Forms.LinkLabel();
			this.lblProgramas3 = new System.Windows.Forms.LinkLabel();
			this.lblProgramas4 = new System.Windows.Forms.LinkLabel();
			this.aibViewLogProgramas = new agToolBox.agImageButton();
			this.panLogWebPages = new System.Windows.Forms.Panel();
			this.picLogWebPages = new System.Windows.Forms.PictureBox();
			this.lblLogWebPagesTitle = new System.Windows.Forms.Label();
			this.lblURLs1 = new System.Windows.Forms.LinkLabel();
			this.lblURLs2 = new System.Windows.Forms.LinkLabel();
			this.lblURLs3 = new System.Windows.Forms.LinkLabel();
			this.lblURLs4 = new System.Windows.Forms.LinkLabel();
			this.aibViewLogURLs = new agToolBox.agImageButton();
			this.panLogImages = new System.Windows.Forms.Panel();
			this.picLogImages = new System.Windows.Forms.PictureBox();
			this.lblLogImagesTitle = new System.Windows.Forms.Label();
			this.lblImagens1 = new System.Windows.Forms.LinkLabel();
			this.lblImagens2 = new System.Windows.Forms.LinkLabel();
			this.lblImagens3 = new System.Windows.Forms.LinkLabel();
			this.lblImagens4 = new System.Windows.Forms.LinkLabel();
			this.aibViewImagens = new agToolBox.agImageButton();
			this.panLogMessenger = new System.Windows.Forms.Panel();
			this.picLogMessenger = new System.Windows.Forms.PictureBox();
			this.lblLogMessengerTitle = new System.Windows.Forms.Label();
			this.lblMSN1 = new System.Windows.Forms.LinkLabel();
			this.lblMSN2 = new System.Windows.Forms.LinkLabel();
			this.lblMSN3 = new System.Windows.Forms.LinkLabel();
			this.lblMSN4 = new System.Windows.Forms.LinkLabel();
			this.aibViewMSN = new agToolBox.agImageButton();
			this.panDiscSpace = new System.Windows.Forms.Panel();
			this.lblDiscSpaceTitle = new System.Windows.Forms.Label();
			this.lblDSRecords = new System.Windows.Forms.Label();
			this.lblLogSize = new System.Windows.Forms.Label();
			this.lblDSImages = new System.Windows.Forms.Label();
			this.lblImgsSize = new System.Windows.Forms.Label();
			this.lblDSTalks = new System.Windows.Forms.Label();
			this.lblMSNsSize = new System.Windows.Forms.Label();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.panTitle.SuspendLayout();
			this.panMain.SuspendLayout();
			this.panLogApps.SuspendLayout();
			this.panLogWebPages.SuspendLayout();
			this.panLogImages.SuspendLayout();
			this.panLogMessenger.SuspendLayout();
			this.panDiscSpace.SuspendLayout();
			this.SuspendLayout();
			// 
			// panTitle
			// 
			this.panTitle.BackColor = System.Drawing.Color.Khaki;
			this.panTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.panTitle.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.picTitle,
																	  this.lblTituloSumario,
																	  this.lblSumarioDe,
																	  this.cmbIntervalo});
			this.panTitle.Name = "panTitle";
			this.panTitle.Size = new System.Drawing.Size(600, 48);
			this.panTitle.TabIndex = 0;
			// 
			// picTitle
			// 
			this.picTitle.Location = new System.Drawing.Point(8, 8);
			this.picTitle.Name = "picTitle";
			this.picTitle.Size = new System.Drawing.Size(32, 32);
			this.picTitle.TabIndex = 0;
			this.picTitle.TabStop = false;
			// 
			// lblTituloSumario
			// 
			this.lblTituloSumario.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblTituloSumario.Location = new System.Drawing.Point(48, 6);
			this.lblTituloSumario.Name = "lblTituloSumario";
			this.lblTituloSumario.Size = new System.Drawing.Size(260, 18);
			this.lblTituloSumario.TabIndex = 1;
			this.lblTituloSumario.Text = "Activity summary";
			// 
			// lblSumarioDe
			// 
			this.lblSumarioDe.Location = new System.Drawing.Point(48, 26);
			this.lblSumarioDe.Name = "lblSumarioDe";
			this.lblSumarioDe.Size = new System.Drawing.Size(260, 16);
			this.lblSumarioDe.TabIndex = 2;
			// 
			// cmbIntervalo
			// 
			this.cmbIntervalo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cmbIntervalo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbIntervalo.Items.AddRange(new object[] {
																"Since the last session",
																"This week",
																"Since last week",
																"This month"});
			this.cmbIntervalo.Location = new System.Drawing.Point(400, 14);
			this.cmbIntervalo.Name = "cmbIntervalo";
			this.cmbIntervalo.Size = new System.Drawing.Size(180, 21);
			this.cmbIntervalo.TabIndex = 3;
			this.cmbIntervalo.SelectedIndexChanged += new System.EventHandler(this.cmbIntervalo_SelectedIndexChanged);
			// 
			// panMain
			// 
			this.panMain.AutoScroll = true;
			this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panMain.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.panLogApps,
																	  this.panLogWebPages,
																	  this.panLogImages,
																	  this.panLogMessenger,
																	  this.panDiscSpace});
			this.panMain.Name = "panMain";
			this.panMain.TabIndex = 1;
			// 
			// panLogApps
			// 
			this.panLogApps.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(236)), ((System.Byte)(179)));
			this.panLogApps.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panLogApps.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.picLogApps,
																	  this.lblLogAppsTitle,
																	  this.lblProgramas1,
																	  this.lblProgramas2,
																	  this.lblProgramas3,
																	  this.lblProgramas4,
																	  this.aibViewLogProgramas});
			this.panLogApps.Location = new System.Drawing.Point(8, 8);
			this.panLogApps.Name = "panLogApps";
			this.panLogApps.Size = new System.Drawing.Size(280, 140);
			this.panLogApps.TabIndex = 0;
			// 
			// picLogApps
			// 
			this.picLogApps.Location = new System.Drawing.Point(6, 6);
			this.picLogApps.Name = "picLogApps";
			this.picLogApps.Size = new System.Drawing.Size(24, 24);
			this.picLogApps.TabIndex = 0;
			this.picLogApps.TabStop = false;
			// 
			// lblLogAppsTitle
			// 
			this.lblLogAppsTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblLogAppsTitle.Location = new System.Drawing.Point(36, 10);
			this.lblLogAppsTitle.Name = "lblLogAppsTitle";
			this.lblLogAppsTitle.Size = new System.Drawing.Size(230, 16);
			this.lblLogAppsTitle.TabIndex = 1;
			this.lblLogAppsTitle.Text = "Programs";
			// 
			// lblProgramas1
			// 
			this.lblProgramas1.Location = new System.Drawing.Point(12, 38);
			this.lblProgramas1.Name = "lblProgramas1";
			this.lblProgramas1.Size = new System.Drawing.Size(180, 18);
			this.lblProgramas1.TabIndex = 2;
			this.lblProgramas1.TabStop = true;
			this.lblProgramas1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblProgramas1_LinkClicked);
			// 
			// lblProgramas2
			// 
			this.lblProgramas2.Location = new System.Drawing.Point(12, 60);
			this.lblProgramas2.Name = "lblProgramas2";
			this.lblProgramas2.Size = new System.Drawing.Size(180, 18);
			this.lblProgramas2.TabIndex = 3;
			this.lblProgramas2.TabStop = true;
			this.lblProgramas2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblProgramas2_LinkClicked);
			// 
			// lblProgramas3
			// 
			this.lblProgramas3.Location = new System.Drawing.Point(12, 82);
			this.lblProgramas3.Name = "lblProgramas3";
			this.lblProgramas3.Size = new System.Drawing.Size(180, 18);
			this.lblProgramas3.TabIndex = 4;
			this.lblProgramas3.TabStop = true;
			this.lblProgramas3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblProgramas3_LinkClicked);
			// 
			// lblProgramas4
			// 
			this.lblProgramas4.Location = new System.Drawing.Point(12, 104);
			this.lblProgramas4.Name = "lblProgramas4";
			this.lblProgramas4.Size = new System.Drawing.Size(180, 18);
			this.lblProgramas4.TabIndex = 5;
			this.lblProgramas4.TabStop = true;
			this.lblProgramas4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblProgramas4_LinkClicked);
			// 
			// aibViewLogProgramas
			// 
			this.aibViewLogProgramas.BackColor = System.Drawing.Color.Khaki;
			this.aibViewLogProgramas.ButtonText = "View";
			this.aibViewLogProgramas.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibViewLogProgramas.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibViewLogProgramas.Highlight = true;
			this.aibViewLogProgramas.HighlightBackColor = System.Drawing.Color.DarkGoldenrod;
			this.aibViewLogProgramas.HighlightFrontColor = System.Drawing.Color.White;
			this.aibViewLogProgramas.Location = new System.Drawing.Point(196, 104);
			this.aibViewLogProgramas.Name = "aibViewLogProgramas";
			this.aibViewLogProgramas.Size = new System.Drawing.Size(76, 26);
			this.aibViewLogProgramas.TabIndex = 6;
			this.aibViewLogProgramas.Click += new System.EventHandler(this.aibViewLogProgramas_Click);
			// 
			// panLogWebPages
			// 
			this.panLogWebPages.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(236)), ((System.Byte)(179)));
			this.panLogWebPages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panLogWebPages.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.picLogWebPages,
																	  this.lblLogWebPagesTitle,
																	  this.lblURLs1,
																	  this.lblURLs2,
																	  this.lblURLs3,
																	  this.lblURLs4,
																	  this.aibViewLogURLs});
			this.panLogWebPages.Location = new System.Drawing.Point(296, 8);
			this.panLogWebPages.Name = "panLogWebPages";
			this.panLogWebPages.Size = new System.Drawing.Size(280, 140);
			this.panLogWebPages.TabIndex = 1;
			// 
			// picLogWebPages
			// 
			this.picLogWebPages.Location = new System.Drawing.Point(6, 6);
			this.picLogWebPages.Name = "picLogWebPages";
			this.picLogWebPages.Size = new System.Drawing.Size(24, 24);
			this.picLogWebPages.TabIndex = 0;
			this.picLogWebPages.TabStop = false;
			// 
			// lblLogWebPagesTitle
			// 
			this.lblLogWebPagesTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblLogWebPagesTitle.Location = new System.Drawing.Point(36, 10);
			this.lblLogWebPagesTitle.Name = "lblLogWebPagesTitle";
			this.lblLogWebPagesTitle.Size = new System.Drawing.Size(230, 16);
			this.lblLogWebPagesTitle.TabIndex = 1;
			this.lblLogWebPagesTitle.Text = "Web pages";
			// 
			// lblURLs1
			// 
			this.lblURLs1.Location = new System.Drawing.Point(12, 38);
			this.lblURLs1.Name = "lblURLs1";
			this.lblURLs1.Size = new System.Drawing.Size(180, 18);
			this.lblURLs1.TabIndex = 2;
			this.lblURLs1.TabStop = true;
			this.lblURLs1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblURLs1_LinkClicked);
			// 
			// lblURLs2
			// 
			this.lblURLs2.Location = new System.Drawing.Point(12, 60);
			this.lblURLs2.Name = "lblURLs2";
			this.lblURLs2.Size = new System.Drawing.Size(180, 18);
			this.lblURLs2.TabIndex = 3;
			this.lblURLs2.TabStop = true;
			this.lblURLs2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblURLs2_LinkClicked);
			// 
			// lblURLs3
			// 
			this.lblURLs3.Location = new System.Drawing.Point(12, 82);
			this.lblURLs3.Name = "lblURLs3";
			this.lblURLs3.Size = new System.Drawing.Size(180, 18);
			this.lblURLs3.TabIndex = 4;
			this.lblURLs3.TabStop = true;
			this.lblURLs3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblURLs3_LinkClicked);
			// 
			// lblURLs4
			// 
			this.lblURLs4.Location = new System.Drawing.Point(12, 104);
			this.lblURLs4.Name = "lblURLs4";
			this.lblURLs4.Size = new System.Drawing.Size(180, 18);
			this.lblURLs4.TabIndex = 5;
			this.lblURLs4.TabStop = true;
			this.lblURLs4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblURLs4_LinkClicked);
			// 
			// aibViewLogURLs
			// 
			this.aibViewLogURLs.BackColor = System.Drawing.Color.Khaki;
			this.aibViewLogURLs.ButtonText = "View";
			this.aibViewLogURLs.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibViewLogURLs.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibViewLogURLs.Highlight = true;
			this.aibViewLogURLs.HighlightBackColor = System.Drawing.Color.DarkGoldenrod;
			this.aibViewLogURLs.HighlightFrontColor = System.Drawing.Color.White;
			this.aibViewLogURLs.Location = new System.Drawing.Point(196, 104);
			this.aibViewLogURLs.Name = "aibViewLogURLs";
			this.aibViewLogURLs.Size = new System.Drawing.Size(76, 26);
			this.aibViewLogURLs.TabIndex = 6;
			this.aibViewLogURLs.Click += new System.EventHandler(this.aibViewLogURLs_Click);
			// 
			// panLogImages
			// 
			this.panLogImages.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(236)), ((System.Byte)(179)));
			this.panLogImages.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panLogImages.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.picLogImages,
																	  this.lblLogImagesTitle,
																	  this.lblImagens1,
																	  this.lblImagens2,
																	  this.lblImagens3,
																	  this.lblImagens4,
																	  this.aibViewImagens});
			this.panLogImages.Location = new System.Drawing.Point(8, 156);
			this.panLogImages.Name = "panLogImages";
			this.panLogImages.Size = new System.Drawing.Size(280, 140);
			this.panLogImages.TabIndex = 2;
			// 
			// picLogImages
			// 
			this.picLogImages.Location = new System.Drawing.Point(6, 6);
			this.picLogImages.Name = "picLogImages";
			this.picLogImages.Size = new System.Drawing.Size(24, 24);
			this.picLogImages.TabIndex = 0;
			this.picLogImages.TabStop = false;
			// 
			// lblLogImagesTitle
			// 
			this.lblLogImagesTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblLogImagesTitle.Location = new System.Drawing.Point(36, 10);
			this.lblLogImagesTitle.Name = "lblLogImagesTitle";
			this.lblLogImagesTitle.Size = new System.Drawing.Size(230, 16);
			this.lblLogImagesTitle.TabIndex = 1;
			this.lblLogImagesTitle.Text = "Screen captures";
			// 
			// lblImagens1
			// 
			this.lblImagens1.Location = new System.Drawing.Point(12, 38);
			this.lblImagens1.Name = "lblImagens1";
			this.lblImagens1.Size = new System.Drawing.Size(180, 18);
			this.lblImagens1.TabIndex = 2;
			this.lblImagens1.TabStop = true;
			this.lblImagens1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblImagens1_LinkClicked);
			// 
			// lblImagens2
			// 
			this.lblImagens2.Location = new System.Drawing.Point(12, 60);
			this.lblImagens2.Name = "lblImagens2";
			this.lblImagens2.Size = new System.Drawing.Size(180, 18);
			this.lblImagens2.TabIndex = 3;
			this.lblImagens2.TabStop = true;
			this.lblImagens2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblImagens2_LinkClicked);
			// 
			// lblImagens3
			// 
			this.lblImagens3.Location = new System.Drawing.Point(12, 82);
			this.lblImagens3.Name = "lblImagens3";
			this.lblImagens3.Size = new System.Drawing.Size(180, 18);
			this.lblImagens3.TabIndex = 4;
			this.lblImagens3.TabStop = true;
			this.lblImagens3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblImagens3_LinkClicked);
			// 
			// lblImagens4
			// 
			this.lblImagens4.Location = new System.Drawing.Point(12, 104);
			this.lblImagens4.Name = "lblImagens4";
			this.lblImagens4.Size = new System.Drawing.Size(180, 18);
			this.lblImagens4.TabIndex = 5;
			this.lblImagens4.TabStop = true;
			this.lblImagens4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblImagens4_LinkClicked);
			// 
			// aibViewImagens
			// 
			this.aibViewImagens.BackColor = System.Drawing.Color.Khaki;
			this.aibViewImagens.ButtonText = "View";
			this.aibViewImagens.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibViewImagens.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibViewImagens.Highlight = true;
			this.aibViewImagens.HighlightBackColor = System.Drawing.Color.DarkGoldenrod;
			this.aibViewImagens.HighlightFrontColor = System.Drawing.Color.White;
			this.aibViewImagens.Location = new System.Drawing.Point(196, 104);
			this.aibViewImagens.Name = "aibViewImagens";
			this.aibViewImagens.Size = new System.Drawing.Size(76, 26);
			this.aibViewImagens.TabIndex = 6;
			this.aibViewImagens.Click += new System.EventHandler(this.aibViewImagens_Click);
			// 
			// panLogMessenger
			// 
			this.panLogMessenger.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(236)), ((System.Byte)(179)));
			this.panLogMessenger.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panLogMessenger.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.picLogMessenger,
																	  this.lblLogMessengerTitle,
																	  this.lblMSN1,
																	  this.lblMSN2,
																	  this.lblMSN3,
																	  this.lblMSN4,
																	  this.aibViewMSN});
			this.panLogMessenger.Location = new System.Drawing.Point(296, 156);
			this.panLogMessenger.Name = "panLogMessenger";
			this.panLogMessenger.Size = new System.Drawing.Size(280, 140);
			this.panLogMessenger.TabIndex = 3;
			// 
			// picLogMessenger
			// 
			this.picLogMessenger.Location = new System.Drawing.Point(6, 6);
			this.picLogMessenger.Name = "picLogMessenger";
			this.picLogMessenger.Size = new System.Drawing.Size(24, 24);
			this.picLogMessenger.TabIndex = 0;
			this.picLogMessenger.TabStop = false;
			// 
			// lblLogMessengerTitle
			// 
			this.lblLogMessengerTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblLogMessengerTitle.Location = new System.Drawing.Point(36, 10);
			this.lblLogMessengerTitle.Name = "lblLogMessengerTitle";
			this.lblLogMessengerTitle.Size = new System.Drawing.Size(230, 16);
			this.lblLogMessengerTitle.TabIndex = 1;
			this.lblLogMessengerTitle.Text = "Chats";
			// 
			// lblMSN1
			// 
			this.lblMSN1.Location = new System.Drawing.Point(12, 38);
			this.lblMSN1.Name = "lblMSN1";
			this.lblMSN1.Size = new System.Drawing.Size(180, 18);
			this.lblMSN1.TabIndex = 2;
			this.lblMSN1.TabStop = true;
			this.lblMSN1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMSN1_LinkClicked);
			// 
			// lblMSN2
			// 
			this.lblMSN2.Location = new System.Drawing.Point(12, 60);
			this.lblMSN2.Name = "lblMSN2";
			this.lblMSN2.Size = new System.Drawing.Size(180, 18);
			this.lblMSN2.TabIndex = 3;
			this.lblMSN2.TabStop = true;
			this.lblMSN2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMSN2_LinkClicked);
			// 
			// lblMSN3
			// 
			this.lblMSN3.Location = new System.Drawing.Point(12, 82);
			this.lblMSN3.Name = "lblMSN3";
			this.lblMSN3.Size = new System.Drawing.Size(180, 18);
			this.lblMSN3.TabIndex = 4;
			this.lblMSN3.TabStop = true;
			this.lblMSN3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lblMSN3_LinkClicked);
			// 
			// lblMSN4
			// 
			this.lblMSN4.Location = new System.Drawing.Point(12, 104);
			this.lblMSN4.Name = "lblMSN4";
			this.lblMSN4.Size = new System.Drawing.Size(180, 18);
			this.lblMSN4.TabIndex = 5;
			this.lblMSN4.TabStop = true;
			this.lblMSN4.Visible = false;
			// 
			// aibViewMSN
			// 
			this.aibViewMSN.BackColor = System.Drawing.Color.Khaki;
			this.aibViewMSN.ButtonText = "View";
			this.aibViewMSN.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibViewMSN.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibViewMSN.Highlight = true;
			this.aibViewMSN.HighlightBackColor = System.Drawing.Color.DarkGoldenrod;
			this.aibViewMSN.HighlightFrontColor = System.Drawing.Color.White;
			this.aibViewMSN.Location = new System.Drawing.Point(196, 104);
			this.aibViewMSN.Name = "aibViewMSN";
			this.aibViewMSN.Size = new System.Drawing.Size(76, 26);
			this.aibViewMSN.TabIndex = 6;
			this.aibViewMSN.Click += new System.EventHandler(this.aibViewMSN_Click);
			// 
			// panDiscSpace
			// 
			this.panDiscSpace.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(236)), ((System.Byte)(179)));
			this.panDiscSpace.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panDiscSpace.Controls.AddRange(new System.Windows.Forms.Control[] {
																	  this.lblDiscSpaceTitle,
																	  this.lblDSRecords,
																	  this.lblLogSize,
																	  this.lblDSImages,
																	  this.lblImgsSize,
																	  this.lblDSTalks,
																	  this.lblMSNsSize});
			this.panDiscSpace.Location = new System.Drawing.Point(8, 304);
			this.panDiscSpace.Name = "panDiscSpace";
			this.panDiscSpace.Size = new System.Drawing.Size(568, 90);
			this.panDiscSpace.TabIndex = 4;
			// 
			// lblDiscSpaceTitle
			// 
			this.lblDiscSpaceTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
			this.lblDiscSpaceTitle.Location = new System.Drawing.Point(8, 6);
			this.lblDiscSpaceTitle.Name = "lblDiscSpaceTitle";
			this.lblDiscSpaceTitle.Size = new System.Drawing.Size(300, 16);
			this.lblDiscSpaceTitle.TabIndex = 0;
			this.lblDiscSpaceTitle.Text = "Disk space";
			// 
			// lblDSRecords
			// 
			this.lblDSRecords.Location = new System.Drawing.Point(12, 28);
			this.lblDSRecords.Name = "lblDSRecords";
			this.lblDSRecords.Size = new System.Drawing.Size(130, 16);
			this.lblDSRecords.TabIndex = 1;
			this.lblDSRecords.Text = "Programs and pages:";
			// 
			// lblLogSize
			// 
			this.lblLogSize.Location = new System.Drawing.Point(146, 28);
			this.lblLogSize.Name = "lblLogSize";
			this.lblLogSize.Size = new System.Drawing.Size(300, 16);
			this.lblLogSize.TabIndex = 2;
			// 
			// lblDSImages
			// 
			this.lblDSImages.Location = new System.Drawing.Point(12, 46);
			this.lblDSImages.Name = "lblDSImages";
			this.lblDSImages.Size = new System.Drawing.Size(130, 16);
			this.lblDSImages.TabIndex = 3;
			this.lblDSImages.Text = "Screen captures:";
			// 
			// lblImgsSize
			// 
			this.lblImgsSize.Location = new System.Drawing.Point(146, 46);
			this.lblImgsSize.Name = "lblImgsSize";
			this.lblImgsSize.Size = new System.Drawing.Size(300, 16);
			this.lblImgsSize.TabIndex = 4;
			// 
			// lblDSTalks
			// 
			this.lblDSTalks.Location = new System.Drawing.Point(12, 64);
			this.lblDSTalks.Name = "lblDSTalks";
			this.lblDSTalks.Size = new System.Drawing.Size(130, 16);
			this.lblDSTalks.TabIndex = 5;
			this.lblDSTalks.Text = "Chats:";
			// 
			// lblMSNsSize
			// 
			this.lblMSNsSize.Location = new System.Drawing.Point(146, 64);
			this.lblMSNsSize.Name = "lblMSNsSize";
			this.lblMSNsSize.Size = new System.Drawing.Size(300, 16);
			this.lblMSNsSize.TabIndex = 6;
			// 
			// ucSumary
			// 
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
														  this.panMain,
														  this.panTitle});
			this.Name = "ucSumary";
			this.Size = new System.Drawing.Size(600, 450);
			this.Load += new System.EventHandler(this.ucSumary_Load);
			this.panTitle.ResumeLayout(false);
			this.panMain.ResumeLayout(false);
			this.panLogApps.ResumeLayout(false);
			this.panLogWebPages.ResumeLayout(false);
			this.panLogImages.ResumeLayout(false);
			this.panLogMessenger.ResumeLayout(false);
			this.panDiscSpace.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
