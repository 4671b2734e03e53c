/*
 * Builds the main window as a single lazily created instance, with a list of monitored users on
 * one side and five log panels stacked in one container on the other. ShowLog refreshes one panel
 * and brings it to the front. Selecting a user sets the static currentUser and shows the current
 * panel again, so each panel is drawn for the new selection. Creating, editing and deleting users
 * go through frmUserConfig and DB.Instance.tUserData, and then the list is rebuilt; user 1 is left
 * out of the list and holds the shared configuration. Construction starts an asynchronous update
 * check whose callback returns to the UI thread to show a blinking update button, and closing
 * consults UpdateManager and Program.Uninstall before asking the user to confirm.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using System.Threading;
using ObdaVik.Common;
using ObdaVik.DataAccess;
using ObdaVik.LogPanels;
using ObdaVik.update.obdavik.eu;
using ObdaVik.Base;

namespace ObdaVik
{
	/// <summary>
	/// This is the main interface to the application.
	/// It's a singleton fight.
	/// </summary>
	public class frmMain : System.Windows.Forms.Form
	{
		#region Singleton Instance stuff

		/// <summary>
		/// Volatile so that a thread passing the unlocked check in Instance sees a fully published
		/// reference rather than a stale one.
		/// </summary>
		private static volatile frmMain sm_Instance = null;
		private static object sm_SyncRoot = new Object();

		public static frmMain Instance 
		{
			get 
			{
				// Double-checked locking: the outer test skips the lock once the form exists, and
				// the inner test stops a second thread that waited on the lock from building
				// another form.
				if (sm_Instance == null) 
				{
					lock (sm_SyncRoot) 
					{ 
						if (sm_Instance == null) 
							sm_Instance = new frmMain();
					}
				}
				return sm_Instance;
			}
		}

		#endregion

		#region Constructors & Destructors

		// Use the private contructor to prevent external instantiation
		private frmMain()
		{
			// to reduce flicker
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			// These three styles work together for double buffering; without UserPaint and
			// AllPaintingInWmPaint, DoubleBuffer alone does not take effect.
			this.SetStyle(ControlStyles.AllPaintingInWmPaint,true);
			this.SetStyle(ControlStyles.UserPaint, true);
			//
			InitializeComponent();
			// The list is filled before the form is shown. Selecting its first item raises
			// SelectedIndexChanged, which leads to ShowLog(ucCurrentPanel) while ucCurrentPanel is
			// still null; ShowLog matches no panel then, and frmMain_Load shows the summary later.
			ActualizaListaUtilizadores();
			// We will put the .chm in the same folder than the application
			helpProvider.HelpNamespace = Application.StartupPath + "\\" + nmValues.HelpFileName;
			//
			System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());
			// The resource string is a format whose {0} receives Program.Version.
			this.Text = string.Format(rMan.GetString("frmMain_Version_Text"),Program.Version);
			//
			// Check for updates
			CheckVersion();
			// CheckVersion only begins the web call and returns, so the caption is set here while
			// the button is still hidden; SetUpdateButton makes it visible later.
			aibUpdate.ButtonText = rMan.GetString("frmMain_UpdateButton_Text");
		}
			
		// Instance destructor
		public static void Finalize()
		{
			// Disposes the single instance unless it is already disposing, then clears the
			// reference so that the next Instance access builds a fresh form.
			if (sm_Instance != null && !sm_Instance.Disposing)
				sm_Instance.Dispose();

			sm_Instance = null;
		}
		#endregion		

		/// <summary>
		/// Static, so other code can read the selection without the form; null while nobody is
		/// selected.
		/// </summary>
		public static ObdaVik.Common.tUser CurrentUser
		{
			get
			{
				return currentUser;
			}
		}

		#region Variables Declaration
		private agToolBox.agImageButton aibUpdate;
		private System.Windows.Forms.Timer timUpdate;

		private System.Windows.Forms.Panel panUpdate;
		/// <summary>
		/// Suffix for the default name of a new user; it starts at 0 and only grows, even when
		/// creation is cancelled, so names run "…0", "…1" and so on.
		/// </summary>
		private int m_UserNewCounter;

		/// <summary>
		/// The panel last passed to ShowLog; it is shown again when the selection changes and after
		/// the logs are cleared.
		/// </summary>
		private System.Windows.Forms.UserControl ucCurrentPanel;
		/// <summary>
		/// Shared by every instance method and by CurrentUser; set by SetCurrentUser, CriarNovoUser
		/// and ActualizaListaUtilizadores.
		/// </summary>
		private static ObdaVik.Common.tUser currentUser = null;
		private agToolBox.agImageButton aibClearDB;
		private ObdaVik.LogPanels.ucSumary ucSumaryLog;
		private ObdaVik.LogPanels.ucLogApps ucApplicationLog;
		private ObdaVik.LogPanels.ucLogWebPages ucWebPageLog;
		private ObdaVik.LogPanels.ucLogImages ucImageLog;
		private ObdaVik.LogPanels.ucLogMessenger ucMessengerLog;
		private agToolBox.agImageButton aibExit;
		private System.Windows.Forms.HelpProvider helpProvider;
		private System.Windows.Forms.ImageList ilsAgents;
		private System.Windows.Forms.ListView lstUsers;
		private System.Windows.Forms.ContextMenu cmnOpcoesLista;
		private System.Windows.Forms.MenuItem menuItem7;
		private System.Windows.Forms.MenuItem cmnOLNovoAgente;
		private System.Windows.Forms.MenuItem cmnCapturaEcra;
		private System.Windows.Forms.MenuItem cmnOLConfiguracao;
		private System.Windows.Forms.ToolTip toolTip;
		private System.Windows.Forms.MenuItem cmnOLLogs;
		private System.Windows.Forms.MenuItem cmnOLLogProgramas;
		private System.Windows.Forms.MenuItem cmnOLLogURLs;
		private System.Windows.Forms.Label label22;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.ImageList ilsUtilizadores;
		private System.Windows.Forms.Panel panPaineis;
		private System.Windows.Forms.ToolBar tbrUtilizadores;
		private System.Windows.Forms.ToolBarButton tbbNewUser;
		private System.Windows.Forms.ToolBarButton tbbConfiguration;
		private System.Windows.Forms.ToolBarButton tbbDeleteUser;
		private System.Windows.Forms.Panel panBtnWebSite;
		private System.Windows.Forms.ToolBarButton tbbSep1;
		private System.Windows.Forms.ImageList ilsMainTB;
		private System.Windows.Forms.ToolBarButton tbbMRefresh;
		private System.Windows.Forms.ToolBarButton tbbMSave;
		private System.Windows.Forms.ToolBarButton tbbMImport;
		private System.Windows.Forms.ToolBarButton tbbMExport;
		private System.Windows.Forms.ToolBar tbrMain;
		private System.Windows.Forms.OpenFileDialog dlgOpenFile;
		private System.Windows.Forms.SaveFileDialog dlgSaveFile;
		private System.Windows.Forms.Panel panTBR;
        private System.Windows.Forms.Label lblUsername;
		private System.Windows.Forms.MenuItem cmnOLEliminar;
		private System.Windows.Forms.MenuItem cmnOLMSN;
		private System.Windows.Forms.MenuItem dnuConfigTodos;
		private System.Windows.Forms.Label lblIntervalo;		
		private agToolBox.agImageButton aibConfig;
		private agToolBox.agImageButton aibMessenger;
		private agToolBox.agImageButton aibSumario;
		private agToolBox.agImageButton aibImagens;
		private agToolBox.agImageButton aibPaginasInternet;
		private agToolBox.agImageButton aibProgramas;
		private System.Windows.Forms.ContextMenu ddmEditUser;
		private System.Windows.Forms.MenuItem dnuUserConfig;
		private System.Windows.Forms.Panel panUserListTitle;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
		#endregion 
		
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{			
			// components holds only the non-control parts (image lists, tooltip, timer); child
			// controls are disposed by base.Dispose.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}			
			base.Dispose( disposing );
		}

		#region InitializeComponent

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.ucApplicationLog = new ObdaVik.LogPanels.ucLogApps();
			this.ucWebPageLog = new ObdaVik.LogPanels.ucLogWebPages();
			this.ucMessengerLog = new ObdaVik.LogPanels.ucLogMessenger();
			this.ucImageLog = new ObdaVik.LogPanels.ucLogImages();
			this.ucSumaryLog = new ObdaVik.LogPanels.ucSumary();
			this.lstUsers = new System.Windows.Forms.ListView();
			this.cmnOpcoesLista = new System.Windows.Forms.ContextMenu();
			this.cmnOLNovoAgente = new System.Windows.Forms.MenuItem();
			this.cmnOLConfiguracao = new System.Windows.Forms.MenuItem();
			this.cmnOLEliminar = new System.Windows.Forms.MenuItem();
			this.menuItem7 = new System.Windows.Forms.MenuItem();
			this.cmnCapturaEcra = new System.Windows.Forms.MenuItem();
			this.cmnOLLogs = new System.Windows.Forms.MenuItem();
			this.cmnOLLogProgramas = new System.Windows.Forms.MenuItem();
			this.cmnOLLogURLs = new System.Windows.Forms.MenuItem();
			this.cmnOLMSN = new System.Windows.Forms.MenuItem();
			this.ilsAgents = new System.Windows.Forms.ImageList(this.components);
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.aibConfig = new agToolBox.agImageButton();
			this.aibMessenger = new agToolBox.agImageButton();
			this.aibSumario = new agToolBox.agImageButton();
			this.aibImagens = new agToolBox.agImageButton();
			this.aibPaginasInternet = new agToolBox.agImageButton();
			this.aibProgramas = new agToolBox.agImageButton();
			this.aibExit = new agToolBox.agImageButton();
			this.aibClearDB = new agToolBox.agImageButton();
			this.panPaineis = new System.Windows.Forms.Panel();
			this.label22 = new System.Windows.Forms.Label();
			this.tbrUtilizadores = new System.Windows.Forms.ToolBar();
			this.tbbNewUser = new System.Windows.Forms.ToolBarButton();
			this.tbbConfiguration = new System.Windows.Forms.ToolBarButton();
			this.ddmEditUser = new System.Windows.Forms.ContextMenu();
			this.dnuUserConfig = new System.Windows.Forms.MenuItem();
			this.dnuConfigTodos = new System.Windows.Forms.MenuItem();
			this.tbbSep1 = new System.Windows.Forms.ToolBarButton();
			this.tbbDeleteUser = new System.Windows.Forms.ToolBarButton();
			this.ilsUtilizadores = new System.Windows.Forms.ImageList(this.components);
			this.panel2 = new System.Windows.Forms.Panel();
			this.panUserListTitle = new System.Windows.Forms.Panel();
			this.panBtnWebSite = new System.Windows.Forms.Panel();
			this.tbrMain = new System.Windows.Forms.ToolBar();
			this.tbbMRefresh = new System.Windows.Forms.ToolBarButton();
			this.tbbMSave = new System.Windows.Forms.ToolBarButton();
			this.tbbMImport = new System.Windows.Forms.ToolBarButton();
			this.tbbMExport = new System.Windows.Forms.ToolBarButton();
			this.ilsMainTB = new System.Windows.Forms.ImageList(this.components);
			this.panTBR = new System.Windows.Forms.Panel();
			this.lblUsername = new System.Windows.Forms.Label();
			this.lblIntervalo = new System.Windows.Forms.Label();
			this.aibUpdate = new agToolBox.agImageButton();
			this.panUpdate = new System.Windows.Forms.Panel();
			this.dlgOpenFile = new System.Windows.Forms.OpenFileDialog();
			this.dlgSaveFile = new System.Windows.Forms.SaveFileDialog();
			this.helpProvider = new System.Windows.Forms.HelpProvider();
			this.timUpdate = new System.Windows.Forms.Timer(this.components);
			this.panPaineis.SuspendLayout();
			this.panel2.SuspendLayout();
			this.panUserListTitle.SuspendLayout();
			this.panTBR.SuspendLayout();
			this.panUpdate.SuspendLayout();
			this.SuspendLayout();
			// 
			// ucApplicationLog
			// 
			this.ucApplicationLog.AccessibleDescription = resources.GetString("ucApplicationLog.AccessibleDescription");
			this.ucApplicationLog.AccessibleName = resources.GetString("ucApplicationLog.AccessibleName");
			this.ucApplicationLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ucApplicationLog.Anchor")));
			this.ucApplicationLog.AutoScroll = ((bool)(resources.GetObject("ucApplicationLog.AutoScroll")));
			this.ucApplicationLog.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ucApplicationLog.AutoScrollMargin")));
			this.ucApplicationLog.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ucApplicationLog.AutoScrollMinSize")));
			this.ucApplicationLog.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.ucApplicationLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucApplicationLog.BackgroundImage")));
			this.ucApplicationLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ucApplicationLog.Dock")));
			this.ucApplicationLog.Enabled = ((bool)(resources.GetObject("ucApplicationLog.Enabled")));
			this.ucApplicationLog.FilterBloqued = false;
			this.ucApplicationLog.FilterBlue = false;
			this.ucApplicationLog.FilterGreen = false;
			this.ucApplicationLog.FilterRed = false;
			this.ucApplicationLog.FilterYellow = false;
			this.ucApplicationLog.Font = ((System.Drawing.Font)(resources.GetObject("ucApplicationLog.Font")));
			this.helpProvider.SetHelpKeyword(this.ucApplicationLog, resources.GetString("ucApplicationLog.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucApplicationLog, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucApplicationLog.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.ucApplicationLog, resources.GetString("ucApplicationLog.HelpString"));
			this.ucApplicationLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ucApplicationLog.ImeMode")));
			this.ucApplicationLog.Location = ((System.Drawing.Point)(resources.GetObject("ucApplicationLog.Location")));
			this.ucApplicationLog.Name = "ucApplicationLog";
			this.ucApplicationLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ucApplicationLog.RightToLeft")));
			this.helpProvider.SetShowHelp(this.ucApplicationLog, ((bool)(resources.GetObject("ucApplicationLog.ShowHelp"))));
			this.ucApplicationLog.Size = ((System.Drawing.Size)(resources.GetObject("ucApplicationLog.Size")));
			this.ucApplicationLog.TabIndex = ((int)(resources.GetObject("ucApplicationLog.TabIndex")));
			this.toolTip.SetToolTip(this.ucApplicationLog, resources.GetString("ucApplicationLog.ToolTip"));
			this.ucApplicationLog.Visible = ((bool)(resources.GetObject("ucApplicationLog.Visible")));
			// 
			// ucWebPageLog
			// 
			this.ucWebPageLog.AccessibleDescription = resources.GetString("ucWebPageLog.AccessibleDescription");
			this.ucWebPageLog.AccessibleName = resources.GetString("ucWebPageLog.AccessibleName");
			this.ucWebPageLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ucWebPageLog.Anchor")));
			this.ucWebPageLog.AutoScroll = ((bool)(resources.GetObject("ucWebPageLog.AutoScroll")));
			this.ucWebPageLog.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ucWebPageLog.AutoScrollMargin")));
			this.ucWebPageLog.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ucWebPageLog.AutoScrollMinSize")));
			this.ucWebPageLog.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.ucWebPageLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucWebPageLog.BackgroundImage")));
			this.ucWebPageLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ucWebPageLog.Dock")));
			this.ucWebPageLog.Enabled = ((bool)(resources.GetObject("ucWebPageLog.Enabled")));
			this.ucWebPageLog.FilterBloqued = false;
			this.ucWebPageLog.FilterBlue = false;
			this.ucWebPageLog.FilterRed = false;
			this.ucWebPageLog.FilterShowAll = false;
			this.ucWebPageLog.Font = ((System.Drawing.Font)(resources.GetObject("ucWebPageLog.Font")));
			this.helpProvider.SetHelpKeyword(this.ucWebPageLog, resources.GetString("ucWebPageLog.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucWebPageLog, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucWebPageLog.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.ucWebPageLog, resources.GetString("ucWebPageLog.HelpString"));
			this.ucWebPageLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ucWebPageLog.ImeMode")));
			this.ucWebPageLog.Location = ((System.Drawing.Point)(resources.GetObject("ucWebPageLog.Location")));
			this.ucWebPageLog.Name = "ucWebPageLog";
			this.ucWebPageLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ucWebPageLog.RightToLeft")));
			this.helpProvider.SetShowHelp(this.ucWebPageLog, ((bool)(resources.GetObject("ucWebPageLog.ShowHelp"))));
			this.ucWebPageLog.Size = ((System.Drawing.Size)(resources.GetObject("ucWebPageLog.Size")));
			this.ucWebPageLog.TabIndex = ((int)(resources.GetObject("ucWebPageLog.TabIndex")));
			this.toolTip.SetToolTip(this.ucWebPageLog, resources.GetString("ucWebPageLog.ToolTip"));
			this.ucWebPageLog.Visible = ((bool)(resources.GetObject("ucWebPageLog.Visible")));
			// 
			// ucMessengerLog
			// 
			this.ucMessengerLog.AccessibleDescription = resources.GetString("ucMessengerLog.AccessibleDescription");
			this.ucMessengerLog.AccessibleName = resources.GetString("ucMessengerLog.AccessibleName");
			this.ucMessengerLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ucMessengerLog.Anchor")));
			this.ucMessengerLog.AutoScroll = ((bool)(resources.GetObject("ucMessengerLog.AutoScroll")));
			this.ucMessengerLog.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ucMessengerLog.AutoScrollMargin")));
			this.ucMessengerLog.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ucMessengerLog.AutoScrollMinSize")));
			this.ucMessengerLog.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.ucMessengerLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucMessengerLog.BackgroundImage")));
			this.ucMessengerLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ucMessengerLog.Dock")));
			this.ucMessengerLog.Enabled = ((bool)(resources.GetObject("ucMessengerLog.Enabled")));
			this.ucMessengerLog.FilterBlue = false;
			this.ucMessengerLog.FilterGreen = false;
			this.ucMessengerLog.FilterYellow = false;
			this.ucMessengerLog.Font = ((System.Drawing.Font)(resources.GetObject("ucMessengerLog.Font")));
			this.helpProvider.SetHelpKeyword(this.ucMessengerLog, resources.GetString("ucMessengerLog.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucMessengerLog, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucMessengerLog.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.ucMessengerLog, resources.GetString("ucMessengerLog.HelpString"));
			this.ucMessengerLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ucMessengerLog.ImeMode")));
			this.ucMessengerLog.Location = ((System.Drawing.Point)(resources.GetObject("ucMessengerLog.Location")));
			this.ucMessengerLog.Name = "ucMessengerLog";
			this.ucMessengerLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ucMessengerLog.RightToLeft")));
			this.helpProvider.SetShowHelp(this.ucMessengerLog, ((bool)(resources.GetObject("ucMessengerLog.ShowHelp"))));
			this.ucMessengerLog.Size = ((System.Drawing.Size)(resources.GetObject("ucMessengerLog.Size")));
			this.ucMessengerLog.TabIndex = ((int)(resources.GetObject("ucMessengerLog.TabIndex")));
			this.toolTip.SetToolTip(this.ucMessengerLog, resources.GetString("ucMessengerLog.ToolTip"));
			this.ucMessengerLog.Visible = ((bool)(resources.GetObject("ucMessengerLog.Visible")));
			// 
			// ucImageLog
			// 
			this.ucImageLog.AccessibleDescription = resources.GetString("ucImageLog.AccessibleDescription");
			this.ucImageLog.AccessibleName = resources.GetString("ucImageLog.AccessibleName");
			this.ucImageLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ucImageLog.Anchor")));
			this.ucImageLog.AutoScroll = ((bool)(resources.GetObject("ucImageLog.AutoScroll")));
			this.ucImageLog.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ucImageLog.AutoScrollMargin")));
			this.ucImageLog.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ucImageLog.AutoScrollMinSize")));
			this.ucImageLog.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.ucImageLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucImageLog.BackgroundImage")));
			this.ucImageLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ucImageLog.Dock")));
			this.ucImageLog.Enabled = ((bool)(resources.GetObject("ucImageLog.Enabled")));
			this.ucImageLog.FilterBlue = false;
			this.ucImageLog.FilterGreen = false;
			this.ucImageLog.FilterRed = false;
			this.ucImageLog.FilterYellow = false;
			this.ucImageLog.Font = ((System.Drawing.Font)(resources.GetObject("ucImageLog.Font")));
			this.helpProvider.SetHelpKeyword(this.ucImageLog, resources.GetString("ucImageLog.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucImageLog, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucImageLog.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.ucImageLog, resources.GetString("ucImageLog.HelpString"));
			this.ucImageLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ucImageLog.ImeMode")));
			this.ucImageLog.Location = ((System.Drawing.Point)(resources.GetObject("ucImageLog.Location")));
			this.ucImageLog.Name = "ucImageLog";
			this.ucImageLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ucImageLog.RightToLeft")));
			this.helpProvider.SetShowHelp(this.ucImageLog, ((bool)(resources.GetObject("ucImageLog.ShowHelp"))));
			this.ucImageLog.Size = ((System.Drawing.Size)(resources.GetObject("ucImageLog.Size")));
			this.ucImageLog.TabIndex = ((int)(resources.GetObject("ucImageLog.TabIndex")));
			this.toolTip.SetToolTip(this.ucImageLog, resources.GetString("ucImageLog.ToolTip"));
			this.ucImageLog.Visible = ((bool)(resources.GetObject("ucImageLog.Visible")));
			// 
			// ucSumaryLog
			// 
			this.ucSumaryLog.AccessibleDescription = resources.GetString("ucSumaryLog.AccessibleDescription");
			this.ucSumaryLog.AccessibleName = resources.GetString("ucSumaryLog.AccessibleName");
			this.ucSumaryLog.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ucSumaryLog.Anchor")));
			this.ucSumaryLog.AutoScroll = ((bool)(resources.GetObject("ucSumaryLog.AutoScroll")));
			this.ucSumaryLog.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("ucSumaryLog.AutoScrollMargin")));
			this.ucSumaryLog.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("ucSumaryLog.AutoScrollMinSize")));
			this.ucSumaryLog.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.ucSumaryLog.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ucSumaryLog.BackgroundImage")));
			this.ucSumaryLog.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("ucSumaryLog.Dock")));
			this.ucSumaryLog.Enabled = ((bool)(resources.GetObject("ucSumaryLog.Enabled")));
			this.ucSumaryLog.Font = ((System.Drawing.Font)(resources.GetObject("ucSumaryLog.Font")));
			this.helpProvider.SetHelpKeyword(this.ucSumaryLog, resources.GetString("ucSumaryLog.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.ucSumaryLog, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("ucSumaryLog.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.ucSumaryLog, resources.GetString("ucSumaryLog.HelpString"));
			this.ucSumaryLog.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ucSumaryLog.ImeMode")));
			this.ucSumaryLog.Location = ((System.Drawing.Point)(resources.GetObject("ucSumaryLog.Location")));
			this.ucSumaryLog.Name = "ucSumaryLog";
			this.ucSumaryLog.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ucSumaryLog.RightToLeft")));
			this.helpProvider.SetShowHelp(this.ucSumaryLog, ((bool)(resources.GetObject("ucSumaryLog.ShowHelp"))));
			this.ucSumaryLog.Size = ((System.Drawing.Size)(resources.GetObject("ucSumaryLog.Size")));
			this.ucSumaryLog.TabIndex = ((int)(resources.GetObject("ucSumaryLog.TabIndex")));
			this.toolTip.SetToolTip(this.ucSumaryLog, resources.GetString("ucSumaryLog.ToolTip"));
			this.ucSumaryLog.Visible = ((bool)(resources.GetObject("ucSumaryLog.Visible")));
			// 
			// lstUsers
			// 
			this.lstUsers.AccessibleDescription = resources.GetString("lstUsers.AccessibleDescription");
			this.lstUsers.AccessibleName = resources.GetString("lstUsers.AccessibleName");
			this.lstUsers.Alignment = ((System.Windows.Forms.ListViewAlignment)(resources.GetObject("lstUsers.Alignment")));
			this.lstUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lstUsers.Anchor")));
			this.lstUsers.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.lstUsers.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("lstUsers.BackgroundImage")));
			this.lstUsers.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.lstUsers.ContextMenu = this.cmnOpcoesLista;
			this.lstUsers.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lstUsers.Dock")));
			this.lstUsers.Enabled = ((bool)(resources.GetObject("lstUsers.Enabled")));
			this.lstUsers.Font = ((System.Drawing.Font)(resources.GetObject("lstUsers.Font")));
			this.helpProvider.SetHelpKeyword(this.lstUsers, resources.GetString("lstUsers.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lstUsers, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lstUsers.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lstUsers, resources.GetString("lstUsers.HelpString"));
			this.lstUsers.HideSelection = false;
			this.lstUsers.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lstUsers.ImeMode")));
			this.lstUsers.LabelWrap = ((bool)(resources.GetObject("lstUsers.LabelWrap")));
			this.lstUsers.LargeImageList = this.ilsAgents;
			this.lstUsers.Location = ((System.Drawing.Point)(resources.GetObject("lstUsers.Location")));
			this.lstUsers.MultiSelect = false;
			this.lstUsers.Name = "lstUsers";
			this.lstUsers.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lstUsers.RightToLeft")));
			this.helpProvider.SetShowHelp(this.lstUsers, ((bool)(resources.GetObject("lstUsers.ShowHelp"))));
			this.lstUsers.Size = ((System.Drawing.Size)(resources.GetObject("lstUsers.Size")));
			this.lstUsers.TabIndex = ((int)(resources.GetObject("lstUsers.TabIndex")));
			this.lstUsers.Text = resources.GetString("lstUsers.Text");
			this.toolTip.SetToolTip(this.lstUsers, resources.GetString("lstUsers.ToolTip"));
			this.lstUsers.Visible = ((bool)(resources.GetObject("lstUsers.Visible")));
			this.lstUsers.SelectedIndexChanged += new System.EventHandler(this.lstUsers_SelectedIndexChanged);
			// 
			// cmnOpcoesLista
			// 
			this.cmnOpcoesLista.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						   this.cmnOLNovoAgente,
																						   this.cmnOLConfiguracao,
																						   this.cmnOLEliminar,
																						   this.menuItem7,
																						   this.cmnCapturaEcra,
																						   this.cmnOLLogs,
																						   this.cmnOLMSN});
			this.cmnOpcoesLista.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("cmnOpcoesLista.RightToLeft")));
			// 
			// cmnOLNovoAgente
			// 
			this.cmnOLNovoAgente.Enabled = ((bool)(resources.GetObject("cmnOLNovoAgente.Enabled")));
			this.cmnOLNovoAgente.Index = 0;
			this.cmnOLNovoAgente.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnOLNovoAgente.Shortcut")));
			this.cmnOLNovoAgente.ShowShortcut = ((bool)(resources.GetObject("cmnOLNovoAgente.ShowShortcut")));
			this.cmnOLNovoAgente.Text = resources.GetString("cmnOLNovoAgente.Text");
			this.cmnOLNovoAgente.Visible = ((bool)(resources.GetObject("cmnOLNovoAgente.Visible")));
			this.cmnOLNovoAgente.Click += new System.EventHandler(this.cmnOLNovoAgente_Click);
			// 
			// cmnOLConfiguracao
			// 
			this.cmnOLConfiguracao.Enabled = ((bool)(resources.GetObject("cmnOLConfiguracao.Enabled")));
			this.cmnOLConfiguracao.Index = 1;
			this.cmnOLConfiguracao.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnOLConfiguracao.Shortcut")));
			this.cmnOLConfiguracao.ShowShortcut = ((bool)(resources.GetObject("cmnOLConfiguracao.ShowShortcut")));
			this.cmnOLConfiguracao.Text = resources.GetString("cmnOLConfiguracao.Text");
			this.cmnOLConfiguracao.Visible = ((bool)(resources.GetObject("cmnOLConfiguracao.Visible")));
			this.cmnOLConfiguracao.Click += new System.EventHandler(this.cmnOLConfiguracao_Click);
			// 
			// cmnOLEliminar
			// 
			this.cmnOLEliminar.Enabled = ((bool)(resources.GetObject("cmnOLEliminar.Enabled")));
			this.cmnOLEliminar.Index = 2;
			this.cmnOLEliminar.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnOLEliminar.Shortcut")));
			this.cmnOLEliminar.ShowShortcut = ((bool)(resources.GetObject("cmnOLEliminar.ShowShortcut")));
			this.cmnOLEliminar.Text = resources.GetString("cmnOLEliminar.Text");
			this.cmnOLEliminar.Visible = ((bool)(resources.GetObject("cmnOLEliminar.Visible")));
			this.cmnOLEliminar.Click += new System.EventHandler(this.cmnOLEliminar_Click);
			// 
			// menuItem7
			// 
			this.menuItem7.Enabled = ((bool)(resources.GetObject("menuItem7.Enabled")));
			this.menuItem7.Index = 3;
			this.menuItem7.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("menuItem7.Shortcut")));
			this.menuItem7.ShowShortcut = ((bool)(resources.GetObject("menuItem7.ShowShortcut")));
			this.menuItem7.Text = resources.GetString("menuItem7.Text");
			this.menuItem7.Visible = ((bool)(resources.GetObject("menuItem7.Visible")));
			// 
			// cmnCapturaEcra
			// 
			this.cmnCapturaEcra.Enabled = ((bool)(resources.GetObject("cmnCapturaEcra.Enabled")));
			this.cmnCapturaEcra.Index = 4;
			this.cmnCapturaEcra.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnCapturaEcra.Shortcut")));
			this.cmnCapturaEcra.ShowShortcut = ((bool)(resources.GetObject("cmnCapturaEcra.ShowShortcut")));
			this.cmnCapturaEcra.Text = resources.GetString("cmnCapturaEcra.Text");
			this.cmnCapturaEcra.Visible = ((bool)(resources.GetObject("cmnCapturaEcra.Visible")));
			this.cmnCapturaEcra.Click += new System.EventHandler(this.cmnCapturaEcra_Click);
			// 
			// cmnOLLogs
			// 
			this.cmnOLLogs.Enabled = ((bool)(resources.GetObject("cmnOLLogs.Enabled")));
			this.cmnOLLogs.Index = 5;
			this.cmnOLLogs.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					  this.cmnOLLogProgramas,
																					  this.cmnOLLogURLs});
			this.cmnOLLogs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnOLLogs.Shortcut")));
			this.cmnOLLogs.ShowShortcut = ((bool)(resources.GetObject("cmnOLLogs.ShowShortcut")));
			this.cmnOLLogs.Text = resources.GetString("cmnOLLogs.Text");
			this.cmnOLLogs.Visible = ((bool)(resources.GetObject("cmnOLLogs.Visible")));
			// 
			// cmnOLLogProgramas
			// 
			this.cmnOLLogProgramas.Enabled = ((bool)(resources.GetObject("cmnOLLogProgramas.Enabled")));
			this.cmnOLLogProgramas.Index = 0;
			this.cmnOLLogProgramas.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnOLLogProgramas.Shortcut")));
			this.cmnOLLogProgramas.ShowShortcut = ((bool)(resources.GetObject("cmnOLLogProgramas.ShowShortcut")));
			this.cmnOLLogProgramas.Text = resources.GetString("cmnOLLogProgramas.Text");
			this.cmnOLLogProgramas.Visible = ((bool)(resources.GetObject("cmnOLLogProgramas.Visible")));
			this.cmnOLLogProgramas.Click += new System.EventHandler(this.cmnOLLogProgramas_Click);
			// 
			// cmnOLLogURLs
			// 
			this.cmnOLLogURLs.Enabled = ((bool)(resources.GetObject("cmnOLLogURLs.Enabled")));
			this.cmnOLLogURLs.Index = 1;
			this.cmnOLLogURLs.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnOLLogURLs.Shortcut")));
			this.cmnOLLogURLs.ShowShortcut = ((bool)(resources.GetObject("cmnOLLogURLs.ShowShortcut")));
			this.cmnOLLogURLs.Text = resources.GetString("cmnOLLogURLs.Text");
			this.cmnOLLogURLs.Visible = ((bool)(resources.GetObject("cmnOLLogURLs.Visible")));
			this.cmnOLLogURLs.Click += new System.EventHandler(this.cmnOLLogURLs_Click);
			// 
			// cmnOLMSN
			// 
			this.cmnOLMSN.Enabled = ((bool)(resources.GetObject("cmnOLMSN.Enabled")));
			this.cmnOLMSN.Index = 6;
			this.cmnOLMSN.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("cmnOLMSN.Shortcut")));
			this.cmnOLMSN.ShowShortcut = ((bool)(resources.GetObject("cmnOLMSN.ShowShortcut")));
			this.cmnOLMSN.Text = resources.GetString("cmnOLMSN.Text");
			this.cmnOLMSN.Visible = ((bool)(resources.GetObject("cmnOLMSN.Visible")));
			this.cmnOLMSN.Click += new System.EventHandler(this.cmnOLMSN_Click);
			// 
			// ilsAgents
			// 
			this.ilsAgents.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilsAgents.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsAgents.ImageSize")));
			this.ilsAgents.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsAgents.ImageStream")));
			this.ilsAgents.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// aibConfig
			// 
			this.aibConfig.AccessibleDescription = resources.GetString("aibConfig.AccessibleDescription");
			this.aibConfig.AccessibleName = resources.GetString("aibConfig.AccessibleName");
			this.aibConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aibConfig.Anchor")));
			this.aibConfig.AutoScroll = ((bool)(resources.GetObject("aibConfig.AutoScroll")));
			this.aibConfig.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("aibConfig.AutoScrollMargin")));
			this.aibConfig.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("aibConfig.AutoScrollMinSize")));
			this.aibConfig.BackColor = System.Drawing.Color.Transparent;
			this.aibConfig.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aibConfig.BackgroundImage")));
			this.aibConfig.ButtonText = null;
			this.aibConfig.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibConfig.ColorKey = System.Drawing.Color.Empty;
			this.aibConfig.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibConfig.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aibConfig.Dock")));
			this.aibConfig.Enabled = ((bool)(resources.GetObject("aibConfig.Enabled")));
			this.aibConfig.Font = ((System.Drawing.Font)(resources.GetObject("aibConfig.Font")));
			this.helpProvider.SetHelpKeyword(this.aibConfig, resources.GetString("aibConfig.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.aibConfig, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("aibConfig.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.aibConfig, resources.GetString("aibConfig.HelpString"));
			this.aibConfig.Highlight = false;
			this.aibConfig.HighlightBackColor = System.Drawing.Color.Empty;
			this.aibConfig.HighlightFrontColor = System.Drawing.Color.Empty;
			this.aibConfig.ImageDown = ((System.Drawing.Bitmap)(resources.GetObject("aibConfig.ImageDown")));
			this.aibConfig.ImageNormal = ((System.Drawing.Bitmap)(resources.GetObject("aibConfig.ImageNormal")));
			this.aibConfig.ImageOver = ((System.Drawing.Bitmap)(resources.GetObject("aibConfig.ImageOver")));
			this.aibConfig.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aibConfig.ImeMode")));
			this.aibConfig.Location = ((System.Drawing.Point)(resources.GetObject("aibConfig.Location")));
			this.aibConfig.Name = "aibConfig";
			this.aibConfig.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aibConfig.RightToLeft")));
			this.helpProvider.SetShowHelp(this.aibConfig, ((bool)(resources.GetObject("aibConfig.ShowHelp"))));
			this.aibConfig.Size = ((System.Drawing.Size)(resources.GetObject("aibConfig.Size")));
			this.aibConfig.Stretch = false;
			this.aibConfig.TabIndex = ((int)(resources.GetObject("aibConfig.TabIndex")));
			this.toolTip.SetToolTip(this.aibConfig, resources.GetString("aibConfig.ToolTip"));
			this.aibConfig.Visible = ((bool)(resources.GetObject("aibConfig.Visible")));
			this.aibConfig.Click += new System.EventHandler(this.aibConfig_Click);
			// 
			// aibMessenger
			// 
			this.aibMessenger.AccessibleDescription = resources.GetString("aibMessenger.AccessibleDescription");
			this.aibMessenger.AccessibleName = resources.GetString("aibMessenger.AccessibleName");
			this.aibMessenger.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aibMessenger.Anchor")));
			this.aibMessenger.AutoScroll = ((bool)(resources.GetObject("aibMessenger.AutoScroll")));
			this.aibMessenger.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("aibMessenger.AutoScrollMargin")));
			this.aibMessenger.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("aibMessenger.AutoScrollMinSize")));
			this.aibMessenger.BackColor = System.Drawing.Color.Transparent;
			this.aibMessenger.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aibMessenger.BackgroundImage")));
			this.aibMessenger.ButtonText = null;
			this.aibMessenger.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibMessenger.ColorKey = System.Drawing.Color.Empty;
			this.aibMessenger.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibMessenger.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aibMessenger.Dock")));
			this.aibMessenger.Enabled = ((bool)(resources.GetObject("aibMessenger.Enabled")));
			this.aibMessenger.Font = ((System.Drawing.Font)(resources.GetObject("aibMessenger.Font")));
			this.helpProvider.SetHelpKeyword(this.aibMessenger, resources.GetString("aibMessenger.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.aibMessenger, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("aibMessenger.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.aibMessenger, resources.GetString("aibMessenger.HelpString"));
			this.aibMessenger.Highlight = false;
			this.aibMessenger.HighlightBackColor = System.Drawing.Color.Empty;
			this.aibMessenger.HighlightFrontColor = System.Drawing.Color.Empty;
			this.aibMessenger.ImageDown = ((System.Drawing.Bitmap)(resources.GetObject("aibMessenger.ImageDown")));
			this.aibMessenger.ImageNormal = ((System.Drawing.Bitmap)(resources.GetObject("aibMessenger.ImageNormal")));
			this.aibMessenger.ImageOver = ((System.Drawing.Bitmap)(resources.GetObject("aibMessenger.ImageOver")));
			this.aibMessenger.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aibMessenger.ImeMode")));
			this.aibMessenger.Location = ((System.Drawing.Point)(resources.GetObject("aibMessenger.Location")));
			this.aibMessenger.Name = "aibMessenger";
			this.aibMessenger.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aibMessenger.RightToLeft")));
			this.helpProvider.SetShowHelp(this.aibMessenger, ((bool)(resources.GetObject("aibMessenger.ShowHelp"))));
			this.aibMessenger.Size = ((System.Drawing.Size)(resources.GetObject("aibMessenger.Size")));
			this.aibMessenger.Stretch = false;
			this.aibMessenger.TabIndex = ((int)(resources.GetObject("aibMessenger.TabIndex")));
			this.toolTip.SetToolTip(this.aibMessenger, resources.GetString("aibMessenger.ToolTip"));
			this.aibMessenger.Visible = ((bool)(resources.GetObject("aibMessenger.Visible")));
			this.aibMessenger.Click += new System.EventHandler(this.aibMessenger_Click);
			// 
			// aibSumario
			// 
			this.aibSumario.AccessibleDescription = resources.GetString("aibSumario.AccessibleDescription");
			this.aibSumario.AccessibleName = resources.GetString("aibSumario.AccessibleName");
			this.aibSumario.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aibSumario.Anchor")));
			this.aibSumario.AutoScroll = ((bool)(resources.GetObject("aibSumario.AutoScroll")));
			this.aibSumario.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("aibSumario.AutoScrollMargin")));
			this.aibSumario.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("aibSumario.AutoScrollMinSize")));
			this.aibSumario.BackColor = System.Drawing.Color.Transparent;
			this.aibSumario.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aibSumario.BackgroundImage")));
			this.aibSumario.ButtonText = null;
			this.aibSumario.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibSumario.ColorKey = System.Drawing.Color.Empty;
			this.aibSumario.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibSumario.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aibSumario.Dock")));
			this.aibSumario.Enabled = ((bool)(resources.GetObject("aibSumario.Enabled")));
			this.aibSumario.Font = ((System.Drawing.Font)(resources.GetObject("aibSumario.Font")));
			this.helpProvider.SetHelpKeyword(this.aibSumario, resources.GetString("aibSumario.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.aibSumario, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("aibSumario.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.aibSumario, resources.GetString("aibSumario.HelpString"));
			this.aibSumario.Highlight = false;
			this.aibSumario.HighlightBackColor = System.Drawing.Color.Empty;
			this.aibSumario.HighlightFrontColor = System.Drawing.Color.Empty;
			this.aibSumario.ImageDown = ((System.Drawing.Bitmap)(resources.GetObject("aibSumario.ImageDown")));
			this.aibSumario.ImageNormal = ((System.Drawing.Bitmap)(resources.GetObject("aibSumario.ImageNormal")));
			this.aibSumario.ImageOver = ((System.Drawing.Bitmap)(resources.GetObject("aibSumario.ImageOver")));
			this.aibSumario.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aibSumario.ImeMode")));
			this.aibSumario.Location = ((System.Drawing.Point)(resources.GetObject("aibSumario.Location")));
			this.aibSumario.Name = "aibSumario";
			this.aibSumario.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aibSumario.RightToLeft")));
			this.helpProvider.SetShowHelp(this.aibSumario, ((bool)(resources.GetObject("aibSumario.ShowHelp"))));
			this.aibSumario.Size = ((System.Drawing.Size)(resources.GetObject("aibSumario.Size")));
			this.aibSumario.Stretch = false;
			this.aibSumario.TabIndex = ((int)(resources.GetObject("aibSumario.TabIndex")));
			this.toolTip.SetToolTip(this.aibSumario, resources.GetString("aibSumario.ToolTip"));
			this.aibSumario.Visible = ((bool)(resources.GetObject("aibSumario.Visible")));
			this.aibSumario.Click += new System.EventHandler(this.aibSumario_Click);
			// 
			// aibImagens
			// 
			this.aibImagens.AccessibleDescription = resources.GetString("aibImagens.AccessibleDescription");
			this.aibImagens.AccessibleName = resources.GetString("aibImagens.AccessibleName");
			this.aibImagens.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aibImagens.Anchor")));
			this.aibImagens.AutoScroll = ((bool)(resources.GetObject("aibImagens.AutoScroll")));
			this.aibImagens.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("aibImagens.AutoScrollMargin")));
			this.aibImagens.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("aibImagens.AutoScrollMinSize")));
			this.aibImagens.BackColor = System.Drawing.Color.Transparent;
			this.aibImagens.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aibImagens.BackgroundImage")));
			this.aibImagens.ButtonText = null;
			this.aibImagens.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibImagens.ColorKey = System.Drawing.Color.Empty;
			this.aibImagens.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibImagens.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aibImagens.Dock")));
			this.aibImagens.Enabled = ((bool)(resources.GetObject("aibImagens.Enabled")));
			this.aibImagens.Font = ((System.Drawing.Font)(resources.GetObject("aibImagens.Font")));
			this.helpProvider.SetHelpKeyword(this.aibImagens, resources.GetString("aibImagens.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.aibImagens, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("aibImagens.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.aibImagens, resources.GetString("aibImagens.HelpString"));
			this.aibImagens.Highlight = false;
			this.aibImagens.HighlightBackColor = System.Drawing.Color.Empty;
			this.aibImagens.HighlightFrontColor = System.Drawing.Color.Empty;
			this.aibImagens.ImageDown = ((System.Drawing.Bitmap)(resources.GetObject("aibImagens.ImageDown")));
			this.aibImagens.ImageNormal = ((System.Drawing.Bitmap)(resources.GetObject("aibImagens.ImageNormal")));
			this.aibImagens.ImageOver = ((System.Drawing.Bitmap)(resources.GetObject("aibImagens.ImageOver")));
			this.aibImagens.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aibImagens.ImeMode")));
			this.aibImagens.Location = ((System.Drawing.Point)(resources.GetObject("aibImagens.Location")));
			this.aibImagens.Name = "aibImagens";
			this.aibImagens.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aibImagens.RightToLeft")));
			this.helpProvider.SetShowHelp(this.aibImagens, ((bool)(resources.GetObject("aibImagens.ShowHelp"))));
			this.aibImagens.Size = ((System.Drawing.Size)(resources.GetObject("aibImagens.Size")));
			this.aibImagens.Stretch = false;
			this.aibImagens.TabIndex = ((int)(resources.GetObject("aibImagens.TabIndex")));
			this.toolTip.SetToolTip(this.aibImagens, resources.GetString("aibImagens.ToolTip"));
			this.aibImagens.Visible = ((bool)(resources.GetObject("aibImagens.Visible")));
			this.aibImagens.Click += new System.EventHandler(this.aibImagens_Click);
			// 
			// aibPaginasInternet
			// 
			this.aibPaginasInternet.AccessibleDescription = resources.GetString("aibPaginasInternet.AccessibleDescription");
			this.aibPaginasInternet.AccessibleName = resources.GetString("aibPaginasInternet.AccessibleName");
			this.aibPaginasInternet.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aibPaginasInternet.Anchor")));
			this.aibPaginasInternet.AutoScroll = ((bool)(resources.GetObject("aibPaginasInternet.AutoScroll")));
			this.aibPaginasInternet.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("aibPaginasInternet.AutoScrollMargin")));
			this.aibPaginasInternet.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("aibPaginasInternet.AutoScrollMinSize")));
			this.aibPaginasInternet.BackColor = System.Drawing.Color.Transparent;
			this.aibPaginasInternet.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aibPaginasInternet.BackgroundImage")));
			this.aibPaginasInternet.ButtonText = null;
			this.aibPaginasInternet.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibPaginasInternet.ColorKey = System.Drawing.Color.Empty;
			this.aibPaginasInternet.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibPaginasInternet.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aibPaginasInternet.Dock")));
			this.aibPaginasInternet.Enabled = ((bool)(resources.GetObject("aibPaginasInternet.Enabled")));
			this.aibPaginasInternet.Font = ((System.Drawing.Font)(resources.GetObject("aibPaginasInternet.Font")));
			this.helpProvider.SetHelpKeyword(this.aibPaginasInternet, resources.GetString("aibPaginasInternet.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.aibPaginasInternet, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("aibPaginasInternet.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.aibPaginasInternet, resources.GetString("aibPaginasInternet.HelpString"));
			this.aibPaginasInternet.Highlight = false;
			this.aibPaginasInternet.HighlightBackColor = System.Drawing.Color.Empty;
			this.aibPaginasInternet.HighlightFrontColor = System.Drawing.Color.Empty;
			this.aibPaginasInternet.ImageDown = ((System.Drawing.Bitmap)(resources.GetObject("aibPaginasInternet.ImageDown")));
			this.aibPaginasInternet.ImageNormal = ((System.Drawing.Bitmap)(resources.GetObject("aibPaginasInternet.ImageNormal")));
			this.aibPaginasInternet.ImageOver = ((System.Drawing.Bitmap)(resources.GetObject("aibPaginasInternet.ImageOver")));
			this.aibPaginasInternet.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aibPaginasInternet.ImeMode")));
			this.aibPaginasInternet.Location = ((System.Drawing.Point)(resources.GetObject("aibPaginasInternet.Location")));
			this.aibPaginasInternet.Name = "aibPaginasInternet";
			this.aibPaginasInternet.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aibPaginasInternet.RightToLeft")));
			this.helpProvider.SetShowHelp(this.aibPaginasInternet, ((bool)(resources.GetObject("aibPaginasInternet.ShowHelp"))));
			this.aibPaginasInternet.Size = ((System.Drawing.Size)(resources.GetObject("aibPaginasInternet.Size")));
			this.aibPaginasInternet.Stretch = false;
			this.aibPaginasInternet.TabIndex = ((int)(resources.GetObject("aibPaginasInternet.TabIndex")));
			this.toolTip.SetToolTip(this.aibPaginasInternet, resources.GetString("aibPaginasInternet.ToolTip"));
			this.aibPaginasInternet.Visible = ((bool)(resources.GetObject("aibPaginasInternet.Visible")));
			this.aibPaginasInternet.Click += new System.EventHandler(this.aibPaginasInternet_Click);
			// 
			// aibProgramas
			// 
			this.aibProgramas.AccessibleDescription = resources.GetString("aibProgramas.AccessibleDescription");
			this.aibProgramas.AccessibleName = resources.GetString("aibProgramas.AccessibleName");
			this.aibProgramas.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aibProgramas.Anchor")));
			this.aibProgramas.AutoScroll = ((bool)(resources.GetObject("aibProgramas.AutoScroll")));
			this.aibProgramas.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("aibProgramas.AutoScrollMargin")));
			this.aibProgramas.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("aibProgramas.AutoScrollMinSize")));
			this.aibProgramas.BackColor = System.Drawing.Color.Transparent;
			this.aibProgramas.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aibProgramas.BackgroundImage")));
			this.aibProgramas.ButtonText = null;
			this.aibProgramas.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibProgramas.ColorKey = System.Drawing.Color.Empty;
			this.aibProgramas.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibProgramas.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aibProgramas.Dock")));
			this.aibProgramas.Enabled = ((bool)(resources.GetObject("aibProgramas.Enabled")));
			this.aibProgramas.Font = ((System.Drawing.Font)(resources.GetObject("aibProgramas.Font")));
			this.helpProvider.SetHelpKeyword(this.aibProgramas, resources.GetString("aibProgramas.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.aibProgramas, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("aibProgramas.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.aibProgramas, resources.GetString("aibProgramas.HelpString"));
			this.aibProgramas.Highlight = false;
			this.aibProgramas.HighlightBackColor = System.Drawing.Color.Empty;
			this.aibProgramas.HighlightFrontColor = System.Drawing.Color.Empty;
			this.aibProgramas.ImageDown = ((System.Drawing.Bitmap)(resources.GetObject("aibProgramas.ImageDown")));
			this.aibProgramas.ImageNormal = ((System.Drawing.Bitmap)(resources.GetObject("aibProgramas.ImageNormal")));
			this.aibProgramas.ImageOver = ((System.Drawing.Bitmap)(resources.GetObject("aibProgramas.ImageOver")));
			this.aibProgramas.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aibProgramas.ImeMode")));
			this.aibProgramas.Location = ((System.Drawing.Point)(resources.GetObject("aibProgramas.Location")));
			this.aibProgramas.Name = "aibProgramas";
			this.aibProgramas.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aibProgramas.RightToLeft")));
			this.helpProvider.SetShowHelp(this.aibProgramas, ((bool)(resources.GetObject("aibProgramas.ShowHelp"))));
			this.aibProgramas.Size = ((System.Drawing.Size)(resources.GetObject("aibProgramas.Size")));
			this.aibProgramas.Stretch = false;
			this.aibProgramas.TabIndex = ((int)(resources.GetObject("aibProgramas.TabIndex")));
			this.toolTip.SetToolTip(this.aibProgramas, resources.GetString("aibProgramas.ToolTip"));
			this.aibProgramas.Visible = ((bool)(resources.GetObject("aibProgramas.Visible")));
			this.aibProgramas.Click += new System.EventHandler(this.aibProgramas_Click);
			// 
			// aibExit
			// 
			this.aibExit.AccessibleDescription = resources.GetString("aibExit.AccessibleDescription");
			this.aibExit.AccessibleName = resources.GetString("aibExit.AccessibleName");
			this.aibExit.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aibExit.Anchor")));
			this.aibExit.AutoScroll = ((bool)(resources.GetObject("aibExit.AutoScroll")));
			this.aibExit.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("aibExit.AutoScrollMargin")));
			this.aibExit.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("aibExit.AutoScrollMinSize")));
			this.aibExit.BackColor = System.Drawing.Color.Transparent;
			this.aibExit.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aibExit.BackgroundImage")));
			this.aibExit.ButtonText = null;
			this.aibExit.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibExit.ColorKey = System.Drawing.Color.Empty;
			this.aibExit.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibExit.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aibExit.Dock")));
			this.aibExit.Enabled = ((bool)(resources.GetObject("aibExit.Enabled")));
			this.aibExit.Font = ((System.Drawing.Font)(resources.GetObject("aibExit.Font")));
			this.helpProvider.SetHelpKeyword(this.aibExit, resources.GetString("aibExit.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.aibExit, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("aibExit.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.aibExit, resources.GetString("aibExit.HelpString"));
			this.aibExit.Highlight = false;
			this.aibExit.HighlightBackColor = System.Drawing.Color.Empty;
			this.aibExit.HighlightFrontColor = System.Drawing.Color.Empty;
			this.aibExit.ImageDown = ((System.Drawing.Bitmap)(resources.GetObject("aibExit.ImageDown")));
			this.aibExit.ImageNormal = ((System.Drawing.Bitmap)(resources.GetObject("aibExit.ImageNormal")));
			this.aibExit.ImageOver = ((System.Drawing.Bitmap)(resources.GetObject("aibExit.ImageOver")));
			this.aibExit.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aibExit.ImeMode")));
			this.aibExit.Location = ((System.Drawing.Point)(resources.GetObject("aibExit.Location")));
			this.aibExit.Name = "aibExit";
			this.aibExit.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aibExit.RightToLeft")));
			this.helpProvider.SetShowHelp(this.aibExit, ((bool)(resources.GetObject("aibExit.ShowHelp"))));
			this.aibExit.Size = ((System.Drawing.Size)(resources.GetObject("aibExit.Size")));
			this.aibExit.Stretch = false;
			this.aibExit.TabIndex = ((int)(resources.GetObject("aibExit.TabIndex")));
			this.toolTip.SetToolTip(this.aibExit, resources.GetString("aibExit.ToolTip"));
			this.aibExit.Visible = ((bool)(resources.GetObject("aibExit.Visible")));
			this.aibExit.Click += new System.EventHandler(this.aibExit_Click);
			// 
			// aibClearDB
			// 
			this.aibClearDB.AccessibleDescription = resources.GetString("aibClearDB.AccessibleDescription");
			this.aibClearDB.AccessibleName = resources.GetString("aibClearDB.AccessibleName");
			this.aibClearDB.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aibClearDB.Anchor")));
			this.aibClearDB.AutoScroll = ((bool)(resources.GetObject("aibClearDB.AutoScroll")));
			this.aibClearDB.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("aibClearDB.AutoScrollMargin")));
			this.aibClearDB.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("aibClearDB.AutoScrollMinSize")));
			this.aibClearDB.BackColor = System.Drawing.Color.Transparent;
			this.aibClearDB.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aibClearDB.BackgroundImage")));
			this.aibClearDB.ButtonText = null;
			this.aibClearDB.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibClearDB.ColorKey = System.Drawing.Color.Empty;
			this.aibClearDB.Cursor = System.Windows.Forms.Cursors.Hand;
			this.aibClearDB.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aibClearDB.Dock")));
			this.aibClearDB.Enabled = ((bool)(resources.GetObject("aibClearDB.Enabled")));
			this.aibClearDB.Font = ((System.Drawing.Font)(resources.GetObject("aibClearDB.Font")));
			this.helpProvider.SetHelpKeyword(this.aibClearDB, resources.GetString("aibClearDB.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.aibClearDB, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("aibClearDB.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.aibClearDB, resources.GetString("aibClearDB.HelpString"));
			this.aibClearDB.Highlight = false;
			this.aibClearDB.HighlightBackColor = System.Drawing.Color.Empty;
			this.aibClearDB.HighlightFrontColor = System.Drawing.Color.Empty;
			this.aibClearDB.ImageDown = ((System.Drawing.Bitmap)(resources.GetObject("aibClearDB.ImageDown")));
			this.aibClearDB.ImageNormal = ((System.Drawing.Bitmap)(resources.GetObject("aibClearDB.ImageNormal")));
			this.aibClearDB.ImageOver = ((System.Drawing.Bitmap)(resources.GetObject("aibClearDB.ImageOver")));
			this.aibClearDB.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aibClearDB.ImeMode")));
			this.aibClearDB.Location = ((System.Drawing.Point)(resources.GetObject("aibClearDB.Location")));
			this.aibClearDB.Name = "aibClearDB";
			this.aibClearDB.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aibClearDB.RightToLeft")));
			this.helpProvider.SetShowHelp(this.aibClearDB, ((bool)(resources.GetObject("aibClearDB.ShowHelp"))));
			this.aibClearDB.Size = ((System.Drawing.Size)(resources.GetObject("aibClearDB.Size")));
			this.aibClearDB.Stretch = false;
			this.aibClearDB.TabIndex = ((int)(resources.GetObject("aibClearDB.TabIndex")));
			this.toolTip.SetToolTip(this.aibClearDB, resources.GetString("aibClearDB.ToolTip"));
			this.aibClearDB.Visible = ((bool)(resources.GetObject("aibClearDB.Visible")));
			this.aibClearDB.Click += new System.EventHandler(this.aibClearDB_Click);
			// 
			// panPaineis
			// 
			this.panPaineis.AccessibleDescription = resources.GetString("panPaineis.AccessibleDescription");
			this.panPaineis.AccessibleName = resources.GetString("panPaineis.AccessibleName");
			this.panPaineis.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panPaineis.Anchor")));
			this.panPaineis.AutoScroll = ((bool)(resources.GetObject("panPaineis.AutoScroll")));
			this.panPaineis.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panPaineis.AutoScrollMargin")));
			this.panPaineis.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panPaineis.AutoScrollMinSize")));
			this.panPaineis.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.panPaineis.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panPaineis.BackgroundImage")));
			this.panPaineis.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panPaineis.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.ucSumaryLog,
																					 this.ucApplicationLog,
																					 this.ucWebPageLog,
																					 this.ucMessengerLog,
																					 this.ucImageLog});
			this.panPaineis.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panPaineis.Dock")));
			this.panPaineis.Enabled = ((bool)(resources.GetObject("panPaineis.Enabled")));
			this.panPaineis.Font = ((System.Drawing.Font)(resources.GetObject("panPaineis.Font")));
			this.helpProvider.SetHelpKeyword(this.panPaineis, resources.GetString("panPaineis.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panPaineis, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panPaineis.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panPaineis, resources.GetString("panPaineis.HelpString"));
			this.panPaineis.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panPaineis.ImeMode")));
			this.panPaineis.Location = ((System.Drawing.Point)(resources.GetObject("panPaineis.Location")));
			this.panPaineis.Name = "panPaineis";
			this.panPaineis.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panPaineis.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panPaineis, ((bool)(resources.GetObject("panPaineis.ShowHelp"))));
			this.panPaineis.Size = ((System.Drawing.Size)(resources.GetObject("panPaineis.Size")));
			this.panPaineis.TabIndex = ((int)(resources.GetObject("panPaineis.TabIndex")));
			this.panPaineis.Text = resources.GetString("panPaineis.Text");
			this.toolTip.SetToolTip(this.panPaineis, resources.GetString("panPaineis.ToolTip"));
			this.panPaineis.Visible = ((bool)(resources.GetObject("panPaineis.Visible")));
			// 
			// label22
			// 
			this.label22.AccessibleDescription = resources.GetString("label22.AccessibleDescription");
			this.label22.AccessibleName = resources.GetString("label22.AccessibleName");
			this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("label22.Anchor")));
			this.label22.AutoSize = ((bool)(resources.GetObject("label22.AutoSize")));
			this.label22.BackColor = System.Drawing.Color.Khaki;
			this.label22.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("label22.Dock")));
			this.label22.Enabled = ((bool)(resources.GetObject("label22.Enabled")));
			this.label22.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.label22.Font = ((System.Drawing.Font)(resources.GetObject("label22.Font")));
			this.label22.ForeColor = System.Drawing.Color.Sienna;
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
			this.toolTip.SetToolTip(this.label22, resources.GetString("label22.ToolTip"));
			this.label22.Visible = ((bool)(resources.GetObject("label22.Visible")));
			// 
			// tbrUtilizadores
			// 
			this.tbrUtilizadores.AccessibleDescription = resources.GetString("tbrUtilizadores.AccessibleDescription");
			this.tbrUtilizadores.AccessibleName = resources.GetString("tbrUtilizadores.AccessibleName");
			this.tbrUtilizadores.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbrUtilizadores.Anchor")));
			this.tbrUtilizadores.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tbrUtilizadores.Appearance")));
			this.tbrUtilizadores.AutoSize = ((bool)(resources.GetObject("tbrUtilizadores.AutoSize")));
			this.tbrUtilizadores.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrUtilizadores.BackgroundImage")));
			this.tbrUtilizadores.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tbrUtilizadores.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																								this.tbbNewUser,
																								this.tbbConfiguration,
																								this.tbbSep1,
																								this.tbbDeleteUser});
			this.tbrUtilizadores.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tbrUtilizadores.ButtonSize")));
			this.tbrUtilizadores.Divider = false;
			this.tbrUtilizadores.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbrUtilizadores.Dock")));
			this.tbrUtilizadores.DropDownArrows = ((bool)(resources.GetObject("tbrUtilizadores.DropDownArrows")));
			this.tbrUtilizadores.Enabled = ((bool)(resources.GetObject("tbrUtilizadores.Enabled")));
			this.tbrUtilizadores.Font = ((System.Drawing.Font)(resources.GetObject("tbrUtilizadores.Font")));
			this.helpProvider.SetHelpKeyword(this.tbrUtilizadores, resources.GetString("tbrUtilizadores.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tbrUtilizadores, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbrUtilizadores.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tbrUtilizadores, resources.GetString("tbrUtilizadores.HelpString"));
			this.tbrUtilizadores.ImageList = this.ilsUtilizadores;
			this.tbrUtilizadores.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbrUtilizadores.ImeMode")));
			this.tbrUtilizadores.Location = ((System.Drawing.Point)(resources.GetObject("tbrUtilizadores.Location")));
			this.tbrUtilizadores.Name = "tbrUtilizadores";
			this.tbrUtilizadores.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbrUtilizadores.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tbrUtilizadores, ((bool)(resources.GetObject("tbrUtilizadores.ShowHelp"))));
			this.tbrUtilizadores.ShowToolTips = ((bool)(resources.GetObject("tbrUtilizadores.ShowToolTips")));
			this.tbrUtilizadores.Size = ((System.Drawing.Size)(resources.GetObject("tbrUtilizadores.Size")));
			this.tbrUtilizadores.TabIndex = ((int)(resources.GetObject("tbrUtilizadores.TabIndex")));
			this.tbrUtilizadores.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tbrUtilizadores.TextAlign")));
			this.toolTip.SetToolTip(this.tbrUtilizadores, resources.GetString("tbrUtilizadores.ToolTip"));
			this.tbrUtilizadores.Visible = ((bool)(resources.GetObject("tbrUtilizadores.Visible")));
			this.tbrUtilizadores.Wrappable = ((bool)(resources.GetObject("tbrUtilizadores.Wrappable")));
			this.tbrUtilizadores.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrUtilizadores_ButtonClick);
			// 
			// tbbNewUser
			// 
			this.tbbNewUser.Enabled = ((bool)(resources.GetObject("tbbNewUser.Enabled")));
			this.tbbNewUser.ImageIndex = ((int)(resources.GetObject("tbbNewUser.ImageIndex")));
			this.tbbNewUser.Text = resources.GetString("tbbNewUser.Text");
			this.tbbNewUser.ToolTipText = resources.GetString("tbbNewUser.ToolTipText");
			this.tbbNewUser.Visible = ((bool)(resources.GetObject("tbbNewUser.Visible")));
			// 
			// tbbConfiguration
			// 
			this.tbbConfiguration.DropDownMenu = this.ddmEditUser;
			this.tbbConfiguration.Enabled = ((bool)(resources.GetObject("tbbConfiguration.Enabled")));
			this.tbbConfiguration.ImageIndex = ((int)(resources.GetObject("tbbConfiguration.ImageIndex")));
			this.tbbConfiguration.Style = System.Windows.Forms.ToolBarButtonStyle.DropDownButton;
			this.tbbConfiguration.Text = resources.GetString("tbbConfiguration.Text");
			this.tbbConfiguration.ToolTipText = resources.GetString("tbbConfiguration.ToolTipText");
			this.tbbConfiguration.Visible = ((bool)(resources.GetObject("tbbConfiguration.Visible")));
			// 
			// ddmEditUser
			// 
			this.ddmEditUser.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.dnuUserConfig,
																						this.dnuConfigTodos});
			this.ddmEditUser.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("ddmEditUser.RightToLeft")));
			// 
			// dnuUserConfig
			// 
			this.dnuUserConfig.Enabled = ((bool)(resources.GetObject("dnuUserConfig.Enabled")));
			this.dnuUserConfig.Index = 0;
			this.dnuUserConfig.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("dnuUserConfig.Shortcut")));
			this.dnuUserConfig.ShowShortcut = ((bool)(resources.GetObject("dnuUserConfig.ShowShortcut")));
			this.dnuUserConfig.Text = resources.GetString("dnuUserConfig.Text");
			this.dnuUserConfig.Visible = ((bool)(resources.GetObject("dnuUserConfig.Visible")));
			this.dnuUserConfig.Click += new System.EventHandler(this.dnuUserConfig_Click);
			// 
			// dnuConfigTodos
			// 
			this.dnuConfigTodos.Enabled = ((bool)(resources.GetObject("dnuConfigTodos.Enabled")));
			this.dnuConfigTodos.Index = 1;
			this.dnuConfigTodos.Shortcut = ((System.Windows.Forms.Shortcut)(resources.GetObject("dnuConfigTodos.Shortcut")));
			this.dnuConfigTodos.ShowShortcut = ((bool)(resources.GetObject("dnuConfigTodos.ShowShortcut")));
			this.dnuConfigTodos.Text = resources.GetString("dnuConfigTodos.Text");
			this.dnuConfigTodos.Visible = ((bool)(resources.GetObject("dnuConfigTodos.Visible")));
			this.dnuConfigTodos.Click += new System.EventHandler(this.dnuConfigTodos_Click);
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
			// tbbDeleteUser
			// 
			this.tbbDeleteUser.Enabled = ((bool)(resources.GetObject("tbbDeleteUser.Enabled")));
			this.tbbDeleteUser.ImageIndex = ((int)(resources.GetObject("tbbDeleteUser.ImageIndex")));
			this.tbbDeleteUser.Text = resources.GetString("tbbDeleteUser.Text");
			this.tbbDeleteUser.ToolTipText = resources.GetString("tbbDeleteUser.ToolTipText");
			this.tbbDeleteUser.Visible = ((bool)(resources.GetObject("tbbDeleteUser.Visible")));
			// 
			// ilsUtilizadores
			// 
			this.ilsUtilizadores.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilsUtilizadores.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsUtilizadores.ImageSize")));
			this.ilsUtilizadores.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsUtilizadores.ImageStream")));
			this.ilsUtilizadores.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panel2
			// 
			this.panel2.AccessibleDescription = resources.GetString("panel2.AccessibleDescription");
			this.panel2.AccessibleName = resources.GetString("panel2.AccessibleName");
			this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panel2.Anchor")));
			this.panel2.AutoScroll = ((bool)(resources.GetObject("panel2.AutoScroll")));
			this.panel2.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMargin")));
			this.panel2.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panel2.AutoScrollMinSize")));
			this.panel2.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(204)), ((System.Byte)(102)));
			this.panel2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel2.BackgroundImage")));
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.tbrUtilizadores,
																				 this.lstUsers,
																				 this.panUserListTitle});
			this.panel2.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panel2.Dock")));
			this.panel2.Enabled = ((bool)(resources.GetObject("panel2.Enabled")));
			this.panel2.Font = ((System.Drawing.Font)(resources.GetObject("panel2.Font")));
			this.helpProvider.SetHelpKeyword(this.panel2, resources.GetString("panel2.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panel2, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panel2.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panel2, resources.GetString("panel2.HelpString"));
			this.panel2.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panel2.ImeMode")));
			this.panel2.Location = ((System.Drawing.Point)(resources.GetObject("panel2.Location")));
			this.panel2.Name = "panel2";
			this.panel2.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panel2.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panel2, ((bool)(resources.GetObject("panel2.ShowHelp"))));
			this.panel2.Size = ((System.Drawing.Size)(resources.GetObject("panel2.Size")));
			this.panel2.TabIndex = ((int)(resources.GetObject("panel2.TabIndex")));
			this.panel2.Text = resources.GetString("panel2.Text");
			this.toolTip.SetToolTip(this.panel2, resources.GetString("panel2.ToolTip"));
			this.panel2.Visible = ((bool)(resources.GetObject("panel2.Visible")));
			// 
			// panUserListTitle
			// 
			this.panUserListTitle.AccessibleDescription = resources.GetString("panUserListTitle.AccessibleDescription");
			this.panUserListTitle.AccessibleName = resources.GetString("panUserListTitle.AccessibleName");
			this.panUserListTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panUserListTitle.Anchor")));
			this.panUserListTitle.AutoScroll = ((bool)(resources.GetObject("panUserListTitle.AutoScroll")));
			this.panUserListTitle.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panUserListTitle.AutoScrollMargin")));
			this.panUserListTitle.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panUserListTitle.AutoScrollMinSize")));
			this.panUserListTitle.BackColor = System.Drawing.Color.Khaki;
			this.panUserListTitle.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panUserListTitle.BackgroundImage")));
			this.panUserListTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panUserListTitle.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.label22});
			this.panUserListTitle.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panUserListTitle.Dock")));
			this.panUserListTitle.Enabled = ((bool)(resources.GetObject("panUserListTitle.Enabled")));
			this.panUserListTitle.Font = ((System.Drawing.Font)(resources.GetObject("panUserListTitle.Font")));
			this.helpProvider.SetHelpKeyword(this.panUserListTitle, resources.GetString("panUserListTitle.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panUserListTitle, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panUserListTitle.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panUserListTitle, resources.GetString("panUserListTitle.HelpString"));
			this.panUserListTitle.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panUserListTitle.ImeMode")));
			this.panUserListTitle.Location = ((System.Drawing.Point)(resources.GetObject("panUserListTitle.Location")));
			this.panUserListTitle.Name = "panUserListTitle";
			this.panUserListTitle.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panUserListTitle.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panUserListTitle, ((bool)(resources.GetObject("panUserListTitle.ShowHelp"))));
			this.panUserListTitle.Size = ((System.Drawing.Size)(resources.GetObject("panUserListTitle.Size")));
			this.panUserListTitle.TabIndex = ((int)(resources.GetObject("panUserListTitle.TabIndex")));
			this.panUserListTitle.Text = resources.GetString("panUserListTitle.Text");
			this.toolTip.SetToolTip(this.panUserListTitle, resources.GetString("panUserListTitle.ToolTip"));
			this.panUserListTitle.Visible = ((bool)(resources.GetObject("panUserListTitle.Visible")));
			// 
			// panBtnWebSite
			// 
			this.panBtnWebSite.AccessibleDescription = resources.GetString("panBtnWebSite.AccessibleDescription");
			this.panBtnWebSite.AccessibleName = resources.GetString("panBtnWebSite.AccessibleName");
			this.panBtnWebSite.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panBtnWebSite.Anchor")));
			this.panBtnWebSite.AutoScroll = ((bool)(resources.GetObject("panBtnWebSite.AutoScroll")));
			this.panBtnWebSite.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panBtnWebSite.AutoScrollMargin")));
			this.panBtnWebSite.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panBtnWebSite.AutoScrollMinSize")));
			this.panBtnWebSite.BackColor = System.Drawing.Color.Transparent;
			this.panBtnWebSite.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panBtnWebSite.BackgroundImage")));
			this.panBtnWebSite.Cursor = System.Windows.Forms.Cursors.Hand;
			this.panBtnWebSite.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panBtnWebSite.Dock")));
			this.panBtnWebSite.Enabled = ((bool)(resources.GetObject("panBtnWebSite.Enabled")));
			this.panBtnWebSite.Font = ((System.Drawing.Font)(resources.GetObject("panBtnWebSite.Font")));
			this.helpProvider.SetHelpKeyword(this.panBtnWebSite, resources.GetString("panBtnWebSite.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panBtnWebSite, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panBtnWebSite.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panBtnWebSite, resources.GetString("panBtnWebSite.HelpString"));
			this.panBtnWebSite.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panBtnWebSite.ImeMode")));
			this.panBtnWebSite.Location = ((System.Drawing.Point)(resources.GetObject("panBtnWebSite.Location")));
			this.panBtnWebSite.Name = "panBtnWebSite";
			this.panBtnWebSite.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panBtnWebSite.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panBtnWebSite, ((bool)(resources.GetObject("panBtnWebSite.ShowHelp"))));
			this.panBtnWebSite.Size = ((System.Drawing.Size)(resources.GetObject("panBtnWebSite.Size")));
			this.panBtnWebSite.TabIndex = ((int)(resources.GetObject("panBtnWebSite.TabIndex")));
			this.panBtnWebSite.Text = resources.GetString("panBtnWebSite.Text");
			this.toolTip.SetToolTip(this.panBtnWebSite, resources.GetString("panBtnWebSite.ToolTip"));
			this.panBtnWebSite.Visible = ((bool)(resources.GetObject("panBtnWebSite.Visible")));
			this.panBtnWebSite.Click += new System.EventHandler(this.panBtnWebSite_Click);
			// 
			// tbrMain
			// 
			this.tbrMain.AccessibleDescription = resources.GetString("tbrMain.AccessibleDescription");
			this.tbrMain.AccessibleName = resources.GetString("tbrMain.AccessibleName");
			this.tbrMain.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("tbrMain.Anchor")));
			this.tbrMain.Appearance = ((System.Windows.Forms.ToolBarAppearance)(resources.GetObject("tbrMain.Appearance")));
			this.tbrMain.AutoSize = ((bool)(resources.GetObject("tbrMain.AutoSize")));
			this.tbrMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tbrMain.BackgroundImage")));
			this.tbrMain.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																					   this.tbbMRefresh,
																					   this.tbbMSave,
																					   this.tbbMImport,
																					   this.tbbMExport});
			this.tbrMain.ButtonSize = ((System.Drawing.Size)(resources.GetObject("tbrMain.ButtonSize")));
			this.tbrMain.Cursor = System.Windows.Forms.Cursors.Default;
			this.tbrMain.Divider = false;
			this.tbrMain.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("tbrMain.Dock")));
			this.tbrMain.DropDownArrows = ((bool)(resources.GetObject("tbrMain.DropDownArrows")));
			this.tbrMain.Enabled = ((bool)(resources.GetObject("tbrMain.Enabled")));
			this.tbrMain.Font = ((System.Drawing.Font)(resources.GetObject("tbrMain.Font")));
			this.helpProvider.SetHelpKeyword(this.tbrMain, resources.GetString("tbrMain.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.tbrMain, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("tbrMain.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.tbrMain, resources.GetString("tbrMain.HelpString"));
			this.tbrMain.ImageList = this.ilsMainTB;
			this.tbrMain.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("tbrMain.ImeMode")));
			this.tbrMain.Location = ((System.Drawing.Point)(resources.GetObject("tbrMain.Location")));
			this.tbrMain.Name = "tbrMain";
			this.tbrMain.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("tbrMain.RightToLeft")));
			this.helpProvider.SetShowHelp(this.tbrMain, ((bool)(resources.GetObject("tbrMain.ShowHelp"))));
			this.tbrMain.ShowToolTips = ((bool)(resources.GetObject("tbrMain.ShowToolTips")));
			this.tbrMain.Size = ((System.Drawing.Size)(resources.GetObject("tbrMain.Size")));
			this.tbrMain.TabIndex = ((int)(resources.GetObject("tbrMain.TabIndex")));
			this.tbrMain.TextAlign = ((System.Windows.Forms.ToolBarTextAlign)(resources.GetObject("tbrMain.TextAlign")));
			this.toolTip.SetToolTip(this.tbrMain, resources.GetString("tbrMain.ToolTip"));
			this.tbrMain.Visible = ((bool)(resources.GetObject("tbrMain.Visible")));
			this.tbrMain.Wrappable = ((bool)(resources.GetObject("tbrMain.Wrappable")));
			this.tbrMain.MouseLeave += new System.EventHandler(this.tbrMain_MouseLeave);
			this.tbrMain.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.tbrMain_ButtonClick);
			// 
			// tbbMRefresh
			// 
			this.tbbMRefresh.Enabled = ((bool)(resources.GetObject("tbbMRefresh.Enabled")));
			this.tbbMRefresh.ImageIndex = ((int)(resources.GetObject("tbbMRefresh.ImageIndex")));
			this.tbbMRefresh.Text = resources.GetString("tbbMRefresh.Text");
			this.tbbMRefresh.ToolTipText = resources.GetString("tbbMRefresh.ToolTipText");
			this.tbbMRefresh.Visible = ((bool)(resources.GetObject("tbbMRefresh.Visible")));
			// 
			// tbbMSave
			// 
			this.tbbMSave.Enabled = ((bool)(resources.GetObject("tbbMSave.Enabled")));
			this.tbbMSave.ImageIndex = ((int)(resources.GetObject("tbbMSave.ImageIndex")));
			this.tbbMSave.Text = resources.GetString("tbbMSave.Text");
			this.tbbMSave.ToolTipText = resources.GetString("tbbMSave.ToolTipText");
			this.tbbMSave.Visible = ((bool)(resources.GetObject("tbbMSave.Visible")));
			// 
			// tbbMImport
			// 
			this.tbbMImport.Enabled = ((bool)(resources.GetObject("tbbMImport.Enabled")));
			this.tbbMImport.ImageIndex = ((int)(resources.GetObject("tbbMImport.ImageIndex")));
			this.tbbMImport.Text = resources.GetString("tbbMImport.Text");
			this.tbbMImport.ToolTipText = resources.GetString("tbbMImport.ToolTipText");
			this.tbbMImport.Visible = ((bool)(resources.GetObject("tbbMImport.Visible")));
			// 
			// tbbMExport
			// 
			this.tbbMExport.Enabled = ((bool)(resources.GetObject("tbbMExport.Enabled")));
			this.tbbMExport.ImageIndex = ((int)(resources.GetObject("tbbMExport.ImageIndex")));
			this.tbbMExport.Text = resources.GetString("tbbMExport.Text");
			this.tbbMExport.ToolTipText = resources.GetString("tbbMExport.ToolTipText");
			this.tbbMExport.Visible = ((bool)(resources.GetObject("tbbMExport.Visible")));
			// 
			// ilsMainTB
			// 
			this.ilsMainTB.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
			this.ilsMainTB.ImageSize = ((System.Drawing.Size)(resources.GetObject("ilsMainTB.ImageSize")));
			this.ilsMainTB.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilsMainTB.ImageStream")));
			this.ilsMainTB.TransparentColor = System.Drawing.Color.Transparent;
			// 
			// panTBR
			// 
			this.panTBR.AccessibleDescription = resources.GetString("panTBR.AccessibleDescription");
			this.panTBR.AccessibleName = resources.GetString("panTBR.AccessibleName");
			this.panTBR.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panTBR.Anchor")));
			this.panTBR.AutoScroll = ((bool)(resources.GetObject("panTBR.AutoScroll")));
			this.panTBR.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panTBR.AutoScrollMargin")));
			this.panTBR.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panTBR.AutoScrollMinSize")));
			this.panTBR.BackColor = System.Drawing.Color.Transparent;
			this.panTBR.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panTBR.BackgroundImage")));
			this.panTBR.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.tbrMain});
			this.panTBR.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panTBR.Dock")));
			this.panTBR.Enabled = ((bool)(resources.GetObject("panTBR.Enabled")));
			this.panTBR.Font = ((System.Drawing.Font)(resources.GetObject("panTBR.Font")));
			this.helpProvider.SetHelpKeyword(this.panTBR, resources.GetString("panTBR.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panTBR, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panTBR.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panTBR, resources.GetString("panTBR.HelpString"));
			this.panTBR.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panTBR.ImeMode")));
			this.panTBR.Location = ((System.Drawing.Point)(resources.GetObject("panTBR.Location")));
			this.panTBR.Name = "panTBR";
			this.panTBR.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panTBR.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panTBR, ((bool)(resources.GetObject("panTBR.ShowHelp"))));
			this.panTBR.Size = ((System.Drawing.Size)(resources.GetObject("panTBR.Size")));
			this.panTBR.TabIndex = ((int)(resources.GetObject("panTBR.TabIndex")));
			this.panTBR.Text = resources.GetString("panTBR.Text");
			this.toolTip.SetToolTip(this.panTBR, resources.GetString("panTBR.ToolTip"));
			this.panTBR.Visible = ((bool)(resources.GetObject("panTBR.Visible")));
			// 
			// lblUsername
			// 
			this.lblUsername.AccessibleDescription = resources.GetString("lblUsername.AccessibleDescription");
			this.lblUsername.AccessibleName = resources.GetString("lblUsername.AccessibleName");
			this.lblUsername.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblUsername.Anchor")));
			this.lblUsername.AutoSize = ((bool)(resources.GetObject("lblUsername.AutoSize")));
			this.lblUsername.BackColor = System.Drawing.Color.Khaki;
			this.lblUsername.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblUsername.Dock")));
			this.lblUsername.Enabled = ((bool)(resources.GetObject("lblUsername.Enabled")));
			this.lblUsername.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lblUsername.Font = ((System.Drawing.Font)(resources.GetObject("lblUsername.Font")));
			this.lblUsername.ForeColor = System.Drawing.Color.Sienna;
			this.helpProvider.SetHelpKeyword(this.lblUsername, resources.GetString("lblUsername.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblUsername, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblUsername.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lblUsername, resources.GetString("lblUsername.HelpString"));
			this.lblUsername.Image = ((System.Drawing.Image)(resources.GetObject("lblUsername.Image")));
			this.lblUsername.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblUsername.ImageAlign")));
			this.lblUsername.ImageIndex = ((int)(resources.GetObject("lblUsername.ImageIndex")));
			this.lblUsername.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblUsername.ImeMode")));
			this.lblUsername.Location = ((System.Drawing.Point)(resources.GetObject("lblUsername.Location")));
			this.lblUsername.Name = "lblUsername";
			this.lblUsername.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblUsername.RightToLeft")));
			this.helpProvider.SetShowHelp(this.lblUsername, ((bool)(resources.GetObject("lblUsername.ShowHelp"))));
			this.lblUsername.Size = ((System.Drawing.Size)(resources.GetObject("lblUsername.Size")));
			this.lblUsername.TabIndex = ((int)(resources.GetObject("lblUsername.TabIndex")));
			this.lblUsername.Text = resources.GetString("lblUsername.Text");
			this.lblUsername.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblUsername.TextAlign")));
			this.toolTip.SetToolTip(this.lblUsername, resources.GetString("lblUsername.ToolTip"));
			this.lblUsername.Visible = ((bool)(resources.GetObject("lblUsername.Visible")));
			// 
			// lblIntervalo
			// 
			this.lblIntervalo.AccessibleDescription = resources.GetString("lblIntervalo.AccessibleDescription");
			this.lblIntervalo.AccessibleName = resources.GetString("lblIntervalo.AccessibleName");
			this.lblIntervalo.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("lblIntervalo.Anchor")));
			this.lblIntervalo.AutoSize = ((bool)(resources.GetObject("lblIntervalo.AutoSize")));
			this.lblIntervalo.BackColor = System.Drawing.Color.Khaki;
			this.lblIntervalo.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("lblIntervalo.Dock")));
			this.lblIntervalo.Enabled = ((bool)(resources.GetObject("lblIntervalo.Enabled")));
			this.lblIntervalo.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
			this.lblIntervalo.Font = ((System.Drawing.Font)(resources.GetObject("lblIntervalo.Font")));
			this.lblIntervalo.ForeColor = System.Drawing.Color.Sienna;
			this.helpProvider.SetHelpKeyword(this.lblIntervalo, resources.GetString("lblIntervalo.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.lblIntervalo, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("lblIntervalo.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.lblIntervalo, resources.GetString("lblIntervalo.HelpString"));
			this.lblIntervalo.Image = ((System.Drawing.Image)(resources.GetObject("lblIntervalo.Image")));
			this.lblIntervalo.ImageAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblIntervalo.ImageAlign")));
			this.lblIntervalo.ImageIndex = ((int)(resources.GetObject("lblIntervalo.ImageIndex")));
			this.lblIntervalo.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("lblIntervalo.ImeMode")));
			this.lblIntervalo.Location = ((System.Drawing.Point)(resources.GetObject("lblIntervalo.Location")));
			this.lblIntervalo.Name = "lblIntervalo";
			this.lblIntervalo.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("lblIntervalo.RightToLeft")));
			this.helpProvider.SetShowHelp(this.lblIntervalo, ((bool)(resources.GetObject("lblIntervalo.ShowHelp"))));
			this.lblIntervalo.Size = ((System.Drawing.Size)(resources.GetObject("lblIntervalo.Size")));
			this.lblIntervalo.TabIndex = ((int)(resources.GetObject("lblIntervalo.TabIndex")));
			this.lblIntervalo.Text = resources.GetString("lblIntervalo.Text");
			this.lblIntervalo.TextAlign = ((System.Drawing.ContentAlignment)(resources.GetObject("lblIntervalo.TextAlign")));
			this.toolTip.SetToolTip(this.lblIntervalo, resources.GetString("lblIntervalo.ToolTip"));
			this.lblIntervalo.Visible = ((bool)(resources.GetObject("lblIntervalo.Visible")));
			// 
			// aibUpdate
			// 
			this.aibUpdate.AccessibleDescription = resources.GetString("aibUpdate.AccessibleDescription");
			this.aibUpdate.AccessibleName = resources.GetString("aibUpdate.AccessibleName");
			this.aibUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("aibUpdate.Anchor")));
			this.aibUpdate.AutoScroll = ((bool)(resources.GetObject("aibUpdate.AutoScroll")));
			this.aibUpdate.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("aibUpdate.AutoScrollMargin")));
			this.aibUpdate.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("aibUpdate.AutoScrollMinSize")));
			this.aibUpdate.BackColor = System.Drawing.Color.Transparent;
			this.aibUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("aibUpdate.BackgroundImage")));
			this.aibUpdate.ButtonText = "Actualizar_";
			this.aibUpdate.ButtonType = agToolBox.BTN_TYPE.NORMAL;
			this.aibUpdate.ColorKey = System.Drawing.Color.Empty;
			this.aibUpdate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("aibUpdate.Dock")));
			this.aibUpdate.Enabled = ((bool)(resources.GetObject("aibUpdate.Enabled")));
			this.aibUpdate.Font = ((System.Drawing.Font)(resources.GetObject("aibUpdate.Font")));
			this.helpProvider.SetHelpKeyword(this.aibUpdate, resources.GetString("aibUpdate.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.aibUpdate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("aibUpdate.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.aibUpdate, resources.GetString("aibUpdate.HelpString"));
			this.aibUpdate.Highlight = true;
			this.aibUpdate.HighlightBackColor = System.Drawing.Color.FromArgb(((System.Byte)(255)), ((System.Byte)(128)), ((System.Byte)(0)));
			this.aibUpdate.HighlightFrontColor = System.Drawing.Color.FromArgb(((System.Byte)(192)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.aibUpdate.ImageDown = ((System.Drawing.Bitmap)(resources.GetObject("aibUpdate.ImageDown")));
			this.aibUpdate.ImageNormal = ((System.Drawing.Bitmap)(resources.GetObject("aibUpdate.ImageNormal")));
			this.aibUpdate.ImageOver = ((System.Drawing.Bitmap)(resources.GetObject("aibUpdate.ImageOver")));
			this.aibUpdate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("aibUpdate.ImeMode")));
			this.aibUpdate.Location = ((System.Drawing.Point)(resources.GetObject("aibUpdate.Location")));
			this.aibUpdate.Name = "aibUpdate";
			this.aibUpdate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("aibUpdate.RightToLeft")));
			this.helpProvider.SetShowHelp(this.aibUpdate, ((bool)(resources.GetObject("aibUpdate.ShowHelp"))));
			this.aibUpdate.Size = ((System.Drawing.Size)(resources.GetObject("aibUpdate.Size")));
			this.aibUpdate.Stretch = false;
			this.aibUpdate.TabIndex = ((int)(resources.GetObject("aibUpdate.TabIndex")));
			this.toolTip.SetToolTip(this.aibUpdate, resources.GetString("aibUpdate.ToolTip"));
			this.aibUpdate.Visible = ((bool)(resources.GetObject("aibUpdate.Visible")));
			this.aibUpdate.Click += new System.EventHandler(this.aibUpdate_Click);
			// 
			// panUpdate
			// 
			this.panUpdate.AccessibleDescription = resources.GetString("panUpdate.AccessibleDescription");
			this.panUpdate.AccessibleName = resources.GetString("panUpdate.AccessibleName");
			this.panUpdate.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("panUpdate.Anchor")));
			this.panUpdate.AutoScroll = ((bool)(resources.GetObject("panUpdate.AutoScroll")));
			this.panUpdate.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("panUpdate.AutoScrollMargin")));
			this.panUpdate.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("panUpdate.AutoScrollMinSize")));
			this.panUpdate.BackColor = System.Drawing.Color.Transparent;
			this.panUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panUpdate.BackgroundImage")));
			this.panUpdate.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.aibUpdate});
			this.panUpdate.Dock = ((System.Windows.Forms.DockStyle)(resources.GetObject("panUpdate.Dock")));
			this.panUpdate.Enabled = ((bool)(resources.GetObject("panUpdate.Enabled")));
			this.panUpdate.Font = ((System.Drawing.Font)(resources.GetObject("panUpdate.Font")));
			this.helpProvider.SetHelpKeyword(this.panUpdate, resources.GetString("panUpdate.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this.panUpdate, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("panUpdate.HelpNavigator"))));
			this.helpProvider.SetHelpString(this.panUpdate, resources.GetString("panUpdate.HelpString"));
			this.panUpdate.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("panUpdate.ImeMode")));
			this.panUpdate.Location = ((System.Drawing.Point)(resources.GetObject("panUpdate.Location")));
			this.panUpdate.Name = "panUpdate";
			this.panUpdate.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("panUpdate.RightToLeft")));
			this.helpProvider.SetShowHelp(this.panUpdate, ((bool)(resources.GetObject("panUpdate.ShowHelp"))));
			this.panUpdate.Size = ((System.Drawing.Size)(resources.GetObject("panUpdate.Size")));
			this.panUpdate.TabIndex = ((int)(resources.GetObject("panUpdate.TabIndex")));
			this.panUpdate.Text = resources.GetString("panUpdate.Text");
			this.toolTip.SetToolTip(this.panUpdate, resources.GetString("panUpdate.ToolTip"));
			this.panUpdate.Visible = ((bool)(resources.GetObject("panUpdate.Visible")));
			// 
			// dlgOpenFile
			// 
			this.dlgOpenFile.DefaultExt = "nmc";
			this.dlgOpenFile.Filter = resources.GetString("dlgOpenFile.Filter");
			this.dlgOpenFile.Title = resources.GetString("dlgOpenFile.Title");
			// 
			// dlgSaveFile
			// 
			this.dlgSaveFile.DefaultExt = "nmc";
			this.dlgSaveFile.Filter = resources.GetString("dlgSaveFile.Filter");
			this.dlgSaveFile.Title = resources.GetString("dlgSaveFile.Title");
			// 
			// helpProvider
			// 
			this.helpProvider.HelpNamespace = resources.GetString("helpProvider.HelpNamespace");
			// 
			// timUpdate
			// 
			this.timUpdate.Interval = 1000;
			this.timUpdate.Tick += new System.EventHandler(this.timUpdate_Tick);
			// 
			// frmMain
			// 
			this.AccessibleDescription = resources.GetString("$this.AccessibleDescription");
			this.AccessibleName = resources.GetString("$this.AccessibleName");
			this.AutoScaleBaseSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScaleBaseSize")));
			this.AutoScroll = ((bool)(resources.GetObject("$this.AutoScroll")));
			this.AutoScrollMargin = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMargin")));
			this.AutoScrollMinSize = ((System.Drawing.Size)(resources.GetObject("$this.AutoScrollMinSize")));
			this.BackColor = System.Drawing.SystemColors.Control;
			this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
			this.ClientSize = ((System.Drawing.Size)(resources.GetObject("$this.ClientSize")));
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.lblUsername,
																		  this.panUpdate,
																		  this.aibConfig,
																		  this.aibMessenger,
																		  this.aibSumario,
																		  this.aibImagens,
																		  this.aibPaginasInternet,
																		  this.aibProgramas,
																		  this.lblIntervalo,
																		  this.panTBR,
																		  this.panBtnWebSite,
																		  this.panel2,
																		  this.panPaineis,
																		  this.aibExit,
																		  this.aibClearDB});
			this.Enabled = ((bool)(resources.GetObject("$this.Enabled")));
			this.Font = ((System.Drawing.Font)(resources.GetObject("$this.Font")));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.HelpButton = true;
			this.helpProvider.SetHelpKeyword(this, resources.GetString("$this.HelpKeyword"));
			this.helpProvider.SetHelpNavigator(this, ((System.Windows.Forms.HelpNavigator)(resources.GetObject("$this.HelpNavigator"))));
			this.helpProvider.SetHelpString(this, resources.GetString("$this.HelpString"));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("$this.ImeMode")));
			this.Location = ((System.Drawing.Point)(resources.GetObject("$this.Location")));
			this.MaximizeBox = false;
			this.MaximumSize = ((System.Drawing.Size)(resources.GetObject("$this.MaximumSize")));
			this.MinimumSize = ((System.Drawing.Size)(resources.GetObject("$this.MinimumSize")));
			this.Name = "frmMain";
			this.RightToLeft = ((System.Windows.Forms.RightToLeft)(resources.GetObject("$this.RightToLeft")));
			this.helpProvider.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
			this.StartPosition = ((System.Windows.Forms.FormStartPosition)(resources.GetObject("$this.StartPosition")));
			this.Text = resources.GetString("$this.Text");
			this.toolTip.SetToolTip(this, resources.GetString("$this.ToolTip"));
			this.TransparencyKey = System.Drawing.Color.Lime;
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.panPaineis.ResumeLayout(false);
			this.panel2.ResumeLayout(false);
			this.panUserListTitle.ResumeLayout(false);
			this.panTBR.ResumeLayout(false);
			this.panUpdate.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		#region SetCurrentUser
		
		/// <summary>
		/// pInd is an index into lstUsers.Items, and a negative value means no selection; the tUser
		/// comes from the Tag set when the item was added.
		/// </summary>
		private void SetCurrentUser(int pInd)
		{
			if(pInd >= 0)
			{
				currentUser = (tUser)lstUsers.Items[pInd].Tag;
			}
			else
				currentUser = null;
			
			// With no user, the label shows the "nobody selected" resource text instead of a name.
			if(currentUser != null)
                this.lblUsername.Text = currentUser.Nome;
			else
			{
				System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());
				this.lblUsername.Text = rMan.GetString("frmMain_NobodySelected_Text");
			}
			// Shows the same panel again so its RefreshData runs for the newly chosen user.
			ShowLog(ucCurrentPanel);
		}
		#endregion

		#region ActualizaListaUtilizadores
		
		/// <summary>
		/// Rebuilds the list from the database and leaves the first entry selected, or no user at
		/// all when the list is empty.
		/// </summary>
		private void ActualizaListaUtilizadores()
		{
			lstUsers.Clear();			
			lstUsers.BeginUpdate();
			tUser[] alUsers = DB.Instance.tUserData.GetAll();
			for(int i=0; i < alUsers.Length;i++)
			{
                // Since user 1 is reservated, it will never apear on this list
                if (alUsers[i].idUser != 1)
                {
                    // Image index 0 or 1 in ilsAgents, chosen by the Sexo flag.
                    if (alUsers[i].Sexo)
                        lstUsers.Items.Add(alUsers[i].Nome, 0);
                    else
                        lstUsers.Items.Add(alUsers[i].Nome, 1);
                    // The tUser rides in the Tag of the item just added, which SetCurrentUser
                    // reads back.
                    lstUsers.Items[lstUsers.Items.Count - 1].Tag = alUsers[i];
                }
			}
			// Selecting item 0 raises SelectedIndexChanged, which sets currentUser; an empty list
			// raises nothing, so the user and label are reset here by hand.
			if(lstUsers.Items.Count > 0)
			{
				lstUsers.Items[0].Selected = true;
			}
			else
			{
				currentUser = null;
				System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());
				this.lblUsername.Text = rMan.GetString("frmMain_NobodySelected_Text");
			}
			lstUsers.EndUpdate();
		}		
		#endregion
		#region CriarNovoUser

		/// <summary>
		/// Adds a provisional item for a new tUser and opens its configuration dialog; Cancel
		/// removes the item, and anything else rebuilds the list from the database. The method
		/// always returns true.
		/// </summary>
		private bool CriarNovoUser()
		{
			System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());
			currentUser = new tUser();
			currentUser.Nome = rMan.GetString("frmMain_NewUser_Text") + m_UserNewCounter;
			m_UserNewCounter++;
			currentUser.Configuracao = 1;
			// Always image 1, since Sexo has not been set before the dialog.
			lstUsers.Items.Add(currentUser.Nome,1);
			lstUsers.Items[lstUsers.Items.Count-1].Tag = currentUser;
			frmUserConfig uc = new frmUserConfig(currentUser);
			if(uc.ShowDialog() == DialogResult.Cancel)
			{
				// The provisional item is the last one; currentUser still points at the discarded
				// tUser until the handler call below resets it.
				lstUsers.Items[lstUsers.Items.Count-1].Remove();
				// The user still selected in the list is the current one again.
				lstUsers_SelectedIndexChanged(lstUsers, EventArgs.Empty);
			}
			else
			{
				// Rebuilding replaces the provisional item with the stored rows and selects the
				// first user.
				ActualizaListaUtilizadores();
			}
			uc.Dispose();
			uc = null;
			return true;
		}		
		#endregion
		#region DeleteUser

		/// <summary>
		/// Order of checks: a selection must exist, user 1 is refused, the user confirms, then the
		/// row is deleted and the list rebuilt.
		/// </summary>
		private void DeleteUser()
		{
			System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());

			if(currentUser == null)
			{
				MessageBox.Show(rMan.GetString("frmMain_MsgNobodySelected_Text"),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Warning);
				return;
			}

			// User 1, the shared configuration, cannot be deleted. The check runs before the
			// confirmation prompt, so that user is never offered for deletion.
			if(currentUser.idUser == 1)
			{
				MessageBox.Show(rMan.GetString("frmMain_MsgCantDeleteTODOS_Text"),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Warning);
                return;
            }

            DialogResult choice = MessageBox.Show(string.Format(rMan.GetString("frmMain_MsgConfirmDeleteUser_Text"), currentUser.Nome), this.Text, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (choice == DialogResult.No)
                return;
			// On failure the list is left as it was, so the same user stays selected.
			if(!DB.Instance.tUserData.DeleteByPrimaryKey(currentUser.idUser))
			{
				MessageBox.Show(rMan.GetString("frmMain_MsgFailedDeleteUser_Text"),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
				return;
			}
			ActualizaListaUtilizadores();
		}		
		#endregion
		#region ExitApplication

		/// <summary>
		/// Yes and No both allow closing and are stored in DialogResult so whoever opened the form
		/// can tell them apart; Cancel returns false and keeps the form open.
		/// </summary>
		private bool ExitApplication()
		{
			System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());
			DialogResult dr;
			
			dr = MessageBox.Show(rMan.GetString("frmMain_MsgConfirmLogout_Text"),this.Text,MessageBoxButtons.YesNoCancel,MessageBoxIcon.Question);
			if((dr == DialogResult.Yes) || (dr == DialogResult.No))
			{
				this.DialogResult = dr;
				return true;
			}
			else
			{
				return false;
			}
		}
		#endregion
		#region frmMain_Closing

		/// <summary>
		/// This code was added in order to work with the state of the program
		/// in order to determine if the user was really wanted to stop the
		/// ObdaVik Agent.
		/// </summary>
		protected override void OnClosing(CancelEventArgs e)
        {
            // A requested shutdown closes with no prompt. A pending update asks OK/Cancel, and OK
            // closes with DialogResult OK. Otherwise an uninstall closes silently, or
            // ExitApplication decides.
            if (UpdateManager.Instance.CheckShutdown())
            {
                base.OnClosing(e);
                return;
            }

            if (UpdateManager.Instance.CheckUpdate())
            {
                System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
                DialogResult dr = MessageBox.Show(rMan.GetString("frmMain_MsgConfirmPendingUpdate_Text"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.OK)
                {
                    this.DialogResult = dr;
                    base.OnClosing(e);
                    return;
                }
            }
			else
			{
				if(Program.Uninstall)
				{
					base.OnClosing(e);
					return;
				}
				if(ExitApplication())
				{
					base.OnClosing(e);
					return;
				}
				else
				{
					e.Cancel = true;
					return;
				}
			}

			// Reached only when an update is pending and the user chose Cancel.
			e.Cancel = true;
		}		
		#endregion
		#region frmMain_Load

		/// <summary>
		/// The summary panel is the first one shown.
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{	
			ShowLog(ucSumaryLog);
		}		
		#endregion
		#region panBtnWebSite_Click

		/// <summary>
		/// Opens the address held in a resource string through the shell; like every handler here,
		/// errors go to frmSupport.SendException instead of reaching the user.
		/// </summary>
		private void panBtnWebSite_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());
				System.Diagnostics.Process.Start(rMan.GetString("genWebMamma_Text"));
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion

		#region aibConfig_Click		
		/// <summary>
		/// After the configuration dialog closes, the form closes itself if an uninstall or
		/// shutdown was flagged there; OnClosing then lets it through without asking.
		/// </summary>
		private void aibConfig_Click(object sender, System.EventArgs e)
		{	
			try
			{
				frmConfig fc = new frmConfig();
				fc.ShowDialog();
				fc.Dispose();
				if (Program.Uninstall ||
                    UpdateManager.Instance.CheckShutdown())
					this.Close();
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region aibClearDB_Click

		/// <summary>
		/// Only Yes clears the logs; No and Cancel leave them. The current panel is shown again so
		/// that it reloads the now empty data.
		/// </summary>
		private void aibClearDB_Click(object sender, System.EventArgs e)
		{
			try
			{
				System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());
				DialogResult dr = MessageBox.Show(rMan.GetString("frmMain_MsgConfirmDeleteLog_Text"),Program.AppName,MessageBoxButtons.YesNoCancel,MessageBoxIcon.Warning);
				if(dr == DialogResult.Yes)
				{
					DB.Instance.ClearLogs();
					// Clear the log on the active Control
					ShowLog(ucCurrentPanel);
				}
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion

		#region aibSumario_Click

		/// <summary>
		/// Each panel button and its matching context menu item just hands its panel to ShowLog.
		/// </summary>
		private void aibSumario_Click(object sender, System.EventArgs e)
		{
			try
			{
				ShowLog(ucSumaryLog);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region aibProgramas_Click

		private void aibProgramas_Click(object sender, System.EventArgs e)
		{
			try
			{
				ShowLog(ucApplicationLog);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region aibPaginasInternet_Click
		private void aibPaginasInternet_Click(object sender, System.EventArgs e)
		{
			try
			{
				ShowLog(ucWebPageLog);	
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region aibImagens_Click

		private void aibImagens_Click(object sender, System.EventArgs e)
		{
			try
			{
				ShowLog(ucImageLog);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region aibMessenger_Click

		private void aibMessenger_Click(object sender, System.EventArgs e)
		{
			try
			{
				ShowLog(ucMessengerLog);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion

		#region aibExit_Click		
		/// <summary>
		/// Close goes through OnClosing, where the confirmation or update prompt happens.
		/// </summary>
		private void aibExit_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion

        #region EditSelectedTargetConfig

        /// <summary>
        /// Edits the selected user and then restores the selection by position. It relies on a
        /// selected item whenever currentUser is set.
        /// </summary>
        private void EditSelectedTargetConfig()
        {
            if (currentUser != null)
            {
                // Captured before the rebuild, because ActualizaListaUtilizadores clears the list
                // and selects item 0.
                int ind = lstUsers.SelectedIndices[0];

                frmUserConfig fu = new frmUserConfig(currentUser);
                fu.ShowDialog();
                fu.Dispose();
                fu = null;
                ActualizaListaUtilizadores();
                // Reselects by position, so the user stays selected only if the rebuilt list keeps
                // the same order.
                lstUsers.Items[ind].Selected = true;
            }
            else
            {
                System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
                MessageBox.Show(rMan.GetString("frmMain_MsgNobodySelected_Text"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        #endregion
		#region cmnOLNovoAgente_Click
		private void cmnOLNovoAgente_Click(object sender, System.EventArgs e)
		{
			try
			{
				CriarNovoUser();
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region cmnOLConfiguracao_Click
		private void cmnOLConfiguracao_Click(object sender, System.EventArgs e)
		{
			try
			{
                EditSelectedTargetConfig();
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region cmnOLEliminar_Click

		private void cmnOLEliminar_Click(object sender, System.EventArgs e)
		{
			try
			{
				DeleteUser();
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region cmnOLLogProgramas_Click
		private void cmnOLLogProgramas_Click(object sender, System.EventArgs e)
		{
			try
			{
				ShowLog(ucApplicationLog);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region cmnOLLogURLs_Click

		private void cmnOLLogURLs_Click(object sender, System.EventArgs e)
		{
			try
			{
				ShowLog(ucWebPageLog);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region cmnCapturaEcra_Click
		/// <summary>
		/// This screen-capture item opens the image panel.
		/// </summary>
		private void cmnCapturaEcra_Click(object sender, System.EventArgs e)
		{
			try
			{
				ShowLog(ucImageLog);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region cmnOLMSN_Click
		private void cmnOLMSN_Click(object sender, System.EventArgs e)
		{
			try
			{
				ShowLog(ucMessengerLog);
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region dnuUserConfig_Click

		private void dnuUserConfig_Click(object sender, System.EventArgs e)
		{
			try
			{
                EditSelectedTargetConfig();
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion
		#region dnuConfigTodos_Click

		/// <summary>
		/// Opens the dialog on user 1, the shared configuration, read fresh from the database; the
		/// list is not rebuilt because user 1 never appears in it.
		/// </summary>
		private void dnuConfigTodos_Click(object sender, System.EventArgs e)
		{
			try
			{
                frmUserConfig fu = new frmUserConfig(DB.Instance.tUserData.GetByPrimaryKey(1));
				fu.ShowDialog();
				fu.Dispose();
				fu = null;
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion

		#region lstUsers_SelectedIndexChanged
		/// <summary>
		/// MultiSelect is off, so SelectedIndices holds at most one index; an empty set clears the
		/// current user through -1.
		/// </summary>
		private void lstUsers_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if(lstUsers.SelectedIndices != null && lstUsers.SelectedIndices.Count > 0)
				{
					SetCurrentUser(lstUsers.SelectedIndices[0]);
				}
				else
				{
					SetCurrentUser(-1);
				}
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion

		#region tbrUtilizadores_ButtonClick
		/// <summary>
		/// tbbConfiguration also opens its drop-down menu from its arrow; a click on the button
		/// body arrives here and edits the selected user, and the separator matches no branch.
		/// </summary>
		private void tbrUtilizadores_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if(e.Button == this.tbbNewUser)
				{
					CriarNovoUser();
				}
				else if(e.Button == this.tbbConfiguration)
				{
                    EditSelectedTargetConfig();
				}
				else if(e.Button == this.tbbDeleteUser)
				{
					DeleteUser();
				}
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion


        /// <summary>
        /// These getters let other code reach the individual log panels directly.
        /// </summary>
        public ucSumary LogSumary
        {
            get
            {
                return ucSumaryLog;
            }
        }

        public ucLogApps LogApps
        {
            get
            {
                return ucApplicationLog;
            }
        }

        public ucLogWebPages LogWebPages
        {
            get
            {
                return ucWebPageLog;
            }
        }

        public ucLogMessenger LogMessenger
        {
            get
            {
                return ucMessengerLog;
            }
        }

        public ucLogImages LogImages
        {
            get
            {
                return ucImageLog;
            }
        }

        /// <summary>
        /// Reads and writes the text of lblIntervalo.
        /// </summary>
        public string IntervalString
        {
            get
            {
                return lblIntervalo.Text;
            }
            set
            {
                lblIntervalo.Text = value;
            }
        }

        #region ShowLog
        /// <summary>
        /// The panels are stacked in panPaineis, so the one shown is refreshed and raised with
        /// BringToFront. A null or unknown control matches no branch but still becomes
        /// ucCurrentPanel.
        /// </summary>
        public void ShowLog(UserControl uc)
        {
            if (uc == ucSumaryLog)
            {
                ucSumaryLog.RefreshData();
                ucSumaryLog.BringToFront();
            }
            else if (uc == ucApplicationLog)
            {
                ucApplicationLog.RefreshData();
                ucApplicationLog.BringToFront();
            }
            else if (uc == ucWebPageLog)
            {
                ucWebPageLog.RefreshData();
                ucWebPageLog.BringToFront();
            }
            else if (uc == ucMessengerLog)
            {
                ucMessengerLog.RefreshData();
                ucMessengerLog.BringToFront();
            }
            else if (uc == ucImageLog)
            {
                ucImageLog.RefreshData();
                ucImageLog.BringToFront();
            }
            ucCurrentPanel = uc;
        }

        /// <summary>
        /// Makes the form visible again and returns to the image panel.
        /// </summary>
        public void ReturnFromSlideShow()
        {
            this.Show();
            this.ShowLog(this.ucImageLog);
        }
        #endregion
		#region tbrMain_MouseLeave

		/// <summary>
		/// Hides tbrMain as soon as the pointer leaves it.
		/// </summary>
		private void tbrMain_MouseLeave(object sender, System.EventArgs e)
		{
			tbrMain.Visible = false;
		}		
		#endregion
		#region ExportConfigData
		private void ExportConfigData()
		{
			if(dlgSaveFile.ShowDialog() == DialogResult.OK)
			{
				// The file holds the shared configuration (user 1) inside the AGCFGDAT root, as
				// ImportConfigData reads it: a URL element per address rule and a PC element per
				// keyword, the address or word first and the classification second.
				System.Data.DataTable urls = DB.Instance.tURLData.GetByidUserAsDataTable(1);
				System.Data.DataTable palavras = DB.Instance.tPalChaveData.GetByidUserAsDataTable(1);
				// The writer is opened only after the dialog returns OK; the finally block closes
				// the file even when a row fails to write, which can leave a partial document.
				System.Xml.XmlTextWriter xtw = new System.Xml.XmlTextWriter(dlgSaveFile.FileName, System.Text.Encoding.UTF8);
				try
				{
					xtw.Formatting = System.Xml.Formatting.Indented;
					xtw.WriteStartElement("AGCFGDAT");
					foreach(System.Data.DataRow row in urls.Rows)
					{
						xtw.WriteStartElement("URL");
						xtw.WriteAttributeString("URL", row["URL"].ToString());
						xtw.WriteAttributeString("Classificacao", row["Classificacao"].ToString());
						xtw.WriteEndElement();
					}
					foreach(System.Data.DataRow row in palavras.Rows)
					{
						xtw.WriteStartElement("PC");
						xtw.WriteAttributeString("Palavra", row["Palavra"].ToString());
						xtw.WriteAttributeString("Classificacao", row["Classificacao"].ToString());
						xtw.WriteEndElement();
					}
					xtw.WriteEndElement();
				}
				finally
				{
					xtw.Close();
				}
			}
		}		
		#endregion
		#region ImportConfigData
		/// <summary>
		/// Reads attributes by position, not by name: for &lt;URL URL="a" Classificacao="2"/&gt;,
		/// attribute 0 gives the address and attribute 1 the number 2, matching the order
		/// ExportConfigData writes. Each row is inserted at once and counted.
		/// </summary>
		private void ImportConfigData()
		{
			if(dlgOpenFile.ShowDialog() == DialogResult.OK)
			{
				System.Xml.XmlTextReader xtr = null;
				int importedObjects = 0;

				try
				{				
					xtr = new System.Xml.XmlTextReader(dlgOpenFile.FileName);
					xtr.WhitespaceHandling = System.Xml.WhitespaceHandling.None;
					// No DTD is processed and no external resource is resolved while reading the
					// chosen file.
					xtr.DtdProcessing = System.Xml.DtdProcessing.Prohibit;
					xtr.XmlResolver = null;
					while (xtr.Read() && !xtr.EOF)
					{
						switch (xtr.NodeType)
						{
							case System.Xml.XmlNodeType.Element:
								if(xtr.Name == "URL")
								{
									tURL newURL = new tURL();
									xtr.MoveToAttribute(0);
									// Imported URLs and keywords go to the reserved user 1,
									// which is hidden from the list and holds the shared
									// configuration.
									newURL.idUser = 1;
									newURL.URL = xtr.Value;
                                    xtr.MoveToAttribute(1);
									// A value that is not a number throws FormatException, which
									// this method does not catch; it reaches the catch in
									// tbrMain_ButtonClick, and no count is shown.
									newURL.Classificacao = Convert.ToInt32(xtr.Value);
									DB.Instance.tURLData.Insert(newURL);
									importedObjects++;
								}
								else if(xtr.Name == "PC")
								{
									tPalChave newPC = new tPalChave();
									xtr.MoveToAttribute(0);
									newPC.idUser = 1;
									newPC.Palavra = xtr.Value;
									xtr.MoveToAttribute(1);
									newPC.Classificacao = Convert.ToInt32(xtr.Value);
									DB.Instance.tPalChaveData.Insert(newPC);
									importedObjects++;
								}
								break;
							case System.Xml.XmlNodeType.EndElement:
								break;
						}
					}
				}
				catch(System.Xml.XmlException)
				{
					// The configuration data is broken, keep what was already imported
				}
				finally
				{
					if (xtr != null)
						xtr.Close();
				}
				System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources",System.Reflection.Assembly.GetExecutingAssembly());
				// The count is put in front of the resource text, so importing 3 elements shows
				// "3" followed by the message; rows inserted before an XmlException are still
				// counted.
				MessageBox.Show(importedObjects + rMan.GetString("frmMain_MsgObjectsSuccessfullyLoaded_Text"),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Information);
			}
		}		
		#endregion
		#region tbrMain_ButtonClick

		/// <summary>
		/// Refresh and Save only show a fixed message; Export and Import do the actual work.
		/// </summary>
		private void tbrMain_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if(e.Button == tbbMRefresh)
				{
					MessageBox.Show("DISABLED");
				}
				else if(e.Button == tbbMSave)
				{
					MessageBox.Show("DISABLED");
				}
				else if(e.Button == tbbMExport)
				{
					ExportConfigData();
				}
				else if(e.Button == tbbMImport)
				{
					ImportConfigData();
				}
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}		
		#endregion

        /// <summary>
        /// Lets the update callback run SetUpdateButton on the UI thread through Invoke.
        /// </summary>
        internal delegate void UpdateButtonSettingEventHandler(string updateToolTip);

        /// <summary>
        /// Skips the server when UpdateManager already knows of a pending update; otherwise it
        /// sends the serial number, activation code and version values and returns at once, with
        /// GetUpdateListCallback running when the reply arrives.
        /// </summary>
        private void CheckVersion()
        {
            // If a check was already performed and an update is available
            // then do not force other check to save the server resources
            if (UpdateManager.Instance.CheckUpdate())
                return;

            // Check for updates
            ObdaVik.update.obdavik.eu.ObdaVikServer nms = new ObdaVik.update.obdavik.eu.ObdaVikServer();
            nms.BeginGetUpdateList(nmValues.Instance.cnSerialNumber, nmValues.Instance.cnActivationCode, nmValues.Instance.cnVersionApplication, nmValues.Instance.cnVersionAPPs, nmValues.Instance.cnVersionURLs, new System.AsyncCallback(GetUpdateListCallback), null);
        }

		/// <summary>
		/// Runs off the UI thread. A new proxy ends the call with the given result; an int reply
		/// means no updates, anything else is an XML string of an UpdateFile array.
		/// </summary>
		private void GetUpdateListCallback(IAsyncResult result)
		{
            try
            {
                System.Resources.ResourceManager rMan = new System.Resources.ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());

                ObdaVik.update.obdavik.eu.ObdaVikServer nms = new ObdaVik.update.obdavik.eu.ObdaVikServer();
                object obj = nms.EndGetUpdateList(result);
                if (obj is int)
                {
                    // No update at all.. do nothing
                }
                else
                {
                    System.Xml.Serialization.XmlSerializer xmlSerializer = new System.Xml.Serialization.XmlSerializer(typeof(UpdateFile[]));
                    System.IO.StringReader sr = new System.IO.StringReader((string)obj);
                    UpdateFile[] ufs = (UpdateFile[])xmlSerializer.Deserialize(sr);
                    sr.Close();
                    StringBuilder updateFileList = new StringBuilder();
                    // Titles are joined with "; ", so A, B and C become "A; B; C".
                    for (int i = 0; i < ufs.Length; i++)
                    {
                        if (i == 0)
                        {
                            updateFileList.Append(ufs[i].Title);
                        }
                        else
                        {
                            updateFileList.Append("; ");
                            updateFileList.Append(ufs[i].Title);
                        }
                    }

                    // For two files A and B this gives "2 " plus the plural resource text plus "
                    // (A; B)"; an empty array shows nothing.
                    StringBuilder updateToolTip = new StringBuilder();
                    if (ufs.Length > 0)
                    {
                        updateToolTip.Append(ufs.Length);
                        updateToolTip.Append(" ");
                        if (ufs.Length == 1)
                            updateToolTip.Append(rMan.GetString("frmMain_frmMain_AvailableUpd"));
                        else
                            updateToolTip.Append(rMan.GetString("frmMain_frmMain_AvailableUpdS"));
                        updateToolTip.Append(" (");
                        updateToolTip.Append(updateFileList.ToString());
                        updateToolTip.Append(")");
                        // Invoke is needed because controls may only be touched from the UI
                        // thread; it waits until SetUpdateButton has run.
                        this.Invoke(new UpdateButtonSettingEventHandler(SetUpdateButton), new object[] { updateToolTip.ToString() });
                    }
                }
            }
            catch (Exception e)
            {
                frmSupport.SendException(e);
            }
		}

        /// <summary>
        /// Attaches the summary as a tooltip, shows the button and starts it blinking.
        /// </summary>
        private void SetUpdateButton(string updateToolTip)
        {
            this.toolTip.SetToolTip(aibUpdate, updateToolTip);
            aibUpdate.Visible = true;
            timUpdate.Enabled = true;
        }

        /// <summary>
        /// With the timer at 1000 ms, each tick switches between Transparent and DarkGoldenrod, so
        /// the button blinks once a second; nothing changes while the color equals
        /// HighlightBackColor.
        /// </summary>
        private void timUpdate_Tick(object sender, System.EventArgs e)
        {
            if (aibUpdate.BackColor != aibUpdate.HighlightBackColor)
            {
                if (aibUpdate.BackColor != Color.Transparent)
                {
                    aibUpdate.BackColor = Color.Transparent;
                }
                else
                {
                    aibUpdate.BackColor = Color.DarkGoldenrod;
                }
            }
        }

        /// <summary>
        /// Stops the blinking and hides the button before the configuration dialog starts the
        /// update. Afterwards the form closes if an uninstall or shutdown was flagged.
        /// </summary>
        private void aibUpdate_Click(object sender, System.EventArgs e)
        {
            aibUpdate.Visible = false;
            timUpdate.Enabled = false;
            frmConfig fc = new frmConfig();
            fc.LaunchUpdate();
            fc.ShowDialog();
            if (Program.Uninstall ||
                UpdateManager.Instance.CheckShutdown())
                this.Close();
        }

	}
}
