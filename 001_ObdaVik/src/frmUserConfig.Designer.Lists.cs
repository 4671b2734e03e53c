using System;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Text;
using System.Drawing.Drawing2D;
using System.ComponentModel;
using System.Data;

using ObdaVik.Base;

namespace ObdaVik
{
    public partial class frmUserConfig : System.Windows.Forms.Form
	{
		#region Código gerado pelo Windows Form Designer
        /// <summary>
        /// Each property is read from resources by "controlName.Property", so renaming a control
        /// also means renaming its resource keys.
        /// </summary>
        private void InitializeComponentPart2()
        {
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmUserConfig));
			this.chkCapImg.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("chkCapImg.Appearance")));
			this.chkCapImg.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("chkCapImg.BackgroundImage")));
			this.chkCapImg.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkCapImg.CheckAlign")));
			this.chkCapImg.Checked = true;
			this.chkCapImg.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCapImg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("chkCapImg.Dock")));
			this.chkCapImg.Enabled = ((bool)(resources.GetObject("chkCapImg.Enabled")));
			this.chkCapImg.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("chkCapImg.FlatStyle")));
			this.chkCapImg.Font = ((System.Drawing.Font)(resources.GetObject("chkCapImg.Font")));
			this.helpProvider.SetHelpKeyword(this.chkCapImg, resources.GetString("chkCapImg.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.chkCapImg, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("chkCapImg.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.chkCapImg, resources.GetString("chkCapImg.HelpString"));
			this.chkCapImg.Image = ((System.Drawing.Image)(resources.GetObject("chkCapImg.Image")));
			this.chkCapImg.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkCapImg.ImageAlign")));
			this.chkCapImg.ImageIndex = ((int)(resources.GetObject("chkCapImg.ImageIndex")));
			this.chkCapImg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("chkCapImg.ImeMode")));
			this.chkCapImg.Location = ((System.Drawing.Point)(resources.GetObject("chkCapImg.Location")));
			this.chkCapImg.Name = "chkCapImg";
			this.chkCapImg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("chkCapImg.RightToLeft")));
			this.helpProvider.SetShowHelp(this.chkCapImg, ((bool)(resources.GetObject("chkCapImg.ShowHelp"))));
			this.chkCapImg.Size = ((System.Drawing.Size)(resources.GetObject("chkCapImg.Size")));
			this.chkCapImg.TabIndex = ((int)(resources.GetObject("chkCapImg.TabIndex")));
			this.chkCapImg.Text = resources.GetString("chkCapImg.Text");
			this.chkCapImg.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("chkCapImg.TextAlign")));
			this.chkCapImg.Visible = ((bool)(resources.GetObject("chkCapImg.Visible")));
			this.chkCapImg.CheckedChanged += new System.EventHandler(this.chkCapImg_CheckedChanged);
			// 
			// label33
			// 
			this.label33.AccessibleDescription = resources.GetString("label33.AccessibleDescription");
			this.label33.AccessibleName = resources.GetString("label33.AccessibleName");
			this.label33.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label33.Anchor")));
			this.label33.AutoSize = ((bool)(resources.GetObject("label33.AutoSize")));
			this.label33.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label33.Dock")));
			this.label33.Enabled = ((bool)(resources.GetObject("label33.Enabled")));
			this.label33.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.label33.Font = ((System.Drawing.Font)(resources.GetObject("label33.Font")));
			this.helpProvider.SetHelpKeyword(this.label33, resources.GetString("label33.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label33, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label33.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label33, resources.GetString("label33.HelpString"));
			this.label33.Image = ((System.Drawing.Image)(resources.GetObject("label33.Image")));
			this.label33.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label33.ImageAlign")));
			this.label33.ImageIndex = ((int)(resources.GetObject("label33.ImageIndex")));
			this.label33.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label33.ImeMode")));
			this.label33.Location = ((System.Drawing.Point)(resources.GetObject("label33.Location")));
			this.label33.Name = "label33";
			this.label33.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label33.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label33, ((bool)(resources.GetObject("label33.ShowHelp"))));
			this.label33.Size = ((System.Drawing.Size)(resources.GetObject("label33.Size")));
			this.label33.TabIndex = ((int)(resources.GetObject("label33.TabIndex")));
			this.label33.Text = resources.GetString("label33.Text");
			this.label33.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label33.TextAlign")));
			this.label33.Visible = ((bool)(resources.GetObject("label33.Visible")));
			// 
			// lstProgramasVe
			// 
			this.lstProgramasVe.AccessibleDescription = resources.GetString("lstProgramasVe.AccessibleDescription");
			this.lstProgramasVe.AccessibleName = resources.GetString("lstProgramasVe.AccessibleName");
			this.lstProgramasVe.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstProgramasVe.Anchor")));
			this.lstProgramasVe.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.lstProgramasVe.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstProgramasVe.BackgroundImage")));
			this.lstProgramasVe.ColumnWidth = ((int)(resources.GetObject("lstProgramasVe.ColumnWidth")));
			this.lstProgramasVe.DataSource = this.dvProgramasVe;
			this.lstProgramasVe.DisplayMember = "Aplicacao";
			this.lstProgramasVe.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstProgramasVe.Dock")));
			this.lstProgramasVe.Enabled = ((bool)(resources.GetObject("lstProgramasVe.Enabled")));
			this.lstProgramasVe.Font = ((System.Drawing.Font)(resources.GetObject("lstProgramasVe.Font")));
			this.helpProvider.SetHelpKeyword(this.lstProgramasVe, resources.GetString("lstProgramasVe.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lstProgramasVe, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstProgramasVe.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lstProgramasVe, resources.GetString("lstProgramasVe.HelpString"));
			this.lstProgramasVe.HorizontalExtent = ((int)(resources.GetObject("lstProgramasVe.HorizontalExtent")));
			this.lstProgramasVe.HorizontalScrollbar = ((bool)(resources.GetObject("lstProgramasVe.HorizontalScrollbar")));
			this.lstProgramasVe.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstProgramasVe.ImeMode")));
			this.lstProgramasVe.IntegralHeight = ((bool)(resources.GetObject("lstProgramasVe.IntegralHeight")));
			this.lstProgramasVe.ItemHeight = ((int)(resources.GetObject("lstProgramasVe.ItemHeight")));
			this.lstProgramasVe.Location = ((System.Drawing.Point)(resources.GetObject("lstProgramasVe.Location")));
			this.lstProgramasVe.Name = "lstProgramasVe";
			this.lstProgramasVe.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstProgramasVe.RightToLeft")));
			this.lstProgramasVe.ScrollAlwaysVisible = ((bool)(resources.GetObject("lstProgramasVe.ScrollAlwaysVisible")));
			this.helpProvider.SetShowHelp(this.lstProgramasVe, ((bool)(resources.GetObject("lstProgramasVe.ShowHelp"))));
			this.lstProgramasVe.Size = ((System.Drawing.Size)(resources.GetObject("lstProgramasVe.Size")));
			this.lstProgramasVe.TabIndex = ((int)(resources.GetObject("lstProgramasVe.TabIndex")));
			this.lstProgramasVe.Visible = ((bool)(resources.GetObject("lstProgramasVe.Visible")));
			// 
			// lstProgramasV
			// 
			this.lstProgramasV.AccessibleDescription = resources.GetString("lstProgramasV.AccessibleDescription");
			this.lstProgramasV.AccessibleName = resources.GetString("lstProgramasV.AccessibleName");
			this.lstProgramasV.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstProgramasV.Anchor")));
			this.lstProgramasV.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.lstProgramasV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstProgramasV.BackgroundImage")));
			this.lstProgramasV.ColumnWidth = ((int)(resources.GetObject("lstProgramasV.ColumnWidth")));
			this.lstProgramasV.DataSource = this.dvProgramasV;
			this.lstProgramasV.DisplayMember = "Aplicacao";
			this.lstProgramasV.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstProgramasV.Dock")));
			this.lstProgramasV.Enabled = ((bool)(resources.GetObject("lstProgramasV.Enabled")));
			this.lstProgramasV.Font = ((System.Drawing.Font)(resources.GetObject("lstProgramasV.Font")));
			this.helpProvider.SetHelpKeyword(this.lstProgramasV, resources.GetString("lstProgramasV.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lstProgramasV, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstProgramasV.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lstProgramasV, resources.GetString("lstProgramasV.HelpString"));
			this.lstProgramasV.HorizontalExtent = ((int)(resources.GetObject("lstProgramasV.HorizontalExtent")));
			this.lstProgramasV.HorizontalScrollbar = ((bool)(resources.GetObject("lstProgramasV.HorizontalScrollbar")));
			this.lstProgramasV.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstProgramasV.ImeMode")));
			this.lstProgramasV.IntegralHeight = ((bool)(resources.GetObject("lstProgramasV.IntegralHeight")));
			this.lstProgramasV.ItemHeight = ((int)(resources.GetObject("lstProgramasV.ItemHeight")));
			this.lstProgramasV.Location = ((System.Drawing.Point)(resources.GetObject("lstProgramasV.Location")));
			this.lstProgramasV.Name = "lstProgramasV";
			this.lstProgramasV.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstProgramasV.RightToLeft")));
			this.lstProgramasV.ScrollAlwaysVisible = ((bool)(resources.GetObject("lstProgramasV.ScrollAlwaysVisible")));
			this.helpProvider.SetShowHelp(this.lstProgramasV, ((bool)(resources.GetObject("lstProgramasV.ShowHelp"))));
			this.lstProgramasV.Size = ((System.Drawing.Size)(resources.GetObject("lstProgramasV.Size")));
			this.lstProgramasV.TabIndex = ((int)(resources.GetObject("lstProgramasV.TabIndex")));
			this.lstProgramasV.Visible = ((bool)(resources.GetObject("lstProgramasV.Visible")));
			// 
			// lstProgramasA
			// 
			this.lstProgramasA.AccessibleDescription = resources.GetString("lstProgramasA.AccessibleDescription");
			this.lstProgramasA.AccessibleName = resources.GetString("lstProgramasA.AccessibleName");
			this.lstProgramasA.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstProgramasA.Anchor")));
			this.lstProgramasA.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.lstProgramasA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstProgramasA.BackgroundImage")));
			this.lstProgramasA.ColumnWidth = ((int)(resources.GetObject("lstProgramasA.ColumnWidth")));
			this.lstProgramasA.DataSource = this.dvProgramasA;
			this.lstProgramasA.DisplayMember = "Aplicacao";
			this.lstProgramasA.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstProgramasA.Dock")));
			this.lstProgramasA.Enabled = ((bool)(resources.GetObject("lstProgramasA.Enabled")));
			this.lstProgramasA.Font = ((System.Drawing.Font)(resources.GetObject("lstProgramasA.Font")));
			this.helpProvider.SetHelpKeyword(this.lstProgramasA, resources.GetString("lstProgramasA.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lstProgramasA, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstProgramasA.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lstProgramasA, resources.GetString("lstProgramasA.HelpString"));
			this.lstProgramasA.HorizontalExtent = ((int)(resources.GetObject("lstProgramasA.HorizontalExtent")));
			this.lstProgramasA.HorizontalScrollbar = ((bool)(resources.GetObject("lstProgramasA.HorizontalScrollbar")));
			this.lstProgramasA.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstProgramasA.ImeMode")));
			this.lstProgramasA.IntegralHeight = ((bool)(resources.GetObject("lstProgramasA.IntegralHeight")));
			this.lstProgramasA.ItemHeight = ((int)(resources.GetObject("lstProgramasA.ItemHeight")));
			this.lstProgramasA.Location = ((System.Drawing.Point)(resources.GetObject("lstProgramasA.Location")));
			this.lstProgramasA.Name = "lstProgramasA";
			this.lstProgramasA.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstProgramasA.RightToLeft")));
			this.lstProgramasA.ScrollAlwaysVisible = ((bool)(resources.GetObject("lstProgramasA.ScrollAlwaysVisible")));
			this.helpProvider.SetShowHelp(this.lstProgramasA, ((bool)(resources.GetObject("lstProgramasA.ShowHelp"))));
			this.lstProgramasA.Size = ((System.Drawing.Size)(resources.GetObject("lstProgramasA.Size")));
			this.lstProgramasA.TabIndex = ((int)(resources.GetObject("lstProgramasA.TabIndex")));
			this.lstProgramasA.Visible = ((bool)(resources.GetObject("lstProgramasA.Visible")));
			// 
			// edtURL
			// 
			this.edtURL.AccessibleDescription = resources.GetString("edtURL.AccessibleDescription");
			this.edtURL.AccessibleName = resources.GetString("edtURL.AccessibleName");
			this.edtURL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("edtURL.Anchor")));
			this.edtURL.AutoSize = ((bool)(resources.GetObject("edtURL.AutoSize")));
			this.edtURL.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.edtURL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("edtURL.BackgroundImage")));
			this.edtURL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("edtURL.Dock")));
			this.edtURL.Enabled = ((bool)(resources.GetObject("edtURL.Enabled")));
			this.edtURL.Font = ((System.Drawing.Font)(resources.GetObject("edtURL.Font")));
			this.helpProvider.SetHelpKeyword(this.edtURL, resources.GetString("edtURL.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.edtURL, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("edtURL.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.edtURL, resources.GetString("edtURL.HelpString"));
			this.edtURL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("edtURL.ImeMode")));
			this.edtURL.Location = ((System.Drawing.Point)(resources.GetObject("edtURL.Location")));
			this.edtURL.MaxLength = ((int)(resources.GetObject("edtURL.MaxLength")));
			this.edtURL.Multiline = ((bool)(resources.GetObject("edtURL.Multiline")));
			this.edtURL.Name = "edtURL";
			this.edtURL.PasswordChar = ((char)(resources.GetObject("edtURL.PasswordChar")));
			this.edtURL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("edtURL.RightToLeft")));
			this.edtURL.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("edtURL.ScrollBars")));
			this.helpProvider.SetShowHelp(this.edtURL, ((bool)(resources.GetObject("edtURL.ShowHelp"))));
			this.edtURL.Size = ((System.Drawing.Size)(resources.GetObject("edtURL.Size")));
			this.edtURL.TabIndex = ((int)(resources.GetObject("edtURL.TabIndex")));
			this.edtURL.Text = resources.GetString("edtURL.Text");
			this.edtURL.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("edtURL.TextAlign")));
			this.edtURL.Visible = ((bool)(resources.GetObject("edtURL.Visible")));
			this.edtURL.WordWrap = ((bool)(resources.GetObject("edtURL.WordWrap")));
			// 
			// btnAddURL
			// 
			this.btnAddURL.AccessibleDescription = resources.GetString("btnAddURL.AccessibleDescription");
			this.btnAddURL.AccessibleName = resources.GetString("btnAddURL.AccessibleName");
			this.btnAddURL.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnAddURL.Anchor")));
			this.btnAddURL.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAddURL.BackgroundImage")));
			this.btnAddURL.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnAddURL.Dock")));
			this.btnAddURL.Enabled = ((bool)(resources.GetObject("btnAddURL.Enabled")));
			this.btnAddURL.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnAddURL.FlatStyle")));
			this.btnAddURL.Font = ((System.Drawing.Font)(resources.GetObject("btnAddURL.Font")));
			this.helpProvider.SetHelpKeyword(this.btnAddURL, resources.GetString("btnAddURL.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnAddURL, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnAddURL.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnAddURL, resources.GetString("btnAddURL.HelpString"));
			this.btnAddURL.Image = ((System.Drawing.Image)(resources.GetObject("btnAddURL.Image")));
			this.btnAddURL.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddURL.ImageAlign")));
			this.btnAddURL.ImageIndex = ((int)(resources.GetObject("btnAddURL.ImageIndex")));
			this.btnAddURL.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnAddURL.ImeMode")));
			this.btnAddURL.Location = ((System.Drawing.Point)(resources.GetObject("btnAddURL.Location")));
			this.btnAddURL.Name = "btnAddURL";
			this.btnAddURL.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnAddURL.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnAddURL, ((bool)(resources.GetObject("btnAddURL.ShowHelp"))));
			this.btnAddURL.Size = ((System.Drawing.Size)(resources.GetObject("btnAddURL.Size")));
			this.btnAddURL.TabIndex = ((int)(resources.GetObject("btnAddURL.TabIndex")));
			this.btnAddURL.Text = resources.GetString("btnAddURL.Text");
			this.btnAddURL.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnAddURL.TextAlign")));
			this.btnAddURL.Visible = ((bool)(resources.GetObject("btnAddURL.Visible")));
			this.btnAddURL.Click += new System.EventHandler(this.btnAddURL_Click);
			// 
			// lstURLs
			// 
			this.lstURLs.AccessibleDescription = resources.GetString("lstURLs.AccessibleDescription");
			this.lstURLs.AccessibleName = resources.GetString("lstURLs.AccessibleName");
			this.lstURLs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstURLs.Anchor")));
			this.lstURLs.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.lstURLs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstURLs.BackgroundImage")));
			this.lstURLs.ColumnWidth = ((int)(resources.GetObject("lstURLs.ColumnWidth")));
			this.lstURLs.DataSource = this.dvURLs;
			this.lstURLs.DisplayMember = "URL";
			this.lstURLs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstURLs.Dock")));
			this.lstURLs.Enabled = ((bool)(resources.GetObject("lstURLs.Enabled")));
			this.lstURLs.Font = ((System.Drawing.Font)(resources.GetObject("lstURLs.Font")));
			this.helpProvider.SetHelpKeyword(this.lstURLs, resources.GetString("lstURLs.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lstURLs, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstURLs.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lstURLs, resources.GetString("lstURLs.HelpString"));
			this.lstURLs.HorizontalExtent = ((int)(resources.GetObject("lstURLs.HorizontalExtent")));
			this.lstURLs.HorizontalScrollbar = ((bool)(resources.GetObject("lstURLs.HorizontalScrollbar")));
			this.lstURLs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstURLs.ImeMode")));
			this.lstURLs.IntegralHeight = ((bool)(resources.GetObject("lstURLs.IntegralHeight")));
			this.lstURLs.ItemHeight = ((int)(resources.GetObject("lstURLs.ItemHeight")));
			this.lstURLs.Location = ((System.Drawing.Point)(resources.GetObject("lstURLs.Location")));
			this.lstURLs.Name = "lstURLs";
			this.lstURLs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstURLs.RightToLeft")));
			this.lstURLs.ScrollAlwaysVisible = ((bool)(resources.GetObject("lstURLs.ScrollAlwaysVisible")));
			this.helpProvider.SetShowHelp(this.lstURLs, ((bool)(resources.GetObject("lstURLs.ShowHelp"))));
			this.lstURLs.Size = ((System.Drawing.Size)(resources.GetObject("lstURLs.Size")));
			this.lstURLs.TabIndex = ((int)(resources.GetObject("lstURLs.TabIndex")));
			this.lstURLs.ValueMember = "idURL";
			this.lstURLs.Visible = ((bool)(resources.GetObject("lstURLs.Visible")));
			this.lstURLs.SelectedIndexChanged += new System.EventHandler(this.lstURLs_SelectedIndexChanged);
			// 
			// dvURLs
			// 
			this.dvURLs.RowFilter = "not Classificacao = 1";
			// 
			// edtPalavraV
			// 
			this.edtPalavraV.AccessibleDescription = resources.GetString("edtPalavraV.AccessibleDescription");
			this.edtPalavraV.AccessibleName = resources.GetString("edtPalavraV.AccessibleName");
			this.edtPalavraV.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("edtPalavraV.Anchor")));
			this.edtPalavraV.AutoSize = ((bool)(resources.GetObject("edtPalavraV.AutoSize")));
			this.edtPalavraV.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.edtPalavraV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("edtPalavraV.BackgroundImage")));
			this.edtPalavraV.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("edtPalavraV.Dock")));
			this.edtPalavraV.Enabled = ((bool)(resources.GetObject("edtPalavraV.Enabled")));
			this.edtPalavraV.Font = ((System.Drawing.Font)(resources.GetObject("edtPalavraV.Font")));
			this.helpProvider.SetHelpKeyword(this.edtPalavraV, resources.GetString("edtPalavraV.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.edtPalavraV, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("edtPalavraV.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.edtPalavraV, resources.GetString("edtPalavraV.HelpString"));
			this.edtPalavraV.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("edtPalavraV.ImeMode")));
			this.edtPalavraV.Location = ((System.Drawing.Point)(resources.GetObject("edtPalavraV.Location")));
			this.edtPalavraV.MaxLength = ((int)(resources.GetObject("edtPalavraV.MaxLength")));
			this.edtPalavraV.Multiline = ((bool)(resources.GetObject("edtPalavraV.Multiline")));
			this.edtPalavraV.Name = "edtPalavraV";
			this.edtPalavraV.PasswordChar = ((char)(resources.GetObject("edtPalavraV.PasswordChar")));
			this.edtPalavraV.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("edtPalavraV.RightToLeft")));
			this.edtPalavraV.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("edtPalavraV.ScrollBars")));
			this.helpProvider.SetShowHelp(this.edtPalavraV, ((bool)(resources.GetObject("edtPalavraV.ShowHelp"))));
			this.edtPalavraV.Size = ((System.Drawing.Size)(resources.GetObject("edtPalavraV.Size")));
			this.edtPalavraV.TabIndex = ((int)(resources.GetObject("edtPalavraV.TabIndex")));
			this.edtPalavraV.Text = resources.GetString("edtPalavraV.Text");
			this.edtPalavraV.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("edtPalavraV.TextAlign")));
			this.edtPalavraV.Visible = ((bool)(resources.GetObject("edtPalavraV.Visible")));
			this.edtPalavraV.WordWrap = ((bool)(resources.GetObject("edtPalavraV.WordWrap")));
			// 
			// btnPalavraVInserir
			// 
			this.btnPalavraVInserir.AccessibleDescription = resources.GetString("btnPalavraVInserir.AccessibleDescription");
			this.btnPalavraVInserir.AccessibleName = resources.GetString("btnPalavraVInserir.AccessibleName");
			this.btnPalavraVInserir.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnPalavraVInserir.Anchor")));
			this.btnPalavraVInserir.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPalavraVInserir.BackgroundImage")));
			this.btnPalavraVInserir.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnPalavraVInserir.Dock")));
			this.btnPalavraVInserir.Enabled = ((bool)(resources.GetObject("btnPalavraVInserir.Enabled")));
			this.btnPalavraVInserir.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnPalavraVInserir.FlatStyle")));
			this.btnPalavraVInserir.Font = ((System.Drawing.Font)(resources.GetObject("btnPalavraVInserir.Font")));
			this.helpProvider.SetHelpKeyword(this.btnPalavraVInserir, resources.GetString("btnPalavraVInserir.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnPalavraVInserir, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnPalavraVInserir.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnPalavraVInserir, resources.GetString("btnPalavraVInserir.HelpString"));
			this.btnPalavraVInserir.Image = ((System.Drawing.Image)(resources.GetObject("btnPalavraVInserir.Image")));
			this.btnPalavraVInserir.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPalavraVInserir.ImageAlign")));
			this.btnPalavraVInserir.ImageIndex = ((int)(resources.GetObject("btnPalavraVInserir.ImageIndex")));
			this.btnPalavraVInserir.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnPalavraVInserir.ImeMode")));
			this.btnPalavraVInserir.Location = ((System.Drawing.Point)(resources.GetObject("btnPalavraVInserir.Location")));
			this.btnPalavraVInserir.Name = "btnPalavraVInserir";
			this.btnPalavraVInserir.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnPalavraVInserir.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnPalavraVInserir, ((bool)(resources.GetObject("btnPalavraVInserir.ShowHelp"))));
			this.btnPalavraVInserir.Size = ((System.Drawing.Size)(resources.GetObject("btnPalavraVInserir.Size")));
			this.btnPalavraVInserir.TabIndex = ((int)(resources.GetObject("btnPalavraVInserir.TabIndex")));
			this.btnPalavraVInserir.Text = resources.GetString("btnPalavraVInserir.Text");
			this.btnPalavraVInserir.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnPalavraVInserir.TextAlign")));
			this.btnPalavraVInserir.Visible = ((bool)(resources.GetObject("btnPalavraVInserir.Visible")));
			this.btnPalavraVInserir.Click += new System.EventHandler(this.btnPalavraVInserir_Click);
			// 
			// lstPalavrasV
			// 
			this.lstPalavrasV.AccessibleDescription = resources.GetString("lstPalavrasV.AccessibleDescription");
			this.lstPalavrasV.AccessibleName = resources.GetString("lstPalavrasV.AccessibleName");
			this.lstPalavrasV.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstPalavrasV.Anchor")));
			this.lstPalavrasV.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.lstPalavrasV.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstPalavrasV.BackgroundImage")));
			this.lstPalavrasV.ColumnWidth = ((int)(resources.GetObject("lstPalavrasV.ColumnWidth")));
			this.lstPalavrasV.DataSource = this.dvPalavrasV;
			this.lstPalavrasV.DisplayMember = "Palavra";
			this.lstPalavrasV.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstPalavrasV.Dock")));
			this.lstPalavrasV.Enabled = ((bool)(resources.GetObject("lstPalavrasV.Enabled")));
			this.lstPalavrasV.Font = ((System.Drawing.Font)(resources.GetObject("lstPalavrasV.Font")));
			this.helpProvider.SetHelpKeyword(this.lstPalavrasV, resources.GetString("lstPalavrasV.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lstPalavrasV, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstPalavrasV.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lstPalavrasV, resources.GetString("lstPalavrasV.HelpString"));
			this.lstPalavrasV.HorizontalExtent = ((int)(resources.GetObject("lstPalavrasV.HorizontalExtent")));
			this.lstPalavrasV.HorizontalScrollbar = ((bool)(resources.GetObject("lstPalavrasV.HorizontalScrollbar")));
			this.lstPalavrasV.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstPalavrasV.ImeMode")));
			this.lstPalavrasV.IntegralHeight = ((bool)(resources.GetObject("lstPalavrasV.IntegralHeight")));
			this.lstPalavrasV.ItemHeight = ((int)(resources.GetObject("lstPalavrasV.ItemHeight")));
			this.lstPalavrasV.Location = ((System.Drawing.Point)(resources.GetObject("lstPalavrasV.Location")));
			this.lstPalavrasV.Name = "lstPalavrasV";
			this.lstPalavrasV.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstPalavrasV.RightToLeft")));
			this.lstPalavrasV.ScrollAlwaysVisible = ((bool)(resources.GetObject("lstPalavrasV.ScrollAlwaysVisible")));
			this.helpProvider.SetShowHelp(this.lstPalavrasV, ((bool)(resources.GetObject("lstPalavrasV.ShowHelp"))));
			this.lstPalavrasV.Size = ((System.Drawing.Size)(resources.GetObject("lstPalavrasV.Size")));
			this.lstPalavrasV.TabIndex = ((int)(resources.GetObject("lstPalavrasV.TabIndex")));
			this.lstPalavrasV.ValueMember = "idPalavra";
			this.lstPalavrasV.Visible = ((bool)(resources.GetObject("lstPalavrasV.Visible")));
			this.lstPalavrasV.SelectedIndexChanged += new System.EventHandler(this.lstPalavrasV_SelectedIndexChanged);
			// 
			// btnCancelar
			// 
			this.btnCancelar.AccessibleDescription = resources.GetString("btnCancelar.AccessibleDescription");
			this.btnCancelar.AccessibleName = resources.GetString("btnCancelar.AccessibleName");
			this.btnCancelar.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnCancelar.Anchor")));
			this.btnCancelar.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnCancelar.BackgroundImage")));
			this.btnCancelar.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancelar.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnCancelar.Dock")));
			this.btnCancelar.Enabled = ((bool)(resources.GetObject("btnCancelar.Enabled")));
			this.btnCancelar.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnCancelar.FlatStyle")));
			this.btnCancelar.Font = ((System.Drawing.Font)(resources.GetObject("btnCancelar.Font")));
			this.helpProvider.SetHelpKeyword(this.btnCancelar, resources.GetString("btnCancelar.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnCancelar, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnCancelar.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnCancelar, resources.GetString("btnCancelar.HelpString"));
			this.btnCancelar.Image = ((System.Drawing.Image)(resources.GetObject("btnCancelar.Image")));
			this.btnCancelar.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCancelar.ImageAlign")));
			this.btnCancelar.ImageIndex = ((int)(resources.GetObject("btnCancelar.ImageIndex")));
			this.btnCancelar.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnCancelar.ImeMode")));
			this.btnCancelar.Location = ((System.Drawing.Point)(resources.GetObject("btnCancelar.Location")));
			this.btnCancelar.Name = "btnCancelar";
			this.btnCancelar.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnCancelar.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnCancelar, ((bool)(resources.GetObject("btnCancelar.ShowHelp"))));
			this.btnCancelar.Size = ((System.Drawing.Size)(resources.GetObject("btnCancelar.Size")));
			this.btnCancelar.TabIndex = ((int)(resources.GetObject("btnCancelar.TabIndex")));
			this.btnCancelar.Text = resources.GetString("btnCancelar.Text");
			this.btnCancelar.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnCancelar.TextAlign")));
			this.btnCancelar.Visible = ((bool)(resources.GetObject("btnCancelar.Visible")));
			this.btnCancelar.Click += new System.EventHandler(this.btnCancelar_Click);
			// 
			// btnOK
			// 
			this.btnOK.AccessibleDescription = resources.GetString("btnOK.AccessibleDescription");
			this.btnOK.AccessibleName = resources.GetString("btnOK.AccessibleName");
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("btnOK.Anchor")));
			this.btnOK.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnOK.BackgroundImage")));
			this.btnOK.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("btnOK.Dock")));
			this.btnOK.Enabled = ((bool)(resources.GetObject("btnOK.Enabled")));
			this.btnOK.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("btnOK.FlatStyle")));
			this.btnOK.Font = ((System.Drawing.Font)(resources.GetObject("btnOK.Font")));
			this.helpProvider.SetHelpKeyword(this.btnOK, resources.GetString("btnOK.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.btnOK, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("btnOK.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.btnOK, resources.GetString("btnOK.HelpString"));
			this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
			this.btnOK.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnOK.ImageAlign")));
			this.btnOK.ImageIndex = ((int)(resources.GetObject("btnOK.ImageIndex")));
			this.btnOK.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("btnOK.ImeMode")));
			this.btnOK.Location = ((System.Drawing.Point)(resources.GetObject("btnOK.Location")));
			this.btnOK.Name = "btnOK";
			this.btnOK.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("btnOK.RightToLeft")));
			this.helpProvider.SetShowHelp(this.btnOK, ((bool)(resources.GetObject("btnOK.ShowHelp"))));
			this.btnOK.Size = ((System.Drawing.Size)(resources.GetObject("btnOK.Size")));
			this.btnOK.TabIndex = ((int)(resources.GetObject("btnOK.TabIndex")));
			this.btnOK.Text = resources.GetString("btnOK.Text");
			this.btnOK.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("btnOK.TextAlign")));
			this.btnOK.Visible = ((bool)(resources.GetObject("btnOK.Visible")));
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// ofdSelectFile
			// 
			this.ofdSelectFile.Filter = resources.GetString("ofdSelectFile.Filter");
			this.ofdSelectFile.Title = resources.GetString("ofdSelectFile.Title");
			// 
			// textBox4
			// 
			this.textBox4.AccessibleDescription = resources.GetString("textBox4.AccessibleDescription");
			this.textBox4.AccessibleName = resources.GetString("textBox4.AccessibleName");
			this.textBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox4.Anchor")));
			this.textBox4.AutoSize = ((bool)(resources.GetObject("textBox4.AutoSize")));
			this.textBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox4.BackgroundImage")));
			this.textBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox4.Dock")));
			this.textBox4.Enabled = ((bool)(resources.GetObject("textBox4.Enabled")));
			this.textBox4.Font = ((System.Drawing.Font)(resources.GetObject("textBox4.Font")));
			this.helpProvider.SetHelpKeyword(this.textBox4, resources.GetString("textBox4.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.textBox4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBox4.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.textBox4, resources.GetString("textBox4.HelpString"));
			this.textBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox4.ImeMode")));
			this.textBox4.Location = ((System.Drawing.Point)(resources.GetObject("textBox4.Location")));
			this.textBox4.MaxLength = ((int)(resources.GetObject("textBox4.MaxLength")));
			this.textBox4.Multiline = ((bool)(resources.GetObject("textBox4.Multiline")));
			this.textBox4.Name = "textBox4";
			this.textBox4.PasswordChar = ((char)(resources.GetObject("textBox4.PasswordChar")));
			this.textBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox4.RightToLeft")));
			this.textBox4.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox4.ScrollBars")));
			this.helpProvider.SetShowHelp(this.textBox4, ((bool)(resources.GetObject("textBox4.ShowHelp"))));
			this.textBox4.Size = ((System.Drawing.Size)(resources.GetObject("textBox4.Size")));
			this.textBox4.TabIndex = ((int)(resources.GetObject("textBox4.TabIndex")));
			this.textBox4.Text = resources.GetString("textBox4.Text");
			this.textBox4.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox4.TextAlign")));
			this.textBox4.Visible = ((bool)(resources.GetObject("textBox4.Visible")));
			this.textBox4.WordWrap = ((bool)(resources.GetObject("textBox4.WordWrap")));
			// 
			// label22
			// 
			this.label22.AccessibleDescription = resources.GetString("label22.AccessibleDescription");
			this.label22.AccessibleName = resources.GetString("label22.AccessibleName");
			this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label22.Anchor")));
			this.label22.AutoSize = ((bool)(resources.GetObject("label22.AutoSize")));
			this.label22.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label22.Dock")));
			this.label22.Enabled = ((bool)(resources.GetObject("label22.Enabled")));
			this.label22.Font = ((System.Drawing.Font)(resources.GetObject("label22.Font")));
			this.helpProvider.SetHelpKeyword(this.label22, resources.GetString("label22.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label22, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label22.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label22, resources.GetString("label22.HelpString"));
			this.label22.Image = ((System.Drawing.Image)(resources.GetObject("label22.Image")));
			this.label22.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label22.ImageAlign")));
			this.label22.ImageIndex = ((int)(resources.GetObject("label22.ImageIndex")));
			this.label22.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label22.ImeMode")));
			this.label22.Location = ((System.Drawing.Point)(resources.GetObject("label22.Location")));
			this.label22.Name = "label22";
			this.label22.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label22.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label22, ((bool)(resources.GetObject("label22.ShowHelp"))));
			this.label22.Size = ((System.Drawing.Size)(resources.GetObject("label22.Size")));
			this.label22.TabIndex = ((int)(resources.GetObject("label22.TabIndex")));
			this.label22.Text = resources.GetString("label22.Text");
			this.label22.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label22.TextAlign")));
			this.label22.Visible = ((bool)(resources.GetObject("label22.Visible")));
			// 
			// textBox3
			// 
			this.textBox3.AccessibleDescription = resources.GetString("textBox3.AccessibleDescription");
			this.textBox3.AccessibleName = resources.GetString("textBox3.AccessibleName");
			this.textBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("textBox3.Anchor")));
			this.textBox3.AutoSize = ((bool)(resources.GetObject("textBox3.AutoSize")));
			this.textBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("textBox3.BackgroundImage")));
			this.textBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("textBox3.Dock")));
			this.textBox3.Enabled = ((bool)(resources.GetObject("textBox3.Enabled")));
			this.textBox3.Font = ((System.Drawing.Font)(resources.GetObject("textBox3.Font")));
			this.helpProvider.SetHelpKeyword(this.textBox3, resources.GetString("textBox3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.textBox3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("textBox3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.textBox3, resources.GetString("textBox3.HelpString"));
			this.textBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("textBox3.ImeMode")));
			this.textBox3.Location = ((System.Drawing.Point)(resources.GetObject("textBox3.Location")));
			this.textBox3.MaxLength = ((int)(resources.GetObject("textBox3.MaxLength")));
			this.textBox3.Multiline = ((bool)(resources.GetObject("textBox3.Multiline")));
			this.textBox3.Name = "textBox3";
			this.textBox3.PasswordChar = ((char)(resources.GetObject("textBox3.PasswordChar")));
			this.textBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("textBox3.RightToLeft")));
			this.textBox3.ScrollBars = ((System.Windows.Forms.ScrollBars)(resources.GetObject("textBox3.ScrollBars")));
			this.helpProvider.SetShowHelp(this.textBox3, ((bool)(resources.GetObject("textBox3.ShowHelp"))));
			this.textBox3.Size = ((System.Drawing.Size)(resources.GetObject("textBox3.Size")));
			this.textBox3.TabIndex = ((int)(resources.GetObject("textBox3.TabIndex")));
			this.textBox3.Text = resources.GetString("textBox3.Text");
			this.textBox3.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("textBox3.TextAlign")));
			this.textBox3.Visible = ((bool)(resources.GetObject("textBox3.Visible")));
			this.textBox3.WordWrap = ((bool)(resources.GetObject("textBox3.WordWrap")));
			// 
			// label19
			// 
			this.label19.AccessibleDescription = resources.GetString("label19.AccessibleDescription");
			this.label19.AccessibleName = resources.GetString("label19.AccessibleName");
			this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label19.Anchor")));
			this.label19.AutoSize = ((bool)(resources.GetObject("label19.AutoSize")));
			this.label19.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label19.Dock")));
			this.label19.Enabled = ((bool)(resources.GetObject("label19.Enabled")));
			this.label19.Font = ((System.Drawing.Font)(resources.GetObject("label19.Font")));
			this.helpProvider.SetHelpKeyword(this.label19, resources.GetString("label19.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.label19, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("label19.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.label19, resources.GetString("label19.HelpString"));
			this.label19.Image = ((System.Drawing.Image)(resources.GetObject("label19.Image")));
			this.label19.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label19.ImageAlign")));
			this.label19.ImageIndex = ((int)(resources.GetObject("label19.ImageIndex")));
			this.label19.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("label19.ImeMode")));
			this.label19.Location = ((System.Drawing.Point)(resources.GetObject("label19.Location")));
			this.label19.Name = "label19";
			this.label19.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("label19.RightToLeft")));
			this.helpProvider.SetShowHelp(this.label19, ((bool)(resources.GetObject("label19.ShowHelp"))));
			this.label19.Size = ((System.Drawing.Size)(resources.GetObject("label19.Size")));
			this.label19.TabIndex = ((int)(resources.GetObject("label19.TabIndex")));
			this.label19.Text = resources.GetString("label19.Text");
			this.label19.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("label19.TextAlign")));
			this.label19.Visible = ((bool)(resources.GetObject("label19.Visible")));
			// 
			// checkBox3
			// 
			this.checkBox3.AccessibleDescription = resources.GetString("checkBox3.AccessibleDescription");
			this.checkBox3.AccessibleName = resources.GetString("checkBox3.AccessibleName");
			this.checkBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("checkBox3.Anchor")));
			this.checkBox3.Appearance = ((System.Windows.Forms.Appearance)(resources.GetObject("checkBox3.Appearance")));
			this.checkBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("checkBox3.BackgroundImage")));
			this.checkBox3.CheckAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox3.CheckAlign")));
			this.checkBox3.Checked = true;
			this.checkBox3.CheckState = System.Windows.Forms.CheckState.Checked;
			this.checkBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("checkBox3.Dock")));
			this.checkBox3.Enabled = ((bool)(resources.GetObject("checkBox3.Enabled")));
			this.checkBox3.FlatStyle = ((System.Windows.Forms.FlatStyle)(resources.GetObject("checkBox3.FlatStyle")));
			this.checkBox3.Font = ((System.Drawing.Font)(resources.GetObject("checkBox3.Font")));
			this.helpProvider.SetHelpKeyword(this.checkBox3, resources.GetString("checkBox3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.checkBox3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("checkBox3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.checkBox3, resources.GetString("checkBox3.HelpString"));
			this.checkBox3.Image = ((System.Drawing.Image)(resources.GetObject("checkBox3.Image")));
			this.checkBox3.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox3.ImageAlign")));
			this.checkBox3.ImageIndex = ((int)(resources.GetObject("checkBox3.ImageIndex")));
			this.checkBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("checkBox3.ImeMode")));
			this.checkBox3.Location = ((System.Drawing.Point)(resources.GetObject("checkBox3.Location")));
			this.checkBox3.Name = "checkBox3";
			this.checkBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("checkBox3.RightToLeft")));
			this.helpProvider.SetShowHelp(this.checkBox3, ((bool)(resources.GetObject("checkBox3.ShowHelp"))));
			this.checkBox3.Size = ((System.Drawing.Size)(resources.GetObject("checkBox3.Size")));
			this.checkBox3.TabIndex = ((int)(resources.GetObject("checkBox3.TabIndex")));
			this.checkBox3.Text = resources.GetString("checkBox3.Text");
			this.checkBox3.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("checkBox3.TextAlign")));
			this.checkBox3.Visible = ((bool)(resources.GetObject("checkBox3.Visible")));
			// 
			// ilsIcons
			// 
			this.ilsIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilsIcons.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsIcons.ImageSize")));
			this.ilsIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsIcons.ImageStream")));
			this.ilsIcons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panConfiguracao
			// 
			this.panConfiguracao.AccessibleDescription = resources.GetString("panConfiguracao.AccessibleDescription");
			this.panConfiguracao.AccessibleName = resources.GetString("panConfiguracao.AccessibleName");
			this.panConfiguracao.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panConfiguracao.Anchor")));
			this.panConfiguracao.AutoScroll = ((bool)(resources.GetObject("panConfiguracao.AutoScroll")));
			this.panConfiguracao.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panConfiguracao.AutoScrollMargin")));
			this.panConfiguracao.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panConfiguracao.AutoScrollMinSize")));
			this.panConfiguracao.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.panConfiguracao.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panConfiguracao.BackgroundImage")));
			this.panConfiguracao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panConfiguracao.Controls.Add(this.panel14);
			this.panConfiguracao.Controls.Add(this.panel15);
			this.panConfiguracao.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panConfiguracao.Dock")));
			this.panConfiguracao.Enabled = ((bool)(resources.GetObject("panConfiguracao.Enabled")));
			this.panConfiguracao.Font = ((System.Drawing.Font)(resources.GetObject("panConfiguracao.Font")));
			this.helpProvider.SetHelpKeyword(this.panConfiguracao, resources.GetString("panConfiguracao.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panConfiguracao, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panConfiguracao.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panConfiguracao, resources.GetString("panConfiguracao.HelpString"));
			this.panConfiguracao.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panConfiguracao.ImeMode")));
			this.panConfiguracao.Location = ((System.Drawing.Point)(resources.GetObject("panConfiguracao.Location")));
			this.panConfiguracao.Name = "panConfiguracao";
			this.panConfiguracao.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panConfiguracao.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panConfiguracao, ((bool)(resources.GetObject("panConfiguracao.ShowHelp"))));
			this.panConfiguracao.Size = ((System.Drawing.Size)(resources.GetObject("panConfiguracao.Size")));
			this.panConfiguracao.TabIndex = ((int)(resources.GetObject("panConfiguracao.TabIndex")));
			this.panConfiguracao.Text = resources.GetString("panConfiguracao.Text");
			this.panConfiguracao.Visible = ((bool)(resources.GetObject("panConfiguracao.Visible")));
			// 
			// panel14
			// 
			this.panel14.AccessibleDescription = resources.GetString("panel14.AccessibleDescription");
			this.panel14.AccessibleName = resources.GetString("panel14.AccessibleName");
			this.panel14.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel14.Anchor")));
			this.panel14.AutoScroll = ((bool)(resources.GetObject("panel14.AutoScroll")));
			this.panel14.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel14.AutoScrollMargin")));
			this.panel14.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel14.AutoScrollMinSize")));
			this.panel14.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.panel14.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel14.BackgroundImage")));
			this.panel14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel14.Controls.Add(this.grpCaptInfo);
			this.panel14.Controls.Add(this.cmbNome);
			this.panel14.Controls.Add(this.edtIdade);
			this.panel14.Controls.Add(this.label2);
			this.panel14.Controls.Add(this.radM);
			this.panel14.Controls.Add(this.radF);
			this.panel14.Controls.Add(this.cmbVigilancia);
			this.panel14.Controls.Add(this.label4);
			this.panel14.Controls.Add(this.label1);
			this.panel14.Controls.Add(this.label14);
		}
		#endregion
	}
}
