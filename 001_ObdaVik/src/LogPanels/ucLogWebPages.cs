/*
 * A user control that loads logged web page visits from the database into a list view, colors each
 * row by its classification, and acts on the selected rows. RefreshData binds a table for the date
 * taken from the main form's log summary and applies a row filter built from the current user and
 * the pushed filter buttons. The list view calls lstWebPageLog_GetLineItem for each row, which
 * stores the DataRow in the item's Tag. The reclassify, open and delete actions read those Tags,
 * so data must be loaded before they do anything. Every event handler passes exceptions to
 * frmSupport.SendException instead of letting them escape.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms; 
using System.Resources;
using System.IO;
using System.Diagnostics;

using agToolBox;

using ObdaVik.Common;
using ObdaVik.DataAccess;
using ObdaVik.Base;

namespace ObdaVik.LogPanels
{
	public class ucLogWebPages : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ImageList ilsToolBarIcons;
		private System.Windows.Forms.Label lblTituloPaginas;
		private System.Windows.Forms.ToolBar tbrLogURLs;
		private System.Windows.Forms.ToolBarButton tbbVermelho;
		private System.Windows.Forms.ToolBarButton tbbVermelhoServ;
		private System.Windows.Forms.ToolBarButton tbbSep1;
		private System.Windows.Forms.ToolBarButton tbbOpenPage;
		private System.Windows.Forms.ToolBarButton tbbSelectAll;
		private System.Windows.Forms.ToolBarButton tbbAllUsers;
		private System.Windows.Forms.ToolBarButton tbbSep2;
		private System.Windows.Forms.ToolBarButton tbbEliminar;
		private System.Windows.Forms.ToolBarButton tbbSep3;
		private System.Windows.Forms.ToolBarButton tbbFiltraVermelhos;
		private System.Windows.Forms.ToolBarButton tbbBloqueados;
		private System.Windows.Forms.ToolBarButton tbbFiltraAzuis;
		private System.Windows.Forms.ToolBarButton tbbShowAll;
		private agToolBox.agListView lstWebPageLog;
		private System.Windows.Forms.ColumnHeader colidUser;
		private System.Windows.Forms.ColumnHeader colTInicio;
		private System.Windows.Forms.ColumnHeader colClassificacao;
		private System.Windows.Forms.ColumnHeader colidLogURL;
		private System.Windows.Forms.ColumnHeader colURL;
		private System.Windows.Forms.ColumnHeader colBrowsed;
		private System.Windows.Forms.ContextMenu cmnLogURLs;
		private System.Windows.Forms.MenuItem cmnLUSeguirURL;
		private System.Windows.Forms.MenuItem cmnLUEliminar;
		private System.Windows.Forms.Panel panLog;
		private System.Windows.Forms.MenuItem mnuSep1;
		private System.Windows.Forms.MenuItem mnuSep2;
		private System.Windows.Forms.Panel panTitle;
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.ToolBarButton tbbSep4;
		private System.Windows.Forms.ToolBarButton tbbExport;
		private System.Windows.Forms.SaveFileDialog saveFileDialog;
		private ToolBarButton tbbGreen;
		private ToolBarButton tbbGreenServ;
		private MenuItem cmnGreen;
		private MenuItem cmnGreenServ;
		private MenuItem cmnRed;
		private MenuItem cmnRedServ;
		
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public ucLogWebPages()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();
			
			// Add any constructor code after InitializeComponent call
			//
			lstWebPageLog.GetLineItem = new agListViewGetLineItem(lstWebPageLog_GetLineItem);
			// The help file is looked up in the application's startup directory under the name
			// held in nmValues.HelpFileName.
			helpProvider.HelpNamespace = Application.StartupPath + @"\" + nmValues.HelpFileName;
			
		}
		
		// Clean up any resources being used.
		protected override void Dispose( bool disposing )
		{
			if(disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		
		#region WINDOWS FORMS DESIGNER GENERATED
		
		private System.ComponentModel.IContainer components;
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			ResourceManager resources = new System.Resources.ResourceManager(typeof(ucLogWebPages));
			this.ilsToolBarIcons = new System.Windows.Forms.ImageList(this.components);
			this.panLog = new System.Windows.Forms.Panel();
			this.lstWebPageLog = new agToolBox.agListView();
			this.colidLogURL = new System.Windows.Forms.ColumnHeader();
			this.colidUser = new System.Windows.Forms.ColumnHeader();
			this.colURL = new System.Windows.Forms.ColumnHeader();
			this.colTInicio = new System.Windows.Forms.ColumnHeader();
			this.colClassificacao = new System.Windows.Forms.ColumnHeader();
			this.colBrowsed = new System.Windows.Forms.ColumnHeader();
			this.cmnLogURLs = new System.Windows.Forms.ContextMenu();
			this.cmnGreen = new System.Windows.Forms.MenuItem();
			this.cmnGreenServ = new System.Windows.Forms.MenuItem();
			this.cmnRed = new System.Windows.Forms.MenuItem();
			this.cmnRedServ = new System.Windows.Forms.MenuItem();
			this.mnuSep1 = new System.Windows.Forms.MenuItem();
			this.cmnLUSeguirURL = new System.Windows.Forms.MenuItem();
			this.mnuSep2 = new System.Windows.Forms.MenuItem();
			this.cmnLUEliminar = new System.Windows.Forms.MenuItem();
			this.panTitle = new System.Windows.Forms.Panel();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.lblTituloPaginas = new System.Windows.Forms.Label();
			this.tbrLogURLs = new System.Windows.Forms.ToolBar();
			this.tbbGreen = new System.Windows.Forms.ToolBarButton();
			this.tbbGreenServ = new System.Windows.Forms.ToolBarButton();
			this.tbbVermelho = new System.Windows.Forms.ToolBarButton();
			this.tbbVermelhoServ = new System.Windows.Forms.ToolBarButton();
			this.tbbSep1 = new System.Windows.Forms.ToolBarButton();
			this.tbbOpenPage = new System.Windows.Forms.ToolBarButton();
			this.tbbSelectAll = new System.Windows.Forms.ToolBarButton();
			this.tbbAllUsers = new System.Windows.Forms.ToolBarButton();
			this.tbbSep2 = new System.Windows.Forms.ToolBarButton();
			this.tbbEliminar = new System.Windows.Forms.ToolBarButton();
			this.tbbSep3 = new System.Windows.Forms.ToolBarButton();
			this.tbbFiltraVermelhos = new System.Windows.Forms.ToolBarButton();
			this.tbbBloqueados = new System.Windows.Forms.ToolBarButton();
			this.tbbFiltraAzuis = new System.Windows.Forms.ToolBarButton();
			this.tbbShowAll = new System.Windows.Forms.ToolBarButton();
			this.tbbSep4 = new System.Windows.Forms.ToolBarButton();
			this.tbbExport = new System.Windows.Forms.ToolBarButton();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
			this.panLog.SuspendLayout();
			this.panTitle.SuspendLayout();
			this.SuspendLayout();
			// 
			// ilsToolBarIcons
			// 
			this.ilsToolBarIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilsToolBarIcons.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsToolBarIcons.ImageSize")));
			this.ilsToolBarIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsToolBarIcons.ImageStream")));
			this.ilsToolBarIcons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panLog
			// 
			this.panLog.AccessibleDescription = ((string)(resources.GetObject("panLog.AccessibleDescription")));
			this.panLog.AccessibleName = ((string)(resources.GetObject("panLog.AccessibleName")));
			this.panLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panLog.Anchor")));
			this.panLog.AutoScroll = ((bool)(resources.GetObject("panLog.AutoScroll")));
			this.panLog.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panLog.AutoScrollMargin")));
			this.panLog.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panLog.AutoScrollMinSize")));
			this.panLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panLog.BackgroundImage")));
			this.panLog.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panLog.Controls.Add(this.lstWebPageLog);
			this.panLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panLog.Dock")));
			this.panLog.Enabled = ((bool)(resources.GetObject("panLog.Enabled")));
			this.panLog.Font = ((System.Drawing.Font)(resources.GetObject("panLog.Font")));
			this.helpProvider.SetHelpKeyword(this.panLog, ((string)(resources.GetObject("panLog.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.panLog, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panLog.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panLog, ((string)(resources.GetObject("panLog.HelpString"))));
			this.panLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panLog.ImeMode")));
			this.panLog.Location = ((System.Drawing.Point)(resources.GetObject("panLog.Location")));
			this.panLog.Name = "panLog";
			this.panLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panLog.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panLog, ((bool)(resources.GetObject("panLog.ShowHelp"))));
			this.panLog.Size = ((System.Drawing.Size)(resources.GetObject("panLog.Size")));
			this.panLog.TabIndex = ((int)(resources.GetObject("panLog.TabIndex")));
			this.panLog.Text = resources.GetString("panLog.Text");
			this.panLog.Visible = ((bool)(resources.GetObject("panLog.Visible")));
			// 
			// lstWebPageLog
			// 
			this.lstWebPageLog.AccessibleDescription = ((string)(resources.GetObject("lstWebPageLog.AccessibleDescription")));
			this.lstWebPageLog.AccessibleName = ((string)(resources.GetObject("lstWebPageLog.AccessibleName")));
			this.lstWebPageLog.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lstWebPageLog.Alignment")));
			this.lstWebPageLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstWebPageLog.Anchor")));
			this.lstWebPageLog.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.lstWebPageLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstWebPageLog.BackgroundImage")));
			this.lstWebPageLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstWebPageLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colidLogURL,
            this.colidUser,
            this.colURL,
            this.colTInicio,
            this.colClassificacao,
            this.colBrowsed});
			this.lstWebPageLog.ContextMenu = this.cmnLogURLs;
			this.lstWebPageLog.DataMember = null;
			this.lstWebPageLog.DataSource = null;
			this.lstWebPageLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstWebPageLog.Dock")));
			this.lstWebPageLog.Enabled = ((bool)(resources.GetObject("lstWebPageLog.Enabled")));
			this.lstWebPageLog.Font = ((System.Drawing.Font)(resources.GetObject("lstWebPageLog.Font")));
			this.lstWebPageLog.FullRowSelect = true;
			this.lstWebPageLog.GetLineColor = null;
			this.lstWebPageLog.GetLineItem = null;
			this.helpProvider.SetHelpKeyword(this.lstWebPageLog, ((string)(resources.GetObject("lstWebPageLog.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.lstWebPageLog, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstWebPageLog.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lstWebPageLog, ((string)(resources.GetObject("lstWebPageLog.HelpString"))));
			this.lstWebPageLog.HideSelection = false;
			this.lstWebPageLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstWebPageLog.ImeMode")));
			this.lstWebPageLog.LabelWrap = ((bool)(resources.GetObject("lstWebPageLog.LabelWrap")));
			this.lstWebPageLog.Location = ((System.Drawing.Point)(resources.GetObject("lstWebPageLog.Location")));
			this.lstWebPageLog.Name = "lstWebPageLog";
			this.lstWebPageLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstWebPageLog.RightToLeft")));
			this.lstWebPageLog.RowFilter = null;
			this.helpProvider.SetShowHelp(this.lstWebPageLog, ((bool)(resources.GetObject("lstWebPageLog.ShowHelp"))));
			this.lstWebPageLog.Size = ((System.Drawing.Size)(resources.GetObject("lstWebPageLog.Size")));
			this.lstWebPageLog.TabIndex = ((int)(resources.GetObject("lstWebPageLog.TabIndex")));
			this.lstWebPageLog.Text = resources.GetString("lstWebPageLog.Text");
			this.lstWebPageLog.View = System.Windows.Forms.View.Details;
			this.lstWebPageLog.Visible = ((bool)(resources.GetObject("lstWebPageLog.Visible")));
			// 
			// colidLogURL
			// 
			this.colidLogURL.Text = ((string)(resources.GetObject("colidLogURL.Text")));
			this.colidLogURL.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colidLogURL.TextAlign")));
			this.colidLogURL.Width = ((int)(resources.GetObject("colidLogURL.Width")));
			// 
			// colidUser
			// 
			this.colidUser.Text = ((string)(resources.GetObject("colidUser.Text")));
			this.colidUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colidUser.TextAlign")));
			this.colidUser.Width = ((int)(resources.GetObject("colidUser.Width")));
			// 
			// colURL
			// 
			this.colURL.Text = ((string)(resources.GetObject("colURL.Text")));
			this.colURL.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colURL.TextAlign")));
			this.colURL.Width = ((int)(resources.GetObject("colURL.Width")));
			// 
			// colTInicio
			// 
			this.colTInicio.Text = ((string)(resources.GetObject("colTInicio.Text")));
			this.colTInicio.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colTInicio.TextAlign")));
			this.colTInicio.Width = ((int)(resources.GetObject("colTInicio.Width")));
			// 
			// colClassificacao
			// 
			this.colClassificacao.Text = ((string)(resources.GetObject("colClassificacao.Text")));
			this.colClassificacao.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colClassificacao.TextAlign")));
			this.colClassificacao.Width = ((int)(resources.GetObject("colClassificacao.Width")));
			// 
			// colBrowsed
			// 
			this.colBrowsed.Text = ((string)(resources.GetObject("colBrowsed.Text")));
			this.colBrowsed.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colBrowsed.TextAlign")));
			this.colBrowsed.Width = ((int)(resources.GetObject("colBrowsed.Width")));
			// 
			// cmnLogURLs
			// 
			this.cmnLogURLs.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.cmnGreen,
            this.cmnGreenServ,            
            this.cmnRed,
            this.cmnRedServ,
            this.mnuSep1,
            this.cmnLUSeguirURL,
            this.mnuSep2,
            this.cmnLUEliminar});
			this.cmnLogURLs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmnLogURLs.RightToLeft")));
			// 
			// cmnGreen
			// 
			this.cmnGreen.Enabled = ((bool)(resources.GetObject("cmnGreen.Enabled")));
			this.cmnGreen.Index = 0;
			this.cmnGreen.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnGreen.Shortcut")));
			this.cmnGreen.ShowShortcut = ((bool)(resources.GetObject("cmnGreen.ShowShortcut")));
			this.cmnGreen.Text = resources.GetString("cmnGreen.Text");
			this.cmnGreen.Visible = ((bool)(resources.GetObject("cmnGreen.Visible")));
			this.cmnGreen.Click += new System.EventHandler(this.cmnGreen_Click);
			// 
			// cmnGreenServ
			// 
			this.cmnGreenServ.Enabled = ((bool)(resources.GetObject("cmnGreenServ.Enabled")));
			this.cmnGreenServ.Index = 1;
			this.cmnGreenServ.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnGreenServ.Shortcut")));
			this.cmnGreenServ.ShowShortcut = ((bool)(resources.GetObject("cmnGreenServ.ShowShortcut")));
			this.cmnGreenServ.Text = resources.GetString("cmnGreenServ.Text");
			this.cmnGreenServ.Visible = ((bool)(resources.GetObject("cmnGreenServ.Visible")));
			this.cmnGreenServ.Click += new System.EventHandler(this.cmnGreenServ_Click);
			// 
			// cmnRed
			// 
			this.cmnRed.Enabled = ((bool)(resources.GetObject("cmnRed.Enabled")));
			this.cmnRed.Index = 2;
			this.cmnRed.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnRed.Shortcut")));
			this.cmnRed.ShowShortcut = ((bool)(resources.GetObject("cmnRed.ShowShortcut")));
			this.cmnRed.Text = resources.GetString("cmnRed.Text");
			this.cmnRed.Visible = ((bool)(resources.GetObject("cmnRed.Visible")));
			this.cmnRed.Click += new System.EventHandler(this.cmnRed_Click);
			// 
			// cmnRedServ
			// 
			this.cmnRedServ.Enabled = ((bool)(resources.GetObject("cmnRedServ.Enabled")));
			this.cmnRedServ.Index = 3;
			this.cmnRedServ.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnRedServ.Shortcut")));
			this.cmnRedServ.ShowShortcut = ((bool)(resources.GetObject("cmnRedServ.ShowShortcut")));
			this.cmnRedServ.Text = resources.GetString("cmnRedServ.Text");
			this.cmnRedServ.Visible = ((bool)(resources.GetObject("cmnRedServ.Visible")));
			this.cmnRedServ.Click += new System.EventHandler(this.cmnRedServ_Click);
			// 
			// mnuSep1
			// 
			this.mnuSep1.Enabled = ((bool)(resources.GetObject("mnuSep1.Enabled")));
			this.mnuSep1.Index = 4;
			this.mnuSep1.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuSep1.Shortcut")));
			this.mnuSep1.ShowShortcut = ((bool)(resources.GetObject("mnuSep1.ShowShortcut")));
			this.mnuSep1.Text = resources.GetString("mnuSep1.Text");
			this.mnuSep1.Visible = ((bool)(resources.GetObject("mnuSep1.Visible")));
			// 
			// cmnLUSeguirURL
			// 
			this.cmnLUSeguirURL.Enabled = ((bool)(resources.GetObject("cmnLUSeguirURL.Enabled")));
			this.cmnLUSeguirURL.Index = 5;
			this.cmnLUSeguirURL.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLUSeguirURL.Shortcut")));
			this.cmnLUSeguirURL.ShowShortcut = ((bool)(resources.GetObject("cmnLUSeguirURL.ShowShortcut")));
			this.cmnLUSeguirURL.Text = resources.GetString("cmnLUSeguirURL.Text");
			this.cmnLUSeguirURL.Visible = ((bool)(resources.GetObject("cmnLUSeguirURL.Visible")));
			this.cmnLUSeguirURL.Click += new System.EventHandler(this.cmnLUSeguirURL_Click);
			// 
			// mnuSep2
			// 
			this.mnuSep2.Enabled = ((bool)(resources.GetObject("mnuSep2.Enabled")));
			this.mnuSep2.Index = 6;
			this.mnuSep2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuSep2.Shortcut")));
			this.mnuSep2.ShowShortcut = ((bool)(resources.GetObject("mnuSep2.ShowShortcut")));
			this.mnuSep2.Text = resources.GetString("mnuSep2.Text");
			this.mnuSep2.Visible = ((bool)(resources.GetObject("mnuSep2.Visible")));
			// 
			// cmnLUEliminar
			// 
			this.cmnLUEliminar.Enabled = ((bool)(resources.GetObject("cmnLUEliminar.Enabled")));
			this.cmnLUEliminar.Index = 7;
			this.cmnLUEliminar.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLUEliminar.Shortcut")));
			this.cmnLUEliminar.ShowShortcut = ((bool)(resources.GetObject("cmnLUEliminar.ShowShortcut")));
			this.cmnLUEliminar.Text = resources.GetString("cmnLUEliminar.Text");
			this.cmnLUEliminar.Visible = ((bool)(resources.GetObject("cmnLUEliminar.Visible")));
			this.cmnLUEliminar.Click += new System.EventHandler(this.cmnLUEliminar_Click);
			// 
			// panTitle
			// 
			this.panTitle.AccessibleDescription = ((string)(resources.GetObject("panTitle.AccessibleDescription")));
			this.panTitle.AccessibleName = ((string)(resources.GetObject("panTitle.AccessibleName")));
			this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panTitle.Anchor")));
			this.panTitle.AutoScroll = ((bool)(resources.GetObject("panTitle.AutoScroll")));
			this.panTitle.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panTitle.AutoScrollMargin")));
			this.panTitle.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panTitle.AutoScrollMinSize")));
			this.panTitle.BackColor = System.Drawing.Color.Khaki;
			this.panTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTitle.BackgroundImage")));
			this.panTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panTitle.Controls.Add(this.picIcon);
			this.panTitle.Controls.Add(this.lblTituloPaginas);
			this.panTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panTitle.Dock")));
			this.panTitle.Enabled = ((bool)(resources.GetObject("panTitle.Enabled")));
			this.panTitle.Font = ((System.Drawing.Font)(resources.GetObject("panTitle.Font")));
			this.helpProvider.SetHelpKeyword(this.panTitle, ((string)(resources.GetObject("panTitle.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.panTitle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panTitle.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panTitle, ((string)(resources.GetObject("panTitle.HelpString"))));
			this.panTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panTitle.ImeMode")));
			this.panTitle.Location = ((System.Drawing.Point)(resources.GetObject("panTitle.Location")));
			this.panTitle.Name = "panTitle";
			this.panTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panTitle.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panTitle, ((bool)(resources.GetObject("panTitle.ShowHelp"))));
			this.panTitle.Size = ((System.Drawing.Size)(resources.GetObject("panTitle.Size")));
			this.panTitle.TabIndex = ((int)(resources.GetObject("panTitle.TabIndex")));
			this.panTitle.Text = resources.GetString("panTitle.Text");
			this.panTitle.Visible = ((bool)(resources.GetObject("panTitle.Visible")));
			// 
			// picIcon
			// 
			this.picIcon.AccessibleDescription = ((string)(resources.GetObject("picIcon.AccessibleDescription")));
			this.picIcon.AccessibleName = ((string)(resources.GetObject("picIcon.AccessibleName")));
			this.picIcon.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picIcon.Anchor")));
			this.picIcon.BackColor = System.Drawing.Color.Transparent;
			this.picIcon.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picIcon.BackgroundImage")));
			this.picIcon.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picIcon.Dock")));
			this.picIcon.Enabled = ((bool)(resources.GetObject("picIcon.Enabled")));
			this.picIcon.Font = ((System.Drawing.Font)(resources.GetObject("picIcon.Font")));
			this.helpProvider.SetHelpKeyword(this.picIcon, ((string)(resources.GetObject("picIcon.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.picIcon, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("picIcon.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.picIcon, ((string)(resources.GetObject("picIcon.HelpString"))));
			this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
			this.picIcon.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picIcon.ImeMode")));
			this.picIcon.Location = ((System.Drawing.Point)(resources.GetObject("picIcon.Location")));
			this.picIcon.Name = "picIcon";
			this.picIcon.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picIcon.RightToLeft")));
			this.helpProvider.SetShowHelp(this.picIcon, ((bool)(resources.GetObject("picIcon.ShowHelp"))));
			this.picIcon.Size = ((System.Drawing.Size)(resources.GetObject("picIcon.Size")));
			this.picIcon.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picIcon.SizeMode")));
			this.picIcon.TabIndex = ((int)(resources.GetObject("picIcon.TabIndex")));
			this.picIcon.TabStop = false;
			this.picIcon.Text = resources.GetString("picIcon.Text");
			this.picIcon.Visible = ((bool)(resources.GetObject("picIcon.Visible")));
			// 
			// lblTituloPaginas
			// 
			this.lblTituloPaginas.AccessibleDescription = ((string)(resources.GetObject("lblTituloPaginas.AccessibleDescription")));
			this.lblTituloPaginas.AccessibleName = ((string)(resources.GetObject("lblTituloPaginas.AccessibleName")));
			this.lblTituloPaginas.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTituloPaginas.Anchor")));
			this.lblTituloPaginas.AutoSize = ((bool)(resources.GetObject("lblTituloPaginas.AutoSize")));
			this.lblTituloPaginas.BackColor = System.Drawing.Color.Khaki;
			this.lblTituloPaginas.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTituloPaginas.Dock")));
			this.lblTituloPaginas.Enabled = ((bool)(resources.GetObject("lblTituloPaginas.Enabled")));
			this.lblTituloPaginas.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblTituloPaginas.Font = ((System.Drawing.Font)(resources.GetObject("lblTituloPaginas.Font")));
			this.lblTituloPaginas.ForeColor = System.Drawing.Color.Sienna;
			this.helpProvider.SetHelpKeyword(this.lblTituloPaginas, ((string)(resources.GetObject("lblTituloPaginas.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.lblTituloPaginas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTituloPaginas.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lblTituloPaginas, ((string)(resources.GetObject("lblTituloPaginas.HelpString"))));
			this.lblTituloPaginas.Image = ((System.Drawing.Image)(resources.GetObject("lblTituloPaginas.Image")));
			this.lblTituloPaginas.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTituloPaginas.ImageAlign")));
			this.lblTituloPaginas.ImageIndex = ((int)(resources.GetObject("lblTituloPaginas.ImageIndex")));
			this.lblTituloPaginas.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTituloPaginas.ImeMode")));
			this.lblTituloPaginas.Location = ((System.Drawing.Point)(resources.GetObject("lblTituloPaginas.Location")));
			this.lblTituloPaginas.Name = "lblTituloPaginas";
			this.lblTituloPaginas.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTituloPaginas.RightToLeft")));
			this.helpProvider.SetShowHelp(this.lblTituloPaginas, ((bool)(resources.GetObject("lblTituloPaginas.ShowHelp"))));
			this.lblTituloPaginas.Size = ((System.Drawing.Size)(resources.GetObject("lblTituloPaginas.Size")));
			this.lblTituloPaginas.TabIndex = ((int)(resources.GetObject("lblTituloPaginas.TabIndex")));
			this.lblTituloPaginas.Text = resources.GetString("lblTituloPaginas.Text");
			this.lblTituloPaginas.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTituloPaginas.TextAlign")));
			this.lblTituloPaginas.Visible = ((bool)(resources.GetObject("lblTituloPaginas.Visible")));
			// 
			// tbrLogURLs
			// 
			this.tbrLogURLs.AccessibleDescription = ((string)(resources.GetObject("tbrLogURLs.AccessibleDescription")));
			this.tbrLogURLs.AccessibleName = ((string)(resources.GetObject("tbrLogURLs.AccessibleName")));
			this.tbrLogURLs.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbrLogURLs.Anchor")));
			this.tbrLogURLs.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tbrLogURLs.Appearance")));
			this.tbrLogURLs.AutoSize = ((bool)(resources.GetObject("tbrLogURLs.AutoSize")));
			this.tbrLogURLs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrLogURLs.BackgroundImage")));
			this.tbrLogURLs.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbGreen,
            this.tbbGreenServ,
            this.tbbVermelho,
            this.tbbVermelhoServ,
            this.tbbSep1,
            this.tbbOpenPage,
            this.tbbSelectAll,
            this.tbbAllUsers,
            this.tbbSep2,
            this.tbbEliminar,
            this.tbbSep3,
            this.tbbFiltraVermelhos,
            this.tbbBloqueados,
            this.tbbFiltraAzuis,
            this.tbbShowAll,
            this.tbbSep4,
            this.tbbExport});
			this.tbrLogURLs.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tbrLogURLs.ButtonSize")));
			this.tbrLogURLs.Divider = false;
			this.tbrLogURLs.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbrLogURLs.Dock")));
			this.tbrLogURLs.DropDownArrows = ((bool)(resources.GetObject("tbrLogURLs.DropDownArrows")));
			this.tbrLogURLs.Enabled = ((bool)(resources.GetObject("tbrLogURLs.Enabled")));
			this.tbrLogURLs.Font = ((System.Drawing.Font)(resources.GetObject("tbrLogURLs.Font")));
			this.helpProvider.SetHelpKeyword(this.tbrLogURLs, ((string)(resources.GetObject("tbrLogURLs.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this.tbrLogURLs, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbrLogURLs.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tbrLogURLs, ((string)(resources.GetObject("tbrLogURLs.HelpString"))));
			this.tbrLogURLs.ImageList = this.ilsToolBarIcons;
			this.tbrLogURLs.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbrLogURLs.ImeMode")));
			this.tbrLogURLs.Location = ((System.Drawing.Point)(resources.GetObject("tbrLogURLs.Location")));
			this.tbrLogURLs.Name = "tbrLogURLs";
			this.tbrLogURLs.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbrLogURLs.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tbrLogURLs, ((bool)(resources.GetObject("tbrLogURLs.ShowHelp"))));
			this.tbrLogURLs.ShowToolTips = ((bool)(resources.GetObject("tbrLogURLs.ShowToolTips")));
			this.tbrLogURLs.Size = ((System.Drawing.Size)(resources.GetObject("tbrLogURLs.Size")));
			this.tbrLogURLs.TabIndex = ((int)(resources.GetObject("tbrLogURLs.TabIndex")));
			this.tbrLogURLs.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tbrLogURLs.TextAlign")));
			this.tbrLogURLs.Visible = ((bool)(resources.GetObject("tbrLogURLs.Visible")));
			this.tbrLogURLs.Wrappable = ((bool)(resources.GetObject("tbrLogURLs.Wrappable")));
			this.tbrLogURLs.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrLogURLs_ButtonClick);
			// 
			// tbbGreen
			// 
			this.tbbGreen.Enabled = ((bool)(resources.GetObject("tbbGreen.Enabled")));
			this.tbbGreen.ImageIndex = ((int)(resources.GetObject("tbbGreen.ImageIndex")));
			this.tbbGreen.Text = resources.GetString("tbbGreen.Text");
			this.tbbGreen.ToolTipText = resources.GetString("tbbGreen.ToolTipText");
			this.tbbGreen.Visible = ((bool)(resources.GetObject("tbbGreen.Visible")));
			// 
			// tbbGreenServ
			// 
			this.tbbGreenServ.Enabled = ((bool)(resources.GetObject("tbbGreenServ.Enabled")));
			this.tbbGreenServ.ImageIndex = ((int)(resources.GetObject("tbbGreenServ.ImageIndex")));
			this.tbbGreenServ.Text = resources.GetString("tbbGreenServ.Text");
			this.tbbGreenServ.ToolTipText = resources.GetString("tbbGreenServ.ToolTipText");
			this.tbbGreenServ.Visible = ((bool)(resources.GetObject("tbbGreenServ.Visible")));
			// 
			// tbbVermelho
			// 
			this.tbbVermelho.Enabled = ((bool)(resources.GetObject("tbbVermelho.Enabled")));
			this.tbbVermelho.ImageIndex = ((int)(resources.GetObject("tbbVermelho.ImageIndex")));
			this.tbbVermelho.Text = resources.GetString("tbbVermelho.Text");
			this.tbbVermelho.ToolTipText = resources.GetString("tbbVermelho.ToolTipText");
			this.tbbVermelho.Visible = ((bool)(resources.GetObject("tbbVermelho.Visible")));
			// 
			// tbbVermelhoServ
			// 
			this.tbbVermelhoServ.Enabled = ((bool)(resources.GetObject("tbbVermelhoServ.Enabled")));
			this.tbbVermelhoServ.ImageIndex = ((int)(resources.GetObject("tbbVermelhoServ.ImageIndex")));
			this.tbbVermelhoServ.Text = resources.GetString("tbbVermelhoServ.Text");
			this.tbbVermelhoServ.ToolTipText = resources.GetString("tbbVermelhoServ.ToolTipText");
			this.tbbVermelhoServ.Visible = ((bool)(resources.GetObject("tbbVermelhoServ.Visible")));
			// 
			// tbbSep1
			// 
			this.tbbSep1.Enabled = ((bool)(resources.GetObject("tbbSep1.Enabled")));
			this.tbbSep1.ImageIndex = ((int)(resources.GetObject("tbbSep1.ImageIndex")));
			this.tbbSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.tbbSep1.Text = resources.GetString("tbbSep1.Text");
			this.tbbSep1.ToolTipText = resources.GetString("tbbSep1.ToolTipText");
			this.tbbSep1.Visible = ((bool)(resources.GetObject("tbbSep1.Visible")));
			// 
			// tbbOpenPage
			// 
			this.tbbOpenPage.Enabled = ((bool)(resources.GetObject("tbbOpenPage.Enabled")));
			this.tbbOpenPage.ImageIndex = ((int)(resources.GetObject("tbbOpenPage.ImageIndex")));
			this.tbbOpenPage.Text = resources.GetString("tbbOpenPage.Text");
			this.tbbOpenPage.ToolTipText = resources.GetString("tbbOpenPage.ToolTipText");
			this.tbbOpenPage.Visible = ((bool)(resources.GetObject("tbbOpenPage.Visible")));
			// 
			// tbbSelectAll
			// 
			this.tbbSelectAll.Enabled = ((bool)(resources.GetObject("tbbSelectAll.Enabled")));
			this.tbbSelectAll.ImageIndex = ((int)(resources.GetObject("tbbSelectAll.ImageIndex")));
			this.tbbSelectAll.Text = resources.GetString("tbbSelectAll.Text");
			this.tbbSelectAll.ToolTipText = resources.GetString("tbbSelectAll.ToolTipText");
			this.tbbSelectAll.Visible = ((bool)(resources.GetObject("tbbSelectAll.Visible")));
			// 
			// tbbAllUsers
			// 
			this.tbbAllUsers.Enabled = ((bool)(resources.GetObject("tbbAllUsers.Enabled")));
			this.tbbAllUsers.ImageIndex = ((int)(resources.GetObject("tbbAllUsers.ImageIndex")));
			this.tbbAllUsers.Pushed = true;
			this.tbbAllUsers.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.tbbAllUsers.Text = resources.GetString("tbbAllUsers.Text");
			this.tbbAllUsers.ToolTipText = resources.GetString("tbbAllUsers.ToolTipText");
			this.tbbAllUsers.Visible = ((bool)(resources.GetObject("tbbAllUsers.Visible")));
			// 
			// tbbSep2
			// 
			this.tbbSep2.Enabled = ((bool)(resources.GetObject("tbbSep2.Enabled")));
			this.tbbSep2.ImageIndex = ((int)(resources.GetObject("tbbSep2.ImageIndex")));
			this.tbbSep2.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.tbbSep2.Text = resources.GetString("tbbSep2.Text");
			this.tbbSep2.ToolTipText = resources.GetString("tbbSep2.ToolTipText");
			this.tbbSep2.Visible = ((bool)(resources.GetObject("tbbSep2.Visible")));
			// 
			// tbbEliminar
			// 
			this.tbbEliminar.Enabled = ((bool)(resources.GetObject("tbbEliminar.Enabled")));
			this.tbbEliminar.ImageIndex = ((int)(resources.GetObject("tbbEliminar.ImageIndex")));
			this.tbbEliminar.Text = resources.GetString("tbbEliminar.Text");
			this.tbbEliminar.ToolTipText = resources.GetString("tbbEliminar.ToolTipText");
			this.tbbEliminar.Visible = ((bool)(resources.GetObject("tbbEliminar.Visible")));
			// 
			// tbbSep3
			// 
			this.tbbSep3.Enabled = ((bool)(resources.GetObject("tbbSep3.Enabled")));
			this.tbbSep3.ImageIndex = ((int)(resources.GetObject("tbbSep3.ImageIndex")));
			this.tbbSep3.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.tbbSep3.Text = resources.GetString("tbbSep3.Text");
			this.tbbSep3.ToolTipText = resources.GetString("tbbSep3.ToolTipText");
			this.tbbSep3.Visible = ((bool)(resources.GetObject("tbbSep3.Visible")));
			// 
			// tbbFiltraVermelhos
			// 
			this.tbbFiltraVermelhos.Enabled = ((bool)(resources.GetObject("tbbFiltraVermelhos.Enabled")));
			this.tbbFiltraVermelhos.ImageIndex = ((int)(resources.GetObject("tbbFiltraVermelhos.ImageIndex")));
			this.tbbFiltraVermelhos.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.tbbFiltraVermelhos.Text = resources.GetString("tbbFiltraVermelhos.Text");
			this.tbbFiltraVermelhos.ToolTipText = resources.GetString("tbbFiltraVermelhos.ToolTipText");
			this.tbbFiltraVermelhos.Visible = ((bool)(resources.GetObject("tbbFiltraVermelhos.Visible")));
			// 
			// tbbBloqueados
			// 
			this.tbbBloqueados.Enabled = ((bool)(resources.GetObject("tbbBloqueados.Enabled")));
			this.tbbBloqueados.ImageIndex = ((int)(resources.GetObject("tbbBloqueados.ImageIndex")));
			this.tbbBloqueados.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.tbbBloqueados.Text = resources.GetString("tbbBloqueados.Text");
			this.tbbBloqueados.ToolTipText = resources.GetString("tbbBloqueados.ToolTipText");
			this.tbbBloqueados.Visible = ((bool)(resources.GetObject("tbbBloqueados.Visible")));
			// 
			// tbbFiltraAzuis
			// 
			this.tbbFiltraAzuis.Enabled = ((bool)(resources.GetObject("tbbFiltraAzuis.Enabled")));
			this.tbbFiltraAzuis.ImageIndex = ((int)(resources.GetObject("tbbFiltraAzuis.ImageIndex")));
			this.tbbFiltraAzuis.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.tbbFiltraAzuis.Text = resources.GetString("tbbFiltraAzuis.Text");
			this.tbbFiltraAzuis.ToolTipText = resources.GetString("tbbFiltraAzuis.ToolTipText");
			this.tbbFiltraAzuis.Visible = ((bool)(resources.GetObject("tbbFiltraAzuis.Visible")));
			// 
			// tbbShowAll
			// 
			this.tbbShowAll.Enabled = ((bool)(resources.GetObject("tbbShowAll.Enabled")));
			this.tbbShowAll.ImageIndex = ((int)(resources.GetObject("tbbShowAll.ImageIndex")));
			this.tbbShowAll.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.tbbShowAll.Text = resources.GetString("tbbShowAll.Text");
			this.tbbShowAll.ToolTipText = resources.GetString("tbbShowAll.ToolTipText");
			this.tbbShowAll.Visible = ((bool)(resources.GetObject("tbbShowAll.Visible")));
			// 
			// tbbSep4
			// 
			this.tbbSep4.Enabled = ((bool)(resources.GetObject("tbbSep4.Enabled")));
			this.tbbSep4.ImageIndex = ((int)(resources.GetObject("tbbSep4.ImageIndex")));
			this.tbbSep4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.tbbSep4.Text = resources.GetString("tbbSep4.Text");
			this.tbbSep4.ToolTipText = resources.GetString("tbbSep4.ToolTipText");
			this.tbbSep4.Visible = ((bool)(resources.GetObject("tbbSep4.Visible")));
			// 
			// tbbExport
			// 
			this.tbbExport.Enabled = ((bool)(resources.GetObject("tbbExport.Enabled")));
			this.tbbExport.ImageIndex = ((int)(resources.GetObject("tbbExport.ImageIndex")));
			this.tbbExport.Text = resources.GetString("tbbExport.Text");
			this.tbbExport.ToolTipText = resources.GetString("tbbExport.ToolTipText");
			this.tbbExport.Visible = ((bool)(resources.GetObject("tbbExport.Visible")));
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = ((string)(resources.GetObject("helpProvider.HelpNamespace")));
			// 
			// saveFileDialog
			// 
			this.saveFileDialog.DefaultExt = "*.csv";
			this.saveFileDialog.Filter = resources.GetString("saveFileDialog.Filter");
			this.saveFileDialog.Title = resources.GetString("saveFileDialog.Title");
			// 
			// ucLogWebPages
			// 
			this.AccessibleDescription = ((string)(resources.GetObject("$this.AccessibleDescription")));
			this.AccessibleName = ((string)(resources.GetObject("$this.AccessibleName")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((int)(255)), ((int)(204)), ((int)(102)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.panTitle);
			this.Controls.Add(this.panLog);
			this.Controls.Add(this.tbrLogURLs);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.helpProvider.SetHelpKeyword(this, ((string)(resources.GetObject("$this.HelpKeyword"))));
			this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider.SetHelpString(this, ((string)(resources.GetObject("$this.HelpString"))));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ucLogWebPages";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.panLog.ResumeLayout(false);
			this.panTitle.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Guard used by the selection-based actions: it warns the user and returns false when no
		/// row is selected, and the caller then does nothing.
		/// </summary>
		private bool CheckSelection()
		{
			if(lstWebPageLog.SelectedItems.Count == 0)
			{
				ResourceManager resources = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				MessageBox.Show(resources.GetString("ucLogWebPages_MsgNoRowSelected_Text"),Program.AppName,MessageBoxButtons.OK ,MessageBoxIcon.Warning);
				return false;
			}
			return true;
		}
		
		/// <summary>
		/// Row builder for the list view; throws on a null row and expects a DataRowView. The text
		/// array is sized to the column count, and only indices 0, 2 and 3 are filled, so the user
		/// and browsed columns stay empty.
		/// </summary>
		public ListViewItem lstWebPageLog_GetLineItem(object row)
		{

			if (null == row)
				throw new ArgumentNullException("row", "This parameter cannot be null.");
			DataRow dr = ((DataRowView)row).Row;
			//
			string[] strLnhArray = new string[this.lstWebPageLog.Columns.Count];
			strLnhArray[0] = Convert.ToString(dr["idLogURL"]);			// ID
			strLnhArray[2] = Convert.ToString(dr["URL"]);				// URL					
			strLnhArray[3] = Convert.ToDateTime(dr["TInicio"]).ToString("dd-MM-yyyy HH:mm");	// TInicio
			//
			int classificacao = Convert.ToInt32(dr["Classificacao"]);
			// Values of 100 or more lose 100 before the color lookup, so a stored 103 is colored
			// like 3.
			if (classificacao >= 100)
			{
				classificacao -= 100;
			}
			Color c = LogUtils.GetColorClassificacao(classificacao);

			// Instantiate the new Listview item to be returned
			ListViewItem lvi = new ListViewItem(strLnhArray, -1,
				this.lstWebPageLog.ForeColor, c,
				this.lstWebPageLog.Font);
			// The Tag carries the source DataRow so that later actions can read idLogURL and URL
			// without looking the row up again.
			lvi.Tag = dr;
			return lvi;
		}

		#region Methods for ToolBar functions

		/// <summary>
		/// For each selected row, takes the server part or the directory part of its URL and writes
		/// the classification for that key. Two selected rows with the same server or directory
		/// write the same value twice. The list is not reloaded here.
		/// </summary>
		private void AddClassificacao(int pClassificacao, bool pTodos, bool pServer)
		{
			if(!CheckSelection())
				return;
			string directory;
			foreach(ListViewItem li in lstWebPageLog.SelectedItems)
			{
				DataRow dr = (DataRow)li.Tag;
				directory = "";
				if (pServer)
				{
					directory = LogUtils.ExtractServer(Convert.ToString(dr["URL"]));
				}
				else
				{	
					directory = LogUtils.ExtractDirectory(Convert.ToString(dr["URL"]));
				}
				// pTodos writes the classification for all users; otherwise it is written only for
				// the current user ID.
				if (pTodos)
					DB.Instance.tURLData.SetClassificationAll(directory, pClassificacao);
				else
					DB.Instance.tURLData.SetClassification(LogUtils.GetCurrentUserID(), directory, pClassificacao);
			}
		}

		/// <summary>
		/// Asks for confirmation, then deletes each selected entry from the database by idLogURL
		/// and marks its DataRow deleted. AcceptChanges then commits those deletions in the bound
		/// table before binding resumes.
		/// </summary>
		private void EliminarRegistos()
		{
			if(!CheckSelection())
				return;
			string sMsg;
			int n = lstWebPageLog.SelectedItems.Count; 
			ResourceManager resources = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
			// A single row gets the singular prompt; more rows get the plural prompt with the
			// count filled in, e.g. 4 selected rows give a message carrying 4.
			if (n <= 1)
				sMsg = resources.GetString("ucLogWebPages_MsgConfirmRowDelection_Text");
			else
				sMsg = string.Format(resources.GetString("ucLogWebPages_MsgConfirmRowSDelection_Text"),n);
			DialogResult resp = MessageBox.Show(sMsg,Program.AppName,MessageBoxButtons.YesNo ,MessageBoxIcon.Question);
			if (resp == DialogResult.No)
				return;
			lstWebPageLog.SuspendBinding();
			foreach (ListViewItem li in lstWebPageLog.SelectedItems)
			{
				DB.Instance.tLogURLData.DeleteByPrimaryKey(Convert.ToInt32(((DataRow)li.Tag)["idLogURL"]));
				((DataRow)li.Tag).Delete();
			}
			((DataTable)lstWebPageLog.DataSource).AcceptChanges();
			lstWebPageLog.ResumeBinding();
		}

		private void OpenWebPage()
		{
			if(!CheckSelection())
				return;
			// With several rows selected this only warns and then carries on, so only the first
			// selected URL is opened.
			if(lstWebPageLog.SelectedItems.Count > 1)
			{
				ResourceManager resources = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				MessageBox.Show(resources.GetString("ucLogWebPages_MsgAdvertOnlyOpensOneUrlAtATime_Text"),Program.AppName,MessageBoxButtons.OK ,MessageBoxIcon.Warning);
			}

			string sFullURL = Convert.ToString(((DataRow)lstWebPageLog.SelectedItems[0].Tag)["URL"]);
			if(!sFullURL.StartsWith("http://") && !sFullURL.StartsWith("https://"))
				sFullURL = "http://" + sFullURL;
			System.Diagnostics.Process.Start(sFullURL);
		}
		
		/// <summary>
		/// Exports the list view's current DataSourceView, so only rows that pass the active
		/// RowFilter are written. Nothing is written if the view is empty or the dialog is
		/// cancelled.
		/// </summary>
		private void ExportData()
		{
			DataView dv = lstWebPageLog.DataSourceView;
			if(dv.Count == 0)
			{
				ResourceManager resources = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				MessageBox.Show(resources.GetString("ucLogWebPages_MsgAdvertNoDataToExport_Text"),Program.AppName,MessageBoxButtons.OK ,MessageBoxIcon.Warning);
				return;
			}
			if(saveFileDialog.ShowDialog() != DialogResult.OK)
				return;

			StreamWriter sw = new StreamWriter(saveFileDialog.FileName);
			try
			{
				// Each line holds the date, the URL and the classification label, separated by
				// semicolons and ending with one; no header line is written.
				foreach(DataRowView dr in dv)
					sw.WriteLine("{0};{1};{2};",Convert.ToDateTime(dr["TInicio"]).ToString("dd-MM-yyyy HH:mm"), Convert.ToString(dr["URL"]), GetClassificacao(Convert.ToInt32(dr["Classificacao"])));
			}
			finally
			{
				// The writer is closed in finally, so the file handle is released even if a row
				// fails to convert.
				sw.Close();
			}
		}
		
		/// <summary>
		/// Maps a raw stored value to its localized label. Unlike GetLineItem it does not subtract
		/// 100: only 1, 3 and 103 have their own labels, and any other value, including 101, gets
		/// the unknown label.
		/// </summary>
		private string GetClassificacao(int classificacao)
		{
			ResourceManager resources = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
			switch (classificacao) 
			{
				case 1: return resources.GetString("ucLogWebPages_ExportColumnHeaderAllowed_Text");
				case 3: return resources.GetString("ucLogWebPages_ExportColumnHeaderDangerous_Text");
				case 103: return  resources.GetString("ucLogWebPages_ExportColumnHeaderBlocked_Text");
				default :return resources.GetString("ucLogWebPages_ExportColumnHeaderUnknown_Text");
			}
		}
		#endregion

		#region EVENTS

		/// <summary>
		/// Dispatches on which button was clicked. The green buttons set 1 and the Vermelho buttons
		/// set 3; the Serv variants key on the server instead of the directory. The tbbAllUsers
		/// toggle, pushed by default, chooses all users over the current user.
		/// </summary>
		private void tbrLogURLs_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if (e.Button == tbbGreen)
				{
					AddClassificacao(1, tbbAllUsers.Pushed, false);
					return;
				}
				else if (e.Button == tbbGreenServ)
				{
					AddClassificacao(1, tbbAllUsers.Pushed, true);
					return;
				}

				if(e.Button == tbbVermelho)
				{
					AddClassificacao(3,tbbAllUsers.Pushed, false);
					return;
				}
				else if(e.Button == tbbVermelhoServ)
				{
					AddClassificacao(3, tbbAllUsers.Pushed, true);
					return;
				}			
				if(e.Button == tbbOpenPage)
				{
					OpenWebPage();
					return;
				}
				if(e.Button == tbbSelectAll)
				{
					LogUtils.SelectAllRecords(lstWebPageLog);
					return;
				}
				if(e.Button == tbbEliminar)
				{
					EliminarRegistos();
					return;
				}
				// The filter buttons are toggles whose Pushed state RefreshData reads, so a click
				// only needs a reload. Clicks on separators or on tbbAllUsers match no branch and
				// do nothing.
				if(e.Button == tbbFiltraVermelhos ||
					e.Button == tbbFiltraAzuis ||
					e.Button == tbbBloqueados ||
					e.Button == tbbShowAll)
				{
					RefreshData();
					return;
				}
				if(e.Button == tbbExport)
				{
					ExportData();
					return;
				}
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnLUEliminar_Click(object sender, System.EventArgs e)
		{
			try
			{	// Delete WebURL from DB 
				EliminarRegistos();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnLUSeguirURL_Click(object sender, System.EventArgs e)
		{
			try
			{	// Follow URL
				OpenWebPage();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnGreen_Click(object sender, System.EventArgs e)
		{
			try
			{
				AddClassificacao(1, tbbAllUsers.Pushed, false);
				return;
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnGreenServ_Click(object sender, System.EventArgs e)
		{
			try
			{
				AddClassificacao(1, tbbAllUsers.Pushed, true);
				return;
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnRed_Click(object sender, System.EventArgs e)
		{
			try
			{	// Set Level 3
				AddClassificacao(3, tbbAllUsers.Pushed, false);
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnRedServ_Click(object sender, System.EventArgs e)
		{
			try
			{	// Set Level 3
				AddClassificacao(3, tbbAllUsers.Pushed, true);
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}
		#endregion

		#region PROPERTIES

		/// <summary>
		/// These properties only set the toggle state of the filter buttons; setting one does not
		/// reload the list, so call RefreshData afterwards.
		/// </summary>
		public bool FilterRed
		{
			get
			{
				return tbbFiltraVermelhos.Pushed;
			}
			set
			{
				tbbFiltraVermelhos.Pushed = value;
			}
		}

		public bool FilterBlue
		{
			get
			{
				return tbbFiltraAzuis.Pushed;
			}
			set
			{
				tbbFiltraAzuis.Pushed = value;
			}
		}

		public bool FilterBloqued
		{
			get
			{
				return tbbBloqueados.Pushed;
			}
			set
			{
				tbbBloqueados.Pushed = value;
			}
		}

		public bool FilterShowAll
		{
			get
			{
				return tbbShowAll.Pushed;
			}
			set
			{
				tbbShowAll.Pushed = value;
			}
		}
		#endregion

		#region METHODS

		/// <summary>
		/// Reloads rows for the summary's DateFrom and reapplies the row filter. If the query
		/// returns null, the table already bound stays in place but is filtered again.
		/// </summary>
		public void RefreshData()
		{	// Read data from the database
			DataTable dt = DB.Instance.tLogURLData.GetAsDataTableForListing(frmMain.Instance.LogSumary.DateFrom);
			if (dt != null)
			{	// Dispose dataTable
				// The table being replaced is disposed before the new one is bound.
				if (lstWebPageLog.DataSource != null)
				{
					((DataTable)lstWebPageLog.DataSource).Dispose();
				}
				lstWebPageLog.DataSource = dt;
			}
			// The last argument is 0 when tbbShowAll is pushed and 2 otherwise; the two false
			// flags are passed unchanged.
			lstWebPageLog.RowFilter = LogUtils.GetRowFilter(LogUtils.GetCurrentUserID(), false,false,
				tbbFiltraVermelhos.Pushed, tbbFiltraAzuis.Pushed, tbbBloqueados.Pushed, 
				tbbShowAll.Pushed ? 0 : 2);
		}
		
		#endregion

	}
}
