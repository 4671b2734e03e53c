/*
 * A user control that shows logged chat conversations in three linked views: a contact list, a
 * conversation list and a read-only rich text box. RefreshData loads the current user's contacts
 * and conversations into DataTables bound to the two agListViews, then applies a contact row
 * filter built from the three filter toggle buttons. Selecting contacts sets a row filter on the
 * conversation list by idContacto, and selecting a conversation loads its stored RTF bytes into
 * the text box. Toolbar buttons classify, delete or remove items, writing to DB.Instance and then
 * updating the bound rows. Every event handler passes exceptions to frmSupport.SendException.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Reflection;

using agToolBox;
using ObdaVik.DataAccess;
using ObdaVik.Base;

using System.Text;

namespace ObdaVik.LogPanels
{
	/// <summary>
	/// Painel de apresentação das conversas do Messenger.
	/// </summary>
	public class ucLogMessenger : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.ImageList ilsMiniToolBar;
		private System.Windows.Forms.ImageList ilsToolBarIcons;
		private System.Windows.Forms.ToolBar tbrMessenger;
		private System.Windows.Forms.ToolBarButton tbbVerde;
		private System.Windows.Forms.ToolBarButton tbbAmarelo;
		private System.Windows.Forms.ToolBarButton tbbSep1;
		/// <summary>
		/// Toggle that starts pushed; while pushed, the green and yellow buttons call
		/// SetContactoClassificacaoTodos (SetClassificationAll) instead of
		/// SetContactoClassificacao.
		/// </summary>
		private System.Windows.Forms.ToolBarButton tbbTodos;
		private System.Windows.Forms.ToolBarButton tbbApagarAmigos;
		private System.Windows.Forms.ToolBarButton tbbSep2;
		/// <summary>
		/// The three filter toggles are read by RefreshData through SetFiltroAmigos and exposed as
		/// FilterGreen, FilterYellow and FilterBlue.
		/// </summary>
		private System.Windows.Forms.ToolBarButton tbbFiltroVerdes;
		private System.Windows.Forms.ToolBarButton tbbFiltroAmarelos;
		private System.Windows.Forms.ToolBarButton tbbFiltroDesconhecidos;
		private System.Windows.Forms.Label lblTituloMessenger;
		/// <summary>
		/// Read-only; holds the RTF of the first selected conversation, or empty text.
		/// </summary>
		private System.Windows.Forms.RichTextBox rtbConversa;
		private System.Windows.Forms.ToolBar tbrConversas;
		private System.Windows.Forms.ToolBarButton tbbCNVApagar;
		private System.Windows.Forms.Panel panLists;
		private System.Windows.Forms.Panel panContacts;
		private System.Windows.Forms.Panel panConversations;
		private System.Windows.Forms.Splitter splVertical;
		private System.Windows.Forms.Splitter splHorizontal;
		private System.Windows.Forms.Panel panTitle;
		private System.Windows.Forms.PictureBox picTitle;
		private System.Windows.Forms.Panel panMain;
		/// <summary>
		/// Each item's Tag holds its DataRow, set by lstConversations_GetLineItem and read back by
		/// the delete and selection handlers.
		/// </summary>
		private agToolBox.agListView lstConversations;
		private System.Windows.Forms.Label lblContactListTitle;
		private System.Windows.Forms.ColumnHeader colidUser;
		private System.Windows.Forms.ColumnHeader colidContacto;
		private System.Windows.Forms.ColumnHeader colNome;
		private System.Windows.Forms.ColumnHeader colEmail;
		private System.Windows.Forms.ColumnHeader colClassificacao;
		private System.Windows.Forms.ColumnHeader colBloquear;
		private System.Windows.Forms.ColumnHeader colidConversa;
		private System.Windows.Forms.ColumnHeader colCidUser;
		private System.Windows.Forms.ColumnHeader colCidContacto;
		private System.Windows.Forms.ColumnHeader colData;
		private System.Windows.Forms.ColumnHeader colPath;
		private System.Windows.Forms.ColumnHeader colPalavrasV;
		private System.Windows.Forms.ColumnHeader colPalavrasA;
		private System.Windows.Forms.ColumnHeader colClassificado;
		/// <summary>
		/// Each item's Tag holds its contact DataRow, set by lstContacts_GetLineItem.
		/// </summary>
		private agToolBox.agListView lstContacts;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.ComponentModel.IContainer components;

		#region Construtor, Destrutor e Inicializador

		/// <summary>
		/// The GetLineItem hooks are assigned after InitializeComponent because InitializeComponent
		/// sets both to null; reversing the order would leave the lists without row builders.
		/// </summary>
		public ucLogMessenger()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			lstContacts.GetLineItem = new agListViewGetLineItem( lstContacts_GetLineItem );
			lstConversations.GetLineItem = new agListViewGetLineItem( lstConversations_GetLineItem );

			// Replaces the HelpNamespace read from resources with a path in the application's
			// startup folder.
			helpProvider.HelpNamespace = Application.StartupPath + "\\" + nmValues.HelpFileName;
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only on explicit disposal are the designer components released; the base class is
			// disposed in both cases.
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}

			base.Dispose( disposing );
		}

        /// <summary>
        /// Inicialização do componente
        /// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(ObdaVik.LogPanels.ucLogMessenger));
            this.tbrMessenger = new System.Windows.Forms.ToolBar();
            this.tbbVerde = new System.Windows.Forms.ToolBarButton();
            this.tbbAmarelo = new System.Windows.Forms.ToolBarButton();
            this.tbbSep1 = new System.Windows.Forms.ToolBarButton();
            this.tbbTodos = new System.Windows.Forms.ToolBarButton();
            this.tbbApagarAmigos = new System.Windows.Forms.ToolBarButton();
            this.tbbSep2 = new System.Windows.Forms.ToolBarButton();
            this.tbbFiltroVerdes = new System.Windows.Forms.ToolBarButton();
            this.tbbFiltroAmarelos = new System.Windows.Forms.ToolBarButton();
            this.tbbFiltroDesconhecidos = new System.Windows.Forms.ToolBarButton();
            this.panTitle = new System.Windows.Forms.Panel();
            this.picTitle = new System.Windows.Forms.PictureBox();
            this.lblTituloMessenger = new System.Windows.Forms.Label();
            this.panMain = new System.Windows.Forms.Panel();
            this.rtbConversa = new System.Windows.Forms.RichTextBox();
            this.splVertical = new System.Windows.Forms.Splitter();
            this.panLists = new System.Windows.Forms.Panel();
            this.splHorizontal = new System.Windows.Forms.Splitter();
            this.panConversations = new System.Windows.Forms.Panel();
            this.lstConversations = new agToolBox.agListView();
            this.colidConversa = new System.Windows.Forms.ColumnHeader();
            this.colCidUser = new System.Windows.Forms.ColumnHeader();
            this.colCidContacto = new System.Windows.Forms.ColumnHeader();
            this.colData = new System.Windows.Forms.ColumnHeader();
            this.colPath = new System.Windows.Forms.ColumnHeader();
            this.colPalavrasV = new System.Windows.Forms.ColumnHeader();
            this.colPalavrasA = new System.Windows.Forms.ColumnHeader();
            this.colClassificado = new System.Windows.Forms.ColumnHeader();
            this.tbrConversas = new System.Windows.Forms.ToolBar();
            this.tbbCNVApagar = new System.Windows.Forms.ToolBarButton();
            this.ilsMiniToolBar = new System.Windows.Forms.ImageList(this.components);
            this.ilsToolBarIcons = new System.Windows.Forms.ImageList(this.components);
            this.panContacts = new System.Windows.Forms.Panel();
            this.lstContacts = new agToolBox.agListView();
            this.colidUser = new System.Windows.Forms.ColumnHeader();
            this.colidContacto = new System.Windows.Forms.ColumnHeader();
            this.colNome = new System.Windows.Forms.ColumnHeader();
            this.colEmail = new System.Windows.Forms.ColumnHeader();
            this.colClassificacao = new System.Windows.Forms.ColumnHeader();
            this.colBloquear = new System.Windows.Forms.ColumnHeader();
            this.lblContactListTitle = new System.Windows.Forms.Label();
            this.helpProvider = new System.Windows.Forms.HelpProvider();
            this.panTitle.SuspendLayout();
            this.panMain.SuspendLayout();
            this.panLists.SuspendLayout();
            this.panConversations.SuspendLayout();
            this.panContacts.SuspendLayout();
            this.SuspendLayout();
            // 
            // tbrMessenger
            // 
            this.tbrMessenger.AccessibleDescription = resources.GetString("tbrMessenger.AccessibleDescription");
            this.tbrMessenger.AccessibleName = resources.GetString("tbrMessenger.AccessibleName");
            this.tbrMessenger.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbrMessenger.Anchor")));
            this.tbrMessenger.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tbrMessenger.Appearance")));
            this.tbrMessenger.AutoSize = ((bool)(resources.GetObject("tbrMessenger.AutoSize")));
            this.tbrMessenger.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrMessenger.BackgroundImage")));
            this.tbrMessenger.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbVerde,
            this.tbbAmarelo,
            this.tbbSep1,
            this.tbbTodos,
            this.tbbApagarAmigos,
            this.tbbSep2,
            this.tbbFiltroVerdes,
            this.tbbFiltroAmarelos,
            this.tbbFiltroDesconhecidos});
            this.tbrMessenger.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tbrMessenger.ButtonSize")));
            this.tbrMessenger.Divider = false;
            this.tbrMessenger.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbrMessenger.Dock")));
            this.tbrMessenger.DropDownArrows = ((bool)(resources.GetObject("tbrMessenger.DropDownArrows")));
            this.tbrMessenger.Enabled = ((bool)(resources.GetObject("tbrMessenger.Enabled")));
            this.tbrMessenger.Font = ((System.Drawing.Font)(resources.GetObject("tbrMessenger.Font")));
            this.helpProvider.SetHelpKeyword(this.tbrMessenger, resources.GetString("tbrMessenger.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.tbrMessenger, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbrMessenger.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.tbrMessenger, resources.GetString("tbrMessenger.HelpString"));
            this.tbrMessenger.ImageList = this.ilsToolBarIcons;
            this.tbrMessenger.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbrMessenger.ImeMode")));
            this.tbrMessenger.Location = ((System.Drawing.Point)(resources.GetObject("tbrMessenger.Location")));
            this.tbrMessenger.Name = "tbrMessenger";
            this.tbrMessenger.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbrMessenger.RightToLeft")));
            this.helpProvider.SetShowHelp(this.tbrMessenger, ((bool)(resources.GetObject("tbrMessenger.ShowHelp"))));
            this.tbrMessenger.ShowToolTips = ((bool)(resources.GetObject("tbrMessenger.ShowToolTips")));
            this.tbrMessenger.Size = ((System.Drawing.Size)(resources.GetObject("tbrMessenger.Size")));
            this.tbrMessenger.TabIndex = ((int)(resources.GetObject("tbrMessenger.TabIndex")));
            this.tbrMessenger.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tbrMessenger.TextAlign")));
            this.tbrMessenger.Visible = ((bool)(resources.GetObject("tbrMessenger.Visible")));
            this.tbrMessenger.Wrappable = ((bool)(resources.GetObject("tbrMessenger.Wrappable")));
            this.tbrMessenger.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrMessenger_ButtonClick);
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
            // tbbSep1
            // 
            this.tbbSep1.Enabled = ((bool)(resources.GetObject("tbbSep1.Enabled")));
            this.tbbSep1.ImageIndex = ((int)(resources.GetObject("tbbSep1.ImageIndex")));
            this.tbbSep1.Style = System.Windows.Forms.ToolBarButtonStyle.Separator;
            this.tbbSep1.Text = resources.GetString("tbbSep1.Text");
            this.tbbSep1.ToolTipText = resources.GetString("tbbSep1.ToolTipText");
            this.tbbSep1.Visible = ((bool)(resources.GetObject("tbbSep1.Visible")));
            // 
            // tbbTodos
            // 
            this.tbbTodos.Enabled = ((bool)(resources.GetObject("tbbTodos.Enabled")));
            this.tbbTodos.ImageIndex = ((int)(resources.GetObject("tbbTodos.ImageIndex")));
            this.tbbTodos.Pushed = true;
            this.tbbTodos.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tbbTodos.Text = resources.GetString("tbbTodos.Text");
            this.tbbTodos.ToolTipText = resources.GetString("tbbTodos.ToolTipText");
            this.tbbTodos.Visible = ((bool)(resources.GetObject("tbbTodos.Visible")));
            // 
            // tbbApagarAmigos
            // 
            this.tbbApagarAmigos.Enabled = ((bool)(resources.GetObject("tbbApagarAmigos.Enabled")));
            this.tbbApagarAmigos.ImageIndex = ((int)(resources.GetObject("tbbApagarAmigos.ImageIndex")));
            this.tbbApagarAmigos.Text = resources.GetString("tbbApagarAmigos.Text");
            this.tbbApagarAmigos.ToolTipText = resources.GetString("tbbApagarAmigos.ToolTipText");
            this.tbbApagarAmigos.Visible = ((bool)(resources.GetObject("tbbApagarAmigos.Visible")));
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
            // tbbFiltroVerdes
            // 
            this.tbbFiltroVerdes.Enabled = ((bool)(resources.GetObject("tbbFiltroVerdes.Enabled")));
            this.tbbFiltroVerdes.ImageIndex = ((int)(resources.GetObject("tbbFiltroVerdes.ImageIndex")));
            this.tbbFiltroVerdes.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tbbFiltroVerdes.Text = resources.GetString("tbbFiltroVerdes.Text");
            this.tbbFiltroVerdes.ToolTipText = resources.GetString("tbbFiltroVerdes.ToolTipText");
            this.tbbFiltroVerdes.Visible = ((bool)(resources.GetObject("tbbFiltroVerdes.Visible")));
            // 
            // tbbFiltroAmarelos
            // 
            this.tbbFiltroAmarelos.Enabled = ((bool)(resources.GetObject("tbbFiltroAmarelos.Enabled")));
            this.tbbFiltroAmarelos.ImageIndex = ((int)(resources.GetObject("tbbFiltroAmarelos.ImageIndex")));
            this.tbbFiltroAmarelos.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tbbFiltroAmarelos.Text = resources.GetString("tbbFiltroAmarelos.Text");
            this.tbbFiltroAmarelos.ToolTipText = resources.GetString("tbbFiltroAmarelos.ToolTipText");
            this.tbbFiltroAmarelos.Visible = ((bool)(resources.GetObject("tbbFiltroAmarelos.Visible")));
            // 
            // tbbFiltroDesconhecidos
            // 
            this.tbbFiltroDesconhecidos.Enabled = ((bool)(resources.GetObject("tbbFiltroDesconhecidos.Enabled")));
            this.tbbFiltroDesconhecidos.ImageIndex = ((int)(resources.GetObject("tbbFiltroDesconhecidos.ImageIndex")));
            this.tbbFiltroDesconhecidos.Style = System.Windows.Forms.ToolBarButtonStyle.ToggleButton;
            this.tbbFiltroDesconhecidos.Text = resources.GetString("tbbFiltroDesconhecidos.Text");
            this.tbbFiltroDesconhecidos.ToolTipText = resources.GetString("tbbFiltroDesconhecidos.ToolTipText");
            this.tbbFiltroDesconhecidos.Visible = ((bool)(resources.GetObject("tbbFiltroDesconhecidos.Visible")));
            // 
            // panTitle
            // 
            this.panTitle.AccessibleDescription = resources.GetString("panTitle.AccessibleDescription");
            this.panTitle.AccessibleName = resources.GetString("panTitle.AccessibleName");
            this.panTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panTitle.Anchor")));
            this.panTitle.AutoScroll = ((bool)(resources.GetObject("panTitle.AutoScroll")));
            this.panTitle.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panTitle.AutoScrollMargin")));
            this.panTitle.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panTitle.AutoScrollMinSize")));
            this.panTitle.BackColor = System.Drawing.Color.Khaki;
            this.panTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTitle.BackgroundImage")));
            this.panTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panTitle.Controls.Add(this.picTitle);
            this.panTitle.Controls.Add(this.lblTituloMessenger);
            this.panTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panTitle.Dock")));
            this.panTitle.Enabled = ((bool)(resources.GetObject("panTitle.Enabled")));
            this.panTitle.Font = ((System.Drawing.Font)(resources.GetObject("panTitle.Font")));
            this.helpProvider.SetHelpKeyword(this.panTitle, resources.GetString("panTitle.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.panTitle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panTitle.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.panTitle, resources.GetString("panTitle.HelpString"));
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
            // picTitle
            // 
            this.picTitle.AccessibleDescription = resources.GetString("picTitle.AccessibleDescription");
            this.picTitle.AccessibleName = resources.GetString("picTitle.AccessibleName");
            this.picTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("picTitle.Anchor")));
            this.picTitle.BackColor = System.Drawing.Color.Transparent;
            this.picTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("picTitle.BackgroundImage")));
            this.picTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("picTitle.Dock")));
            this.picTitle.Enabled = ((bool)(resources.GetObject("picTitle.Enabled")));
            this.picTitle.Font = ((System.Drawing.Font)(resources.GetObject("picTitle.Font")));
            this.helpProvider.SetHelpKeyword(this.picTitle, resources.GetString("picTitle.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.picTitle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("picTitle.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.picTitle, resources.GetString("picTitle.HelpString"));
            this.picTitle.Image = ((System.Drawing.Image)(resources.GetObject("picTitle.Image")));
            this.picTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("picTitle.ImeMode")));
            this.picTitle.Location = ((System.Drawing.Point)(resources.GetObject("picTitle.Location")));
            this.picTitle.Name = "picTitle";
            this.picTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("picTitle.RightToLeft")));
            this.helpProvider.SetShowHelp(this.picTitle, ((bool)(resources.GetObject("picTitle.ShowHelp"))));
            this.picTitle.Size = ((System.Drawing.Size)(resources.GetObject("picTitle.Size")));
            this.picTitle.SizeMode = ((System.Windows.Forms.PictureBoxSizeMode)(resources.GetObject("picTitle.SizeMode")));
            this.picTitle.TabIndex = ((int)(resources.GetObject("picTitle.TabIndex")));
            this.picTitle.TabStop = false;
            this.picTitle.Text = resources.GetString("picTitle.Text");
            this.picTitle.Visible = ((bool)(resources.GetObject("picTitle.Visible")));
            // 
            // lblTituloMessenger
            // 
            this.lblTituloMessenger.AccessibleDescription = resources.GetString("lblTituloMessenger.AccessibleDescription");
            this.lblTituloMessenger.AccessibleName = resources.GetString("lblTituloMessenger.AccessibleName");
            this.lblTituloMessenger.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblTituloMessenger.Anchor")));
            this.lblTituloMessenger.AutoSize = ((bool)(resources.GetObject("lblTituloMessenger.AutoSize")));
            this.lblTituloMessenger.BackColor = System.Drawing.Color.Khaki;
            this.lblTituloMessenger.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblTituloMessenger.Dock")));
            this.lblTituloMessenger.Enabled = ((bool)(resources.GetObject("lblTituloMessenger.Enabled")));
            this.lblTituloMessenger.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblTituloMessenger.Font = ((System.Drawing.Font)(resources.GetObject("lblTituloMessenger.Font")));
            this.lblTituloMessenger.ForeColor = System.Drawing.Color.Sienna;
            this.helpProvider.SetHelpKeyword(this.lblTituloMessenger, resources.GetString("lblTituloMessenger.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblTituloMessenger, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblTituloMessenger.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblTituloMessenger, resources.GetString("lblTituloMessenger.HelpString"));
            this.lblTituloMessenger.Image = ((System.Drawing.Image)(resources.GetObject("lblTituloMessenger.Image")));
            this.lblTituloMessenger.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTituloMessenger.ImageAlign")));
            this.lblTituloMessenger.ImageIndex = ((int)(resources.GetObject("lblTituloMessenger.ImageIndex")));
            this.lblTituloMessenger.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblTituloMessenger.ImeMode")));
            this.lblTituloMessenger.Location = ((System.Drawing.Point)(resources.GetObject("lblTituloMessenger.Location")));
            this.lblTituloMessenger.Name = "lblTituloMessenger";
            this.lblTituloMessenger.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblTituloMessenger.RightToLeft")));
            this.helpProvider.SetShowHelp(this.lblTituloMessenger, ((bool)(resources.GetObject("lblTituloMessenger.ShowHelp"))));
            this.lblTituloMessenger.Size = ((System.Drawing.Size)(resources.GetObject("lblTituloMessenger.Size")));
            this.lblTituloMessenger.TabIndex = ((int)(resources.GetObject("lblTituloMessenger.TabIndex")));
            this.lblTituloMessenger.Text = resources.GetString("lblTituloMessenger.Text");
            this.lblTituloMessenger.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblTituloMessenger.TextAlign")));
            this.lblTituloMessenger.Visible = ((bool)(resources.GetObject("lblTituloMessenger.Visible")));
            // 
            // panMain
            // 
            this.panMain.AccessibleDescription = resources.GetString("panMain.AccessibleDescription");
            this.panMain.AccessibleName = resources.GetString("panMain.AccessibleName");
            this.panMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panMain.Anchor")));
            this.panMain.AutoScroll = ((bool)(resources.GetObject("panMain.AutoScroll")));
            this.panMain.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panMain.AutoScrollMargin")));
            this.panMain.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panMain.AutoScrollMinSize")));
            this.panMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panMain.BackgroundImage")));
            this.panMain.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMain.Controls.Add(this.rtbConversa);
            this.panMain.Controls.Add(this.splVertical);
            this.panMain.Controls.Add(this.panLists);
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
            // rtbConversa
            // 
            this.rtbConversa.AccessibleDescription = resources.GetString("rtbConversa.AccessibleDescription");
            this.rtbConversa.AccessibleName = resources.GetString("rtbConversa.AccessibleName");
            this.rtbConversa.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("rtbConversa.Anchor")));
            this.rtbConversa.AutoSize = ((bool)(resources.GetObject("rtbConversa.AutoSize")));
            this.rtbConversa.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.rtbConversa.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rtbConversa.BackgroundImage")));
            this.rtbConversa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbConversa.BulletIndent = ((int)(resources.GetObject("rtbConversa.BulletIndent")));
            this.rtbConversa.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("rtbConversa.Dock")));
            this.rtbConversa.Enabled = ((bool)(resources.GetObject("rtbConversa.Enabled")));
            this.rtbConversa.Font = ((System.Drawing.Font)(resources.GetObject("rtbConversa.Font")));
            this.helpProvider.SetHelpKeyword(this.rtbConversa, resources.GetString("rtbConversa.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.rtbConversa, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("rtbConversa.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.rtbConversa, resources.GetString("rtbConversa.HelpString"));
            this.rtbConversa.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("rtbConversa.ImeMode")));
            this.rtbConversa.Location = ((System.Drawing.Point)(resources.GetObject("rtbConversa.Location")));
            this.rtbConversa.MaxLength = ((int)(resources.GetObject("rtbConversa.MaxLength")));
            this.rtbConversa.Multiline = ((bool)(resources.GetObject("rtbConversa.Multiline")));
            this.rtbConversa.Name = "rtbConversa";
            this.rtbConversa.ReadOnly = true;
            this.rtbConversa.RightMargin = ((int)(resources.GetObject("rtbConversa.RightMargin")));
            this.rtbConversa.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("rtbConversa.RightToLeft")));
            this.rtbConversa.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Both;
            this.helpProvider.SetShowHelp(this.rtbConversa, ((bool)(resources.GetObject("rtbConversa.ShowHelp"))));
            this.rtbConversa.Size = ((System.Drawing.Size)(resources.GetObject("rtbConversa.Size")));
            this.rtbConversa.TabIndex = ((int)(resources.GetObject("rtbConversa.TabIndex")));
            this.rtbConversa.Text = resources.GetString("rtbConversa.Text");
            this.rtbConversa.Visible = ((bool)(resources.GetObject("rtbConversa.Visible")));
            this.rtbConversa.WordWrap = ((bool)(resources.GetObject("rtbConversa.WordWrap")));
            this.rtbConversa.ZoomFactor = ((float)(resources.GetObject("rtbConversa.ZoomFactor")));
            // 
            // splVertical
            // 
            this.splVertical.AccessibleDescription = resources.GetString("splVertical.AccessibleDescription");
            this.splVertical.AccessibleName = resources.GetString("splVertical.AccessibleName");
            this.splVertical.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splVertical.Anchor")));
            this.splVertical.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(184)), ((System.Byte)(82)));
            this.splVertical.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splVertical.BackgroundImage")));
            this.splVertical.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splVertical.Dock")));
            this.splVertical.Enabled = ((bool)(resources.GetObject("splVertical.Enabled")));
            this.splVertical.Font = ((System.Drawing.Font)(resources.GetObject("splVertical.Font")));
            this.helpProvider.SetHelpKeyword(this.splVertical, resources.GetString("splVertical.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splVertical, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splVertical.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.splVertical, resources.GetString("splVertical.HelpString"));
            this.splVertical.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splVertical.ImeMode")));
            this.splVertical.Location = ((System.Drawing.Point)(resources.GetObject("splVertical.Location")));
            this.splVertical.MinExtra = ((int)(resources.GetObject("splVertical.MinExtra")));
            this.splVertical.MinSize = ((int)(resources.GetObject("splVertical.MinSize")));
            this.splVertical.Name = "splVertical";
            this.splVertical.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splVertical.RightToLeft")));
            this.helpProvider.SetShowHelp(this.splVertical, ((bool)(resources.GetObject("splVertical.ShowHelp"))));
            this.splVertical.Size = ((System.Drawing.Size)(resources.GetObject("splVertical.Size")));
            this.splVertical.TabIndex = ((int)(resources.GetObject("splVertical.TabIndex")));
            this.splVertical.TabStop = false;
            this.splVertical.Visible = ((bool)(resources.GetObject("splVertical.Visible")));
            // 
            // panLists
            // 
            this.panLists.AccessibleDescription = resources.GetString("panLists.AccessibleDescription");
            this.panLists.AccessibleName = resources.GetString("panLists.AccessibleName");
            this.panLists.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panLists.Anchor")));
            this.panLists.AutoScroll = ((bool)(resources.GetObject("panLists.AutoScroll")));
            this.panLists.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panLists.AutoScrollMargin")));
            this.panLists.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panLists.AutoScrollMinSize")));
            this.panLists.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panLists.BackgroundImage")));
            this.panLists.Controls.Add(this.splHorizontal);
            this.panLists.Controls.Add(this.panConversations);
            this.panLists.Controls.Add(this.panContacts);
            this.panLists.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panLists.Dock")));
            this.panLists.Enabled = ((bool)(resources.GetObject("panLists.Enabled")));
            this.panLists.Font = ((System.Drawing.Font)(resources.GetObject("panLists.Font")));
            this.helpProvider.SetHelpKeyword(this.panLists, resources.GetString("panLists.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.panLists, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panLists.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.panLists, resources.GetString("panLists.HelpString"));
            this.panLists.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panLists.ImeMode")));
            this.panLists.Location = ((System.Drawing.Point)(resources.GetObject("panLists.Location")));
            this.panLists.Name = "panLists";
            this.panLists.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panLists.RightToLeft")));
            this.helpProvider.SetShowHelp(this.panLists, ((bool)(resources.GetObject("panLists.ShowHelp"))));
            this.panLists.Size = ((System.Drawing.Size)(resources.GetObject("panLists.Size")));
            this.panLists.TabIndex = ((int)(resources.GetObject("panLists.TabIndex")));
            this.panLists.Text = resources.GetString("panLists.Text");
            this.panLists.Visible = ((bool)(resources.GetObject("panLists.Visible")));
            // 
            // splHorizontal
            // 
            this.splHorizontal.AccessibleDescription = resources.GetString("splHorizontal.AccessibleDescription");
            this.splHorizontal.AccessibleName = resources.GetString("splHorizontal.AccessibleName");
            this.splHorizontal.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("splHorizontal.Anchor")));
            this.splHorizontal.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(235)), ((System.Byte)(184)), ((System.Byte)(82)));
            this.splHorizontal.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("splHorizontal.BackgroundImage")));
            this.splHorizontal.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("splHorizontal.Dock")));
            this.splHorizontal.Enabled = ((bool)(resources.GetObject("splHorizontal.Enabled")));
            this.splHorizontal.Font = ((System.Drawing.Font)(resources.GetObject("splHorizontal.Font")));
            this.helpProvider.SetHelpKeyword(this.splHorizontal, resources.GetString("splHorizontal.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.splHorizontal, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("splHorizontal.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.splHorizontal, resources.GetString("splHorizontal.HelpString"));
            this.splHorizontal.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("splHorizontal.ImeMode")));
            this.splHorizontal.Location = ((System.Drawing.Point)(resources.GetObject("splHorizontal.Location")));
            this.splHorizontal.MinExtra = ((int)(resources.GetObject("splHorizontal.MinExtra")));
            this.splHorizontal.MinSize = ((int)(resources.GetObject("splHorizontal.MinSize")));
            this.splHorizontal.Name = "splHorizontal";
            this.splHorizontal.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("splHorizontal.RightToLeft")));
            this.helpProvider.SetShowHelp(this.splHorizontal, ((bool)(resources.GetObject("splHorizontal.ShowHelp"))));
            this.splHorizontal.Size = ((System.Drawing.Size)(resources.GetObject("splHorizontal.Size")));
            this.splHorizontal.TabIndex = ((int)(resources.GetObject("splHorizontal.TabIndex")));
            this.splHorizontal.TabStop = false;
            this.splHorizontal.Visible = ((bool)(resources.GetObject("splHorizontal.Visible")));
            // 
            // panConversations
            // 
            this.panConversations.AccessibleDescription = resources.GetString("panConversations.AccessibleDescription");
            this.panConversations.AccessibleName = resources.GetString("panConversations.AccessibleName");
            this.panConversations.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panConversations.Anchor")));
            this.panConversations.AutoScroll = ((bool)(resources.GetObject("panConversations.AutoScroll")));
            this.panConversations.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panConversations.AutoScrollMargin")));
            this.panConversations.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panConversations.AutoScrollMinSize")));
            this.panConversations.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panConversations.BackgroundImage")));
            this.panConversations.Controls.Add(this.lstConversations);
            this.panConversations.Controls.Add(this.tbrConversas);
            this.panConversations.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panConversations.Dock")));
            this.panConversations.Enabled = ((bool)(resources.GetObject("panConversations.Enabled")));
            this.panConversations.Font = ((System.Drawing.Font)(resources.GetObject("panConversations.Font")));
            this.helpProvider.SetHelpKeyword(this.panConversations, resources.GetString("panConversations.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.panConversations, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panConversations.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.panConversations, resources.GetString("panConversations.HelpString"));
            this.panConversations.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panConversations.ImeMode")));
            this.panConversations.Location = ((System.Drawing.Point)(resources.GetObject("panConversations.Location")));
            this.panConversations.Name = "panConversations";
            this.panConversations.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panConversations.RightToLeft")));
            this.helpProvider.SetShowHelp(this.panConversations, ((bool)(resources.GetObject("panConversations.ShowHelp"))));
            this.panConversations.Size = ((System.Drawing.Size)(resources.GetObject("panConversations.Size")));
            this.panConversations.TabIndex = ((int)(resources.GetObject("panConversations.TabIndex")));
            this.panConversations.Text = resources.GetString("panConversations.Text");
            this.panConversations.Visible = ((bool)(resources.GetObject("panConversations.Visible")));
            // 
            // lstConversations
            // 
            this.lstConversations.AccessibleDescription = resources.GetString("lstConversations.AccessibleDescription");
            this.lstConversations.AccessibleName = resources.GetString("lstConversations.AccessibleName");
            this.lstConversations.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lstConversations.Alignment")));
            this.lstConversations.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstConversations.Anchor")));
            this.lstConversations.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lstConversations.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstConversations.BackgroundImage")));
            this.lstConversations.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstConversations.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colidConversa,
            this.colCidUser,
            this.colCidContacto,
            this.colData,
            this.colPath,
            this.colPalavrasV,
            this.colPalavrasA,
            this.colClassificado});
            this.lstConversations.DataMember = null;
            this.lstConversations.DataSource = null;
            this.lstConversations.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstConversations.Dock")));
            this.lstConversations.Enabled = ((bool)(resources.GetObject("lstConversations.Enabled")));
            this.lstConversations.Font = ((System.Drawing.Font)(resources.GetObject("lstConversations.Font")));
            this.lstConversations.FullRowSelect = true;
            this.lstConversations.GetLineColor = null;
            this.lstConversations.GetLineItem = null;
            this.helpProvider.SetHelpKeyword(this.lstConversations, resources.GetString("lstConversations.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lstConversations, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstConversations.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lstConversations, resources.GetString("lstConversations.HelpString"));
            this.lstConversations.HideSelection = false;
            this.lstConversations.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstConversations.ImeMode")));
            this.lstConversations.LabelWrap = ((bool)(resources.GetObject("lstConversations.LabelWrap")));
            this.lstConversations.Location = ((System.Drawing.Point)(resources.GetObject("lstConversations.Location")));
            this.lstConversations.Name = "lstConversations";
            this.lstConversations.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstConversations.RightToLeft")));
            this.lstConversations.RowFilter = null;
            this.helpProvider.SetShowHelp(this.lstConversations, ((bool)(resources.GetObject("lstConversations.ShowHelp"))));
            this.lstConversations.Size = ((System.Drawing.Size)(resources.GetObject("lstConversations.Size")));
            this.lstConversations.TabIndex = ((int)(resources.GetObject("lstConversations.TabIndex")));
            this.lstConversations.Text = resources.GetString("lstConversations.Text");
            this.lstConversations.View = System.Windows.Forms.View.Details;
            this.lstConversations.Visible = ((bool)(resources.GetObject("lstConversations.Visible")));
            this.lstConversations.SelectedIndexChanged += new System.EventHandler(this.lstConversations_SelectedIndexChanged);
            // 
            // colidConversa
            // 
            this.colidConversa.Text = resources.GetString("colidConversa.Text");
            this.colidConversa.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colidConversa.TextAlign")));
            this.colidConversa.Width = ((int)(resources.GetObject("colidConversa.Width")));
            // 
            // colCidUser
            // 
            this.colCidUser.Text = resources.GetString("colCidUser.Text");
            this.colCidUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colCidUser.TextAlign")));
            this.colCidUser.Width = ((int)(resources.GetObject("colCidUser.Width")));
            // 
            // colCidContacto
            // 
            this.colCidContacto.Text = resources.GetString("colCidContacto.Text");
            this.colCidContacto.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colCidContacto.TextAlign")));
            this.colCidContacto.Width = ((int)(resources.GetObject("colCidContacto.Width")));
            // 
            // colData
            // 
            this.colData.Text = resources.GetString("colData.Text");
            this.colData.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colData.TextAlign")));
            this.colData.Width = ((int)(resources.GetObject("colData.Width")));
            // 
            // colPath
            // 
            this.colPath.Text = resources.GetString("colPath.Text");
            this.colPath.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colPath.TextAlign")));
            this.colPath.Width = ((int)(resources.GetObject("colPath.Width")));
            // 
            // colPalavrasV
            // 
            this.colPalavrasV.Text = resources.GetString("colPalavrasV.Text");
            this.colPalavrasV.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colPalavrasV.TextAlign")));
            this.colPalavrasV.Width = ((int)(resources.GetObject("colPalavrasV.Width")));
            // 
            // colPalavrasA
            // 
            this.colPalavrasA.Text = resources.GetString("colPalavrasA.Text");
            this.colPalavrasA.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colPalavrasA.TextAlign")));
            this.colPalavrasA.Width = ((int)(resources.GetObject("colPalavrasA.Width")));
            // 
            // colClassificado
            // 
            this.colClassificado.Text = resources.GetString("colClassificado.Text");
            this.colClassificado.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colClassificado.TextAlign")));
            this.colClassificado.Width = ((int)(resources.GetObject("colClassificado.Width")));
            // 
            // tbrConversas
            // 
            this.tbrConversas.AccessibleDescription = resources.GetString("tbrConversas.AccessibleDescription");
            this.tbrConversas.AccessibleName = resources.GetString("tbrConversas.AccessibleName");
            this.tbrConversas.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbrConversas.Anchor")));
            this.tbrConversas.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tbrConversas.Appearance")));
            this.tbrConversas.AutoSize = ((bool)(resources.GetObject("tbrConversas.AutoSize")));
            this.tbrConversas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrConversas.BackgroundImage")));
            this.tbrConversas.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
            this.tbbCNVApagar});
            this.tbrConversas.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tbrConversas.ButtonSize")));
            this.tbrConversas.Divider = false;
            this.tbrConversas.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbrConversas.Dock")));
            this.tbrConversas.DropDownArrows = ((bool)(resources.GetObject("tbrConversas.DropDownArrows")));
            this.tbrConversas.Enabled = ((bool)(resources.GetObject("tbrConversas.Enabled")));
            this.tbrConversas.Font = ((System.Drawing.Font)(resources.GetObject("tbrConversas.Font")));
            this.helpProvider.SetHelpKeyword(this.tbrConversas, resources.GetString("tbrConversas.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.tbrConversas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbrConversas.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.tbrConversas, resources.GetString("tbrConversas.HelpString"));
            this.tbrConversas.ImageList = this.ilsMiniToolBar;
            this.tbrConversas.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbrConversas.ImeMode")));
            this.tbrConversas.Location = ((System.Drawing.Point)(resources.GetObject("tbrConversas.Location")));
            this.tbrConversas.Name = "tbrConversas";
            this.tbrConversas.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbrConversas.RightToLeft")));
            this.helpProvider.SetShowHelp(this.tbrConversas, ((bool)(resources.GetObject("tbrConversas.ShowHelp"))));
            this.tbrConversas.ShowToolTips = ((bool)(resources.GetObject("tbrConversas.ShowToolTips")));
            this.tbrConversas.Size = ((System.Drawing.Size)(resources.GetObject("tbrConversas.Size")));
            this.tbrConversas.TabIndex = ((int)(resources.GetObject("tbrConversas.TabIndex")));
            this.tbrConversas.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tbrConversas.TextAlign")));
            this.tbrConversas.Visible = ((bool)(resources.GetObject("tbrConversas.Visible")));
            this.tbrConversas.Wrappable = ((bool)(resources.GetObject("tbrConversas.Wrappable")));
            this.tbrConversas.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrConversas_ButtonClick);
            // 
            // tbbCNVApagar
            // 
            this.tbbCNVApagar.Enabled = ((bool)(resources.GetObject("tbbCNVApagar.Enabled")));
            this.tbbCNVApagar.ImageIndex = ((int)(resources.GetObject("tbbCNVApagar.ImageIndex")));
            this.tbbCNVApagar.Text = resources.GetString("tbbCNVApagar.Text");
            this.tbbCNVApagar.ToolTipText = resources.GetString("tbbCNVApagar.ToolTipText");
            this.tbbCNVApagar.Visible = ((bool)(resources.GetObject("tbbCNVApagar.Visible")));
            // 
            // ilsMiniToolBar
            // 
            this.ilsMiniToolBar.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilsMiniToolBar.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsMiniToolBar.ImageSize")));
            this.ilsMiniToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsMiniToolBar.ImageStream")));
            this.ilsMiniToolBar.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ilsToolBarIcons
            // 
            this.ilsToolBarIcons.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.ilsToolBarIcons.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsToolBarIcons.ImageSize")));
            this.ilsToolBarIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsToolBarIcons.ImageStream")));
            this.ilsToolBarIcons.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // panContacts
            // 
            this.panContacts.AccessibleDescription = resources.GetString("panContacts.AccessibleDescription");
            this.panContacts.AccessibleName = resources.GetString("panContacts.AccessibleName");
            this.panContacts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panContacts.Anchor")));
            this.panContacts.AutoScroll = ((bool)(resources.GetObject("panContacts.AutoScroll")));
            this.panContacts.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panContacts.AutoScrollMargin")));
            this.panContacts.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panContacts.AutoScrollMinSize")));
            this.panContacts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panContacts.BackgroundImage")));
            this.panContacts.Controls.Add(this.lstContacts);
            this.panContacts.Controls.Add(this.lblContactListTitle);
            this.panContacts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panContacts.Dock")));
            this.panContacts.Enabled = ((bool)(resources.GetObject("panContacts.Enabled")));
            this.panContacts.Font = ((System.Drawing.Font)(resources.GetObject("panContacts.Font")));
            this.helpProvider.SetHelpKeyword(this.panContacts, resources.GetString("panContacts.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.panContacts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panContacts.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.panContacts, resources.GetString("panContacts.HelpString"));
            this.panContacts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panContacts.ImeMode")));
            this.panContacts.Location = ((System.Drawing.Point)(resources.GetObject("panContacts.Location")));
            this.panContacts.Name = "panContacts";
            this.panContacts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panContacts.RightToLeft")));
            this.helpProvider.SetShowHelp(this.panContacts, ((bool)(resources.GetObject("panContacts.ShowHelp"))));
            this.panContacts.Size = ((System.Drawing.Size)(resources.GetObject("panContacts.Size")));
            this.panContacts.TabIndex = ((int)(resources.GetObject("panContacts.TabIndex")));
            this.panContacts.Text = resources.GetString("panContacts.Text");
            this.panContacts.Visible = ((bool)(resources.GetObject("panContacts.Visible")));
            // 
            // lstContacts
            // 
            this.lstContacts.AccessibleDescription = resources.GetString("lstContacts.AccessibleDescription");
            this.lstContacts.AccessibleName = resources.GetString("lstContacts.AccessibleName");
            this.lstContacts.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lstContacts.Alignment")));
            this.lstContacts.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstContacts.Anchor")));
            this.lstContacts.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.lstContacts.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstContacts.BackgroundImage")));
            this.lstContacts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lstContacts.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colidUser,
            this.colidContacto,
            this.colNome,
            this.colEmail,
            this.colClassificacao,
            this.colBloquear});
            this.lstContacts.DataMember = null;
            this.lstContacts.DataSource = null;
            this.lstContacts.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstContacts.Dock")));
            this.lstContacts.Enabled = ((bool)(resources.GetObject("lstContacts.Enabled")));
            this.lstContacts.Font = ((System.Drawing.Font)(resources.GetObject("lstContacts.Font")));
            this.lstContacts.FullRowSelect = true;
            this.lstContacts.GetLineColor = null;
            this.lstContacts.GetLineItem = null;
            this.helpProvider.SetHelpKeyword(this.lstContacts, resources.GetString("lstContacts.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lstContacts, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstContacts.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lstContacts, resources.GetString("lstContacts.HelpString"));
            this.lstContacts.HideSelection = false;
            this.lstContacts.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstContacts.ImeMode")));
            this.lstContacts.LabelWrap = ((bool)(resources.GetObject("lstContacts.LabelWrap")));
            this.lstContacts.Location = ((System.Drawing.Point)(resources.GetObject("lstContacts.Location")));
            this.lstContacts.Name = "lstContacts";
            this.lstContacts.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstContacts.RightToLeft")));
            this.lstContacts.RowFilter = null;
            this.helpProvider.SetShowHelp(this.lstContacts, ((bool)(resources.GetObject("lstContacts.ShowHelp"))));
            this.lstContacts.Size = ((System.Drawing.Size)(resources.GetObject("lstContacts.Size")));
            this.lstContacts.TabIndex = ((int)(resources.GetObject("lstContacts.TabIndex")));
            this.lstContacts.Text = resources.GetString("lstContacts.Text");
            this.lstContacts.View = System.Windows.Forms.View.Details;
            this.lstContacts.Visible = ((bool)(resources.GetObject("lstContacts.Visible")));
            this.lstContacts.SelectedIndexChanged += new System.EventHandler(this.lstContacts_SelectedIndexChanged);
            // 
            // colidUser
            // 
            this.colidUser.Text = resources.GetString("colidUser.Text");
            this.colidUser.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colidUser.TextAlign")));
            this.colidUser.Width = ((int)(resources.GetObject("colidUser.Width")));
            // 
            // colidContacto
            // 
            this.colidContacto.Text = resources.GetString("colidContacto.Text");
            this.colidContacto.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colidContacto.TextAlign")));
            this.colidContacto.Width = ((int)(resources.GetObject("colidContacto.Width")));
            // 
            // colNome
            // 
            this.colNome.Text = resources.GetString("colNome.Text");
            this.colNome.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colNome.TextAlign")));
            this.colNome.Width = ((int)(resources.GetObject("colNome.Width")));
            // 
            // colEmail
            // 
            this.colEmail.Text = resources.GetString("colEmail.Text");
            this.colEmail.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colEmail.TextAlign")));
            this.colEmail.Width = ((int)(resources.GetObject("colEmail.Width")));
            // 
            // colClassificacao
            // 
            this.colClassificacao.Text = resources.GetString("colClassificacao.Text");
            this.colClassificacao.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colClassificacao.TextAlign")));
            this.colClassificacao.Width = ((int)(resources.GetObject("colClassificacao.Width")));
            // 
            // colBloquear
            // 
            this.colBloquear.Text = resources.GetString("colBloquear.Text");
            this.colBloquear.TextAlign = ((System.Windows.Forms.HorizontalAlignment)(resources.GetObject("colBloquear.TextAlign")));
            this.colBloquear.Width = ((int)(resources.GetObject("colBloquear.Width")));
            // 
            // lblContactListTitle
            // 
            this.lblContactListTitle.AccessibleDescription = resources.GetString("lblContactListTitle.AccessibleDescription");
            this.lblContactListTitle.AccessibleName = resources.GetString("lblContactListTitle.AccessibleName");
            this.lblContactListTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblContactListTitle.Anchor")));
            this.lblContactListTitle.AutoSize = ((bool)(resources.GetObject("lblContactListTitle.AutoSize")));
            this.lblContactListTitle.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
            this.lblContactListTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblContactListTitle.Dock")));
            this.lblContactListTitle.Enabled = ((bool)(resources.GetObject("lblContactListTitle.Enabled")));
            this.lblContactListTitle.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.lblContactListTitle.Font = ((System.Drawing.Font)(resources.GetObject("lblContactListTitle.Font")));
            this.lblContactListTitle.ForeColor = System.Drawing.Color.Sienna;
            this.helpProvider.SetHelpKeyword(this.lblContactListTitle, resources.GetString("lblContactListTitle.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.lblContactListTitle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblContactListTitle.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.lblContactListTitle, resources.GetString("lblContactListTitle.HelpString"));
            this.lblContactListTitle.Image = ((System.Drawing.Image)(resources.GetObject("lblContactListTitle.Image")));
            this.lblContactListTitle.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblContactListTitle.ImageAlign")));
            this.lblContactListTitle.ImageIndex = ((int)(resources.GetObject("lblContactListTitle.ImageIndex")));
            this.lblContactListTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblContactListTitle.ImeMode")));
            this.lblContactListTitle.Location = ((System.Drawing.Point)(resources.GetObject("lblContactListTitle.Location")));
            this.lblContactListTitle.Name = "lblContactListTitle";
            this.lblContactListTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblContactListTitle.RightToLeft")));
            this.helpProvider.SetShowHelp(this.lblContactListTitle, ((bool)(resources.GetObject("lblContactListTitle.ShowHelp"))));
            this.lblContactListTitle.Size = ((System.Drawing.Size)(resources.GetObject("lblContactListTitle.Size")));
            this.lblContactListTitle.TabIndex = ((int)(resources.GetObject("lblContactListTitle.TabIndex")));
            this.lblContactListTitle.Text = resources.GetString("lblContactListTitle.Text");
            this.lblContactListTitle.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblContactListTitle.TextAlign")));
            this.lblContactListTitle.Visible = ((bool)(resources.GetObject("lblContactListTitle.Visible")));
            // 
            // helpProvider
            // 
            this.helpProvider.HelpNamespace = resources.GetString("helpProvider.HelpNamespace");
            // 
            // ucLogMessenger
            // 
            this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
            this.AccessibleName = resources.GetString("$this.AccessibleName");
            this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
            this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
            this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
            this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.tbrMessenger);
            this.Controls.Add(this.panTitle);
            this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
            this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
            this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
            this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
            this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
            this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
            this.Name = "ucLogMessenger";
            this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
            this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
            this.Size = ((System.Drawing.Size)(resources.GetObject("$this.Size")));
            this.panTitle.ResumeLayout(false);
            this.panMain.ResumeLayout(false);
            this.panLists.ResumeLayout(false);
            this.panConversations.ResumeLayout(false);
            this.panContacts.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		//***********************************************************************
		#region Operações de interface (métodos públicos)
		//***********************************************************************
		public bool CheckContactSelection()
		{
			// Guard used by every contact operation: with no contact selected it shows a warning
			// and returns false, so the caller does nothing.
			if( this.lstContacts.SelectedItems.Count == 0 )
			{
				ResourceManager rm = new ResourceManager( "ObdaVik.ObdaVikResources", Assembly.GetExecutingAssembly() );
				MessageBox.Show( rm.GetString("ucLogMessenger_MsgNoContactSelected_Text"), Program.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return false;
			}
			return true;
		}

		/// <summary>
		/// Builds a contact list item from a DataRowView; only the Nome and Email columns get text,
		/// and the back colour comes from the classification.
		/// </summary>
		public ListViewItem lstContacts_GetLineItem( Object row )
		{
			if( row == null )
				throw new ArgumentNullException( "row", "This parameter cannot be null." );

			DataRow currentRow = (row as DataRowView).Row;
			int classificacao = Convert.ToInt32( currentRow [ "Classificacao" ] );
			// Values of 100 or more are reduced by 100 before choosing the colour, so 102 is
			// coloured like 2.
			if( classificacao >= 100 )
				classificacao -= 100;
			// Tag carries the DataRow so the classify and delete methods can reach idContacto
			// later.
			return new ListViewItem( new String[] { "", "",
                                        Convert.ToString (currentRow [ "Nome" ] ),
                                        Convert.ToString (currentRow [ "Email" ] ),
                                        "",
                                        ""
                                    }, -1, this.lstContacts.ForeColor, 
                                    LogUtils.GetColorClassificacao( classificacao ),
                                    this.lstContacts.Font ) { Tag = currentRow };
		}

		/// <summary>
		/// Conversation items show only the Data column, formatted as day-month-year and 24-hour
		/// time, e.g. 05-03-2010 14:07; every other column is blank.
		/// </summary>
		public ListViewItem lstConversations_GetLineItem( Object row )
		{
			if( row == null )
				throw new ArgumentNullException( "row", "This parameter cannot be null." );

			DataRow currentRow = (row as DataRowView).Row;
			return new ListViewItem( new String[] { "", "", "",
                                        Convert.ToDateTime(currentRow [ "Data" ]).ToString( "dd-MM-yyyy HH:mm" ),
                                        "",
                                        "", "", ""
                                    }, -1, this.lstConversations.ForeColor, this.lstConversations.BackColor, this.lstConversations.Font ) { Tag = currentRow };
		}
		#endregion 

		//***********************************************************************
		#region Operações internas (métodos privados)
		//***********************************************************************
		private void SetContactoClassificacao(int pClassificacao)
		{
			// Sets a classification on each selected contact through SetClassification, one
			// contact at a time.
			if( !CheckContactSelection() )
				return;

            // The edits run between SuspendBinding and ResumeBinding, and AcceptChanges is called
            // before resuming so the table keeps no pending changes.
            this.lstContacts.SuspendBinding();
            foreach (ListViewItem item in this.lstContacts.SelectedItems)
            {
                DataRow row = (DataRow)item.Tag;
                DB.Instance.tContactoData.SetClassification( Convert.ToInt32(row["idContacto"]), pClassificacao );
                // Updating the row in memory keeps the list in step with the database without a
                // reload.
                row["Classificacao"] = pClassificacao;
            }
            (this.lstContacts.DataSource as DataTable).AcceptChanges();
            this.lstContacts.ResumeBinding();
		}

		/// <summary>
		/// Same flow as SetContactoClassificacao but calls SetClassificationAll; chosen when
		/// tbbTodos is pushed.
		/// </summary>
		private void SetContactoClassificacaoTodos(int pClassificacao)
		{
			if( !CheckContactSelection() )
				return;

			this.lstContacts.SuspendBinding();
            foreach (ListViewItem item in this.lstContacts.SelectedItems)
            {
                DataRow row = (DataRow)item.Tag;
                DB.Instance.tContactoData.SetClassificationAll(Convert.ToInt32(row["idContacto"]), pClassificacao);
                row["Classificacao"] = pClassificacao;
            }
			(this.lstContacts.DataSource as DataTable).AcceptChanges();
			this.lstContacts.ResumeBinding();
		}

		/// <summary>
		/// Asks for confirmation, deletes each selected contact from the database and from the
		/// bound table, then reloads.
		/// </summary>
		private void EliminarAmigos()
		{
			if( !CheckContactSelection() )
				return;

			int count = this.lstContacts.SelectedItems.Count;
			String msg = "";
			ResourceManager rm = new ResourceManager( "ObdaVik.ObdaVikResources", Assembly.GetExecutingAssembly() );
			// A single contact gets a fixed message; for several, the count is formatted into the
			// text, e.g. 3.
			if( count == 1 )
				msg = rm.GetString("ucLogMessenger_MsgConfirmContactDelection_Text");
			else
				msg = String.Format(rm.GetString("ucLogMessenger_MsgConfirmContactSDelection_Text"), count );
			
			DialogResult answer = MessageBox.Show( msg, Program.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question );
			// The dialog is Yes/No, so any answer other than No goes ahead with the delete.
			if( answer == DialogResult.No )
				return;

			this.lstContacts.SuspendBinding();
			foreach( ListViewItem item in this.lstContacts.SelectedItems )
			{
                DataRow row = (DataRow)item.Tag;
                DB.Instance.tContactoData.DeleteByPrimaryKey(Convert.ToInt32(row["idContacto"]));
                // Delete only marks the row; the AcceptChanges that follows removes it from the
                // table.
                row.Delete();
			}
			(this.lstContacts.DataSource as DataTable).AcceptChanges();
			this.lstContacts.ResumeBinding();
			// RefreshData reloads both tables and reapplies the contact filter before a default
			// selection is made.
			this.RefreshData();
			SelectDefaultConversa();
		}
		
		/// <summary>
		/// Same confirm-delete-reload pattern for conversations; DeleteConversa receives both
		/// idConversa and idContacto from the row.
		/// </summary>
		private void EliminarConversas()
		{
			ResourceManager rm = new ResourceManager( "ObdaVik.ObdaVikResources", Assembly.GetExecutingAssembly() );
			if( this.lstConversations.SelectedItems.Count == 0 )
			{
				MessageBox.Show( rm.GetString("ucLogMessenger_MsgNoChatSelected_Text"), Program.AppName, MessageBoxButtons.OK, MessageBoxIcon.Warning );
				return;
			}

			String msg = "";
			int count = this.lstConversations.SelectedItems.Count;
			if( count == 1 )
				msg = rm.GetString("ucLogMessenger_MsgConfirmChatDelection_Text");
			else
				msg = String.Format(rm.GetString("ucLogMessenger_MsgConfirmChatSDelection_Text"), count );
			
			DialogResult answer = MessageBox.Show( msg, Program.AppName, MessageBoxButtons.YesNo, MessageBoxIcon.Question );
			if( answer == DialogResult.No )
				return;

			this.lstConversations.SuspendBinding();
			foreach( ListViewItem item in this.lstConversations.SelectedItems )
			{
                DataRow row = (DataRow)item.Tag;
                DB.Instance.tConversaData.DeleteConversa( Convert.ToInt32(row["idConversa"]), Convert.ToInt32(row["idContacto"]) );
                row.Delete();
			}
			(this.lstConversations.DataSource as DataTable).AcceptChanges();
			this.lstConversations.ResumeBinding();

			this.RefreshData();
			SelectDefaultConversa();
		}

		/// <summary>
		/// Selects the first contact and the first conversation when present; setting Selected
		/// raises SelectedIndexChanged, which refreshes the conversation filter and the text box.
		/// </summary>
		private void SelectDefaultConversa()
		{
			if( this.lstContacts.Items.Count > 0 )
				this.lstContacts.Items[0].Selected = true;
			if( this.lstConversations.Items.Count > 0 )
				this.lstConversations.Items[0].Selected = true;
		}

		/// <summary>
		/// Builds the contact RowFilter. With green and unknown pushed for user 7 it yields "idUser
		/// in (1,7) AND (Classificacao = 1 OR Classificacao = 0)"; with none pushed it is just
		/// "idUser in (1,7)".
		/// </summary>
		private void SetFiltroAmigos( bool bVerdes, bool bAmarelos, bool bDesconhecidos )
		{
			String filtro = "idUser in (1," + Convert.ToString( LogUtils.GetCurrentUserID() ) + ")";

			// Records whether "(" has been opened, so the first clause starts with AND ( and later
			// ones with OR, and a single ")" closes the group.
			bool bFiltroAberto = false;
			if( bVerdes )
			{
				filtro += " AND (Classificacao = 1";
				bFiltroAberto = true;
			}
			if( bAmarelos )
			{
				if( !bFiltroAberto )
					filtro += " AND (Classificacao = 2";
				else
					filtro += " OR Classificacao = 2";
				bFiltroAberto = true;
			}
			if( bDesconhecidos )
			{
				if( !bFiltroAberto )
					filtro += " AND (Classificacao = 0";
				else
					filtro += " OR Classificacao = 0";
				bFiltroAberto = true;
			}
			
			if( bFiltroAberto ) 
				filtro += ")";

            this.lstContacts.RowFilter = filtro;
            // With no contacts left, the handler is called directly so that the conversation
            // filter becomes idContacto = -1 and the text box is cleared.
            if (this.lstContacts.Items.Count == 0)
                lstContacts_SelectedIndexChanged(null,null);

			SelectDefaultConversa(); 
		}
		#endregion

		//***********************************************************************
		#region Eventos de controlos gráficos
		//***********************************************************************
		private void tbrMessenger_ButtonClick( object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e )
		{
			try
			{
				// Green writes classification 1 and yellow writes 2.
				if( e.Button ==  this.tbbVerde )
				{
					if( !this.tbbTodos.Pushed )
						SetContactoClassificacao( 1 );
					else
						SetContactoClassificacaoTodos( 1 );
				}
				else if( e.Button ==  this.tbbAmarelo )
				{
					if( !this.tbbTodos.Pushed ) 
						SetContactoClassificacao( 2 );
					else
						SetContactoClassificacaoTodos( 2 );
				}
				else if( e.Button ==  this.tbbApagarAmigos )
				{
					// EliminarAmigos selects the first contact after a delete; selecting it here
					// too would add it to a selection the user kept by answering No.
					EliminarAmigos();
				}
				else if( e.Button ==  this.tbbFiltroVerdes ||
					e.Button ==  this.tbbFiltroAmarelos ||
					e.Button ==  this.tbbFiltroDesconhecidos )
				{
					// RefreshData reloads the data and rebuilds the filter from the toggles'
					// current Pushed states.
					RefreshData();
				}
			}
			catch( Exception ex )
			{
				// Errors are reported through frmSupport.SendException instead of propagating out
				// of the event.
				frmSupport.SendException( ex );
			}
		}

		private void tbrConversas_ButtonClick( object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e )
		{
			try
			{
				if( e.Button ==  this.tbbCNVApagar )
				{
					EliminarConversas();
					// EliminarConversas selects the first remaining conversation after a delete
					// (not after No, which keeps the selection); if none remain, the text box is
					// cleared.
					if( this.lstConversations.Items.Count == 0 )
						this.rtbConversa.Text = "";
				}
			}
			catch( Exception ex )
			{
				frmSupport.SendException( ex );
			}
		}

		/// <summary>
		/// Builds the conversation RowFilter from the selected contacts, e.g. contacts 4 and 9 for
		/// user 7 give "idUser = 7 AND (idContacto = 4 OR idContacto = 9)".
		/// </summary>
		private void lstContacts_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			try
			{
                StringBuilder sb = new StringBuilder();
                sb.Append("idUser = " + LogUtils.GetCurrentUserID().ToString());

				if( this.lstContacts.SelectedItems.Count == 0)
				{
					// With no contact selected, the filter uses idContacto = -1 and the
					// conversation text is cleared.
					sb.Append(" AND idContacto = -1");
					this.rtbConversa.Text = "";
				}
				else
				{
					// Fazer um select de conversas correspondentes aos contactos (idContacto) seleccionados
					sb.Append(" AND (");
                    int count = 0;
                    bool bfilterDefined = false;
                    foreach (ListViewItem item in this.lstContacts.SelectedItems)
                    {
                        DataRow row = (DataRow)item.Tag;
                        // Items whose Tag is null add no clause and are not counted.
                        if (row != null)
                        {
                            count++;
                            if (!bfilterDefined)
                            {
                                sb.Append("idContacto = " + Convert.ToString(row["idContacto"]));
                                bfilterDefined = true;
                            }
                            else
                                sb.Append(" OR idContacto = " + Convert.ToString(row["idContacto"]));
                        }
                    }

                    if (count > 0)
                        sb.Append(")");
                    else
                        sb.Append("");
				}
                lstConversations.RowFilter = sb.ToString();

						
				// Selecting the first remaining conversation raises its SelectedIndexChanged,
				// which loads that conversation's text.
				if( this.lstConversations.Items.Count > 0 )
					this.lstConversations.Items[0].Selected = true;
			}
			catch( Exception ex )
			{
				frmSupport.SendException( ex );
			}
		}

		/// <summary>
		/// Shows the first selected conversation only; with no selection, or a null row or null
		/// Conversa, the text box is emptied.
		/// </summary>
		private void lstConversations_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			try
			{
				if( this.lstConversations.SelectedItems.Count == 0 )
				{
					this.rtbConversa.Text = "";
					return;
				}
				
                DataRow row = (DataRow)this.lstConversations.SelectedItems[0].Tag;
							
				if( row != null )
				{
                    if (!row.IsNull("Conversa"))
                    {
                        // The Conversa column holds bytes, which are decoded with the system's
                        // default ANSI code page and assigned as RTF.
                        this.rtbConversa.Rtf = Encoding.Default.GetString((byte[])row["Conversa"]);
                    }
                    else
                        this.rtbConversa.Text = "";
				}
				else
					this.rtbConversa.Text = "";
			}
			catch( Exception ex )
			{
				frmSupport.SendException( ex );
			}
		}
		#endregion

		#region Propriedades
		/// <summary>
		/// Setting these properties only changes the button state; RefreshData must be called for
		/// the filter to take effect.
		/// </summary>
		public bool FilterGreen
		{
			get{ return this.tbbFiltroVerdes.Pushed; }
			set{ this.tbbFiltroVerdes.Pushed = value; }
		}
		public bool FilterYellow
		{
			get{ return this.tbbFiltroAmarelos.Pushed; }
			set{ this.tbbFiltroAmarelos.Pushed = value; }
		}
		/// <summary>
		/// Maps to tbbFiltroDesconhecidos, which filters on Classificacao = 0.
		/// </summary>
		public bool FilterBlue
		{
			get{ return this.tbbFiltroDesconhecidos.Pushed; }
			set{ this.tbbFiltroDesconhecidos.Pushed = value; }
		}
		#endregion

		#region Data operations
		/// <summary>
		/// Recarrega os dados do painel para a base de dados em memória
		/// </summary>
		public void RefreshData()
		{
			// A user id of -1 unbinds and disposes both tables and clears the RTF; otherwise both
			// tables are reloaded for that user.
			int userID = LogUtils.GetCurrentUserID();
			if( userID == -1 )
			{
				if( this.lstContacts.DataSource != null )
				{
                    (this.lstContacts.DataSource as DataTable).Dispose();
                    this.lstContacts.DataSource = null;
				}
				if( this.lstConversations.DataSource != null )
				{
                    (this.lstConversations.DataSource as DataTable).Dispose();
					this.lstConversations.DataSource = null;
				}
				this.rtbConversa.Rtf = "";
			}
			else
			{
				DataTable tContacto = DB.Instance.tContactoData.GetByidUserAsDataTable( userID );
				// A table is replaced, and the old one disposed, only when the query returns a
				// table; on null the previous binding stays.
				if( tContacto != null )
				{
					if( this.lstContacts.DataSource != null )
					{
						(this.lstContacts.DataSource as DataTable).Dispose();
					}

					this.lstContacts.DataSource = tContacto;
				}

				// Conversations are limited by the DateFrom value of frmMain.Instance.LogSumary as
				// well as by the current user.
				DataTable tConversa = DB.Instance.tConversaData.GetAsDataTableForListing( frmMain.Instance.LogSumary.DateFrom ,LogUtils.GetCurrentUserID());
				if( tConversa != null )
				{
					if( this.lstConversations.DataSource != null )
					{
						(this.lstConversations.DataSource as DataTable).Dispose();
					}
					this.lstConversations.DataSource = tConversa;
				}

				// The filter is applied last so that it acts on the newly bound table; it ends by
				// selecting default items, which cascades into the conversation filter and the
				// text box.
				this.SetFiltroAmigos( this.tbbFiltroVerdes.Pushed, this.tbbFiltroAmarelos.Pushed, this.tbbFiltroDesconhecidos.Pushed );
			}
		}
		#endregion
	}
}
