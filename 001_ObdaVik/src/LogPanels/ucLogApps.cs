/*
 * A user control that lists logged program usage rows in an agListView, lets the user
 * colour-classify the applications behind the selected rows, delete rows and filter the list.
 * RefreshData loads a DataTable from DB.Instance for the date taken from frmMain's log summary,
 * then applies a row filter built from the toolbar toggle states. The list view calls
 * lstAppLog_GetLineItem for each row, and each resulting item keeps its DataRow in Tag.
 * SetClassificacao and EliminarRegistos read that Tag back, so they rely on items built by this
 * method. The menu and toolbar handlers pass any exception to frmSupport.SendException.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;

using agToolBox;

using System.Data;
using ObdaVik.DataAccess;
using ObdaVik.Common;
using ObdaVik.Base;

namespace ObdaVik.LogPanels
{
	public class ucLogApps : System.Windows.Forms.UserControl
	{
		#region Estado
		#region Controlos internos
		private System.Windows.Forms.ImageList ilsToolBarIcons;
		private System.Windows.Forms.Panel panel6;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.Label lblTituloProgramas;
		private System.Windows.Forms.ToolBar tbrProgramas;
		private System.Windows.Forms.ToolBarButton tbbVerde;
		private System.Windows.Forms.ToolBarButton tbbAmarelo;
		private System.Windows.Forms.ToolBarButton tbbVermelho;
		private System.Windows.Forms.ToolBarButton tbbSep1;
		private System.Windows.Forms.ToolBarButton tbbSelectAll;
		/// <summary>
		/// Toggle, pushed at start; its state decides whether the toolbar colour buttons call
		/// SetClassificationAll or SetClassification.
		/// </summary>
		private System.Windows.Forms.ToolBarButton tbbAllUsers;
		private System.Windows.Forms.ToolBarButton tbbSep2;
		private System.Windows.Forms.ToolBarButton tbbEliminar;
		private System.Windows.Forms.ToolBarButton tbbSep3;
		private System.Windows.Forms.ToolBarButton tbbFiltraVerdes;
		private System.Windows.Forms.ToolBarButton tbbFiltraAmarelos;
		private System.Windows.Forms.ToolBarButton tbbFiltraVermelhos;
		private System.Windows.Forms.ToolBarButton tbbBloqueados;
		private System.Windows.Forms.ToolBarButton tbbFiltraAzuis;
		private System.Windows.Forms.ToolBarButton tbbSep4;
		/// <summary>
		/// Toggle, pushed at start; RefreshData passes 0 to GetRowFilter while it is pushed and 1
		/// otherwise.
		/// </summary>
		private System.Windows.Forms.ToolBarButton tbbAbertas;
		private agToolBox.agListView lstAppLog;
		private System.Windows.Forms.ColumnHeader colWindow;
		private System.Windows.Forms.ColumnHeader colTInicio;
		private System.Windows.Forms.ColumnHeader colTTotal;
		private System.Windows.Forms.ColumnHeader colTFocus;
		private System.Windows.Forms.ContextMenu cmnAppSetClass;
		private System.Windows.Forms.MenuItem mnuASCVerde;
		private System.Windows.Forms.MenuItem mnuASCAmarela;
		private System.Windows.Forms.MenuItem mnuASCVermelha;
		private System.Windows.Forms.MenuItem menuItem6;
		private System.Windows.Forms.MenuItem mnuASCTodos;
		private System.Windows.Forms.MenuItem mnuASCTodosVerde;
		private System.Windows.Forms.MenuItem mnuASCTodosAmarela;
		private System.Windows.Forms.MenuItem mnuASCTodosVermelha;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem mnuASCEliminar;
		private System.Windows.Forms.ColumnHeader colidLogPrograma;
		private System.Windows.Forms.ColumnHeader colidUser;
		private System.Windows.Forms.ColumnHeader colProgName;
		private System.Windows.Forms.ColumnHeader colClassificacao;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.ColumnHeader colidAplicacao;
		private System.ComponentModel.IContainer components;
		#endregion
		#region Teclas de função
		/// <summary>
		/// These properties only read or set the toggle state of a filter button; setting one does
		/// not call RefreshData, so the list keeps its old filter until RefreshData runs.
		/// </summary>
		public bool FilterGreen
		{
			set{ this.tbbFiltraVerdes.Pushed = value; }
			get{ return this.tbbFiltraVerdes.Pushed; }
		}
		public bool FilterYellow
		{
			set{ this.tbbFiltraAmarelos.Pushed = value; }
			get{ return this.tbbFiltraAmarelos.Pushed; }
		}
		public bool FilterRed
		{
			set{ this.tbbFiltraVermelhos.Pushed = value; }
			get{ return this.tbbFiltraVermelhos.Pushed; }
		}
		public bool FilterBlue
		{
			set{ this.tbbFiltraAzuis.Pushed = value; }
			get{ return this.tbbFiltraAzuis.Pushed; }
		}
		public bool FilterBloqued
		{
			set{ this.tbbBloqueados.Pushed = value; }
			get{ return this.tbbBloqueados.Pushed; }
		}
		#endregion
		#endregion
		#region Inicialização
		public ucLogApps()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Must come after InitializeComponent, which sets GetLineItem to null and would
			// overwrite an earlier assignment.
			this.lstAppLog.GetLineItem = new agListViewGetLineItem(this.lstAppLog_GetLineItem);

			// Replaces the HelpNamespace read from resources in InitializeComponent with a help
			// file in the application's startup folder.
			this.helpProvider.HelpNamespace = Application.StartupPath + @"\" + nmValues.HelpFileName;
		}
		#endregion
		#region Dispose
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		#endregion
		#region Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ucLogApps));
			this.ilsToolBarIcons = new System.Windows.Forms.ImageList(this.components);
			this.panel6 = new System.Windows.Forms.Panel();
			this.lstAppLog = new agToolBox.agListView();
			this.colidLogPrograma = new System.Windows.Forms.ColumnHeader();
			this.colidUser = new System.Windows.Forms.ColumnHeader();
			this.colidAplicacao = new System.Windows.Forms.ColumnHeader();
			this.colProgName = new System.Windows.Forms.ColumnHeader();
			this.colWindow = new System.Windows.Forms.ColumnHeader();
			this.colTInicio = new System.Windows.Forms.ColumnHeader();
			this.colTTotal = new System.Windows.Forms.ColumnHeader();
			this.colTFocus = new System.Windows.Forms.ColumnHeader();
			this.colClassificacao = new System.Windows.Forms.ColumnHeader();
			this.cmnAppSetClass = new System.Windows.Forms.ContextMenu();
			this.mnuASCVerde = new System.Windows.Forms.MenuItem();
			this.mnuASCAmarela = new System.Windows.Forms.MenuItem();
			this.mnuASCVermelha = new System.Windows.Forms.MenuItem();
			this.menuItem6 = new System.Windows.Forms.MenuItem();
			this.mnuASCTodos = new System.Windows.Forms.MenuItem();
			this.mnuASCTodosVerde = new System.Windows.Forms.MenuItem();
			this.mnuASCTodosAmarela = new System.Windows.Forms.MenuItem();
			this.mnuASCTodosVermelha = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mnuASCEliminar = new System.Windows.Forms.MenuItem();
			this.panel4 = new System.Windows.Forms.Panel();
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.lblTituloProgramas = new System.Windows.Forms.Label();
			this.tbrProgramas = new System.Windows.Forms.ToolBar();
			this.tbbVerde = new System.Windows.Forms.ToolBarButton();
			this.tbbAmarelo = new System.Windows.Forms.ToolBarButton();
			this.tbbVermelho = new System.Windows.Forms.ToolBarButton();
			this.tbbSep1 = new System.Windows.Forms.ToolBarButton();
			this.tbbSelectAll = new System.Windows.Forms.ToolBarButton();
			this.tbbAllUsers = new System.Windows.Forms.ToolBarButton();
			this.tbbSep2 = new System.Windows.Forms.ToolBarButton();
			this.tbbEliminar = new System.Windows.Forms.ToolBarButton();
			this.tbbSep3 = new System.Windows.Forms.ToolBarButton();
			this.tbbFiltraVerdes = new System.Windows.Forms.ToolBarButton();
			this.tbbFiltraAmarelos = new System.Windows.Forms.ToolBarButton();
			this.tbbFiltraVermelhos = new System.Windows.Forms.ToolBarButton();
			this.tbbBloqueados = new System.Windows.Forms.ToolBarButton();
			this.tbbFiltraAzuis = new System.Windows.Forms.ToolBarButton();
			this.tbbSep4 = new System.Windows.Forms.ToolBarButton();
			this.tbbAbertas = new System.Windows.Forms.ToolBarButton();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.panel6.SuspendLayout();
			this.panel4.SuspendLayout();
			this.SuspendLayout();
			// 
			// ilsToolBarIcons
			// 
			this.ilsToolBarIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilsToolBarIcons.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsToolBarIcons.ImageSize")));
			this.ilsToolBarIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsToolBarIcons.ImageStream")));
			this.ilsToolBarIcons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel6
			// 
			this.panel6.AccessibleDescription = resources.GetString("panel6.AccessibleDescription");
			this.panel6.AccessibleName = resources.GetString("panel6.AccessibleName");
			this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel6.Anchor")));
			this.panel6.AutoScroll = ((bool)(resources.GetObject("panel6.AutoScroll")));
			this.panel6.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel6.AutoScrollMargin")));
			this.panel6.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel6.AutoScrollMinSize")));
			this.panel6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel6.BackgroundImage")));
			this.panel6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel6.Controls.Add(this.lstAppLog);
			this.panel6.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel6.Dock")));
			this.panel6.Enabled = ((bool)(resources.GetObject("panel6.Enabled")));
			this.panel6.Font = ((System.Drawing.Font)(resources.GetObject("panel6.Font")));
			this.helpProvider.SetHelpKeyword(this.panel6, resources.GetString("panel6.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panel6, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel6.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panel6, resources.GetString("panel6.HelpString"));
			this.panel6.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel6.ImeMode")));
			this.panel6.Location = ((System.Drawing.Point)(resources.GetObject("panel6.Location")));
			this.panel6.Name = "panel6";
			this.panel6.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel6.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panel6, ((bool)(resources.GetObject("panel6.ShowHelp"))));
			this.panel6.Size = ((System.Drawing.Size)(resources.GetObject("panel6.Size")));
			this.panel6.TabIndex = ((int)(resources.GetObject("panel6.TabIndex")));
			this.panel6.Text = resources.GetString("panel6.Text");
			this.panel6.Visible = ((bool)(resources.GetObject("panel6.Visible")));
			// 
			// lstAppLog
			// 
			this.lstAppLog.AccessibleDescription = resources.GetString("lstAppLog.AccessibleDescription");
			this.lstAppLog.AccessibleName = resources.GetString("lstAppLog.AccessibleName");
			this.lstAppLog.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lstAppLog.Alignment")));
			this.lstAppLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstAppLog.Anchor")));
			this.lstAppLog.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.lstAppLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstAppLog.BackgroundImage")));
			this.lstAppLog.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lstAppLog.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																						this.colidLogPrograma,
																						this.colidUser,
																						this.colidAplicacao,
																						this.colProgName,
																						this.colWindow,
																						this.colTInicio,
																						this.colTTotal,
																						this.colTFocus,
																						this.colClassificacao});
			this.lstAppLog.ContextMenu = this.cmnAppSetClass;
			this.lstAppLog.DataMember = null;
			this.lstAppLog.DataSource = null;
			this.lstAppLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstAppLog.Dock")));
			this.lstAppLog.Enabled = ((bool)(resources.GetObject("lstAppLog.Enabled")));
			this.lstAppLog.Font = ((System.Drawing.Font)(resources.GetObject("lstAppLog.Font")));
			this.lstAppLog.FullRowSelect = true;
			this.lstAppLog.GetLineColor = null;
			this.lstAppLog.GetLineItem = null;
			this.helpProvider.SetHelpKeyword(this.lstAppLog, resources.GetString("lstAppLog.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lstAppLog, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstAppLog.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lstAppLog, resources.GetString("lstAppLog.HelpString"));
			this.lstAppLog.HideSelection = false;
			this.lstAppLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstAppLog.ImeMode")));
			this.lstAppLog.LabelWrap = ((bool)(resources.GetObject("lstAppLog.LabelWrap")));
			this.lstAppLog.Location = ((System.Drawing.Point)(resources.GetObject("lstAppLog.Location")));
			this.lstAppLog.Name = "lstAppLog";
			this.lstAppLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstAppLog.RightToLeft")));
			this.lstAppLog.RowFilter = null;
			this.helpProvider.SetShowHelp(this.lstAppLog, ((bool)(resources.GetObject("lstAppLog.ShowHelp"))));
			this.lstAppLog.Size = ((System.Drawing.Size)(resources.GetObject("lstAppLog.Size")));
			this.lstAppLog.TabIndex = ((int)(resources.GetObject("lstAppLog.TabIndex")));
			this.lstAppLog.Text = resources.GetString("lstAppLog.Text");
			this.lstAppLog.View = System.Windows.Forms.View.Details;
			this.lstAppLog.Visible = ((bool)(resources.GetObject("lstAppLog.Visible")));
			// 
			// colidLogPrograma
			// 
			this.colidLogPrograma.Text = resources.GetString("colidLogPrograma.Text");
			this.colidLogPrograma.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colidLogPrograma.TextAlign")));
			this.colidLogPrograma.Width = ((int)(resources.GetObject("colidLogPrograma.Width")));
			// 
			// colidUser
			// 
			this.colidUser.Text = resources.GetString("colidUser.Text");
			this.colidUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colidUser.TextAlign")));
			this.colidUser.Width = ((int)(resources.GetObject("colidUser.Width")));
			// 
			// colidAplicacao
			// 
			this.colidAplicacao.Text = resources.GetString("colidAplicacao.Text");
			this.colidAplicacao.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colidAplicacao.TextAlign")));
			this.colidAplicacao.Width = ((int)(resources.GetObject("colidAplicacao.Width")));
			// 
			// colProgName
			// 
			this.colProgName.Text = resources.GetString("colProgName.Text");
			this.colProgName.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colProgName.TextAlign")));
			this.colProgName.Width = ((int)(resources.GetObject("colProgName.Width")));
			// 
			// colWindow
			// 
			this.colWindow.Text = resources.GetString("colWindow.Text");
			this.colWindow.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colWindow.TextAlign")));
			this.colWindow.Width = ((int)(resources.GetObject("colWindow.Width")));
			// 
			// colTInicio
			// 
			this.colTInicio.Text = resources.GetString("colTInicio.Text");
			this.colTInicio.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colTInicio.TextAlign")));
			this.colTInicio.Width = ((int)(resources.GetObject("colTInicio.Width")));
			// 
			// colTTotal
			// 
			this.colTTotal.Text = resources.GetString("colTTotal.Text");
			this.colTTotal.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colTTotal.TextAlign")));
			this.colTTotal.Width = ((int)(resources.GetObject("colTTotal.Width")));
			// 
			// colTFocus
			// 
			this.colTFocus.Text = resources.GetString("colTFocus.Text");
			this.colTFocus.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colTFocus.TextAlign")));
			this.colTFocus.Width = ((int)(resources.GetObject("colTFocus.Width")));
			// 
			// colClassificacao
			// 
			this.colClassificacao.Text = resources.GetString("colClassificacao.Text");
			this.colClassificacao.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colClassificacao.TextAlign")));
			this.colClassificacao.Width = ((int)(resources.GetObject("colClassificacao.Width")));
			// 
			// cmnAppSetClass
			// 
			this.cmnAppSetClass.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.mnuASCVerde,
																						   this.mnuASCAmarela,
																						   this.mnuASCVermelha,
																						   this.menuItem6,
																						   this.mnuASCTodos,
																						   this.menuItem2,
																						   this.mnuASCEliminar});
			this.cmnAppSetClass.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmnAppSetClass.RightToLeft")));
			// 
			// mnuASCVerde
			// 
			this.mnuASCVerde.Enabled = ((bool)(resources.GetObject("mnuASCVerde.Enabled")));
			this.mnuASCVerde.Index = 0;
			this.mnuASCVerde.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuASCVerde.Shortcut")));
			this.mnuASCVerde.ShowShortcut = ((bool)(resources.GetObject("mnuASCVerde.ShowShortcut")));
			this.mnuASCVerde.Text = resources.GetString("mnuASCVerde.Text");
			this.mnuASCVerde.Visible = ((bool)(resources.GetObject("mnuASCVerde.Visible")));
			this.mnuASCVerde.Click += new System.EventHandler(this.mnuASCVerde_Click);
			// 
			// mnuASCAmarela
			// 
			this.mnuASCAmarela.Enabled = ((bool)(resources.GetObject("mnuASCAmarela.Enabled")));
			this.mnuASCAmarela.Index = 1;
			this.mnuASCAmarela.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuASCAmarela.Shortcut")));
			this.mnuASCAmarela.ShowShortcut = ((bool)(resources.GetObject("mnuASCAmarela.ShowShortcut")));
			this.mnuASCAmarela.Text = resources.GetString("mnuASCAmarela.Text");
			this.mnuASCAmarela.Visible = ((bool)(resources.GetObject("mnuASCAmarela.Visible")));
			this.mnuASCAmarela.Click += new System.EventHandler(this.mnuASCAmarela_Click);
			// 
			// mnuASCVermelha
			// 
			this.mnuASCVermelha.Enabled = ((bool)(resources.GetObject("mnuASCVermelha.Enabled")));
			this.mnuASCVermelha.Index = 2;
			this.mnuASCVermelha.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuASCVermelha.Shortcut")));
			this.mnuASCVermelha.ShowShortcut = ((bool)(resources.GetObject("mnuASCVermelha.ShowShortcut")));
			this.mnuASCVermelha.Text = resources.GetString("mnuASCVermelha.Text");
			this.mnuASCVermelha.Visible = ((bool)(resources.GetObject("mnuASCVermelha.Visible")));
			this.mnuASCVermelha.Click += new System.EventHandler(this.mnuASCVermelha_Click);
			// 
			// menuItem6
			// 
			this.menuItem6.Enabled = ((bool)(resources.GetObject("menuItem6.Enabled")));
			this.menuItem6.Index = 3;
			this.menuItem6.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem6.Shortcut")));
			this.menuItem6.ShowShortcut = ((bool)(resources.GetObject("menuItem6.ShowShortcut")));
			this.menuItem6.Text = resources.GetString("menuItem6.Text");
			this.menuItem6.Visible = ((bool)(resources.GetObject("menuItem6.Visible")));
			// 
			// mnuASCTodos
			// 
			this.mnuASCTodos.Enabled = ((bool)(resources.GetObject("mnuASCTodos.Enabled")));
			this.mnuASCTodos.Index = 4;
			this.mnuASCTodos.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mnuASCTodosVerde,
																						this.mnuASCTodosAmarela,
																						this.mnuASCTodosVermelha});
			this.mnuASCTodos.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuASCTodos.Shortcut")));
			this.mnuASCTodos.ShowShortcut = ((bool)(resources.GetObject("mnuASCTodos.ShowShortcut")));
			this.mnuASCTodos.Text = resources.GetString("mnuASCTodos.Text");
			this.mnuASCTodos.Visible = ((bool)(resources.GetObject("mnuASCTodos.Visible")));
			// 
			// mnuASCTodosVerde
			// 
			this.mnuASCTodosVerde.Enabled = ((bool)(resources.GetObject("mnuASCTodosVerde.Enabled")));
			this.mnuASCTodosVerde.Index = 0;
			this.mnuASCTodosVerde.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuASCTodosVerde.Shortcut")));
			this.mnuASCTodosVerde.ShowShortcut = ((bool)(resources.GetObject("mnuASCTodosVerde.ShowShortcut")));
			this.mnuASCTodosVerde.Text = resources.GetString("mnuASCTodosVerde.Text");
			this.mnuASCTodosVerde.Visible = ((bool)(resources.GetObject("mnuASCTodosVerde.Visible")));
			this.mnuASCTodosVerde.Click += new System.EventHandler(this.mnuASCTodosVerde_Click);
			// 
			// mnuASCTodosAmarela
			// 
			this.mnuASCTodosAmarela.Enabled = ((bool)(resources.GetObject("mnuASCTodosAmarela.Enabled")));
			this.mnuASCTodosAmarela.Index = 1;
			this.mnuASCTodosAmarela.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuASCTodosAmarela.Shortcut")));
			this.mnuASCTodosAmarela.ShowShortcut = ((bool)(resources.GetObject("mnuASCTodosAmarela.ShowShortcut")));
			this.mnuASCTodosAmarela.Text = resources.GetString("mnuASCTodosAmarela.Text");
			this.mnuASCTodosAmarela.Visible = ((bool)(resources.GetObject("mnuASCTodosAmarela.Visible")));
			this.mnuASCTodosAmarela.Click += new System.EventHandler(this.mnuASCTodosAmarela_Click);
			// 
			// mnuASCTodosVermelha
			// 
			this.mnuASCTodosVermelha.Enabled = ((bool)(resources.GetObject("mnuASCTodosVermelha.Enabled")));
			this.mnuASCTodosVermelha.Index = 2;
			this.mnuASCTodosVermelha.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuASCTodosVermelha.Shortcut")));
			this.mnuASCTodosVermelha.ShowShortcut = ((bool)(resources.GetObject("mnuASCTodosVermelha.ShowShortcut")));
			this.mnuASCTodosVermelha.Text = resources.GetString("mnuASCTodosVermelha.Text");
			this.mnuASCTodosVermelha.Visible = ((bool)(resources.GetObject("mnuASCTodosVermelha.Visible")));
			this.mnuASCTodosVermelha.Click += new System.EventHandler(this.mnuASCTodosVermelha_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Enabled = ((bool)(resources.GetObject("menuItem2.Enabled")));
			this.menuItem2.Index = 5;
			this.menuItem2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem2.Shortcut")));
			this.menuItem2.ShowShortcut = ((bool)(resources.GetObject("menuItem2.ShowShortcut")));
			this.menuItem2.Text = resources.GetString("menuItem2.Text");
			this.menuItem2.Visible = ((bool)(resources.GetObject("menuItem2.Visible")));
			// 
			// mnuASCEliminar
			// 
			this.mnuASCEliminar.Enabled = ((bool)(resources.GetObject("mnuASCEliminar.Enabled")));
			this.mnuASCEliminar.Index = 6;
			this.mnuASCEliminar.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("mnuASCEliminar.Shortcut")));
			this.mnuASCEliminar.ShowShortcut = ((bool)(resources.GetObject("mnuASCEliminar.ShowShortcut")));
			this.mnuASCEliminar.Text = resources.GetString("mnuASCEliminar.Text");
			this.mnuASCEliminar.Visible = ((bool)(resources.GetObject("mnuASCEliminar.Visible")));
			this.mnuASCEliminar.Click += new System.EventHandler(this.mnuASCEliminar_Click);
			// 
			// panel4
			// 
			this.panel4.AccessibleDescription = resources.GetString("panel4.AccessibleDescription");
			this.panel4.AccessibleName = resources.GetString("panel4.AccessibleName");
			this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel4.Anchor")));
			this.panel4.AutoScroll = ((bool)(resources.GetObject("panel4.AutoScroll")));
			this.panel4.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMargin")));
			this.panel4.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel4.AutoScrollMinSize")));
			this.panel4.BackColor = System.Drawing.Color.Khaki;
			this.panel4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel4.BackgroundImage")));
			this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panel4.Controls.Add(this.pictureBox3);
			this.panel4.Controls.Add(this.lblTituloProgramas);
			this.panel4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel4.Dock")));
			this.panel4.Enabled = ((bool)(resources.GetObject("panel4.Enabled")));
			this.panel4.Font = ((System.Drawing.Font)(resources.GetObject("panel4.Font")));
			this.helpProvider.SetHelpKeyword(this.panel4, resources.GetString("panel4.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panel4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel4.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panel4, resources.GetString("panel4.HelpString"));
			this.panel4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel4.ImeMode")));
			this.panel4.Location = ((System.Drawing.Point)(resources.GetObject("panel4.Location")));
			this.panel4.Name = "panel4";
			this.panel4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel4.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panel4, ((bool)(resources.GetObject("panel4.ShowHelp"))));
			this.panel4.Size = ((System.Drawing.Size)(resources.GetObject("panel4.Size")));
			this.panel4.TabIndex = ((int)(resources.GetObject("panel4.TabIndex")));
			this.panel4.Text = resources.GetString("panel4.Text");
			this.panel4.Visible = ((bool)(resources.GetObject("panel4.Visible")));
			// 
			// pictureBox3
			// 
			this.pictureBox3.AccessibleDescription = resources.GetString("pictureBox3.AccessibleDescription");
			this.pictureBox3.AccessibleName = resources.GetString("pictureBox3.AccessibleName");
			this.pictureBox3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox3.Anchor")));
			this.pictureBox3.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox3.BackgroundImage")));
			this.pictureBox3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox3.Dock")));
			this.pictureBox3.Enabled = ((bool)(resources.GetObject("pictureBox3.Enabled")));
			this.pictureBox3.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox3.Font")));
			this.helpProvider.SetHelpKeyword(this.pictureBox3, resources.GetString("pictureBox3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pictureBox3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pictureBox3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pictureBox3, resources.GetString("pictureBox3.HelpString"));
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox3.ImeMode")));
			this.pictureBox3.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox3.Location")));
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox3.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pictureBox3, ((bool)(resources.GetObject("pictureBox3.ShowHelp"))));
			this.pictureBox3.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox3.Size")));
			this.pictureBox3.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox3.SizeMode")));
			this.pictureBox3.TabIndex = ((int)(resources.GetObject("pictureBox3.TabIndex")));
			this.pictureBox3.TabStop = false;
			this.pictureBox3.Text = resources.GetString("pictureBox3.Text");
			this.pictureBox3.Visible = ((bool)(resources.GetObject("pictureBox3.Visible")));
			// 
			// lblTituloProgramas
			// 
			this.lblTituloProgramas.AccessibleDescription = resources.GetString("lblTituloProgramas.AccessibleDescription");
			this.lblTituloProgramas.AccessibleName = resources.GetString("lblTituloProgramas.AccessibleName");
			this.lblTituloProgramas.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTituloProgramas.Anchor")));
			this.lblTituloProgramas.AutoSize = ((bool)(resources.GetObject("lblTituloProgramas.AutoSize")));
			this.lblTituloProgramas.BackColor = System.Drawing.Color.Khaki;
			this.lblTituloProgramas.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTituloProgramas.Dock")));
			this.lblTituloProgramas.Enabled = ((bool)(resources.GetObject("lblTituloProgramas.Enabled")));
			this.lblTituloProgramas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.lblTituloProgramas.Font = ((System.Drawing.Font)(resources.GetObject("lblTituloProgramas.Font")));
			this.lblTituloProgramas.ForeColor = System.Drawing.Color.Sienna;
			this.helpProvider.SetHelpKeyword(this.lblTituloProgramas, resources.GetString("lblTituloProgramas.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblTituloProgramas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTituloProgramas.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lblTituloProgramas, resources.GetString("lblTituloProgramas.HelpString"));
			this.lblTituloProgramas.Image = ((System.Drawing.Image)(resources.GetObject("lblTituloProgramas.Image")));
			this.lblTituloProgramas.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTituloProgramas.ImageAlign")));
			this.lblTituloProgramas.ImageIndex = ((int)(resources.GetObject("lblTituloProgramas.ImageIndex")));
			this.lblTituloProgramas.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTituloProgramas.ImeMode")));
			this.lblTituloProgramas.Location = ((System.Drawing.Point)(resources.GetObject("lblTituloProgramas.Location")));
			this.lblTituloProgramas.Name = "lblTituloProgramas";
			this.lblTituloProgramas.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTituloProgramas.RightToLeft")));
			this.helpProvider.SetShowHelp(this.lblTituloProgramas, ((bool)(resources.GetObject("lblTituloProgramas.ShowHelp"))));
			this.lblTituloProgramas.Size = ((System.Drawing.Size)(resources.GetObject("lblTituloProgramas.Size")));
			this.lblTituloProgramas.TabIndex = ((int)(resources.GetObject("lblTituloProgramas.TabIndex")));
			this.lblTituloProgramas.Text = resources.GetString("lblTituloProgramas.Text");
			this.lblTituloProgramas.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTituloProgramas.TextAlign")));
			this.lblTituloProgramas.Visible = ((bool)(resources.GetObject("lblTituloProgramas.Visible")));
			// 
			// tbrProgramas
			// 
			this.tbrProgramas.AccessibleDescription = resources.GetString("tbrProgramas.AccessibleDescription");
			this.tbrProgramas.AccessibleName = resources.GetString("tbrProgramas.AccessibleName");
			this.tbrProgramas.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbrProgramas.Anchor")));
			this.tbrProgramas.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tbrProgramas.Appearance")));
			this.tbrProgramas.AutoSize = ((bool)(resources.GetObject("tbrProgramas.AutoSize")));
			this.tbrProgramas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrProgramas.BackgroundImage")));
			this.tbrProgramas.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							this.tbbVerde,
																							this.tbbAmarelo,
																							this.tbbVermelho,
																							this.tbbSep1,
																							this.tbbSelectAll,
																							this.tbbAllUsers,
																							this.tbbSep2,
																							this.tbbEliminar,
																							this.tbbSep3,
																							this.tbbFiltraVerdes,
																							this.tbbFiltraAmarelos,
																							this.tbbFiltraVermelhos,
																							this.tbbBloqueados,
																							this.tbbFiltraAzuis,
																							this.tbbSep4,
																							this.tbbAbertas});
			this.tbrProgramas.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tbrProgramas.ButtonSize")));
			this.tbrProgramas.Divider = false;
			this.tbrProgramas.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbrProgramas.Dock")));
			this.tbrProgramas.DropDownArrows = ((bool)(resources.GetObject("tbrProgramas.DropDownArrows")));
			this.tbrProgramas.Enabled = ((bool)(resources.GetObject("tbrProgramas.Enabled")));
			this.tbrProgramas.Font = ((System.Drawing.Font)(resources.GetObject("tbrProgramas.Font")));
			this.helpProvider.SetHelpKeyword(this.tbrProgramas, resources.GetString("tbrProgramas.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tbrProgramas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbrProgramas.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tbrProgramas, resources.GetString("tbrProgramas.HelpString"));
			this.tbrProgramas.ImageList = this.ilsToolBarIcons;
			this.tbrProgramas.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbrProgramas.ImeMode")));
			this.tbrProgramas.Location = ((System.Drawing.Point)(resources.GetObject("tbrProgramas.Location")));
			this.tbrProgramas.Name = "tbrProgramas";
			this.tbrProgramas.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbrProgramas.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tbrProgramas, ((bool)(resources.GetObject("tbrProgramas.ShowHelp"))));
			this.tbrProgramas.ShowToolTips = ((bool)(resources.GetObject("tbrProgramas.ShowToolTips")));
			this.tbrProgramas.Size = ((System.Drawing.Size)(resources.GetObject("tbrProgramas.Size")));
			this.tbrProgramas.TabIndex = ((int)(resources.GetObject("tbrProgramas.TabIndex")));
			this.tbrProgramas.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tbrProgramas.TextAlign")));
			this.tbrProgramas.Visible = ((bool)(resources.GetObject("tbrProgramas.Visible")));
			this.tbrProgramas.Wrappable = ((bool)(resources.GetObject("tbrProgramas.Wrappable")));
			this.tbrProgramas.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrProgramas_ButtonClick);
			// 
			// tbbVerde
			// 
			this.tbbVerde.Enabled = ((bool)(resources.GetObject("tbbVerde.Enabled")));
			this.tbbVerde.ImageIndex = ((int)(resources.GetObject("tbbVerde.ImageIndex")));
			this.tbbVerde.Text = resources.GetString("tbbVerde.Text");
			this.tbbVerde.ToolTipText = resources.GetString("tbbVerde.ToolTipText");
			this.tbbVerde.Visible = ((bool)(resources.GetObject("tbbVerde.Visible")));
			// 
			// tbbAmarelo
			// 
			this.tbbAmarelo.Enabled = ((bool)(resources.GetObject("tbbAmarelo.Enabled")));
			this.tbbAmarelo.ImageIndex = ((int)(resources.GetObject("tbbAmarelo.ImageIndex")));
			this.tbbAmarelo.Text = resources.GetString("tbbAmarelo.Text");
			this.tbbAmarelo.ToolTipText = resources.GetString("tbbAmarelo.ToolTipText");
			this.tbbAmarelo.Visible = ((bool)(resources.GetObject("tbbAmarelo.Visible")));
			// 
			// tbbVermelho
			// 
			this.tbbVermelho.Enabled = ((bool)(resources.GetObject("tbbVermelho.Enabled")));
			this.tbbVermelho.ImageIndex = ((int)(resources.GetObject("tbbVermelho.ImageIndex")));
			this.tbbVermelho.Text = resources.GetString("tbbVermelho.Text");
			this.tbbVermelho.ToolTipText = resources.GetString("tbbVermelho.ToolTipText");
			this.tbbVermelho.Visible = ((bool)(resources.GetObject("tbbVermelho.Visible")));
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
			// tbbFiltraVerdes
			// 
			this.tbbFiltraVerdes.Enabled = ((bool)(resources.GetObject("tbbFiltraVerdes.Enabled")));
			this.tbbFiltraVerdes.ImageIndex = ((int)(resources.GetObject("tbbFiltraVerdes.ImageIndex")));
			this.tbbFiltraVerdes.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.tbbFiltraVerdes.Text = resources.GetString("tbbFiltraVerdes.Text");
			this.tbbFiltraVerdes.ToolTipText = resources.GetString("tbbFiltraVerdes.ToolTipText");
			this.tbbFiltraVerdes.Visible = ((bool)(resources.GetObject("tbbFiltraVerdes.Visible")));
			// 
			// tbbFiltraAmarelos
			// 
			this.tbbFiltraAmarelos.Enabled = ((bool)(resources.GetObject("tbbFiltraAmarelos.Enabled")));
			this.tbbFiltraAmarelos.ImageIndex = ((int)(resources.GetObject("tbbFiltraAmarelos.ImageIndex")));
			this.tbbFiltraAmarelos.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.tbbFiltraAmarelos.Text = resources.GetString("tbbFiltraAmarelos.Text");
			this.tbbFiltraAmarelos.ToolTipText = resources.GetString("tbbFiltraAmarelos.ToolTipText");
			this.tbbFiltraAmarelos.Visible = ((bool)(resources.GetObject("tbbFiltraAmarelos.Visible")));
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
			// tbbSep4
			// 
			this.tbbSep4.Enabled = ((bool)(resources.GetObject("tbbSep4.Enabled")));
			this.tbbSep4.ImageIndex = ((int)(resources.GetObject("tbbSep4.ImageIndex")));
			this.tbbSep4.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
			this.tbbSep4.Text = resources.GetString("tbbSep4.Text");
			this.tbbSep4.ToolTipText = resources.GetString("tbbSep4.ToolTipText");
			this.tbbSep4.Visible = ((bool)(resources.GetObject("tbbSep4.Visible")));
			// 
			// tbbAbertas
			// 
			this.tbbAbertas.Enabled = ((bool)(resources.GetObject("tbbAbertas.Enabled")));
			this.tbbAbertas.ImageIndex = ((int)(resources.GetObject("tbbAbertas.ImageIndex")));
			this.tbbAbertas.Pushed = true;
			this.tbbAbertas.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
			this.tbbAbertas.Text = resources.GetString("tbbAbertas.Text");
			this.tbbAbertas.ToolTipText = resources.GetString("tbbAbertas.ToolTipText");
			this.tbbAbertas.Visible = ((bool)(resources.GetObject("tbbAbertas.Visible")));
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = resources.GetString("helpProvider.HelpNamespace");
			// 
			// ucLogApps
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.panel6);
			this.Controls.Add(this.panel4);
			this.Controls.Add(this.tbrProgramas);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ucLogApps";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.panel6.ResumeLayout(false);
			this.panel4.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		#region Lote de linhas
		#region GetItem
		public System.Windows.Forms.ListViewItem lstAppLog_GetLineItem(object row)
		{
			DataRow actualRow;
			System.Windows.Forms.ListViewItem item;
			string[] subItems = new string[9];
			int classificacao;
			Color backColor;

			// The row must be a DataRowView; any other non-null object makes the cast below throw
			// InvalidCastException.
			if(row == null)
			{
				throw new ArgumentNullException("row","This parameter cannot be null.");
			}

			actualRow = ((DataRowView)row).Row;

			// The three id columns and the classification column get blank text; only name, window
			// and the three times are shown.
			subItems[0] = "";
			subItems[1] = "";
			subItems[2] = "";
			subItems[3] = System.Convert.ToString(actualRow["ProgName"]);
			subItems[4] = System.Convert.ToString(actualRow["Janela"]);
			subItems[5] = System.Convert.ToDateTime(actualRow["TInicio"]).ToString("dd-MM-yyyy HH:mm");
			// TTotal and TFocus are read as DateTime and shown as time of day, so a duration of
			// 1h05m30s shows as "01:05.30".
			subItems[6] = System.Convert.ToDateTime(actualRow["TTotal"]).ToString("HH:mm.ss");
			subItems[7] = System.Convert.ToDateTime(actualRow["TFocus"]).ToString("HH:mm.ss");
			subItems[8] = "";
			classificacao = System.Convert.ToInt32(actualRow["Classificacao"]);
			// A single 100 is taken off before the colour lookup, so 102 gets the same colour as
			// 2, while 250 becomes 150.
			if(classificacao >= 100)
			{
				classificacao-= 100;
			}

			backColor = LogUtils.GetColorClassificacao(classificacao);

			// Image index -1 means the item has no icon; the row's colour comes only from
			// backColor.
			item = new System.Windows.Forms.ListViewItem(subItems,-1,this.lstAppLog.ForeColor,backColor,this.lstAppLog.Font);
			// SetClassificacao and EliminarRegistos cast this Tag back to DataRow to read
			// idAplicacao and idLogPrograma.
			item.Tag = actualRow;

			return item;
		}
		#endregion
		#region SetClassification
		/// <summary>
		/// pClassificacao is 1, 2 or 3 as passed by the green, yellow and red handlers; pTodos
		/// picks SetClassificationAll over SetClassification. With nothing selected, only a warning
		/// is shown.
		/// </summary>
		public void SetClassificacao(int pClassificacao,bool pTodos)
		{
			ResourceManager resources = new ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());

			int idAplicacao;

			if(this.lstAppLog.SelectedItems.Count == 0)
			{
				MessageBox.Show(resources.GetString( "ucLogApps_MsgNoProgramSelected_Text"),Program.AppName,MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			foreach(ListViewItem itm in this.lstAppLog.SelectedItems)
			{
				// One database call is made per selected item, so two rows of the same application
				// update that application twice.
				idAplicacao = System.Convert.ToInt32(((DataRow)itm.Tag)["idAplicacao"]);
				if(pTodos)
				{
					DB.Instance.tAplicacaoData.SetClassificationAll(idAplicacao,pClassificacao);
				}
				else
				{
					DB.Instance.tAplicacaoData.SetClassification(idAplicacao,pClassificacao);
				}
			}
		}
		#endregion
		#region Eliminar
		/// <summary>
		/// Deletes the selected log rows from the database and from the bound DataTable after a
		/// Yes/No confirmation; with no selection it only shows a warning.
		/// </summary>
		public void EliminarRegistos() 
		{
			ResourceManager resources = new ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());

			int count;
			String stMsg;

			count = this.lstAppLog.SelectedItems.Count;

			if (count == 0)
			{
				MessageBox.Show(resources.GetString("ucLogApps_MsgNoRowSelected_Text"), Program.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			// One row uses the singular message; otherwise the count goes into the plural
			// message's {0}, e.g. 3 rows give a text holding "3".
			if(count == 1)
				stMsg = resources.GetString("ucLogApps_MsgConfirmRowDeletion_Text");
			else
				stMsg = String.Format(resources.GetString("ucLogApps_MsgConfirmRowSDeletion_Text"), count);

			if(MessageBox.Show(stMsg,Program.AppName,MessageBoxButtons.YesNo,MessageBoxIcon.Question) == DialogResult.No)
				return;

			// Binding stays suspended while rows are deleted and the table accepts changes, and
			// resumes only after that.
			lstAppLog.SuspendBinding();
			foreach(ListViewItem itm in this.lstAppLog.SelectedItems)
			{
				// The database row is removed by idLogPrograma first, then the DataRow is marked
				// deleted; AcceptChanges below drops the marked rows from the table.
				DB.Instance.tLogProgramaData.DeleteByPrimaryKey(System.Convert.ToInt32(((DataRow)itm.Tag)["idLogPrograma"]));
				((DataRow)itm.Tag).Delete();
			}
			((DataTable)this.lstAppLog.DataSource).AcceptChanges();
			lstAppLog.ResumeBinding();
		}
		#endregion
		#endregion
		#region MenuItens
		private void mnuASCVerde_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(1,false);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void mnuASCAmarela_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(2,false);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void mnuASCVermelha_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(3,false);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void mnuASCTodosVerde_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(1,true);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void mnuASCTodosAmarela_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(2,true);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void mnuASCTodosVermelha_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(3,true);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void mnuASCEliminar_Click(object sender, System.EventArgs e)
		{
			try
			{
				EliminarRegistos();
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}
		#endregion
		#region ToolsBar
		/// <summary>
		/// Colour buttons classify with the current tbbAllUsers state; any filter toggle reloads
		/// through RefreshData. Separators and tbbAllUsers itself fall through with no action.
		/// </summary>
		private void tbrProgramas_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if(e.Button == this.tbbVerde)
				{
					SetClassificacao(1,this.tbbAllUsers.Pushed);
				}
				else if(e.Button == this.tbbAmarelo)
				{
					SetClassificacao(2,this.tbbAllUsers.Pushed);
				}
				else if(e.Button == this.tbbVermelho)
				{
					SetClassificacao(3,this.tbbAllUsers.Pushed);
				}
				else if(e.Button == this.tbbSelectAll)
				{
					LogUtils.SelectAllRecords(this.lstAppLog);
				}
				else if(e.Button == this.tbbEliminar)
				{
					EliminarRegistos();
				}
				else if(e.Button == this.tbbFiltraVerdes ||
					e.Button == this.tbbFiltraAmarelos ||
					e.Button == this.tbbFiltraVermelhos ||
					e.Button == this.tbbFiltraAzuis ||
					e.Button == this.tbbBloqueados ||
					e.Button == this.tbbAbertas)
				{
					RefreshData();
				}
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}
		#endregion
		#region Dados
		public void RefreshData()
		{
			// The date comes from frmMain.Instance.LogSumary, so that form must exist before this
			// is called.
			DataTable dt = DB.Instance.tLogProgramaData.GetAsDataTableForListing(frmMain.Instance.LogSumary.DateFrom);

			// When null comes back, the previous table stays bound and only the filter below is
			// reapplied.
			if(dt != null)
			{
				// The old table is disposed before the new one replaces it as DataSource.
				if(this.lstAppLog.DataSource != null)
					((DataTable)this.lstAppLog.DataSource).Dispose();

				this.lstAppLog.DataSource = dt;
			}


			// The filter combines the current user's ID with the five colour/block toggles and the
			// 0/1 open-records flag.
			this.lstAppLog.RowFilter = LogUtils.GetRowFilter(
				LogUtils.GetCurrentUserID(),
				this.tbbFiltraVerdes.Pushed,
				this.tbbFiltraAmarelos.Pushed,
				this.tbbFiltraVermelhos.Pushed,
				this.tbbFiltraAzuis.Pushed,
				this.tbbBloqueados.Pushed,
				this.tbbAbertas.Pushed ? 0:1);
		}
		#endregion
	}
}
