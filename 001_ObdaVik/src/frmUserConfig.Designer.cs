namespace ObdaVik
{
	partial class frmUserConfig 
	{
		private void InitializeComponentPart3()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmUserConfig));
			this.panel14.Controls.Add(this.label3);
			this.panel14.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel14.Dock")));
			this.panel14.Enabled = ((bool)(resources.GetObject("panel14.Enabled")));
			this.panel14.Font = ((System.Drawing.Font)(resources.GetObject("panel14.Font")));
			this.helpProvider.SetHelpKeyword(this.panel14, resources.GetString("panel14.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panel14, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel14.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panel14, resources.GetString("panel14.HelpString"));
			this.panel14.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel14.ImeMode")));
			this.panel14.Location = ((System.Drawing.Point)(resources.GetObject("panel14.Location")));
			this.panel14.Name = "panel14";
			this.panel14.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel14.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panel14, ((bool)(resources.GetObject("panel14.ShowHelp"))));
			this.panel14.Size = ((System.Drawing.Size)(resources.GetObject("panel14.Size")));
			this.panel14.TabIndex = ((int)(resources.GetObject("panel14.TabIndex")));
			this.panel14.Text = resources.GetString("panel14.Text");
			this.panel14.Visible = ((bool)(resources.GetObject("panel14.Visible")));
			// 
			// grpCaptInfo
			// 
			this.grpCaptInfo.AccessibleDescription = resources.GetString("grpCaptInfo.AccessibleDescription");
			this.grpCaptInfo.AccessibleName = resources.GetString("grpCaptInfo.AccessibleName");
			this.grpCaptInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpCaptInfo.Anchor")));
			this.grpCaptInfo.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.grpCaptInfo.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpCaptInfo.BackgroundImage")));
			this.grpCaptInfo.Controls.Add(this.chkGravarConversas);
			this.grpCaptInfo.Controls.Add(this.chkLogImagens);
			this.grpCaptInfo.Controls.Add(this.chkLogPaginas);
			this.grpCaptInfo.Controls.Add(this.chkLogProgramas);
			this.grpCaptInfo.Controls.Add(this.radQI60);
			this.grpCaptInfo.Controls.Add(this.label8);
			this.grpCaptInfo.Controls.Add(this.radQI100);
			this.grpCaptInfo.Controls.Add(this.radQI75);
			this.grpCaptInfo.Controls.Add(this.radQI50);
			this.grpCaptInfo.Controls.Add(this.radQI25);
			this.grpCaptInfo.Controls.Add(this.label30);
			this.grpCaptInfo.Controls.Add(this.label13);
			this.grpCaptInfo.Controls.Add(this.label12);
			this.grpCaptInfo.Controls.Add(this.label10);
			this.grpCaptInfo.Controls.Add(this.label36);
			this.grpCaptInfo.Controls.Add(this.label6);
			this.grpCaptInfo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpCaptInfo.Dock")));
			this.grpCaptInfo.Enabled = ((bool)(resources.GetObject("grpCaptInfo.Enabled")));
			this.grpCaptInfo.Font = ((System.Drawing.Font)(resources.GetObject("grpCaptInfo.Font")));
			this.helpProvider.SetHelpKeyword(this.grpCaptInfo, resources.GetString("grpCaptInfo.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.grpCaptInfo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpCaptInfo.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.grpCaptInfo, resources.GetString("grpCaptInfo.HelpString"));
			this.grpCaptInfo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpCaptInfo.ImeMode")));
			this.grpCaptInfo.Location = ((System.Drawing.Point)(resources.GetObject("grpCaptInfo.Location")));
			this.grpCaptInfo.Name = "grpCaptInfo";
			this.grpCaptInfo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpCaptInfo.RightToLeft")));
			this.helpProvider.SetShowHelp(this.grpCaptInfo, ((bool)(resources.GetObject("grpCaptInfo.ShowHelp"))));
			this.grpCaptInfo.Size = ((System.Drawing.Size)(resources.GetObject("grpCaptInfo.Size")));
			this.grpCaptInfo.TabIndex = ((int)(resources.GetObject("grpCaptInfo.TabIndex")));
			this.grpCaptInfo.TabStop = false;
			this.grpCaptInfo.Text = resources.GetString("grpCaptInfo.Text");
			this.grpCaptInfo.Visible = ((bool)(resources.GetObject("grpCaptInfo.Visible")));
			// 
			// chkGravarConversas
			// 
			this.chkGravarConversas.AccessibleDescription = resources.GetString("chkGravarConversas.AccessibleDescription");
			this.chkGravarConversas.AccessibleName = resources.GetString("chkGravarConversas.AccessibleName");
			this.chkGravarConversas.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkGravarConversas.Anchor")));
			this.chkGravarConversas.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkGravarConversas.Appearance")));
			this.chkGravarConversas.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.chkGravarConversas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkGravarConversas.BackgroundImage")));
			this.chkGravarConversas.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkGravarConversas.CheckAlign")));
			this.chkGravarConversas.Checked = true;
			this.chkGravarConversas.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkGravarConversas.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkGravarConversas.Dock")));
			this.chkGravarConversas.Enabled = ((bool)(resources.GetObject("chkGravarConversas.Enabled")));
			this.chkGravarConversas.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkGravarConversas.FlatStyle")));
			this.chkGravarConversas.Font = ((System.Drawing.Font)(resources.GetObject("chkGravarConversas.Font")));
			this.helpProvider.SetHelpKeyword(this.chkGravarConversas, resources.GetString("chkGravarConversas.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.chkGravarConversas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkGravarConversas.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chkGravarConversas, resources.GetString("chkGravarConversas.HelpString"));
			this.chkGravarConversas.Image = ((System.Drawing.Image)(resources.GetObject("chkGravarConversas.Image")));
			this.chkGravarConversas.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkGravarConversas.ImageAlign")));
			this.chkGravarConversas.ImageIndex = ((int)(resources.GetObject("chkGravarConversas.ImageIndex")));
			this.chkGravarConversas.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkGravarConversas.ImeMode")));
			this.chkGravarConversas.Location = ((System.Drawing.Point)(resources.GetObject("chkGravarConversas.Location")));
			this.chkGravarConversas.Name = "chkGravarConversas";
			this.chkGravarConversas.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkGravarConversas.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chkGravarConversas, ((bool)(resources.GetObject("chkGravarConversas.ShowHelp"))));
			this.chkGravarConversas.Size = ((System.Drawing.Size)(resources.GetObject("chkGravarConversas.Size")));
			this.chkGravarConversas.TabIndex = ((int)(resources.GetObject("chkGravarConversas.TabIndex")));
			this.chkGravarConversas.Text = resources.GetString("chkGravarConversas.Text");
			this.chkGravarConversas.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkGravarConversas.TextAlign")));
			this.chkGravarConversas.Visible = ((bool)(resources.GetObject("chkGravarConversas.Visible")));
			this.chkGravarConversas.CheckedChanged += new System.EventHandler(this.chkGravarConversas_CheckedChanged);
			// 
			// chkLogImagens
			// 
			this.chkLogImagens.AccessibleDescription = resources.GetString("chkLogImagens.AccessibleDescription");
			this.chkLogImagens.AccessibleName = resources.GetString("chkLogImagens.AccessibleName");
			this.chkLogImagens.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkLogImagens.Anchor")));
			this.chkLogImagens.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkLogImagens.Appearance")));
			this.chkLogImagens.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.chkLogImagens.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkLogImagens.BackgroundImage")));
			this.chkLogImagens.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkLogImagens.CheckAlign")));
			this.chkLogImagens.Checked = true;
			this.chkLogImagens.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkLogImagens.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkLogImagens.Dock")));
			this.chkLogImagens.Enabled = ((bool)(resources.GetObject("chkLogImagens.Enabled")));
			this.chkLogImagens.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkLogImagens.FlatStyle")));
			this.chkLogImagens.Font = ((System.Drawing.Font)(resources.GetObject("chkLogImagens.Font")));
			this.helpProvider.SetHelpKeyword(this.chkLogImagens, resources.GetString("chkLogImagens.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.chkLogImagens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkLogImagens.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chkLogImagens, resources.GetString("chkLogImagens.HelpString"));
			this.chkLogImagens.Image = ((System.Drawing.Image)(resources.GetObject("chkLogImagens.Image")));
			this.chkLogImagens.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkLogImagens.ImageAlign")));
			this.chkLogImagens.ImageIndex = ((int)(resources.GetObject("chkLogImagens.ImageIndex")));
			this.chkLogImagens.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkLogImagens.ImeMode")));
			this.chkLogImagens.Location = ((System.Drawing.Point)(resources.GetObject("chkLogImagens.Location")));
			this.chkLogImagens.Name = "chkLogImagens";
			this.chkLogImagens.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkLogImagens.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chkLogImagens, ((bool)(resources.GetObject("chkLogImagens.ShowHelp"))));
			this.chkLogImagens.Size = ((System.Drawing.Size)(resources.GetObject("chkLogImagens.Size")));
			this.chkLogImagens.TabIndex = ((int)(resources.GetObject("chkLogImagens.TabIndex")));
			this.chkLogImagens.Text = resources.GetString("chkLogImagens.Text");
			this.chkLogImagens.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkLogImagens.TextAlign")));
			this.chkLogImagens.Visible = ((bool)(resources.GetObject("chkLogImagens.Visible")));
			this.chkLogImagens.CheckedChanged += new System.EventHandler(this.chkLogImagens_CheckedChanged);
			// 
			// chkLogPaginas
			// 
			this.chkLogPaginas.AccessibleDescription = resources.GetString("chkLogPaginas.AccessibleDescription");
			this.chkLogPaginas.AccessibleName = resources.GetString("chkLogPaginas.AccessibleName");
			this.chkLogPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkLogPaginas.Anchor")));
			this.chkLogPaginas.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkLogPaginas.Appearance")));
			this.chkLogPaginas.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.chkLogPaginas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkLogPaginas.BackgroundImage")));
			this.chkLogPaginas.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkLogPaginas.CheckAlign")));
			this.chkLogPaginas.Checked = true;
			this.chkLogPaginas.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkLogPaginas.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkLogPaginas.Dock")));
			this.chkLogPaginas.Enabled = ((bool)(resources.GetObject("chkLogPaginas.Enabled")));
			this.chkLogPaginas.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkLogPaginas.FlatStyle")));
			this.chkLogPaginas.Font = ((System.Drawing.Font)(resources.GetObject("chkLogPaginas.Font")));
			this.helpProvider.SetHelpKeyword(this.chkLogPaginas, resources.GetString("chkLogPaginas.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.chkLogPaginas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkLogPaginas.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chkLogPaginas, resources.GetString("chkLogPaginas.HelpString"));
			this.chkLogPaginas.Image = ((System.Drawing.Image)(resources.GetObject("chkLogPaginas.Image")));
			this.chkLogPaginas.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkLogPaginas.ImageAlign")));
			this.chkLogPaginas.ImageIndex = ((int)(resources.GetObject("chkLogPaginas.ImageIndex")));
			this.chkLogPaginas.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkLogPaginas.ImeMode")));
			this.chkLogPaginas.Location = ((System.Drawing.Point)(resources.GetObject("chkLogPaginas.Location")));
			this.chkLogPaginas.Name = "chkLogPaginas";
			this.chkLogPaginas.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkLogPaginas.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chkLogPaginas, ((bool)(resources.GetObject("chkLogPaginas.ShowHelp"))));
			this.chkLogPaginas.Size = ((System.Drawing.Size)(resources.GetObject("chkLogPaginas.Size")));
			this.chkLogPaginas.TabIndex = ((int)(resources.GetObject("chkLogPaginas.TabIndex")));
			this.chkLogPaginas.Text = resources.GetString("chkLogPaginas.Text");
			this.chkLogPaginas.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkLogPaginas.TextAlign")));
			this.chkLogPaginas.Visible = ((bool)(resources.GetObject("chkLogPaginas.Visible")));
			this.chkLogPaginas.CheckedChanged += new System.EventHandler(this.chkLogPaginas_CheckedChanged);
			// 
			// chkLogProgramas
			// 
			this.chkLogProgramas.AccessibleDescription = resources.GetString("chkLogProgramas.AccessibleDescription");
			this.chkLogProgramas.AccessibleName = resources.GetString("chkLogProgramas.AccessibleName");
			this.chkLogProgramas.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("chkLogProgramas.Anchor")));
			this.chkLogProgramas.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkLogProgramas.Appearance")));
			this.chkLogProgramas.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.chkLogProgramas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkLogProgramas.BackgroundImage")));
			this.chkLogProgramas.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkLogProgramas.CheckAlign")));
			this.chkLogProgramas.Checked = true;
			this.chkLogProgramas.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkLogProgramas.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkLogProgramas.Dock")));
			this.chkLogProgramas.Enabled = ((bool)(resources.GetObject("chkLogProgramas.Enabled")));
			this.chkLogProgramas.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkLogProgramas.FlatStyle")));
			this.chkLogProgramas.Font = ((System.Drawing.Font)(resources.GetObject("chkLogProgramas.Font")));
			this.helpProvider.SetHelpKeyword(this.chkLogProgramas, resources.GetString("chkLogProgramas.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.chkLogProgramas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkLogProgramas.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chkLogProgramas, resources.GetString("chkLogProgramas.HelpString"));
			this.chkLogProgramas.Image = ((System.Drawing.Image)(resources.GetObject("chkLogProgramas.Image")));
			this.chkLogProgramas.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkLogProgramas.ImageAlign")));
			this.chkLogProgramas.ImageIndex = ((int)(resources.GetObject("chkLogProgramas.ImageIndex")));
			this.chkLogProgramas.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkLogProgramas.ImeMode")));
			this.chkLogProgramas.Location = ((System.Drawing.Point)(resources.GetObject("chkLogProgramas.Location")));
			this.chkLogProgramas.Name = "chkLogProgramas";
			this.chkLogProgramas.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkLogProgramas.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chkLogProgramas, ((bool)(resources.GetObject("chkLogProgramas.ShowHelp"))));
			this.chkLogProgramas.Size = ((System.Drawing.Size)(resources.GetObject("chkLogProgramas.Size")));
			this.chkLogProgramas.TabIndex = ((int)(resources.GetObject("chkLogProgramas.TabIndex")));
			this.chkLogProgramas.Text = resources.GetString("chkLogProgramas.Text");
			this.chkLogProgramas.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkLogProgramas.TextAlign")));
			this.chkLogProgramas.Visible = ((bool)(resources.GetObject("chkLogProgramas.Visible")));
			this.chkLogProgramas.CheckedChanged += new System.EventHandler(this.chkLogProgramas_CheckedChanged);
			// 
			// radQI60
			// 
			this.radQI60.AccessibleDescription = resources.GetString("radQI60.AccessibleDescription");
			this.radQI60.AccessibleName = resources.GetString("radQI60.AccessibleName");
			this.radQI60.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radQI60.Anchor")));
			this.radQI60.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radQI60.Appearance")));
			this.radQI60.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.radQI60.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radQI60.BackgroundImage")));
			this.radQI60.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI60.CheckAlign")));
			this.radQI60.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radQI60.Dock")));
			this.radQI60.Enabled = ((bool)(resources.GetObject("radQI60.Enabled")));
			this.radQI60.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radQI60.FlatStyle")));
			this.radQI60.Font = ((System.Drawing.Font)(resources.GetObject("radQI60.Font")));
			this.helpProvider.SetHelpKeyword(this.radQI60, resources.GetString("radQI60.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.radQI60, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radQI60.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.radQI60, resources.GetString("radQI60.HelpString"));
			this.radQI60.Image = ((System.Drawing.Image)(resources.GetObject("radQI60.Image")));
			this.radQI60.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI60.ImageAlign")));
			this.radQI60.ImageIndex = ((int)(resources.GetObject("radQI60.ImageIndex")));
			this.radQI60.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radQI60.ImeMode")));
			this.radQI60.Location = ((System.Drawing.Point)(resources.GetObject("radQI60.Location")));
			this.radQI60.Name = "radQI60";
			this.radQI60.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radQI60.RightToLeft")));
			this.helpProvider.SetShowHelp(this.radQI60, ((bool)(resources.GetObject("radQI60.ShowHelp"))));
			this.radQI60.Size = ((System.Drawing.Size)(resources.GetObject("radQI60.Size")));
			this.radQI60.TabIndex = ((int)(resources.GetObject("radQI60.TabIndex")));
			this.radQI60.Text = resources.GetString("radQI60.Text");
			this.radQI60.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI60.TextAlign")));
			this.radQI60.Visible = ((bool)(resources.GetObject("radQI60.Visible")));
			this.radQI60.CheckedChanged += new System.EventHandler(this.radQI60_CheckedChanged);
			// 
			// label8
			// 
			this.label8.AccessibleDescription = resources.GetString("label8.AccessibleDescription");
			this.label8.AccessibleName = resources.GetString("label8.AccessibleName");
			this.label8.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label8.Anchor")));
			this.label8.AutoSize = ((bool)(resources.GetObject("label8.AutoSize")));
			this.label8.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.label8.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label8.Dock")));
			this.label8.Enabled = ((bool)(resources.GetObject("label8.Enabled")));
			this.label8.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label8.Font = ((System.Drawing.Font)(resources.GetObject("label8.Font")));
			this.label8.ForeColor = System.Drawing.Color.YellowGreen;
			this.helpProvider.SetHelpKeyword(this.label8, resources.GetString("label8.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label8, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label8.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label8, resources.GetString("label8.HelpString"));
			this.label8.Image = ((System.Drawing.Image)(resources.GetObject("label8.Image")));
			this.label8.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.ImageAlign")));
			this.label8.ImageIndex = ((int)(resources.GetObject("label8.ImageIndex")));
			this.label8.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label8.ImeMode")));
			this.label8.Location = ((System.Drawing.Point)(resources.GetObject("label8.Location")));
			this.label8.Name = "label8";
			this.label8.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label8.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label8, ((bool)(resources.GetObject("label8.ShowHelp"))));
			this.label8.Size = ((System.Drawing.Size)(resources.GetObject("label8.Size")));
			this.label8.TabIndex = ((int)(resources.GetObject("label8.TabIndex")));
			this.label8.Text = resources.GetString("label8.Text");
			this.label8.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label8.TextAlign")));
			this.label8.Visible = ((bool)(resources.GetObject("label8.Visible")));
			// 
			// radQI100
			// 
			this.radQI100.AccessibleDescription = resources.GetString("radQI100.AccessibleDescription");
			this.radQI100.AccessibleName = resources.GetString("radQI100.AccessibleName");
			this.radQI100.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radQI100.Anchor")));
			this.radQI100.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radQI100.Appearance")));
			this.radQI100.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.radQI100.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radQI100.BackgroundImage")));
			this.radQI100.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI100.CheckAlign")));
			this.radQI100.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radQI100.Dock")));
			this.radQI100.Enabled = ((bool)(resources.GetObject("radQI100.Enabled")));
			this.radQI100.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radQI100.FlatStyle")));
			this.radQI100.Font = ((System.Drawing.Font)(resources.GetObject("radQI100.Font")));
			this.helpProvider.SetHelpKeyword(this.radQI100, resources.GetString("radQI100.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.radQI100, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radQI100.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.radQI100, resources.GetString("radQI100.HelpString"));
			this.radQI100.Image = ((System.Drawing.Image)(resources.GetObject("radQI100.Image")));
			this.radQI100.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI100.ImageAlign")));
			this.radQI100.ImageIndex = ((int)(resources.GetObject("radQI100.ImageIndex")));
			this.radQI100.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radQI100.ImeMode")));
			this.radQI100.Location = ((System.Drawing.Point)(resources.GetObject("radQI100.Location")));
			this.radQI100.Name = "radQI100";
			this.radQI100.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radQI100.RightToLeft")));
			this.helpProvider.SetShowHelp(this.radQI100, ((bool)(resources.GetObject("radQI100.ShowHelp"))));
			this.radQI100.Size = ((System.Drawing.Size)(resources.GetObject("radQI100.Size")));
			this.radQI100.TabIndex = ((int)(resources.GetObject("radQI100.TabIndex")));
			this.radQI100.Text = resources.GetString("radQI100.Text");
			this.radQI100.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI100.TextAlign")));
			this.radQI100.Visible = ((bool)(resources.GetObject("radQI100.Visible")));
			this.radQI100.CheckedChanged += new System.EventHandler(this.radQI100_CheckedChanged);
			// 
			// radQI75
			// 
			this.radQI75.AccessibleDescription = resources.GetString("radQI75.AccessibleDescription");
			this.radQI75.AccessibleName = resources.GetString("radQI75.AccessibleName");
			this.radQI75.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radQI75.Anchor")));
			this.radQI75.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radQI75.Appearance")));
			this.radQI75.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.radQI75.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radQI75.BackgroundImage")));
			this.radQI75.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI75.CheckAlign")));
			this.radQI75.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radQI75.Dock")));
			this.radQI75.Enabled = ((bool)(resources.GetObject("radQI75.Enabled")));
			this.radQI75.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radQI75.FlatStyle")));
			this.radQI75.Font = ((System.Drawing.Font)(resources.GetObject("radQI75.Font")));
			this.helpProvider.SetHelpKeyword(this.radQI75, resources.GetString("radQI75.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.radQI75, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radQI75.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.radQI75, resources.GetString("radQI75.HelpString"));
			this.radQI75.Image = ((System.Drawing.Image)(resources.GetObject("radQI75.Image")));
			this.radQI75.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI75.ImageAlign")));
			this.radQI75.ImageIndex = ((int)(resources.GetObject("radQI75.ImageIndex")));
			this.radQI75.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radQI75.ImeMode")));
			this.radQI75.Location = ((System.Drawing.Point)(resources.GetObject("radQI75.Location")));
			this.radQI75.Name = "radQI75";
			this.radQI75.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radQI75.RightToLeft")));
			this.helpProvider.SetShowHelp(this.radQI75, ((bool)(resources.GetObject("radQI75.ShowHelp"))));
			this.radQI75.Size = ((System.Drawing.Size)(resources.GetObject("radQI75.Size")));
			this.radQI75.TabIndex = ((int)(resources.GetObject("radQI75.TabIndex")));
			this.radQI75.Text = resources.GetString("radQI75.Text");
			this.radQI75.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI75.TextAlign")));
			this.radQI75.Visible = ((bool)(resources.GetObject("radQI75.Visible")));
			this.radQI75.CheckedChanged += new System.EventHandler(this.radQI75_CheckedChanged);
			// 
			// radQI50
			// 
			this.radQI50.AccessibleDescription = resources.GetString("radQI50.AccessibleDescription");
			this.radQI50.AccessibleName = resources.GetString("radQI50.AccessibleName");
			this.radQI50.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radQI50.Anchor")));
			this.radQI50.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radQI50.Appearance")));
			this.radQI50.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.radQI50.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radQI50.BackgroundImage")));
			this.radQI50.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI50.CheckAlign")));
			this.radQI50.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radQI50.Dock")));
			this.radQI50.Enabled = ((bool)(resources.GetObject("radQI50.Enabled")));
			this.radQI50.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radQI50.FlatStyle")));
			this.radQI50.Font = ((System.Drawing.Font)(resources.GetObject("radQI50.Font")));
			this.helpProvider.SetHelpKeyword(this.radQI50, resources.GetString("radQI50.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.radQI50, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radQI50.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.radQI50, resources.GetString("radQI50.HelpString"));
			this.radQI50.Image = ((System.Drawing.Image)(resources.GetObject("radQI50.Image")));
			this.radQI50.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI50.ImageAlign")));
			this.radQI50.ImageIndex = ((int)(resources.GetObject("radQI50.ImageIndex")));
			this.radQI50.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radQI50.ImeMode")));
			this.radQI50.Location = ((System.Drawing.Point)(resources.GetObject("radQI50.Location")));
			this.radQI50.Name = "radQI50";
			this.radQI50.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radQI50.RightToLeft")));
			this.helpProvider.SetShowHelp(this.radQI50, ((bool)(resources.GetObject("radQI50.ShowHelp"))));
			this.radQI50.Size = ((System.Drawing.Size)(resources.GetObject("radQI50.Size")));
			this.radQI50.TabIndex = ((int)(resources.GetObject("radQI50.TabIndex")));
			this.radQI50.Text = resources.GetString("radQI50.Text");
			this.radQI50.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI50.TextAlign")));
			this.radQI50.Visible = ((bool)(resources.GetObject("radQI50.Visible")));
			this.radQI50.CheckedChanged += new System.EventHandler(this.radQI50_CheckedChanged);
			// 
			// radQI25
			// 
			this.radQI25.AccessibleDescription = resources.GetString("radQI25.AccessibleDescription");
			this.radQI25.AccessibleName = resources.GetString("radQI25.AccessibleName");
			this.radQI25.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("radQI25.Anchor")));
			this.radQI25.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("radQI25.Appearance")));
			this.radQI25.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.radQI25.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("radQI25.BackgroundImage")));
			this.radQI25.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI25.CheckAlign")));
			this.radQI25.Checked = true;
			this.radQI25.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("radQI25.Dock")));
			this.radQI25.Enabled = ((bool)(resources.GetObject("radQI25.Enabled")));
			this.radQI25.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("radQI25.FlatStyle")));
			this.radQI25.Font = ((System.Drawing.Font)(resources.GetObject("radQI25.Font")));
			this.helpProvider.SetHelpKeyword(this.radQI25, resources.GetString("radQI25.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.radQI25, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("radQI25.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.radQI25, resources.GetString("radQI25.HelpString"));
			this.radQI25.Image = ((System.Drawing.Image)(resources.GetObject("radQI25.Image")));
			this.radQI25.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI25.ImageAlign")));
			this.radQI25.ImageIndex = ((int)(resources.GetObject("radQI25.ImageIndex")));
			this.radQI25.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("radQI25.ImeMode")));
			this.radQI25.Location = ((System.Drawing.Point)(resources.GetObject("radQI25.Location")));
			this.radQI25.Name = "radQI25";
			this.radQI25.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("radQI25.RightToLeft")));
			this.helpProvider.SetShowHelp(this.radQI25, ((bool)(resources.GetObject("radQI25.ShowHelp"))));
			this.radQI25.Size = ((System.Drawing.Size)(resources.GetObject("radQI25.Size")));
			this.radQI25.TabIndex = ((int)(resources.GetObject("radQI25.TabIndex")));
			this.radQI25.TabStop = true;
			this.radQI25.Text = resources.GetString("radQI25.Text");
			this.radQI25.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("radQI25.TextAlign")));
			this.radQI25.Visible = ((bool)(resources.GetObject("radQI25.Visible")));
			this.radQI25.CheckedChanged += new System.EventHandler(this.radQI25_CheckedChanged);
			// 
			// label30
			// 
			this.label30.AccessibleDescription = resources.GetString("label30.AccessibleDescription");
			this.label30.AccessibleName = resources.GetString("label30.AccessibleName");
			this.label30.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label30.Anchor")));
			this.label30.AutoSize = ((bool)(resources.GetObject("label30.AutoSize")));
			this.label30.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.label30.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label30.Dock")));
			this.label30.Enabled = ((bool)(resources.GetObject("label30.Enabled")));
			this.label30.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label30.Font = ((System.Drawing.Font)(resources.GetObject("label30.Font")));
			this.label30.ForeColor = System.Drawing.Color.Red;
			this.helpProvider.SetHelpKeyword(this.label30, resources.GetString("label30.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label30, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label30.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label30, resources.GetString("label30.HelpString"));
			this.label30.Image = ((System.Drawing.Image)(resources.GetObject("label30.Image")));
			this.label30.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label30.ImageAlign")));
			this.label30.ImageIndex = ((int)(resources.GetObject("label30.ImageIndex")));
			this.label30.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label30.ImeMode")));
			this.label30.Location = ((System.Drawing.Point)(resources.GetObject("label30.Location")));
			this.label30.Name = "label30";
			this.label30.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label30.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label30, ((bool)(resources.GetObject("label30.ShowHelp"))));
			this.label30.Size = ((System.Drawing.Size)(resources.GetObject("label30.Size")));
			this.label30.TabIndex = ((int)(resources.GetObject("label30.TabIndex")));
			this.label30.Text = resources.GetString("label30.Text");
			this.label30.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label30.TextAlign")));
			this.label30.Visible = ((bool)(resources.GetObject("label30.Visible")));
			// 
			// label13
			// 
			this.label13.AccessibleDescription = resources.GetString("label13.AccessibleDescription");
			this.label13.AccessibleName = resources.GetString("label13.AccessibleName");
			this.label13.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label13.Anchor")));
			this.label13.AutoSize = ((bool)(resources.GetObject("label13.AutoSize")));
			this.label13.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.label13.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label13.Dock")));
			this.label13.Enabled = ((bool)(resources.GetObject("label13.Enabled")));
			this.label13.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label13.Font = ((System.Drawing.Font)(resources.GetObject("label13.Font")));
			this.label13.ForeColor = System.Drawing.Color.Orange;
			this.helpProvider.SetHelpKeyword(this.label13, resources.GetString("label13.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label13, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label13.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label13, resources.GetString("label13.HelpString"));
			this.label13.Image = ((System.Drawing.Image)(resources.GetObject("label13.Image")));
			this.label13.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label13.ImageAlign")));
			this.label13.ImageIndex = ((int)(resources.GetObject("label13.ImageIndex")));
			this.label13.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label13.ImeMode")));
			this.label13.Location = ((System.Drawing.Point)(resources.GetObject("label13.Location")));
			this.label13.Name = "label13";
			this.label13.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label13.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label13, ((bool)(resources.GetObject("label13.ShowHelp"))));
			this.label13.Size = ((System.Drawing.Size)(resources.GetObject("label13.Size")));
			this.label13.TabIndex = ((int)(resources.GetObject("label13.TabIndex")));
			this.label13.Text = resources.GetString("label13.Text");
			this.label13.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label13.TextAlign")));
			this.label13.Visible = ((bool)(resources.GetObject("label13.Visible")));
			// 
			// label12
			// 
			this.label12.AccessibleDescription = resources.GetString("label12.AccessibleDescription");
			this.label12.AccessibleName = resources.GetString("label12.AccessibleName");
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label12.Anchor")));
			this.label12.AutoSize = ((bool)(resources.GetObject("label12.AutoSize")));
			this.label12.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.label12.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label12.Dock")));
			this.label12.Enabled = ((bool)(resources.GetObject("label12.Enabled")));
			this.label12.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label12.Font = ((System.Drawing.Font)(resources.GetObject("label12.Font")));
			this.label12.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(200)), ((byte)(0)));
			this.helpProvider.SetHelpKeyword(this.label12, resources.GetString("label12.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label12, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label12.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label12, resources.GetString("label12.HelpString"));
			this.label12.Image = ((System.Drawing.Image)(resources.GetObject("label12.Image")));
			this.label12.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label12.ImageAlign")));
			this.label12.ImageIndex = ((int)(resources.GetObject("label12.ImageIndex")));
			this.label12.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label12.ImeMode")));
			this.label12.Location = ((System.Drawing.Point)(resources.GetObject("label12.Location")));
			this.label12.Name = "label12";
			this.label12.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label12.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label12, ((bool)(resources.GetObject("label12.ShowHelp"))));
			this.label12.Size = ((System.Drawing.Size)(resources.GetObject("label12.Size")));
			this.label12.TabIndex = ((int)(resources.GetObject("label12.TabIndex")));
			this.label12.Text = resources.GetString("label12.Text");
			this.label12.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label12.TextAlign")));
			this.label12.Visible = ((bool)(resources.GetObject("label12.Visible")));
			// 
			// label10
			// 
			this.label10.AccessibleDescription = resources.GetString("label10.AccessibleDescription");
			this.label10.AccessibleName = resources.GetString("label10.AccessibleName");
			this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label10.Anchor")));
			this.label10.AutoSize = ((bool)(resources.GetObject("label10.AutoSize")));
			this.label10.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.label10.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label10.Dock")));
			this.label10.Enabled = ((bool)(resources.GetObject("label10.Enabled")));
			this.label10.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label10.Font = ((System.Drawing.Font)(resources.GetObject("label10.Font")));
			this.label10.ForeColor = System.Drawing.Color.FromArgb(((byte)(0)), ((byte)(150)), ((byte)(0)));
			this.helpProvider.SetHelpKeyword(this.label10, resources.GetString("label10.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label10, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label10.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label10, resources.GetString("label10.HelpString"));
			this.label10.Image = ((System.Drawing.Image)(resources.GetObject("label10.Image")));
			this.label10.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.ImageAlign")));
			this.label10.ImageIndex = ((int)(resources.GetObject("label10.ImageIndex")));
			this.label10.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label10.ImeMode")));
			this.label10.Location = ((System.Drawing.Point)(resources.GetObject("label10.Location")));
			this.label10.Name = "label10";
			this.label10.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label10.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label10, ((bool)(resources.GetObject("label10.ShowHelp"))));
			this.label10.Size = ((System.Drawing.Size)(resources.GetObject("label10.Size")));
			this.label10.TabIndex = ((int)(resources.GetObject("label10.TabIndex")));
			this.label10.Text = resources.GetString("label10.Text");
			this.label10.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label10.TextAlign")));
			this.label10.Visible = ((bool)(resources.GetObject("label10.Visible")));
			// 
			// label36
			// 
			this.label36.AccessibleDescription = resources.GetString("label36.AccessibleDescription");
			this.label36.AccessibleName = resources.GetString("label36.AccessibleName");
			this.label36.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label36.Anchor")));
			this.label36.AutoSize = ((bool)(resources.GetObject("label36.AutoSize")));
			this.label36.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.label36.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label36.Dock")));
			this.label36.Enabled = ((bool)(resources.GetObject("label36.Enabled")));
			this.label36.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label36.Font = ((System.Drawing.Font)(resources.GetObject("label36.Font")));
			this.helpProvider.SetHelpKeyword(this.label36, resources.GetString("label36.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label36, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label36.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label36, resources.GetString("label36.HelpString"));
			this.label36.Image = ((System.Drawing.Image)(resources.GetObject("label36.Image")));
			this.label36.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label36.ImageAlign")));
			this.label36.ImageIndex = ((int)(resources.GetObject("label36.ImageIndex")));
			this.label36.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label36.ImeMode")));
			this.label36.Location = ((System.Drawing.Point)(resources.GetObject("label36.Location")));
			this.label36.Name = "label36";
			this.label36.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label36.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label36, ((bool)(resources.GetObject("label36.ShowHelp"))));
			this.label36.Size = ((System.Drawing.Size)(resources.GetObject("label36.Size")));
			this.label36.TabIndex = ((int)(resources.GetObject("label36.TabIndex")));
			this.label36.Text = resources.GetString("label36.Text");
			this.label36.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label36.TextAlign")));
			this.label36.Visible = ((bool)(resources.GetObject("label36.Visible")));
			// 
			// label6
			// 
			this.label6.AccessibleDescription = resources.GetString("label6.AccessibleDescription");
			this.label6.AccessibleName = resources.GetString("label6.AccessibleName");
			this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label6.Anchor")));
			this.label6.AutoSize = ((bool)(resources.GetObject("label6.AutoSize")));
			this.label6.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.label6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label6.Dock")));
			this.label6.Enabled = ((bool)(resources.GetObject("label6.Enabled")));
			this.label6.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label6.Font = ((System.Drawing.Font)(resources.GetObject("label6.Font")));
			this.helpProvider.SetHelpKeyword(this.label6, resources.GetString("label6.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label6.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label6, resources.GetString("label6.HelpString"));
			this.label6.Image = ((System.Drawing.Image)(resources.GetObject("label6.Image")));
			this.label6.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.ImageAlign")));
			this.label6.ImageIndex = ((int)(resources.GetObject("label6.ImageIndex")));
			this.label6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label6.ImeMode")));
			this.label6.Location = ((System.Drawing.Point)(resources.GetObject("label6.Location")));
			this.label6.Name = "label6";
			this.label6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label6.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label6, ((bool)(resources.GetObject("label6.ShowHelp"))));
			this.label6.Size = ((System.Drawing.Size)(resources.GetObject("label6.Size")));
			this.label6.TabIndex = ((int)(resources.GetObject("label6.TabIndex")));
			this.label6.Text = resources.GetString("label6.Text");
			this.label6.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label6.TextAlign")));
			this.label6.Visible = ((bool)(resources.GetObject("label6.Visible")));
			// 
			// cmbNome
			// 
			this.cmbNome.AccessibleDescription = resources.GetString("cmbNome.AccessibleDescription");
			this.cmbNome.AccessibleName = resources.GetString("cmbNome.AccessibleName");
			this.cmbNome.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("cmbNome.Anchor")));
			this.cmbNome.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("cmbNome.BackgroundImage")));
			this.cmbNome.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("cmbNome.Dock")));
			this.cmbNome.Enabled = ((bool)(resources.GetObject("cmbNome.Enabled")));
			this.cmbNome.Font = ((System.Drawing.Font)(resources.GetObject("cmbNome.Font")));
			this.helpProvider.SetHelpKeyword(this.cmbNome, resources.GetString("cmbNome.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.cmbNome, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("cmbNome.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.cmbNome, resources.GetString("cmbNome.HelpString"));
			this.cmbNome.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("cmbNome.ImeMode")));
			this.cmbNome.IntegralHeight = ((bool)(resources.GetObject("cmbNome.IntegralHeight")));
			this.cmbNome.ItemHeight = ((int)(resources.GetObject("cmbNome.ItemHeight")));
			this.cmbNome.Location = ((System.Drawing.Point)(resources.GetObject("cmbNome.Location")));
			this.cmbNome.MaxDropDownItems = ((int)(resources.GetObject("cmbNome.MaxDropDownItems")));
			this.cmbNome.MaxLength = ((int)(resources.GetObject("cmbNome.MaxLength")));
			this.cmbNome.Name = "cmbNome";
			this.cmbNome.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmbNome.RightToLeft")));
			this.helpProvider.SetShowHelp(this.cmbNome, ((bool)(resources.GetObject("cmbNome.ShowHelp"))));
			this.cmbNome.Size = ((System.Drawing.Size)(resources.GetObject("cmbNome.Size")));
			this.cmbNome.TabIndex = ((int)(resources.GetObject("cmbNome.TabIndex")));
			this.cmbNome.Text = resources.GetString("cmbNome.Text");
			this.cmbNome.Visible = ((bool)(resources.GetObject("cmbNome.Visible")));
			// 
			// edtIdade
			// 
			this.edtIdade.AccessibleDescription = resources.GetString("edtIdade.AccessibleDescription");
			this.edtIdade.AccessibleName = resources.GetString("edtIdade.AccessibleName");
			this.edtIdade.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("edtIdade.Anchor")));
			this.edtIdade.AutoSize = ((bool)(resources.GetObject("edtIdade.AutoSize")));
			this.edtIdade.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("edtIdade.BackgroundImage")));
			this.edtIdade.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("edtIdade.Dock")));
			this.edtIdade.Enabled = ((bool)(resources.GetObject("edtIdade.Enabled")));
			this.edtIdade.Font = ((System.Drawing.Font)(resources.GetObject("edtIdade.Font")));
			this.helpProvider.SetHelpKeyword(this.edtIdade, resources.GetString("edtIdade.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.edtIdade, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("edtIdade.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.edtIdade, resources.GetString("edtIdade.HelpString"));
			this.edtIdade.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("edtIdade.ImeMode")));
			this.edtIdade.Location = ((System.Drawing.Point)(resources.GetObject("edtIdade.Location")));
			this.edtIdade.MaxLength = ((int)(resources.GetObject("edtIdade.MaxLength")));
		}
	}
}
