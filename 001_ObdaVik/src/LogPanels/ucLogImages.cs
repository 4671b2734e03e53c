/*
 * A user control that shows logged images four thumbnails at a time, with one enlarged, and lets
 * the user rate or delete them. RefreshData loads the listing table through DB.Instance for the
 * date in frmMain's LogSumary and filters it by the four colour toggle buttons. UpdateScroll then
 * places the window on the last four rows and selects the last one, and ShowImages fills the
 * thumbnails and the main picture from that window. m_iFirstImage and m_iCurrImage are view
 * indexes shared by scrolling, clicks and redraws. Rating and delete write to the database and
 * then call RefreshData, which moves the window back to the end.
 */
namespace ObdaVik.LogPanels
{
	using System;
	using System.IO;
	using System.Resources;
	using System.Reflection;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;

	using System.Data;

	using ObdaVik.DataAccess;
	using ObdaVik.Common;
	using ObdaVik.Base;

	using ObdaVik.Common.Base;

	/// <summary>
	/// Each thumbnail keeps its listing DataRow in Tag, and picMain takes the selected thumbnail's
	/// row. Rating, delete and the date label all read the row from there.
	/// </summary>
	public class ucLogImages : System.Windows.Forms.UserControl
	{
		#region Private Members
		
		/// <summary>
		/// Index in dvLogImagem of the image shown in picMain. It can fall outside the four-image
		/// window, and ShowImages then clears picMain. -1 when the view is empty.
		/// </summary>
		private int m_iCurrImage;
		/// <summary>
		/// Index in dvLogImagem shown by pic1. pic2 to pic4 show the next three rows.
		/// </summary>
		private int m_iFirstImage;
		/// <summary>
		/// Listing table, replaced and disposed on each RefreshData.
		/// </summary>
		private DataTable m_dtImagens;
		/// <summary>
		/// Filtered view over m_dtImagens. It is null until the first RefreshData, and ShowImages
		/// does nothing while it is null.
		/// </summary>
		private DataView dvLogImagem;

		private System.Windows.Forms.ContextMenu cmnLogImagens;
		private System.Windows.Forms.MenuItem cmnLIVerde;
		private System.Windows.Forms.MenuItem cmnLIAmarelo;
		private System.Windows.Forms.MenuItem cmnLIVermelho;
		private System.Windows.Forms.MenuItem cmnLISep2;
		private System.Windows.Forms.MenuItem cmnLITodos;
		private System.Windows.Forms.MenuItem cmnLITodosVerde;
		private System.Windows.Forms.MenuItem cmnLITodosAmarelo;
		private System.Windows.Forms.MenuItem cmnLITodosVermelho;
		private System.Windows.Forms.MenuItem cmnLISep3;
		private System.Windows.Forms.MenuItem cmnLIEliminar;
		private System.Windows.Forms.ImageList ilsToolBarIcons;
		private System.Windows.Forms.Label lblDataImg;
		private System.Windows.Forms.PictureBox picMain;
		private System.Windows.Forms.GroupBox grpFrames;
		private System.Windows.Forms.Label pic4Card;
		private System.Windows.Forms.Label pic3Card;
		private System.Windows.Forms.Label pic2Card;
		private System.Windows.Forms.Label pic1Card;
		private System.Windows.Forms.PictureBox pic1;
		private System.Windows.Forms.PictureBox pic2;
		private System.Windows.Forms.PictureBox pic4;
		private System.Windows.Forms.HScrollBar scrImagens;
		private System.Windows.Forms.PictureBox pic3;
		private System.Windows.Forms.Label lblSelection;
		private System.Windows.Forms.Panel panTituloImagens;
		private System.Windows.Forms.PictureBox pictureBox4;
		private System.Windows.Forms.Label lblTituloImagens;
		
		#endregion
		
		#region Construction
		public ucLogImages() : base()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
            // Set after InitializeComponent, so it replaces the HelpNamespace read from resources
            // with a path under the startup folder.
            this.helpProvider.HelpNamespace = Application.StartupPath + "\\" + nmValues.HelpFileName;
		}
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#endregion

		#region VS form designer generated code
		private System.Windows.Forms.ToolBar tbrLogImagem;
		private System.Windows.Forms.ToolBarButton tbbVerde;
		private System.Windows.Forms.ToolBarButton tbbAmarelo;
		private System.Windows.Forms.ToolBarButton tbbVermelho;
		private System.Windows.Forms.ToolBarButton tbbSep1;
		private System.Windows.Forms.ToolBarButton tbbAllUsers;
		private System.Windows.Forms.ToolBarButton tbbSep2;
		private System.Windows.Forms.ToolBarButton tbbEliminar;
		private System.Windows.Forms.ToolBarButton tbbSep3;
		private System.Windows.Forms.ToolBarButton tbbFiltraVerdes;
		private System.Windows.Forms.ToolBarButton tbbFiltraAmarelos;
		private System.Windows.Forms.ToolBarButton tbbFiltraVermelhos;
		private System.Windows.Forms.ToolBarButton tbbFiltraAzuis;
		private System.Windows.Forms.ToolBarButton tbbSep4;
		private System.Windows.Forms.ToolBarButton tbbSlideShow;
		private System.Windows.Forms.Panel panMain;
		private System.Windows.Forms.ImageList ilsAuxBig;
		private System.Windows.Forms.ImageList ilsAuxSmall;
		private System.Windows.Forms.HelpProvider helpProvider;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ucLogImages));
			this.panMain = new System.Windows.Forms.Panel();
			this.tbrLogImagem = new System.Windows.Forms.ToolBar();
			this.tbbVerde = new System.Windows.Forms.ToolBarButton();
			this.tbbAmarelo = new System.Windows.Forms.ToolBarButton();
			this.tbbVermelho = new System.Windows.Forms.ToolBarButton();
			this.tbbSep1 = new System.Windows.Forms.ToolBarButton();
			this.tbbAllUsers = new System.Windows.Forms.ToolBarButton();
			this.tbbSep2 = new System.Windows.Forms.ToolBarButton();
			this.tbbEliminar = new System.Windows.Forms.ToolBarButton();
			this.tbbSep3 = new System.Windows.Forms.ToolBarButton();
			this.tbbFiltraVerdes = new System.Windows.Forms.ToolBarButton();
			this.tbbFiltraAmarelos = new System.Windows.Forms.ToolBarButton();
			this.tbbFiltraVermelhos = new System.Windows.Forms.ToolBarButton();
			this.tbbFiltraAzuis = new System.Windows.Forms.ToolBarButton();
			this.tbbSep4 = new System.Windows.Forms.ToolBarButton();
			this.tbbSlideShow = new System.Windows.Forms.ToolBarButton();
			this.cmnLogImagens = new System.Windows.Forms.ContextMenu();
			this.cmnLIVerde = new System.Windows.Forms.MenuItem();
			this.cmnLIAmarelo = new System.Windows.Forms.MenuItem();
			this.cmnLIVermelho = new System.Windows.Forms.MenuItem();
			this.cmnLISep2 = new System.Windows.Forms.MenuItem();
			this.cmnLITodos = new System.Windows.Forms.MenuItem();
			this.cmnLITodosVerde = new System.Windows.Forms.MenuItem();
			this.cmnLITodosAmarelo = new System.Windows.Forms.MenuItem();
			this.cmnLITodosVermelho = new System.Windows.Forms.MenuItem();
			this.cmnLISep3 = new System.Windows.Forms.MenuItem();
			this.cmnLIEliminar = new System.Windows.Forms.MenuItem();
			this.ilsToolBarIcons = new System.Windows.Forms.ImageList(this.components);
			this.ilsAuxBig = new System.Windows.Forms.ImageList(this.components);
			this.ilsAuxSmall = new System.Windows.Forms.ImageList(this.components);
			this.lblDataImg = new System.Windows.Forms.Label();
			this.picMain = new System.Windows.Forms.PictureBox();
			this.grpFrames = new System.Windows.Forms.GroupBox();
			this.lblSelection = new System.Windows.Forms.Label();
			this.scrImagens = new System.Windows.Forms.HScrollBar();
			this.pic4Card = new System.Windows.Forms.Label();
			this.pic3Card = new System.Windows.Forms.Label();
			this.pic2Card = new System.Windows.Forms.Label();
			this.pic1Card = new System.Windows.Forms.Label();
			this.pic1 = new System.Windows.Forms.PictureBox();
			this.pic2 = new System.Windows.Forms.PictureBox();
			this.pic4 = new System.Windows.Forms.PictureBox();
			this.pic3 = new System.Windows.Forms.PictureBox();
			this.panTituloImagens = new System.Windows.Forms.Panel();
			this.pictureBox4 = new System.Windows.Forms.PictureBox();
			this.lblTituloImagens = new System.Windows.Forms.Label();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.panMain.SuspendLayout();
			this.grpFrames.SuspendLayout();
			this.panTituloImagens.SuspendLayout();
			this.SuspendLayout();
			// 
			// panMain
			// 
			this.panMain.AccessibleDescription = resources.GetString("panMain.AccessibleDescription");
			this.panMain.AccessibleName = resources.GetString("panMain.AccessibleName");
			this.panMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panMain.Anchor")));
			this.panMain.AutoScroll = ((bool)(resources.GetObject("panMain.AutoScroll")));
			this.panMain.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panMain.AutoScrollMargin")));
			this.panMain.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panMain.AutoScrollMinSize")));
			this.panMain.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.panMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panMain.BackgroundImage")));
			this.panMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panMain.Controls.Add(this.lblDataImg);
			this.panMain.Controls.Add(this.picMain);
			this.panMain.Controls.Add(this.grpFrames);
			this.panMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panMain.Dock")));
			this.panMain.Enabled = ((bool)(resources.GetObject("panMain.Enabled")));
			this.panMain.Font = ((System.Drawing.Font)(resources.GetObject("panMain.Font")));
			this.helpProvider.SetHelpKeyword(this.panMain, resources.GetString("panMain.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panMain.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panMain, resources.GetString("panMain.HelpString"));
			this.panMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panMain.ImeMode")));
			this.panMain.Location = ((System.Drawing.Point)(resources.GetObject("panMain.Location")));
			this.panMain.Name = "panMain";
			this.panMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panMain.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panMain, ((bool)(resources.GetObject("panMain.ShowHelp"))));
			this.panMain.Size = ((System.Drawing.Size)(resources.GetObject("panMain.Size")));
			this.panMain.TabIndex = ((int)(resources.GetObject("panMain.TabIndex")));
			this.panMain.Text = resources.GetString("panMain.Text");
			this.panMain.Visible = ((bool)(resources.GetObject("panMain.Visible")));
			// 
			// tbrLogImagem
			// 
			this.tbrLogImagem.AccessibleDescription = resources.GetString("tbrLogImagem.AccessibleDescription");
			this.tbrLogImagem.AccessibleName = resources.GetString("tbrLogImagem.AccessibleName");
			this.tbrLogImagem.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbrLogImagem.Anchor")));
			this.tbrLogImagem.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tbrLogImagem.Appearance")));
			this.tbrLogImagem.AutoSize = ((bool)(resources.GetObject("tbrLogImagem.AutoSize")));
			this.tbrLogImagem.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrLogImagem.BackgroundImage")));
			this.tbrLogImagem.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																							 this.tbbVerde,
																							 this.tbbAmarelo,
																							 this.tbbVermelho,
																							 this.tbbSep1,
																							 this.tbbAllUsers,
																							 this.tbbSep2,
																							 this.tbbEliminar,
																							 this.tbbSep3,
																							 this.tbbFiltraVerdes,
																							 this.tbbFiltraAmarelos,
																							 this.tbbFiltraVermelhos,
																							 this.tbbFiltraAzuis,
																							 this.tbbSep4,
																							 this.tbbSlideShow});
			this.tbrLogImagem.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tbrLogImagem.ButtonSize")));
			this.tbrLogImagem.Divider = false;
			this.tbrLogImagem.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbrLogImagem.Dock")));
			this.tbrLogImagem.DropDownArrows = ((bool)(resources.GetObject("tbrLogImagem.DropDownArrows")));
			this.tbrLogImagem.Enabled = ((bool)(resources.GetObject("tbrLogImagem.Enabled")));
			this.tbrLogImagem.Font = ((System.Drawing.Font)(resources.GetObject("tbrLogImagem.Font")));
			this.helpProvider.SetHelpKeyword(this.tbrLogImagem, resources.GetString("tbrLogImagem.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tbrLogImagem, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbrLogImagem.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tbrLogImagem, resources.GetString("tbrLogImagem.HelpString"));
			this.tbrLogImagem.ImageList = this.ilsToolBarIcons;
			this.tbrLogImagem.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbrLogImagem.ImeMode")));
			this.tbrLogImagem.Location = ((System.Drawing.Point)(resources.GetObject("tbrLogImagem.Location")));
			this.tbrLogImagem.Name = "tbrLogImagem";
			this.tbrLogImagem.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbrLogImagem.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tbrLogImagem, ((bool)(resources.GetObject("tbrLogImagem.ShowHelp"))));
			this.tbrLogImagem.ShowToolTips = ((bool)(resources.GetObject("tbrLogImagem.ShowToolTips")));
			this.tbrLogImagem.Size = ((System.Drawing.Size)(resources.GetObject("tbrLogImagem.Size")));
			this.tbrLogImagem.TabIndex = ((int)(resources.GetObject("tbrLogImagem.TabIndex")));
			this.tbrLogImagem.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tbrLogImagem.TextAlign")));
			this.tbrLogImagem.Visible = ((bool)(resources.GetObject("tbrLogImagem.Visible")));
			this.tbrLogImagem.Wrappable = ((bool)(resources.GetObject("tbrLogImagem.Wrappable")));
			this.tbrLogImagem.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrLogImagem_ButtonClick);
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
			// tbbSlideShow
			// 
			this.tbbSlideShow.Enabled = ((bool)(resources.GetObject("tbbSlideShow.Enabled")));
			this.tbbSlideShow.ImageIndex = ((int)(resources.GetObject("tbbSlideShow.ImageIndex")));
			this.tbbSlideShow.Text = resources.GetString("tbbSlideShow.Text");
			this.tbbSlideShow.ToolTipText = resources.GetString("tbbSlideShow.ToolTipText");
			this.tbbSlideShow.Visible = ((bool)(resources.GetObject("tbbSlideShow.Visible")));
			// 
			// cmnLogImagens
			// 
			this.cmnLogImagens.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						  this.cmnLIVerde,
																						  this.cmnLIAmarelo,
																						  this.cmnLIVermelho,
																						  this.cmnLISep2,
																						  this.cmnLITodos,
																						  this.cmnLISep3,
																						  this.cmnLIEliminar});
			this.cmnLogImagens.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmnLogImagens.RightToLeft")));
			// 
			// cmnLIVerde
			// 
			this.cmnLIVerde.Enabled = ((bool)(resources.GetObject("cmnLIVerde.Enabled")));
			this.cmnLIVerde.Index = 0;
			this.cmnLIVerde.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLIVerde.Shortcut")));
			this.cmnLIVerde.ShowShortcut = ((bool)(resources.GetObject("cmnLIVerde.ShowShortcut")));
			this.cmnLIVerde.Text = resources.GetString("cmnLIVerde.Text");
			this.cmnLIVerde.Visible = ((bool)(resources.GetObject("cmnLIVerde.Visible")));
			this.cmnLIVerde.Click += new System.EventHandler(this.cmnLIVerde_Click);
			// 
			// cmnLIAmarelo
			// 
			this.cmnLIAmarelo.Enabled = ((bool)(resources.GetObject("cmnLIAmarelo.Enabled")));
			this.cmnLIAmarelo.Index = 1;
			this.cmnLIAmarelo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLIAmarelo.Shortcut")));
			this.cmnLIAmarelo.ShowShortcut = ((bool)(resources.GetObject("cmnLIAmarelo.ShowShortcut")));
			this.cmnLIAmarelo.Text = resources.GetString("cmnLIAmarelo.Text");
			this.cmnLIAmarelo.Visible = ((bool)(resources.GetObject("cmnLIAmarelo.Visible")));
			this.cmnLIAmarelo.Click += new System.EventHandler(this.cmnLIAmarelo_Click);
			// 
			// cmnLIVermelho
			// 
			this.cmnLIVermelho.Enabled = ((bool)(resources.GetObject("cmnLIVermelho.Enabled")));
			this.cmnLIVermelho.Index = 2;
			this.cmnLIVermelho.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLIVermelho.Shortcut")));
			this.cmnLIVermelho.ShowShortcut = ((bool)(resources.GetObject("cmnLIVermelho.ShowShortcut")));
			this.cmnLIVermelho.Text = resources.GetString("cmnLIVermelho.Text");
			this.cmnLIVermelho.Visible = ((bool)(resources.GetObject("cmnLIVermelho.Visible")));
			this.cmnLIVermelho.Click += new System.EventHandler(this.cmnLIVermelho_Click);
			// 
			// cmnLISep2
			// 
			this.cmnLISep2.Enabled = ((bool)(resources.GetObject("cmnLISep2.Enabled")));
			this.cmnLISep2.Index = 3;
			this.cmnLISep2.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLISep2.Shortcut")));
			this.cmnLISep2.ShowShortcut = ((bool)(resources.GetObject("cmnLISep2.ShowShortcut")));
			this.cmnLISep2.Text = resources.GetString("cmnLISep2.Text");
			this.cmnLISep2.Visible = ((bool)(resources.GetObject("cmnLISep2.Visible")));
			// 
			// cmnLITodos
			// 
			this.cmnLITodos.Enabled = ((bool)(resources.GetObject("cmnLITodos.Enabled")));
			this.cmnLITodos.Index = 4;
			this.cmnLITodos.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.cmnLITodosVerde,
																					   this.cmnLITodosAmarelo,
																					   this.cmnLITodosVermelho});
			this.cmnLITodos.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLITodos.Shortcut")));
			this.cmnLITodos.ShowShortcut = ((bool)(resources.GetObject("cmnLITodos.ShowShortcut")));
			this.cmnLITodos.Text = resources.GetString("cmnLITodos.Text");
			this.cmnLITodos.Visible = ((bool)(resources.GetObject("cmnLITodos.Visible")));
			// 
			// cmnLITodosVerde
			// 
			this.cmnLITodosVerde.Enabled = ((bool)(resources.GetObject("cmnLITodosVerde.Enabled")));
			this.cmnLITodosVerde.Index = 0;
			this.cmnLITodosVerde.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLITodosVerde.Shortcut")));
			this.cmnLITodosVerde.ShowShortcut = ((bool)(resources.GetObject("cmnLITodosVerde.ShowShortcut")));
			this.cmnLITodosVerde.Text = resources.GetString("cmnLITodosVerde.Text");
			this.cmnLITodosVerde.Visible = ((bool)(resources.GetObject("cmnLITodosVerde.Visible")));
			this.cmnLITodosVerde.Click += new System.EventHandler(this.cmnLITodosVerde_Click);
			// 
			// cmnLITodosAmarelo
			// 
			this.cmnLITodosAmarelo.Enabled = ((bool)(resources.GetObject("cmnLITodosAmarelo.Enabled")));
			this.cmnLITodosAmarelo.Index = 1;
			this.cmnLITodosAmarelo.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLITodosAmarelo.Shortcut")));
			this.cmnLITodosAmarelo.ShowShortcut = ((bool)(resources.GetObject("cmnLITodosAmarelo.ShowShortcut")));
			this.cmnLITodosAmarelo.Text = resources.GetString("cmnLITodosAmarelo.Text");
			this.cmnLITodosAmarelo.Visible = ((bool)(resources.GetObject("cmnLITodosAmarelo.Visible")));
			this.cmnLITodosAmarelo.Click += new System.EventHandler(this.cmnLITodosAmarelo_Click);
			// 
			// cmnLITodosVermelho
			// 
			this.cmnLITodosVermelho.Enabled = ((bool)(resources.GetObject("cmnLITodosVermelho.Enabled")));
			this.cmnLITodosVermelho.Index = 2;
			this.cmnLITodosVermelho.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLITodosVermelho.Shortcut")));
			this.cmnLITodosVermelho.ShowShortcut = ((bool)(resources.GetObject("cmnLITodosVermelho.ShowShortcut")));
			this.cmnLITodosVermelho.Text = resources.GetString("cmnLITodosVermelho.Text");
			this.cmnLITodosVermelho.Visible = ((bool)(resources.GetObject("cmnLITodosVermelho.Visible")));
			this.cmnLITodosVermelho.Click += new System.EventHandler(this.cmnLITodosVermelho_Click);
			// 
			// cmnLISep3
			// 
			this.cmnLISep3.Enabled = ((bool)(resources.GetObject("cmnLISep3.Enabled")));
			this.cmnLISep3.Index = 5;
			this.cmnLISep3.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLISep3.Shortcut")));
			this.cmnLISep3.ShowShortcut = ((bool)(resources.GetObject("cmnLISep3.ShowShortcut")));
			this.cmnLISep3.Text = resources.GetString("cmnLISep3.Text");
			this.cmnLISep3.Visible = ((bool)(resources.GetObject("cmnLISep3.Visible")));
			// 
			// cmnLIEliminar
			// 
			this.cmnLIEliminar.Enabled = ((bool)(resources.GetObject("cmnLIEliminar.Enabled")));
			this.cmnLIEliminar.Index = 6;
			this.cmnLIEliminar.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnLIEliminar.Shortcut")));
			this.cmnLIEliminar.ShowShortcut = ((bool)(resources.GetObject("cmnLIEliminar.ShowShortcut")));
			this.cmnLIEliminar.Text = resources.GetString("cmnLIEliminar.Text");
			this.cmnLIEliminar.Visible = ((bool)(resources.GetObject("cmnLIEliminar.Visible")));
			this.cmnLIEliminar.Click += new System.EventHandler(this.cmnLIEliminar_Click);
			// 
			// ilsToolBarIcons
			// 
			this.ilsToolBarIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilsToolBarIcons.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsToolBarIcons.ImageSize")));
			this.ilsToolBarIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsToolBarIcons.ImageStream")));
			this.ilsToolBarIcons.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ilsAuxBig
			// 
			this.ilsAuxBig.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.ilsAuxBig.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsAuxBig.ImageSize")));
			this.ilsAuxBig.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsAuxBig.ImageStream")));
			this.ilsAuxBig.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// ilsAuxSmall
			// 
			this.ilsAuxSmall.ColorDepth = System.Windows.Forms.ColorDepth.Depth24Bit;
			this.ilsAuxSmall.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsAuxSmall.ImageSize")));
			this.ilsAuxSmall.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsAuxSmall.ImageStream")));
			this.ilsAuxSmall.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// lblDataImg
			// 
			this.lblDataImg.AccessibleDescription = resources.GetString("lblDataImg.AccessibleDescription");
			this.lblDataImg.AccessibleName = resources.GetString("lblDataImg.AccessibleName");
			this.lblDataImg.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblDataImg.Anchor")));
			this.lblDataImg.AutoSize = ((bool)(resources.GetObject("lblDataImg.AutoSize")));
			this.lblDataImg.BackColor = System.Drawing.Color.Khaki;
			this.lblDataImg.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lblDataImg.ContextMenu = this.cmnLogImagens;
			this.lblDataImg.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblDataImg.Dock")));
			this.lblDataImg.Enabled = ((bool)(resources.GetObject("lblDataImg.Enabled")));
			this.lblDataImg.Font = ((System.Drawing.Font)(resources.GetObject("lblDataImg.Font")));
			this.lblDataImg.ForeColor = System.Drawing.Color.Sienna;
			this.helpProvider.SetHelpKeyword(this.lblDataImg, resources.GetString("lblDataImg.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblDataImg, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblDataImg.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lblDataImg, resources.GetString("lblDataImg.HelpString"));
			this.lblDataImg.Image = ((System.Drawing.Image)(resources.GetObject("lblDataImg.Image")));
			this.lblDataImg.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDataImg.ImageAlign")));
			this.lblDataImg.ImageIndex = ((int)(resources.GetObject("lblDataImg.ImageIndex")));
			this.lblDataImg.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblDataImg.ImeMode")));
			this.lblDataImg.Location = ((System.Drawing.Point)(resources.GetObject("lblDataImg.Location")));
			this.lblDataImg.Name = "lblDataImg";
			this.lblDataImg.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblDataImg.RightToLeft")));
			this.helpProvider.SetShowHelp(this.lblDataImg, ((bool)(resources.GetObject("lblDataImg.ShowHelp"))));
			this.lblDataImg.Size = ((System.Drawing.Size)(resources.GetObject("lblDataImg.Size")));
			this.lblDataImg.TabIndex = ((int)(resources.GetObject("lblDataImg.TabIndex")));
			this.lblDataImg.Text = resources.GetString("lblDataImg.Text");
			this.lblDataImg.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblDataImg.TextAlign")));
			this.lblDataImg.Visible = ((bool)(resources.GetObject("lblDataImg.Visible")));
			// 
			// picMain
			// 
			this.picMain.AccessibleDescription = resources.GetString("picMain.AccessibleDescription");
			this.picMain.AccessibleName = resources.GetString("picMain.AccessibleName");
			this.picMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picMain.Anchor")));
			this.picMain.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.picMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picMain.BackgroundImage")));
			this.picMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picMain.ContextMenu = this.cmnLogImagens;
			this.picMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picMain.Dock")));
			this.picMain.Enabled = ((bool)(resources.GetObject("picMain.Enabled")));
			this.picMain.Font = ((System.Drawing.Font)(resources.GetObject("picMain.Font")));
			this.helpProvider.SetHelpKeyword(this.picMain, resources.GetString("picMain.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.picMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("picMain.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.picMain, resources.GetString("picMain.HelpString"));
			this.picMain.Image = ((System.Drawing.Image)(resources.GetObject("picMain.Image")));
			this.picMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picMain.ImeMode")));
			this.picMain.Location = ((System.Drawing.Point)(resources.GetObject("picMain.Location")));
			this.picMain.Name = "picMain";
			this.picMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picMain.RightToLeft")));
			this.helpProvider.SetShowHelp(this.picMain, ((bool)(resources.GetObject("picMain.ShowHelp"))));
			this.picMain.Size = ((System.Drawing.Size)(resources.GetObject("picMain.Size")));
			this.picMain.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picMain.SizeMode")));
			this.picMain.TabIndex = ((int)(resources.GetObject("picMain.TabIndex")));
			this.picMain.TabStop = false;
			this.picMain.Text = resources.GetString("picMain.Text");
			this.picMain.Visible = ((bool)(resources.GetObject("picMain.Visible")));
			// 
			// grpFrames
			// 
			this.grpFrames.AccessibleDescription = resources.GetString("grpFrames.AccessibleDescription");
			this.grpFrames.AccessibleName = resources.GetString("grpFrames.AccessibleName");
			this.grpFrames.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("grpFrames.Anchor")));
			this.grpFrames.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("grpFrames.BackgroundImage")));
			this.grpFrames.Controls.Add(this.pic4Card);
			this.grpFrames.Controls.Add(this.pic3Card);
			this.grpFrames.Controls.Add(this.pic2Card);
			this.grpFrames.Controls.Add(this.pic1Card);
			this.grpFrames.Controls.Add(this.pic1);
			this.grpFrames.Controls.Add(this.pic2);
			this.grpFrames.Controls.Add(this.pic4);
			this.grpFrames.Controls.Add(this.scrImagens);
			this.grpFrames.Controls.Add(this.pic3);
			this.grpFrames.Controls.Add(this.lblSelection);
			this.grpFrames.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("grpFrames.Dock")));
			this.grpFrames.Enabled = ((bool)(resources.GetObject("grpFrames.Enabled")));
			this.grpFrames.Font = ((System.Drawing.Font)(resources.GetObject("grpFrames.Font")));
			this.helpProvider.SetHelpKeyword(this.grpFrames, resources.GetString("grpFrames.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.grpFrames, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("grpFrames.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.grpFrames, resources.GetString("grpFrames.HelpString"));
			this.grpFrames.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("grpFrames.ImeMode")));
			this.grpFrames.Location = ((System.Drawing.Point)(resources.GetObject("grpFrames.Location")));
			this.grpFrames.Name = "grpFrames";
			this.grpFrames.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("grpFrames.RightToLeft")));
			this.helpProvider.SetShowHelp(this.grpFrames, ((bool)(resources.GetObject("grpFrames.ShowHelp"))));
			this.grpFrames.Size = ((System.Drawing.Size)(resources.GetObject("grpFrames.Size")));
			this.grpFrames.TabIndex = ((int)(resources.GetObject("grpFrames.TabIndex")));
			this.grpFrames.TabStop = false;
			this.grpFrames.Text = resources.GetString("grpFrames.Text");
			this.grpFrames.Visible = ((bool)(resources.GetObject("grpFrames.Visible")));
			// 
			// lblSelection
			// 
			this.lblSelection.AccessibleDescription = resources.GetString("lblSelection.AccessibleDescription");
			this.lblSelection.AccessibleName = resources.GetString("lblSelection.AccessibleName");
			this.lblSelection.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblSelection.Anchor")));
			this.lblSelection.AutoSize = ((bool)(resources.GetObject("lblSelection.AutoSize")));
			this.lblSelection.BackColor = System.Drawing.Color.Peru;
			this.lblSelection.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblSelection.Dock")));
			this.lblSelection.Enabled = ((bool)(resources.GetObject("lblSelection.Enabled")));
			this.lblSelection.Font = ((System.Drawing.Font)(resources.GetObject("lblSelection.Font")));
			this.helpProvider.SetHelpKeyword(this.lblSelection, resources.GetString("lblSelection.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblSelection, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblSelection.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lblSelection, resources.GetString("lblSelection.HelpString"));
			this.lblSelection.Image = ((System.Drawing.Image)(resources.GetObject("lblSelection.Image")));
			this.lblSelection.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblSelection.ImageAlign")));
			this.lblSelection.ImageIndex = ((int)(resources.GetObject("lblSelection.ImageIndex")));
			this.lblSelection.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblSelection.ImeMode")));
			this.lblSelection.Location = ((System.Drawing.Point)(resources.GetObject("lblSelection.Location")));
			this.lblSelection.Name = "lblSelection";
			this.lblSelection.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblSelection.RightToLeft")));
			this.helpProvider.SetShowHelp(this.lblSelection, ((bool)(resources.GetObject("lblSelection.ShowHelp"))));
			this.lblSelection.Size = ((System.Drawing.Size)(resources.GetObject("lblSelection.Size")));
			this.lblSelection.TabIndex = ((int)(resources.GetObject("lblSelection.TabIndex")));
			this.lblSelection.Text = resources.GetString("lblSelection.Text");
			this.lblSelection.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblSelection.TextAlign")));
			this.lblSelection.Visible = ((bool)(resources.GetObject("lblSelection.Visible")));
			// 
			// scrImagens
			// 
			this.scrImagens.AccessibleDescription = resources.GetString("scrImagens.AccessibleDescription");
			this.scrImagens.AccessibleName = resources.GetString("scrImagens.AccessibleName");
			this.scrImagens.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scrImagens.Anchor")));
			this.scrImagens.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scrImagens.BackgroundImage")));
			this.scrImagens.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("scrImagens.Dock")));
			this.scrImagens.Enabled = ((bool)(resources.GetObject("scrImagens.Enabled")));
			this.scrImagens.Font = ((System.Drawing.Font)(resources.GetObject("scrImagens.Font")));
			this.helpProvider.SetHelpKeyword(this.scrImagens, resources.GetString("scrImagens.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.scrImagens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("scrImagens.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.scrImagens, resources.GetString("scrImagens.HelpString"));
			this.scrImagens.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scrImagens.ImeMode")));
			this.scrImagens.LargeChange = 3;
			this.scrImagens.Location = ((System.Drawing.Point)(resources.GetObject("scrImagens.Location")));
			this.scrImagens.Maximum = 2;
			this.scrImagens.Name = "scrImagens";
			this.scrImagens.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("scrImagens.RightToLeft")));
			this.helpProvider.SetShowHelp(this.scrImagens, ((bool)(resources.GetObject("scrImagens.ShowHelp"))));
			this.scrImagens.Size = ((System.Drawing.Size)(resources.GetObject("scrImagens.Size")));
			this.scrImagens.TabIndex = ((int)(resources.GetObject("scrImagens.TabIndex")));
			this.scrImagens.Visible = ((bool)(resources.GetObject("scrImagens.Visible")));
			this.scrImagens.Scroll += new System.Windows.Forms.ScrollEventHandler(this.scrImagens_Scroll);
			// 
			// pic4Card
			// 
			this.pic4Card.AccessibleDescription = resources.GetString("pic4Card.AccessibleDescription");
			this.pic4Card.AccessibleName = resources.GetString("pic4Card.AccessibleName");
			this.pic4Card.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pic4Card.Anchor")));
			this.pic4Card.AutoSize = ((bool)(resources.GetObject("pic4Card.AutoSize")));
			this.pic4Card.BackColor = System.Drawing.Color.Yellow;
			this.pic4Card.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic4Card.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic4Card.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pic4Card.Dock")));
			this.pic4Card.Enabled = ((bool)(resources.GetObject("pic4Card.Enabled")));
			this.pic4Card.Font = ((System.Drawing.Font)(resources.GetObject("pic4Card.Font")));
			this.helpProvider.SetHelpKeyword(this.pic4Card, resources.GetString("pic4Card.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pic4Card, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pic4Card.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pic4Card, resources.GetString("pic4Card.HelpString"));
			this.pic4Card.Image = ((System.Drawing.Image)(resources.GetObject("pic4Card.Image")));
			this.pic4Card.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pic4Card.ImageAlign")));
			this.pic4Card.ImageIndex = ((int)(resources.GetObject("pic4Card.ImageIndex")));
			this.pic4Card.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pic4Card.ImeMode")));
			this.pic4Card.Location = ((System.Drawing.Point)(resources.GetObject("pic4Card.Location")));
			this.pic4Card.Name = "pic4Card";
			this.pic4Card.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pic4Card.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pic4Card, ((bool)(resources.GetObject("pic4Card.ShowHelp"))));
			this.pic4Card.Size = ((System.Drawing.Size)(resources.GetObject("pic4Card.Size")));
			this.pic4Card.TabIndex = ((int)(resources.GetObject("pic4Card.TabIndex")));
			this.pic4Card.Text = resources.GetString("pic4Card.Text");
			this.pic4Card.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pic4Card.TextAlign")));
			this.pic4Card.Visible = ((bool)(resources.GetObject("pic4Card.Visible")));
			this.pic4Card.Click += new System.EventHandler(this.pic4Card_Click);
			// 
			// pic3Card
			// 
			this.pic3Card.AccessibleDescription = resources.GetString("pic3Card.AccessibleDescription");
			this.pic3Card.AccessibleName = resources.GetString("pic3Card.AccessibleName");
			this.pic3Card.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pic3Card.Anchor")));
			this.pic3Card.AutoSize = ((bool)(resources.GetObject("pic3Card.AutoSize")));
			this.pic3Card.BackColor = System.Drawing.Color.Yellow;
			this.pic3Card.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic3Card.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic3Card.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pic3Card.Dock")));
			this.pic3Card.Enabled = ((bool)(resources.GetObject("pic3Card.Enabled")));
			this.pic3Card.Font = ((System.Drawing.Font)(resources.GetObject("pic3Card.Font")));
			this.helpProvider.SetHelpKeyword(this.pic3Card, resources.GetString("pic3Card.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pic3Card, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pic3Card.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pic3Card, resources.GetString("pic3Card.HelpString"));
			this.pic3Card.Image = ((System.Drawing.Image)(resources.GetObject("pic3Card.Image")));
			this.pic3Card.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pic3Card.ImageAlign")));
			this.pic3Card.ImageIndex = ((int)(resources.GetObject("pic3Card.ImageIndex")));
			this.pic3Card.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pic3Card.ImeMode")));
			this.pic3Card.Location = ((System.Drawing.Point)(resources.GetObject("pic3Card.Location")));
			this.pic3Card.Name = "pic3Card";
			this.pic3Card.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pic3Card.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pic3Card, ((bool)(resources.GetObject("pic3Card.ShowHelp"))));
			this.pic3Card.Size = ((System.Drawing.Size)(resources.GetObject("pic3Card.Size")));
			this.pic3Card.TabIndex = ((int)(resources.GetObject("pic3Card.TabIndex")));
			this.pic3Card.Text = resources.GetString("pic3Card.Text");
			this.pic3Card.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pic3Card.TextAlign")));
			this.pic3Card.Visible = ((bool)(resources.GetObject("pic3Card.Visible")));
			this.pic3Card.Click += new System.EventHandler(this.pic3Card_Click);
			// 
			// pic2Card
			// 
			this.pic2Card.AccessibleDescription = resources.GetString("pic2Card.AccessibleDescription");
			this.pic2Card.AccessibleName = resources.GetString("pic2Card.AccessibleName");
			this.pic2Card.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pic2Card.Anchor")));
			this.pic2Card.AutoSize = ((bool)(resources.GetObject("pic2Card.AutoSize")));
			this.pic2Card.BackColor = System.Drawing.Color.Yellow;
			this.pic2Card.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic2Card.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic2Card.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pic2Card.Dock")));
			this.pic2Card.Enabled = ((bool)(resources.GetObject("pic2Card.Enabled")));
			this.pic2Card.Font = ((System.Drawing.Font)(resources.GetObject("pic2Card.Font")));
			this.helpProvider.SetHelpKeyword(this.pic2Card, resources.GetString("pic2Card.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pic2Card, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pic2Card.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pic2Card, resources.GetString("pic2Card.HelpString"));
			this.pic2Card.Image = ((System.Drawing.Image)(resources.GetObject("pic2Card.Image")));
			this.pic2Card.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pic2Card.ImageAlign")));
			this.pic2Card.ImageIndex = ((int)(resources.GetObject("pic2Card.ImageIndex")));
			this.pic2Card.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pic2Card.ImeMode")));
			this.pic2Card.Location = ((System.Drawing.Point)(resources.GetObject("pic2Card.Location")));
			this.pic2Card.Name = "pic2Card";
			this.pic2Card.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pic2Card.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pic2Card, ((bool)(resources.GetObject("pic2Card.ShowHelp"))));
			this.pic2Card.Size = ((System.Drawing.Size)(resources.GetObject("pic2Card.Size")));
			this.pic2Card.TabIndex = ((int)(resources.GetObject("pic2Card.TabIndex")));
			this.pic2Card.Text = resources.GetString("pic2Card.Text");
			this.pic2Card.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pic2Card.TextAlign")));
			this.pic2Card.Visible = ((bool)(resources.GetObject("pic2Card.Visible")));
			this.pic2Card.Click += new System.EventHandler(this.pic2Card_Click);
			// 
			// pic1Card
			// 
			this.pic1Card.AccessibleDescription = resources.GetString("pic1Card.AccessibleDescription");
			this.pic1Card.AccessibleName = resources.GetString("pic1Card.AccessibleName");
			this.pic1Card.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pic1Card.Anchor")));
			this.pic1Card.AutoSize = ((bool)(resources.GetObject("pic1Card.AutoSize")));
			this.pic1Card.BackColor = System.Drawing.Color.Yellow;
			this.pic1Card.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic1Card.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic1Card.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pic1Card.Dock")));
			this.pic1Card.Enabled = ((bool)(resources.GetObject("pic1Card.Enabled")));
			this.pic1Card.Font = ((System.Drawing.Font)(resources.GetObject("pic1Card.Font")));
			this.helpProvider.SetHelpKeyword(this.pic1Card, resources.GetString("pic1Card.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pic1Card, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pic1Card.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pic1Card, resources.GetString("pic1Card.HelpString"));
			this.pic1Card.Image = ((System.Drawing.Image)(resources.GetObject("pic1Card.Image")));
			this.pic1Card.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pic1Card.ImageAlign")));
			this.pic1Card.ImageIndex = ((int)(resources.GetObject("pic1Card.ImageIndex")));
			this.pic1Card.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pic1Card.ImeMode")));
			this.pic1Card.Location = ((System.Drawing.Point)(resources.GetObject("pic1Card.Location")));
			this.pic1Card.Name = "pic1Card";
			this.pic1Card.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pic1Card.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pic1Card, ((bool)(resources.GetObject("pic1Card.ShowHelp"))));
			this.pic1Card.Size = ((System.Drawing.Size)(resources.GetObject("pic1Card.Size")));
			this.pic1Card.TabIndex = ((int)(resources.GetObject("pic1Card.TabIndex")));
			this.pic1Card.Text = resources.GetString("pic1Card.Text");
			this.pic1Card.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("pic1Card.TextAlign")));
			this.pic1Card.Visible = ((bool)(resources.GetObject("pic1Card.Visible")));
			this.pic1Card.Click += new System.EventHandler(this.pic1Card_Click);
			// 
			// pic1
			// 
			this.pic1.AccessibleDescription = resources.GetString("pic1.AccessibleDescription");
			this.pic1.AccessibleName = resources.GetString("pic1.AccessibleName");
			this.pic1.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pic1.Anchor")));
			this.pic1.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.pic1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic1.BackgroundImage")));
			this.pic1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic1.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pic1.Dock")));
			this.pic1.Enabled = ((bool)(resources.GetObject("pic1.Enabled")));
			this.pic1.Font = ((System.Drawing.Font)(resources.GetObject("pic1.Font")));
			this.helpProvider.SetHelpKeyword(this.pic1, resources.GetString("pic1.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pic1, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pic1.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pic1, resources.GetString("pic1.HelpString"));
			this.pic1.Image = ((System.Drawing.Image)(resources.GetObject("pic1.Image")));
			this.pic1.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pic1.ImeMode")));
			this.pic1.Location = ((System.Drawing.Point)(resources.GetObject("pic1.Location")));
			this.pic1.Name = "pic1";
			this.pic1.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pic1.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pic1, ((bool)(resources.GetObject("pic1.ShowHelp"))));
			this.pic1.Size = ((System.Drawing.Size)(resources.GetObject("pic1.Size")));
			this.pic1.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic1.SizeMode")));
			this.pic1.TabIndex = ((int)(resources.GetObject("pic1.TabIndex")));
			this.pic1.TabStop = false;
			this.pic1.Text = resources.GetString("pic1.Text");
			this.pic1.Visible = ((bool)(resources.GetObject("pic1.Visible")));
			this.pic1.Click += new System.EventHandler(this.pic1_Click);
			// 
			// pic2
			// 
			this.pic2.AccessibleDescription = resources.GetString("pic2.AccessibleDescription");
			this.pic2.AccessibleName = resources.GetString("pic2.AccessibleName");
			this.pic2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pic2.Anchor")));
			this.pic2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.pic2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic2.BackgroundImage")));
			this.pic2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic2.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pic2.Dock")));
			this.pic2.Enabled = ((bool)(resources.GetObject("pic2.Enabled")));
			this.pic2.Font = ((System.Drawing.Font)(resources.GetObject("pic2.Font")));
			this.helpProvider.SetHelpKeyword(this.pic2, resources.GetString("pic2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pic2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pic2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pic2, resources.GetString("pic2.HelpString"));
			this.pic2.Image = ((System.Drawing.Image)(resources.GetObject("pic2.Image")));
			this.pic2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pic2.ImeMode")));
			this.pic2.Location = ((System.Drawing.Point)(resources.GetObject("pic2.Location")));
			this.pic2.Name = "pic2";
			this.pic2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pic2.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pic2, ((bool)(resources.GetObject("pic2.ShowHelp"))));
			this.pic2.Size = ((System.Drawing.Size)(resources.GetObject("pic2.Size")));
			this.pic2.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic2.SizeMode")));
			this.pic2.TabIndex = ((int)(resources.GetObject("pic2.TabIndex")));
			this.pic2.TabStop = false;
			this.pic2.Text = resources.GetString("pic2.Text");
			this.pic2.Visible = ((bool)(resources.GetObject("pic2.Visible")));
			this.pic2.Click += new System.EventHandler(this.pic2_Click);
			// 
			// pic4
			// 
			this.pic4.AccessibleDescription = resources.GetString("pic4.AccessibleDescription");
			this.pic4.AccessibleName = resources.GetString("pic4.AccessibleName");
			this.pic4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pic4.Anchor")));
			this.pic4.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.pic4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic4.BackgroundImage")));
			this.pic4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic4.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pic4.Dock")));
			this.pic4.Enabled = ((bool)(resources.GetObject("pic4.Enabled")));
			this.pic4.Font = ((System.Drawing.Font)(resources.GetObject("pic4.Font")));
			this.helpProvider.SetHelpKeyword(this.pic4, resources.GetString("pic4.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pic4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pic4.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pic4, resources.GetString("pic4.HelpString"));
			this.pic4.Image = ((System.Drawing.Image)(resources.GetObject("pic4.Image")));
			this.pic4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pic4.ImeMode")));
			this.pic4.Location = ((System.Drawing.Point)(resources.GetObject("pic4.Location")));
			this.pic4.Name = "pic4";
			this.pic4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pic4.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pic4, ((bool)(resources.GetObject("pic4.ShowHelp"))));
			this.pic4.Size = ((System.Drawing.Size)(resources.GetObject("pic4.Size")));
			this.pic4.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic4.SizeMode")));
			this.pic4.TabIndex = ((int)(resources.GetObject("pic4.TabIndex")));
			this.pic4.TabStop = false;
			this.pic4.Text = resources.GetString("pic4.Text");
			this.pic4.Visible = ((bool)(resources.GetObject("pic4.Visible")));
			this.pic4.Click += new System.EventHandler(this.pic4_Click);
			// 
			// pic3
			// 
			this.pic3.AccessibleDescription = resources.GetString("pic3.AccessibleDescription");
			this.pic3.AccessibleName = resources.GetString("pic3.AccessibleName");
			this.pic3.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pic3.Anchor")));
			this.pic3.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.pic3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pic3.BackgroundImage")));
			this.pic3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pic3.Cursor = System.Windows.Forms.Cursors.Hand;
			this.pic3.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pic3.Dock")));
			this.pic3.Enabled = ((bool)(resources.GetObject("pic3.Enabled")));
			this.pic3.Font = ((System.Drawing.Font)(resources.GetObject("pic3.Font")));
			this.helpProvider.SetHelpKeyword(this.pic3, resources.GetString("pic3.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pic3, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pic3.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pic3, resources.GetString("pic3.HelpString"));
			this.pic3.Image = ((System.Drawing.Image)(resources.GetObject("pic3.Image")));
			this.pic3.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pic3.ImeMode")));
			this.pic3.Location = ((System.Drawing.Point)(resources.GetObject("pic3.Location")));
			this.pic3.Name = "pic3";
			this.pic3.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pic3.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pic3, ((bool)(resources.GetObject("pic3.ShowHelp"))));
			this.pic3.Size = ((System.Drawing.Size)(resources.GetObject("pic3.Size")));
			this.pic3.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pic3.SizeMode")));
			this.pic3.TabIndex = ((int)(resources.GetObject("pic3.TabIndex")));
			this.pic3.TabStop = false;
			this.pic3.Text = resources.GetString("pic3.Text");
			this.pic3.Visible = ((bool)(resources.GetObject("pic3.Visible")));
			this.pic3.Click += new System.EventHandler(this.pic3_Click);
			// 
			// panTituloImagens
			// 
			this.panTituloImagens.AccessibleDescription = resources.GetString("panTituloImagens.AccessibleDescription");
			this.panTituloImagens.AccessibleName = resources.GetString("panTituloImagens.AccessibleName");
			this.panTituloImagens.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panTituloImagens.Anchor")));
			this.panTituloImagens.AutoScroll = ((bool)(resources.GetObject("panTituloImagens.AutoScroll")));
			this.panTituloImagens.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panTituloImagens.AutoScrollMargin")));
			this.panTituloImagens.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panTituloImagens.AutoScrollMinSize")));
			this.panTituloImagens.BackColor = System.Drawing.Color.Khaki;
			this.panTituloImagens.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTituloImagens.BackgroundImage")));
			this.panTituloImagens.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panTituloImagens.Controls.Add(this.pictureBox4);
			this.panTituloImagens.Controls.Add(this.lblTituloImagens);
			this.panTituloImagens.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panTituloImagens.Dock")));
			this.panTituloImagens.Enabled = ((bool)(resources.GetObject("panTituloImagens.Enabled")));
			this.panTituloImagens.Font = ((System.Drawing.Font)(resources.GetObject("panTituloImagens.Font")));
			this.helpProvider.SetHelpKeyword(this.panTituloImagens, resources.GetString("panTituloImagens.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panTituloImagens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panTituloImagens.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panTituloImagens, resources.GetString("panTituloImagens.HelpString"));
			this.panTituloImagens.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panTituloImagens.ImeMode")));
			this.panTituloImagens.Location = ((System.Drawing.Point)(resources.GetObject("panTituloImagens.Location")));
			this.panTituloImagens.Name = "panTituloImagens";
			this.panTituloImagens.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panTituloImagens.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panTituloImagens, ((bool)(resources.GetObject("panTituloImagens.ShowHelp"))));
			this.panTituloImagens.Size = ((System.Drawing.Size)(resources.GetObject("panTituloImagens.Size")));
			this.panTituloImagens.TabIndex = ((int)(resources.GetObject("panTituloImagens.TabIndex")));
			this.panTituloImagens.Text = resources.GetString("panTituloImagens.Text");
			this.panTituloImagens.Visible = ((bool)(resources.GetObject("panTituloImagens.Visible")));
			// 
			// pictureBox4
			// 
			this.pictureBox4.AccessibleDescription = resources.GetString("pictureBox4.AccessibleDescription");
			this.pictureBox4.AccessibleName = resources.GetString("pictureBox4.AccessibleName");
			this.pictureBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("pictureBox4.Anchor")));
			this.pictureBox4.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox4.BackgroundImage")));
			this.pictureBox4.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("pictureBox4.Dock")));
			this.pictureBox4.Enabled = ((bool)(resources.GetObject("pictureBox4.Enabled")));
			this.pictureBox4.Font = ((System.Drawing.Font)(resources.GetObject("pictureBox4.Font")));
			this.helpProvider.SetHelpKeyword(this.pictureBox4, resources.GetString("pictureBox4.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.pictureBox4, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("pictureBox4.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.pictureBox4, resources.GetString("pictureBox4.HelpString"));
			this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
			this.pictureBox4.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("pictureBox4.ImeMode")));
			this.pictureBox4.Location = ((System.Drawing.Point)(resources.GetObject("pictureBox4.Location")));
			this.pictureBox4.Name = "pictureBox4";
			this.pictureBox4.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("pictureBox4.RightToLeft")));
			this.helpProvider.SetShowHelp(this.pictureBox4, ((bool)(resources.GetObject("pictureBox4.ShowHelp"))));
			this.pictureBox4.Size = ((System.Drawing.Size)(resources.GetObject("pictureBox4.Size")));
			this.pictureBox4.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("pictureBox4.SizeMode")));
			this.pictureBox4.TabIndex = ((int)(resources.GetObject("pictureBox4.TabIndex")));
			this.pictureBox4.TabStop = false;
			this.pictureBox4.Text = resources.GetString("pictureBox4.Text");
			this.pictureBox4.Visible = ((bool)(resources.GetObject("pictureBox4.Visible")));
			// 
			// lblTituloImagens
			// 
			this.lblTituloImagens.AccessibleDescription = resources.GetString("lblTituloImagens.AccessibleDescription");
			this.lblTituloImagens.AccessibleName = resources.GetString("lblTituloImagens.AccessibleName");
			this.lblTituloImagens.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTituloImagens.Anchor")));
			this.lblTituloImagens.AutoSize = ((bool)(resources.GetObject("lblTituloImagens.AutoSize")));
			this.lblTituloImagens.BackColor = System.Drawing.Color.Khaki;
			this.lblTituloImagens.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTituloImagens.Dock")));
			this.lblTituloImagens.Enabled = ((bool)(resources.GetObject("lblTituloImagens.Enabled")));
			this.lblTituloImagens.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.lblTituloImagens.Font = ((System.Drawing.Font)(resources.GetObject("lblTituloImagens.Font")));
			this.lblTituloImagens.ForeColor = System.Drawing.Color.Sienna;
			this.helpProvider.SetHelpKeyword(this.lblTituloImagens, resources.GetString("lblTituloImagens.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblTituloImagens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTituloImagens.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lblTituloImagens, resources.GetString("lblTituloImagens.HelpString"));
			this.lblTituloImagens.Image = ((System.Drawing.Image)(resources.GetObject("lblTituloImagens.Image")));
			this.lblTituloImagens.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTituloImagens.ImageAlign")));
			this.lblTituloImagens.ImageIndex = ((int)(resources.GetObject("lblTituloImagens.ImageIndex")));
			this.lblTituloImagens.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTituloImagens.ImeMode")));
			this.lblTituloImagens.Location = ((System.Drawing.Point)(resources.GetObject("lblTituloImagens.Location")));
			this.lblTituloImagens.Name = "lblTituloImagens";
			this.lblTituloImagens.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTituloImagens.RightToLeft")));
			this.helpProvider.SetShowHelp(this.lblTituloImagens, ((bool)(resources.GetObject("lblTituloImagens.ShowHelp"))));
			this.lblTituloImagens.Size = ((System.Drawing.Size)(resources.GetObject("lblTituloImagens.Size")));
			this.lblTituloImagens.TabIndex = ((int)(resources.GetObject("lblTituloImagens.TabIndex")));
			this.lblTituloImagens.Text = resources.GetString("lblTituloImagens.Text");
			this.lblTituloImagens.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTituloImagens.TextAlign")));
			this.lblTituloImagens.Visible = ((bool)(resources.GetObject("lblTituloImagens.Visible")));
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = resources.GetString("helpProvider.HelpNamespace");
			// 
			// ucLogImages
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.Controls.Add(this.panMain);
			this.Controls.Add(this.tbrLogImagem);
			this.Controls.Add(this.panTituloImagens);
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.Name = "ucLogImages";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
			this.panMain.ResumeLayout(false);
			this.grpFrames.ResumeLayout(false);
			this.panTituloImagens.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region Functions

		/// <summary>
		/// Index is the thumbnail's position 0 to 3 in the window. With m_iFirstImage 8 and Index
		/// 2, the current image becomes 10. picMain takes the thumbnail's Image object itself, not
		/// a copy.
		/// </summary>
		private void SelectPicture(PictureBox pic, int Index)
		{
			m_iCurrImage = m_iFirstImage + Index;

			picMain.Image = pic.Image;
			picMain.Tag = pic.Tag;
			// A thumbnail in CenterImage mode holds the small placeholder, so the main picture
			// shows the big placeholder instead.
			if (pic.SizeMode == PictureBoxSizeMode.CenterImage)
			{
				picMain.Image = ilsAuxBig.Images[0];
				picMain.SizeMode = PictureBoxSizeMode.CenterImage;
			}
			else
				picMain.SizeMode = PictureBoxSizeMode.StretchImage;
			lblSelection.Visible = true;
			// The selection label sits 3 pixels up and left of the thumbnail, so it shows as a
			// frame around it.
			lblSelection.Left = pic.Left -3;
			lblSelection.Top = pic.Top - 3;

			LogUtils.SetImageLabel(lblDataImg, (DataRow)picMain.Tag);
		}

		private void ClearPictureBox(PictureBox pic)
		{
			if (pic == null)
				return;
			if (pic.Image != null)
			{
				pic.Image.Dispose();
				pic.Image = null;
			}
			pic.Tag = null;
		}

		/// <summary>
		/// Fills the four thumbnails from positions m_iFirstImage to m_iFirstImage+3, and hides a
		/// slot with its card when its position is past the end. With Count 6 and m_iFirstImage 4,
		/// pic1 shows row 4, pic2 shows row 5, and pic3 and pic4 are hidden.
		/// </summary>
		private void ShowImages()
		{
			if (dvLogImagem == null)
				return;

			if (pic1.Image != null)
				ClearPictureBox(pic1);
			if (pic2.Image != null)
				ClearPictureBox(pic2);
			if (pic3.Image != null)
				ClearPictureBox(pic3);
			if (pic4.Image != null)
				ClearPictureBox(pic4);

			int iIndex = m_iFirstImage;
			if (iIndex >= 0 && iIndex < dvLogImagem.Count)
				UpdatePicControl(pic1, pic1Card, dvLogImagem[iIndex].Row, true);
			else
				UpdatePicControl(pic1, pic1Card, null, false);
			iIndex ++;
			if (iIndex >= 0 && iIndex < dvLogImagem.Count)
				UpdatePicControl(pic2, pic2Card, dvLogImagem[iIndex].Row, true);
			else
				UpdatePicControl(pic2, pic2Card, null, false);
			iIndex ++;
			if (iIndex >= 0 && iIndex < dvLogImagem.Count)
				UpdatePicControl(pic3, pic3Card, dvLogImagem[iIndex].Row, true);
			else
				UpdatePicControl(pic3, pic3Card, null, false);
			iIndex ++;
			if (iIndex >= 0 && iIndex < dvLogImagem.Count)
				UpdatePicControl(pic4, pic4Card, dvLogImagem[iIndex].Row, true);
			else
				UpdatePicControl(pic4, pic4Card, null, false);

			// When the current image is inside the window it is selected again, so picMain shows
			// the freshly loaded thumbnail. Otherwise the main picture and date label are cleared
			// and the frame is hidden.
			if (m_iCurrImage >= m_iFirstImage && m_iCurrImage < (m_iFirstImage +4))
			{
				ClearPictureBox(picMain);
				if (m_iCurrImage == m_iFirstImage)
					SelectPicture(pic1, 0);
				else if (m_iCurrImage == m_iFirstImage +1)
					SelectPicture(pic2, 1);
				else if (m_iCurrImage == m_iFirstImage +2)
					SelectPicture(pic3, 2);
				else
					SelectPicture(pic4, 3);
			}
			else
			{
				if (picMain.Image != null)
				{
					ClearPictureBox(picMain);
					LogUtils.SetImageLabel(lblDataImg, null);
				}

				lblSelection.Visible = false;
			}
		}

		/// <summary>
		/// For a visible slot, the image bytes are read by fetching the record with the row's
		/// idImagem, and a Bitmap is built from them. The row goes into Tag for the later rating,
		/// delete and label code.
		/// </summary>
		private void UpdatePicControl(PictureBox pic, Label picCard, DataRow img, bool Visible)
		{
			if (Visible)
			{
				tImagem image = DB.Instance.tImagemData.GetByPrimaryKey(Convert.ToInt32(img["idImagem"]));

				pic.Image = new Bitmap(new MemoryStream(image.Imagem));
				pic.Tag = img;
				if (pic.Image == null)
				{
					pic.Image = ilsAuxSmall.Images[0];
					// CenterImage is the mode SelectPicture checks to swap in the big placeholder.
					pic.SizeMode = PictureBoxSizeMode.CenterImage;
				}
				else
					pic.SizeMode = PictureBoxSizeMode.StretchImage;

				picCard.Visible = true;
				// The card colour comes from the row's Classificacao value; a blocked one (above
				// 100) takes the colour of its base value, as in the other logs.
				picCard.BackColor = LogUtils.GetColorClassificacao(Convert.ToInt32(img["Classificacao"]) % 100);
			}
			else
			{
				pic.Image = null;
				picCard.Visible = false;
			}
		}

		/// <summary>
		/// Moves the window to the last four rows and selects the last row. With Count 10: first 6,
		/// current 9, Maximum 15. Since a scroll bar's highest reachable value is Maximum -
		/// LargeChange + 1, that is 6, the last full window. With Count 0: first 0, current -1, so
		/// nothing is selected.
		/// </summary>
		private void UpdateScroll()
		{
			m_iFirstImage = dvLogImagem.Count -4;
			if (m_iFirstImage < 0)
				m_iFirstImage = 0;

			m_iCurrImage = dvLogImagem.Count - 1;

			scrImagens.Minimum = 0;
			scrImagens.SmallChange = 1;
			scrImagens.LargeChange = 10;
			scrImagens.Maximum = m_iFirstImage + 9;
			if (scrImagens.Maximum < 0)
				scrImagens.Maximum = 0;
			scrImagens.Value = m_iFirstImage;
			scrImagens.Refresh();
		}

		/// <summary>
		/// Deletes the record with the idImagem of the row in pic.Tag and reloads. The warning
		/// shows only when the box has neither an image nor a row.
		/// </summary>
		private void EliminarImagem(PictureBox pic)
		{
			if (pic.Image == null && pic.Tag == null)
			{
				ResourceManager rm = new ResourceManager("ObdaVik.ObdaVikResources", Assembly.GetExecutingAssembly());
				MessageBox.Show(rm.GetString("ucLogImages_MsgNoImageSelected_Text"), Program.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			DB.Instance.tImagemData.DeleteByPrimaryKey(
				Convert.ToInt32(((DataRow)pic.Tag)["idImagem"]));

			RefreshData();
		}

		/// <summary>
		/// index 0 means picMain and 1 to 4 mean pic1 to pic4; every caller here passes 0. Callers
		/// pass 1, 2 and 3 for green, yellow and red. The rating is written against the row's
		/// idAplicacao, for every user or only the current one as AllUsers selects.
		/// </summary>
		private void SetClassificacao(int index, int Classificacao, bool AllUsers)
		{
			if (picMain.Image == null && picMain.Tag == null)
			{
				ResourceManager rm = new ResourceManager("ObdaVik.ObdaVikResources", Assembly.GetExecutingAssembly());
				MessageBox.Show(rm.GetString("ucLogImages_MsgNoImageSelected_Text"), Program.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}

			DataRow imgrow;
			switch(index)
			{
				case 0:
					imgrow = (DataRow) picMain.Tag;
					break;
				case 1:
					imgrow = (DataRow) pic1.Tag;
					break;
				case 2:
					imgrow = (DataRow) pic2.Tag;
					break;
				case 3:
					imgrow = (DataRow) pic3.Tag;
					break;
				case 4:
					imgrow = (DataRow) pic4.Tag;
					break;
				default:
					throw new Exception("O indice da imagem nao existe.");
			}
			if (imgrow == null)
				throw new Exception("O registo da imagem estava a nulo.");

			// Rows with no idAplicacao cannot be rated, and the user gets a warning instead.
			if (!(imgrow.IsNull("idAplicacao")))
			{
				if (AllUsers)
					DB.Instance.tAplicacaoData.SetClassificationAll(
						Convert.ToInt32(imgrow["idAplicacao"]), Classificacao);
				else
					DB.Instance.tAplicacaoData.SetClassification(
						Convert.ToInt32(imgrow["idAplicacao"]), Classificacao);
				// The cards and the colour filters read the rating from the listing, so it is reloaded.
				RefreshData();
			}
			else
			{
				ResourceManager rm = new ResourceManager("ObdaVik.ObdaVikResources", Assembly.GetExecutingAssembly());
				MessageBox.Show(rm.GetString("ucLogImages_MsgAdvertImageWithoutApplication_Text"), Program.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}
		#endregion

		#region Properties

		/// <summary>
		/// These wrap the Pushed state of the filter toggles. Setting one does not reload;
		/// RefreshData must run for the row filter to change.
		/// </summary>
		public bool FilterGreen
		{
			get{ return tbbFiltraVerdes.Pushed; }
			set{ tbbFiltraVerdes.Pushed = value; }
		}
		public bool FilterYellow
		{
			get{ return tbbFiltraAmarelos.Pushed; }
			set{ tbbFiltraAmarelos.Pushed = value; }
		}
		public bool FilterRed
		{
			get{ return tbbFiltraVermelhos.Pushed; }
			set{ tbbFiltraVermelhos.Pushed = value; }
		}
		public bool FilterBlue
		{
			get{ return tbbFiltraAzuis.Pushed; }
			set{ tbbFiltraAzuis.Pushed = value; }
		}

		#endregion

		#region Public Functions

		/// <summary>
		/// Disposes the previous table and view before loading new ones. The row filter combines
		/// the current user ID with the four toggle states. UpdateScroll must run before
		/// ShowImages, since ShowImages reads the window indexes that UpdateScroll sets.
		/// </summary>
		public void RefreshData()
		{
			if (m_dtImagens != null)
			{
				m_dtImagens.Dispose();
				dvLogImagem.Dispose();
				m_dtImagens = null;
				dvLogImagem = null;
			}

			m_dtImagens = DB.Instance.tImagemData.GetAsDataTableForListing(frmMain.Instance.LogSumary.DateFrom);
			dvLogImagem = new DataView(m_dtImagens);
			dvLogImagem.RowFilter = LogUtils.GetRowFilter(LogUtils.GetCurrentUserID(),
				tbbFiltraVerdes.Pushed, tbbFiltraAmarelos.Pushed, tbbFiltraVermelhos.Pushed, 
				tbbFiltraAzuis.Pushed, false, 0);
			UpdateScroll();
			ShowImages();
		}
		#endregion

		#region Events

		#region Menu Options
		/// <summary>
		/// Each menu handler sends exceptions to frmSupport.SendException instead of letting them
		/// leave the event. Green, yellow and red pass ratings 1, 2 and 3 for the main picture.
		/// </summary>
		private void cmnLIVerde_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(0, 1, false);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnLIAmarelo_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(0, 2, false);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnLIVermelho_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(0, 3, false);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		/// <summary>
		/// The "all" submenu passes true for every user, whatever the tbbAllUsers toggle says.
		/// </summary>
		private void cmnLITodosVerde_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(0, 1, true);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnLITodosAmarelo_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(0, 2, true);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnLITodosVermelho_Click(object sender, System.EventArgs e)
		{
			try
			{
				SetClassificacao(0, 3, true);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void cmnLIEliminar_Click(object sender, System.EventArgs e)
		{
			try
			{
				EliminarImagem(picMain);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}
		#endregion

		#region PictureBox Clicked
		private void pic1_Click(object sender, System.EventArgs e)
		{
			try
			{
				SelectPicture(pic1, 0);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void pic2_Click(object sender, System.EventArgs e)
		{
			try
			{
				SelectPicture(pic2, 1);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void pic3_Click(object sender, System.EventArgs e)
		{
			try
			{
				SelectPicture(pic3, 2);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void pic4_Click(object sender, System.EventArgs e)
		{
			try
			{
				SelectPicture(pic4, 3);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}
		#endregion

		#region Classification Card Clicked
		/// <summary>
		/// Clicking a rating card selects its thumbnail. The null sender and args are not read by
		/// the thumbnail handlers.
		/// </summary>
		private void pic1Card_Click(object sender, System.EventArgs e)
		{
			pic1_Click(null, null);
		}

		private void pic2Card_Click(object sender, System.EventArgs e)
		{
			pic2_Click(null, null);
		}

		private void pic3Card_Click(object sender, System.EventArgs e)
		{
			pic3_Click(null, null);
		}

		private void pic4Card_Click(object sender, System.EventArgs e)
		{
			pic4_Click(null, null);
		}
		#endregion

		private void scrImagens_Scroll(object sender, ScrollEventArgs e)
		{
			try
			{
				// The scroll value becomes the first index directly. m_iCurrImage is kept, so the
				// selection stays while its image is still in the window.
				m_iFirstImage = e.NewValue;
				ShowImages();
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		#region ToolBar Clicked
		private void tbrLogImagem_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if (e.Button == tbbVerde)
				{
					// The rating buttons apply to all users when tbbAllUsers is pushed, which is
					// its state after InitializeComponent.
					SetClassificacao(0, 1, tbbAllUsers.Pushed);
				}
				else if (e.Button == tbbAmarelo)
				{
					SetClassificacao(0, 2, tbbAllUsers.Pushed);
				}
				else if (e.Button == tbbVermelho)
				{
					SetClassificacao(0, 3, tbbAllUsers.Pushed);
				}
				else if (e.Button == tbbFiltraVerdes || e.Button == tbbFiltraAmarelos || 
						 e.Button == tbbFiltraVermelhos || e.Button == tbbFiltraAzuis)
				{
					// A filter toggle reloads the listing, so the row filter is rebuilt from the
					// toggles' current Pushed states.
					RefreshData();
				}
				else if (e.Button == tbbEliminar)
				{
					EliminarImagem(picMain);
				}
				else if (e.Button == tbbSlideShow)
				{
					ResourceManager rm = new ResourceManager("ObdaVik.ObdaVikResources", Assembly.GetExecutingAssembly());
					frmSlideShow frm = new frmSlideShow();
					// The slide show title includes the current user's name when one is set, and a
					// general title is used otherwise. The main form is hidden after the slide
					// show is shown.
					if (frmMain.CurrentUser != null)
						frm.Text = string.Format(rm.GetString("ucLogImages_TargetFSSText_Text"), 
							frmMain.CurrentUser.Nome);
					else
						frm.Text = rm.GetString("ucLogImages_GenFSSText_Text");
					frm.Show();
					frmMain.Instance.Hide();
				}
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}
		#endregion
		#endregion
	}
}
