using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using ObdaVik.Common;

namespace ObdaVik
{
    public partial class frmUserConfig : Form
    {
        #region Controls, constructor and Dispose
        private IContainer components;
        private ComboBox cmbImgVAcumulado;
        private ComboBox cmbImgVInterval;
        private Label label29;
        private Label label20;
        private Label label21;
        private Label label35;
        private RadioButton radImgVFecharJanela;
        private RadioButton radImgVNenhuma;
        private CheckBox chkCapImgV;
        private ComboBox cmbImgVeInterval;
        private Label label32;
        private Label label27;
        private CheckBox chkCapImgVe;
        private ComboBox cmbImgInterval;
        private Label label26;
        private CheckBox chkCapImg;
        private Label label33;
        private ListBox lstProgramasVe;
        private DataView dvProgramasVe;
        private ListBox lstProgramasV;
        private DataView dvProgramasV;
        private ListBox lstProgramasA;
        private DataView dvProgramasA;
        private TextBox edtURL;
        private Button btnAddURL;
        private ListBox lstURLs;
        private DataView dvURLs;
        private TextBox edtPalavraV;
        private Button btnPalavraVInserir;
        private ListBox lstPalavrasV;
        private DataView dvPalavrasV;
        private DataView dvPalavrasA;
        private Button btnCancelar;
        private Button btnOK;
        private OpenFileDialog ofdSelectFile;
        private TextBox textBox4;
        private Label label22;
        private TextBox textBox3;
        private Label label19;
        private CheckBox checkBox3;
        private ImageList ilsIcons;
        private Panel panConfiguracao;
        private Panel panel14;
        private GroupBox grpCaptInfo;
        private CheckBox chkGravarConversas;
        private CheckBox chkLogImagens;
        private CheckBox chkLogPaginas;
        private CheckBox chkLogProgramas;
        private RadioButton radQI60;
        private Label label8;
        private RadioButton radQI100;
        private RadioButton radQI75;
        private RadioButton radQI50;
        private RadioButton radQI25;
        private Label label30;
        private Label label13;
        private Label label12;
        private Label label10;
        private Label label36;
        private Label label6;
        private ComboBox cmbNome;
        private TextBox edtIdade;
        private Label label2;
        private RadioButton radM;
        private RadioButton radF;
        private ComboBox cmbVigilancia;
        private Label label4;
        private Label label1;
        private Label label14;
        private Label label3;
        private Panel panel15;
        private PictureBox pictureBox11;
        private Label lblTitulo1;
        private CheckBox chkBloquearPaginas;
        private TreeView trvOptions;
        private Panel panCZSegura;
        private Panel panel2;
        private Panel panel3;
        private PictureBox pictureBox1;
        private Label label7;
        private Panel panPCPerigosas;
        private ToolBar tbbPCP;
        private ToolBarButton tbbPCPEliminar;
        private Panel panel5;
        private Panel panel6;
        private PictureBox pictureBox2;
        private Label label15;
        private Panel panCZRisco;
        private Panel panel8;
        private ComboBox cmbImgAInterval;
        private ComboBox cmbImgAAcumulado;
        private Label label34;
        private Label label16;
        private Label label18;
        private Label label23;
        private CheckBox chkCapImgA;
        private RadioButton radImgAFecharJanela;
        private RadioButton radImgANenhuma;
        private Panel panel9;
        private PictureBox pictureBox3;
        private Label label17;
        private Panel panCZPerigosa;
        private Panel panel11;
        private Panel panel12;
        private PictureBox pictureBox4;
        private Label label31;
        private Panel panCZDesconhecida;
        private Panel panel16;
        private Panel panel17;
        private PictureBox pictureBox5;
        private Label label38;
        private Panel panPJSeguros;
        private ToolBar tbrPJS;
        private ToolBarButton tbbPJSAdd;
        private ToolBarButton tbbPJSEliminar;
        private ToolBarButton tbbPJSSep1;
        private ToolBarButton tbbPJSRisco;
        private ToolBarButton tbbPJSPerigoso;
        private Panel panel19;
        private Panel panel20;
        private PictureBox pictureBox6;
        private Label label39;
        private Panel panPJRisco;
        private ToolBar tbrPJR;
        private ToolBarButton tbbPJRAdd;
        private ToolBarButton tbbPJREliminar;
        private ToolBarButton tbbPJRSep1;
        private ToolBarButton tbbPJRSeguro;
        private ToolBarButton tbbPJRPerigoso;
        private Panel panel22;
        private Panel panel23;
        private PictureBox pictureBox7;
        private Label label28;
        private Panel panPJPerigosos;
        private Panel panel25;
        private Panel panel26;
        private PictureBox pictureBox8;
        private Label label40;
        private ToolBar tbbPJP;
        private ToolBarButton tbbPJPAdd;
        private ToolBarButton tbbPJPEliminar;
        private ToolBarButton tbbPJPSep1;
        private ToolBarButton tbbPJPSeguro;
        private ToolBarButton tbbPJPRisco;
        private Panel panPI;
        private ToolBar tbbPI;
        private ToolBarButton tbbPIEliminar;
        private Panel panel29;
        private PictureBox pictureBox9;
        private Label label24;
        private Panel panel28;
        private Panel panPIP;
        private ToolBar tbPIP;
        private ToolBarButton tbbDeleteUrlPermitido;
        private Panel panel4;
        private PictureBox pictureBox10;
        private Label label5;
        private Panel panel7;
        private TextBox edtUrlPermitido;
        private Button btnAddUrlPermitido;
        private ListBox lstUrlsPermitidos;
        private DataView dvUrlsPermitidos;
        private HelpProvider helpProvider;

        /// <summary>
        /// The user whose configuration the dialog shows; the handlers keep each setting in it as
        /// it changes.
        /// </summary>
        private tUser CurrentUser;

        /// <summary>
        /// Shows the configuration of user (a new one has idUser 0). Setting a control fires its
        /// handler, which writes back the same value and enables the controls that depend on it.
        /// </summary>
        public frmUserConfig(tUser user)
        {
            this.CurrentUser = user;
            this.InitializeComponent();

            this.cmbNome.Text = user.Nome;
            this.radF.Checked = !user.IsSexoNull && !user.Sexo;
            this.edtIdade.Text = user.IsIdadeNull ? "" : user.Idade.ToString();
            this.cmbVigilancia.SelectedIndex = user.Configuracao;
            this.chkLogProgramas.Checked = user.LogProgramas;
            this.chkLogPaginas.Checked = user.LogURLs;
            this.chkLogImagens.Checked = user.LogImagens;
            this.chkGravarConversas.Checked = user.GravarConversas;
            this.radQI25.Checked = user.ImgQualidade == 25;
            this.radQI50.Checked = user.ImgQualidade == 50;
            this.radQI60.Checked = user.ImgQualidade == 60;
            this.radQI75.Checked = user.ImgQualidade == 75;
            this.radQI100.Checked = user.ImgQualidade == 100;
            this.chkCapImgVe.Checked = user.CaptImgVe;
            this.cmbImgVeInterval.SelectedIndex = user.ImgVeInterval;
            this.chkCapImg.Checked = user.CaptImgD;
            this.cmbImgInterval.SelectedIndex = user.ImgDInterval;
            this.chkCapImgA.Checked = user.ControlZonaA;
            this.cmbImgAInterval.SelectedIndex = user.ImgAInterval;
            this.cmbImgAAcumulado.SelectedIndex = user.ImgAAcumulado;
            this.radImgAFecharJanela.Checked = user.ImgAAccao == 1;
            this.chkCapImgV.Checked = user.ControlZonaV;
            this.cmbImgVInterval.SelectedIndex = user.ImgVInterval;
            this.cmbImgVAcumulado.SelectedIndex = user.ImgVAcumulado;
            this.radImgVFecharJanela.Checked = user.ImgVAccao == 1;
            this.chkBloquearPaginas.Checked = user.BloquearURLs;

            this.RefreshPrograms();
            this.RefreshURLs();
            this.RefreshKeywords();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
                this.components.Dispose();
            base.Dispose(disposing);
        }
        #endregion

        /// <summary>
        /// Most control properties come from frmUserConfig resources, so edit layout and text
        /// there.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            ResourceManager manager = new ResourceManager(typeof(frmUserConfig));
            this.cmbImgVAcumulado = new ComboBox();
            this.cmbImgVInterval = new ComboBox();
            this.label29 = new Label();
            this.label20 = new Label();
            this.label21 = new Label();
            this.label35 = new Label();
            this.radImgVFecharJanela = new RadioButton();
            this.radImgVNenhuma = new RadioButton();
            this.chkCapImgV = new CheckBox();
            this.cmbImgVeInterval = new ComboBox();
            this.label32 = new Label();
            this.label27 = new Label();
            this.chkCapImgVe = new CheckBox();
            this.cmbImgInterval = new ComboBox();
            this.label26 = new Label();
            this.chkCapImg = new CheckBox();
            this.label33 = new Label();
            this.lstProgramasVe = new ListBox();
            this.dvProgramasVe = new DataView();
            this.lstProgramasV = new ListBox();
            this.dvProgramasV = new DataView();
            this.lstProgramasA = new ListBox();
            this.dvProgramasA = new DataView();
            this.edtURL = new TextBox();
            this.btnAddURL = new Button();
            this.lstURLs = new ListBox();
            this.dvURLs = new DataView();
            this.edtPalavraV = new TextBox();
            this.btnPalavraVInserir = new Button();
            this.lstPalavrasV = new ListBox();
            this.dvPalavrasV = new DataView();
            this.dvPalavrasA = new DataView();
            this.btnCancelar = new Button();
            this.btnOK = new Button();
            this.ofdSelectFile = new OpenFileDialog();
            this.textBox4 = new TextBox();
            this.label22 = new Label();
            this.textBox3 = new TextBox();
            this.label19 = new Label();
            this.checkBox3 = new CheckBox();
            this.ilsIcons = new ImageList(this.components);
            this.panConfiguracao = new Panel();
            this.panel14 = new Panel();
            this.grpCaptInfo = new GroupBox();
            this.chkGravarConversas = new CheckBox();
            this.chkLogImagens = new CheckBox();
            this.chkLogPaginas = new CheckBox();
            this.chkLogProgramas = new CheckBox();
            this.radQI60 = new RadioButton();
            this.label8 = new Label();
            this.radQI100 = new RadioButton();
            this.radQI75 = new RadioButton();
            this.radQI50 = new RadioButton();
            this.radQI25 = new RadioButton();
            this.label30 = new Label();
            this.label13 = new Label();
            this.label12 = new Label();
            this.label10 = new Label();
            this.label36 = new Label();
            this.label6 = new Label();
            this.cmbNome = new ComboBox();
            this.edtIdade = new TextBox();
            this.label2 = new Label();
            this.radM = new RadioButton();
            this.radF = new RadioButton();
            this.cmbVigilancia = new ComboBox();
            this.label4 = new Label();
            this.label1 = new Label();
            this.label14 = new Label();
            this.label3 = new Label();
            this.panel15 = new Panel();
            this.pictureBox11 = new PictureBox();
            this.lblTitulo1 = new Label();
            this.chkBloquearPaginas = new CheckBox();
            this.trvOptions = new TreeView();
            this.panCZSegura = new Panel();
            this.panel2 = new Panel();
            this.panel3 = new Panel();
            this.pictureBox1 = new PictureBox();
            this.label7 = new Label();
            this.panPCPerigosas = new Panel();
            this.tbbPCP = new ToolBar();
            this.tbbPCPEliminar = new ToolBarButton();
            this.panel5 = new Panel();
            this.panel6 = new Panel();
            this.pictureBox2 = new PictureBox();
            this.label15 = new Label();
            this.panCZRisco = new Panel();
            this.panel8 = new Panel();
            this.cmbImgAInterval = new ComboBox();
            this.cmbImgAAcumulado = new ComboBox();
            this.label34 = new Label();
            this.label16 = new Label();
            this.label18 = new Label();
            this.label23 = new Label();
            this.chkCapImgA = new CheckBox();
            this.radImgAFecharJanela = new RadioButton();
            this.radImgANenhuma = new RadioButton();
            this.panel9 = new Panel();
            this.pictureBox3 = new PictureBox();
            this.label17 = new Label();
            this.panCZPerigosa = new Panel();
            this.panel11 = new Panel();
            this.panel12 = new Panel();
            this.pictureBox4 = new PictureBox();
            this.label31 = new Label();
            this.panCZDesconhecida = new Panel();
            this.panel16 = new Panel();
            this.panel17 = new Panel();
            this.pictureBox5 = new PictureBox();
            this.label38 = new Label();
            this.panPJSeguros = new Panel();
            this.tbrPJS = new ToolBar();
            this.tbbPJSAdd = new ToolBarButton();
            this.tbbPJSEliminar = new ToolBarButton();
            this.tbbPJSSep1 = new ToolBarButton();
            this.tbbPJSRisco = new ToolBarButton();
            this.tbbPJSPerigoso = new ToolBarButton();
            this.panel19 = new Panel();
            this.panel20 = new Panel();
            this.pictureBox6 = new PictureBox();
            this.label39 = new Label();
            this.panPJRisco = new Panel();
            this.tbrPJR = new ToolBar();
            this.tbbPJRAdd = new ToolBarButton();
            this.tbbPJREliminar = new ToolBarButton();
            this.tbbPJRSep1 = new ToolBarButton();
            this.tbbPJRSeguro = new ToolBarButton();
            this.tbbPJRPerigoso = new ToolBarButton();
            this.panel22 = new Panel();
            this.panel23 = new Panel();
            this.pictureBox7 = new PictureBox();
            this.label28 = new Label();
            this.panPJPerigosos = new Panel();
            this.panel25 = new Panel();
            this.panel26 = new Panel();
            this.pictureBox8 = new PictureBox();
            this.label40 = new Label();
            this.tbbPJP = new ToolBar();
            this.tbbPJPAdd = new ToolBarButton();
            this.tbbPJPEliminar = new ToolBarButton();
            this.tbbPJPSep1 = new ToolBarButton();
            this.tbbPJPSeguro = new ToolBarButton();
            this.tbbPJPRisco = new ToolBarButton();
            this.panPI = new Panel();
            this.tbbPI = new ToolBar();
            this.tbbPIEliminar = new ToolBarButton();
            this.panel29 = new Panel();
            this.pictureBox9 = new PictureBox();
            this.label24 = new Label();
            this.panel28 = new Panel();
            this.panPIP = new Panel();
            this.tbPIP = new ToolBar();
            this.tbbDeleteUrlPermitido = new ToolBarButton();
            this.panel4 = new Panel();
            this.pictureBox10 = new PictureBox();
            this.label5 = new Label();
            this.panel7 = new Panel();
            this.edtUrlPermitido = new TextBox();
            this.btnAddUrlPermitido = new Button();
            this.lstUrlsPermitidos = new ListBox();
            this.dvUrlsPermitidos = new DataView();
            this.helpProvider = new HelpProvider();
            ((ISupportInitialize)(this.dvProgramasVe)).BeginInit();
            ((ISupportInitialize)(this.dvProgramasV)).BeginInit();
            ((ISupportInitialize)(this.dvProgramasA)).BeginInit();
            ((ISupportInitialize)(this.dvURLs)).BeginInit();
            ((ISupportInitialize)(this.dvPalavrasV)).BeginInit();
            ((ISupportInitialize)(this.dvPalavrasA)).BeginInit();
            this.panConfiguracao.SuspendLayout();
            this.panel14.SuspendLayout();
            this.grpCaptInfo.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panCZSegura.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panPCPerigosas.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panCZRisco.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panCZPerigosa.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panCZDesconhecida.SuspendLayout();
            this.panel16.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panPJSeguros.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.panPJRisco.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.panPJPerigosos.SuspendLayout();
            this.panel25.SuspendLayout();
            this.panel26.SuspendLayout();
            this.panPI.SuspendLayout();
            this.panel29.SuspendLayout();
            this.panel28.SuspendLayout();
            this.panPIP.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel7.SuspendLayout();
            ((ISupportInitialize)(this.dvUrlsPermitidos)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbImgVAcumulado
            // 
            this.cmbImgVAcumulado.AccessibleDescription = manager.GetString("cmbImgVAcumulado.AccessibleDescription");
            this.cmbImgVAcumulado.AccessibleName = manager.GetString("cmbImgVAcumulado.AccessibleName");
            this.cmbImgVAcumulado.Anchor = ((AnchorStyles)(manager.GetObject("cmbImgVAcumulado.Anchor")));
            this.cmbImgVAcumulado.BackgroundImage = ((Image)(manager.GetObject("cmbImgVAcumulado.BackgroundImage")));
            this.cmbImgVAcumulado.Dock = ((DockStyle)(manager.GetObject("cmbImgVAcumulado.Dock")));
            this.cmbImgVAcumulado.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbImgVAcumulado.Enabled = ((bool)(manager.GetObject("cmbImgVAcumulado.Enabled")));
            this.cmbImgVAcumulado.Font = ((Font)(manager.GetObject("cmbImgVAcumulado.Font")));
            this.helpProvider.SetHelpKeyword(this.cmbImgVAcumulado, manager.GetString("cmbImgVAcumulado.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cmbImgVAcumulado, ((HelpNavigator)(manager.GetObject("cmbImgVAcumulado.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cmbImgVAcumulado, manager.GetString("cmbImgVAcumulado.HelpString"));
            this.cmbImgVAcumulado.ImeMode = ((ImeMode)(manager.GetObject("cmbImgVAcumulado.ImeMode")));
            this.cmbImgVAcumulado.IntegralHeight = ((bool)(manager.GetObject("cmbImgVAcumulado.IntegralHeight")));
            this.cmbImgVAcumulado.ItemHeight = ((int)(manager.GetObject("cmbImgVAcumulado.ItemHeight")));
            this.cmbImgVAcumulado.Items.AddRange(new object[] {
            manager.GetString("cmbImgVAcumulado.Items"),
            manager.GetString("cmbImgVAcumulado.Items1"),
            manager.GetString("cmbImgVAcumulado.Items2"),
            manager.GetString("cmbImgVAcumulado.Items3"),
            manager.GetString("cmbImgVAcumulado.Items4"),
            manager.GetString("cmbImgVAcumulado.Items5"),
            manager.GetString("cmbImgVAcumulado.Items6"),
            manager.GetString("cmbImgVAcumulado.Items7"),
            manager.GetString("cmbImgVAcumulado.Items8"),
            manager.GetString("cmbImgVAcumulado.Items9"),
            manager.GetString("cmbImgVAcumulado.Items10"),
            manager.GetString("cmbImgVAcumulado.Items11"),
            manager.GetString("cmbImgVAcumulado.Items12")});
            this.cmbImgVAcumulado.Location = ((Point)(manager.GetObject("cmbImgVAcumulado.Location")));
            this.cmbImgVAcumulado.MaxDropDownItems = ((int)(manager.GetObject("cmbImgVAcumulado.MaxDropDownItems")));
            this.cmbImgVAcumulado.MaxLength = ((int)(manager.GetObject("cmbImgVAcumulado.MaxLength")));
            this.cmbImgVAcumulado.Name = "cmbImgVAcumulado";
            this.cmbImgVAcumulado.RightToLeft = ((RightToLeft)(manager.GetObject("cmbImgVAcumulado.RightToLeft")));
            this.helpProvider.SetShowHelp(this.cmbImgVAcumulado, ((bool)(manager.GetObject("cmbImgVAcumulado.ShowHelp"))));
            this.cmbImgVAcumulado.Size = ((Size)(manager.GetObject("cmbImgVAcumulado.Size")));
            this.cmbImgVAcumulado.TabIndex = ((int)(manager.GetObject("cmbImgVAcumulado.TabIndex")));
            this.cmbImgVAcumulado.Text = manager.GetString("cmbImgVAcumulado.Text");
            this.cmbImgVAcumulado.Visible = ((bool)(manager.GetObject("cmbImgVAcumulado.Visible")));
            this.cmbImgVAcumulado.SelectedIndexChanged += new EventHandler(this.cmbImgVAcumulado_SelectedIndexChanged);
            // 
            // cmbImgVInterval
            // 
            this.cmbImgVInterval.AccessibleDescription = manager.GetString("cmbImgVInterval.AccessibleDescription");
            this.cmbImgVInterval.AccessibleName = manager.GetString("cmbImgVInterval.AccessibleName");
            this.cmbImgVInterval.Anchor = ((AnchorStyles)(manager.GetObject("cmbImgVInterval.Anchor")));
            this.cmbImgVInterval.BackgroundImage = ((Image)(manager.GetObject("cmbImgVInterval.BackgroundImage")));
            this.cmbImgVInterval.Dock = ((DockStyle)(manager.GetObject("cmbImgVInterval.Dock")));
            this.cmbImgVInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbImgVInterval.Enabled = ((bool)(manager.GetObject("cmbImgVInterval.Enabled")));
            this.cmbImgVInterval.Font = ((Font)(manager.GetObject("cmbImgVInterval.Font")));
            this.helpProvider.SetHelpKeyword(this.cmbImgVInterval, manager.GetString("cmbImgVInterval.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cmbImgVInterval, ((HelpNavigator)(manager.GetObject("cmbImgVInterval.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cmbImgVInterval, manager.GetString("cmbImgVInterval.HelpString"));
            this.cmbImgVInterval.ImeMode = ((ImeMode)(manager.GetObject("cmbImgVInterval.ImeMode")));
            this.cmbImgVInterval.IntegralHeight = ((bool)(manager.GetObject("cmbImgVInterval.IntegralHeight")));
            this.cmbImgVInterval.ItemHeight = ((int)(manager.GetObject("cmbImgVInterval.ItemHeight")));
            this.cmbImgVInterval.Items.AddRange(new object[] {
            manager.GetString("cmbImgVInterval.Items"),
            manager.GetString("cmbImgVInterval.Items1"),
            manager.GetString("cmbImgVInterval.Items2"),
            manager.GetString("cmbImgVInterval.Items3"),
            manager.GetString("cmbImgVInterval.Items4"),
            manager.GetString("cmbImgVInterval.Items5"),
            manager.GetString("cmbImgVInterval.Items6")});
            this.cmbImgVInterval.Location = ((Point)(manager.GetObject("cmbImgVInterval.Location")));
            this.cmbImgVInterval.MaxDropDownItems = ((int)(manager.GetObject("cmbImgVInterval.MaxDropDownItems")));
            this.cmbImgVInterval.MaxLength = ((int)(manager.GetObject("cmbImgVInterval.MaxLength")));
            this.cmbImgVInterval.Name = "cmbImgVInterval";
            this.cmbImgVInterval.RightToLeft = ((RightToLeft)(manager.GetObject("cmbImgVInterval.RightToLeft")));
            this.helpProvider.SetShowHelp(this.cmbImgVInterval, ((bool)(manager.GetObject("cmbImgVInterval.ShowHelp"))));
            this.cmbImgVInterval.Size = ((Size)(manager.GetObject("cmbImgVInterval.Size")));
            this.cmbImgVInterval.TabIndex = ((int)(manager.GetObject("cmbImgVInterval.TabIndex")));
            this.cmbImgVInterval.Text = manager.GetString("cmbImgVInterval.Text");
            this.cmbImgVInterval.Visible = ((bool)(manager.GetObject("cmbImgVInterval.Visible")));
            this.cmbImgVInterval.SelectedIndexChanged += new EventHandler(this.cmbImgVInterval_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AccessibleDescription = manager.GetString("label29.AccessibleDescription");
            this.label29.AccessibleName = manager.GetString("label29.AccessibleName");
            this.label29.Anchor = ((AnchorStyles)(manager.GetObject("label29.Anchor")));
            this.label29.AutoSize = ((bool)(manager.GetObject("label29.AutoSize")));
            this.label29.Dock = ((DockStyle)(manager.GetObject("label29.Dock")));
            this.label29.Enabled = ((bool)(manager.GetObject("label29.Enabled")));
            this.label29.FlatStyle = FlatStyle.System;
            this.label29.Font = ((Font)(manager.GetObject("label29.Font")));
            this.helpProvider.SetHelpKeyword(this.label29, manager.GetString("label29.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label29, ((HelpNavigator)(manager.GetObject("label29.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label29, manager.GetString("label29.HelpString"));
            this.label29.Image = ((Image)(manager.GetObject("label29.Image")));
            this.label29.ImageAlign = ((ContentAlignment)(manager.GetObject("label29.ImageAlign")));
            this.label29.ImageIndex = ((int)(manager.GetObject("label29.ImageIndex")));
            this.label29.ImeMode = ((ImeMode)(manager.GetObject("label29.ImeMode")));
            this.label29.Location = ((Point)(manager.GetObject("label29.Location")));
            this.label29.Name = "label29";
            this.label29.RightToLeft = ((RightToLeft)(manager.GetObject("label29.RightToLeft")));
            this.helpProvider.SetShowHelp(this.label29, ((bool)(manager.GetObject("label29.ShowHelp"))));
            this.label29.Size = ((Size)(manager.GetObject("label29.Size")));
            this.label29.TabIndex = ((int)(manager.GetObject("label29.TabIndex")));
            this.label29.Text = manager.GetString("label29.Text");
            this.label29.TextAlign = ((ContentAlignment)(manager.GetObject("label29.TextAlign")));
            this.label29.Visible = ((bool)(manager.GetObject("label29.Visible")));
            // 
            // label20
            // 
            this.label20.AccessibleDescription = manager.GetString("label20.AccessibleDescription");
            this.label20.AccessibleName = manager.GetString("label20.AccessibleName");
            this.label20.Anchor = ((AnchorStyles)(manager.GetObject("label20.Anchor")));
            this.label20.AutoSize = ((bool)(manager.GetObject("label20.AutoSize")));
            this.label20.Dock = ((DockStyle)(manager.GetObject("label20.Dock")));
            this.label20.Enabled = ((bool)(manager.GetObject("label20.Enabled")));
            this.label20.FlatStyle = FlatStyle.System;
            this.label20.Font = ((Font)(manager.GetObject("label20.Font")));
            this.helpProvider.SetHelpKeyword(this.label20, manager.GetString("label20.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label20, ((HelpNavigator)(manager.GetObject("label20.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label20, manager.GetString("label20.HelpString"));
            this.label20.Image = ((Image)(manager.GetObject("label20.Image")));
            this.label20.ImageAlign = ((ContentAlignment)(manager.GetObject("label20.ImageAlign")));
            this.label20.ImageIndex = ((int)(manager.GetObject("label20.ImageIndex")));
            this.label20.ImeMode = ((ImeMode)(manager.GetObject("label20.ImeMode")));
            this.label20.Location = ((Point)(manager.GetObject("label20.Location")));
            this.label20.Name = "label20";
            this.label20.RightToLeft = ((RightToLeft)(manager.GetObject("label20.RightToLeft")));
            this.helpProvider.SetShowHelp(this.label20, ((bool)(manager.GetObject("label20.ShowHelp"))));
            this.label20.Size = ((Size)(manager.GetObject("label20.Size")));
            this.label20.TabIndex = ((int)(manager.GetObject("label20.TabIndex")));
            this.label20.Text = manager.GetString("label20.Text");
            this.label20.TextAlign = ((ContentAlignment)(manager.GetObject("label20.TextAlign")));
            this.label20.Visible = ((bool)(manager.GetObject("label20.Visible")));
            // 
            // label21
            // 
            this.label21.AccessibleDescription = manager.GetString("label21.AccessibleDescription");
            this.label21.AccessibleName = manager.GetString("label21.AccessibleName");
            this.label21.Anchor = ((AnchorStyles)(manager.GetObject("label21.Anchor")));
            this.label21.AutoSize = ((bool)(manager.GetObject("label21.AutoSize")));
            this.label21.Dock = ((DockStyle)(manager.GetObject("label21.Dock")));
            this.label21.Enabled = ((bool)(manager.GetObject("label21.Enabled")));
            this.label21.FlatStyle = FlatStyle.System;
            this.label21.Font = ((Font)(manager.GetObject("label21.Font")));
            this.helpProvider.SetHelpKeyword(this.label21, manager.GetString("label21.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label21, ((HelpNavigator)(manager.GetObject("label21.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label21, manager.GetString("label21.HelpString"));
            this.label21.Image = ((Image)(manager.GetObject("label21.Image")));
            this.label21.ImageAlign = ((ContentAlignment)(manager.GetObject("label21.ImageAlign")));
            this.label21.ImageIndex = ((int)(manager.GetObject("label21.ImageIndex")));
            this.label21.ImeMode = ((ImeMode)(manager.GetObject("label21.ImeMode")));
            this.label21.Location = ((Point)(manager.GetObject("label21.Location")));
            this.label21.Name = "label21";
            this.label21.RightToLeft = ((RightToLeft)(manager.GetObject("label21.RightToLeft")));
            this.helpProvider.SetShowHelp(this.label21, ((bool)(manager.GetObject("label21.ShowHelp"))));
            this.label21.Size = ((Size)(manager.GetObject("label21.Size")));
            this.label21.TabIndex = ((int)(manager.GetObject("label21.TabIndex")));
            this.label21.Text = manager.GetString("label21.Text");
            this.label21.TextAlign = ((ContentAlignment)(manager.GetObject("label21.TextAlign")));
            this.label21.Visible = ((bool)(manager.GetObject("label21.Visible")));
            // 
            // label35
            // 
            this.label35.AccessibleDescription = manager.GetString("label35.AccessibleDescription");
            this.label35.AccessibleName = manager.GetString("label35.AccessibleName");
            this.label35.Anchor = ((AnchorStyles)(manager.GetObject("label35.Anchor")));
            this.label35.AutoSize = ((bool)(manager.GetObject("label35.AutoSize")));
            this.label35.Dock = ((DockStyle)(manager.GetObject("label35.Dock")));
            this.label35.Enabled = ((bool)(manager.GetObject("label35.Enabled")));
            this.label35.FlatStyle = FlatStyle.System;
            this.label35.Font = ((Font)(manager.GetObject("label35.Font")));
            this.helpProvider.SetHelpKeyword(this.label35, manager.GetString("label35.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label35, ((HelpNavigator)(manager.GetObject("label35.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label35, manager.GetString("label35.HelpString"));
            this.label35.Image = ((Image)(manager.GetObject("label35.Image")));
            this.label35.ImageAlign = ((ContentAlignment)(manager.GetObject("label35.ImageAlign")));
            this.label35.ImageIndex = ((int)(manager.GetObject("label35.ImageIndex")));
            this.label35.ImeMode = ((ImeMode)(manager.GetObject("label35.ImeMode")));
            this.label35.Location = ((Point)(manager.GetObject("label35.Location")));
            this.label35.Name = "label35";
            this.label35.RightToLeft = ((RightToLeft)(manager.GetObject("label35.RightToLeft")));
            this.helpProvider.SetShowHelp(this.label35, ((bool)(manager.GetObject("label35.ShowHelp"))));
            this.label35.Size = ((Size)(manager.GetObject("label35.Size")));
            this.label35.TabIndex = ((int)(manager.GetObject("label35.TabIndex")));
            this.label35.Text = manager.GetString("label35.Text");
            this.label35.TextAlign = ((ContentAlignment)(manager.GetObject("label35.TextAlign")));
            this.label35.Visible = ((bool)(manager.GetObject("label35.Visible")));
            // 
            // radImgVFecharJanela
            // 
            this.radImgVFecharJanela.AccessibleDescription = manager.GetString("radImgVFecharJanela.AccessibleDescription");
            this.radImgVFecharJanela.AccessibleName = manager.GetString("radImgVFecharJanela.AccessibleName");
            this.radImgVFecharJanela.Anchor = ((AnchorStyles)(manager.GetObject("radImgVFecharJanela.Anchor")));
            this.radImgVFecharJanela.Appearance = ((Appearance)(manager.GetObject("radImgVFecharJanela.Appearance")));
            this.radImgVFecharJanela.BackgroundImage = ((Image)(manager.GetObject("radImgVFecharJanela.BackgroundImage")));
            this.radImgVFecharJanela.CheckAlign = ((ContentAlignment)(manager.GetObject("radImgVFecharJanela.CheckAlign")));
            this.radImgVFecharJanela.Dock = ((DockStyle)(manager.GetObject("radImgVFecharJanela.Dock")));
            this.radImgVFecharJanela.Enabled = ((bool)(manager.GetObject("radImgVFecharJanela.Enabled")));
            this.radImgVFecharJanela.FlatStyle = ((FlatStyle)(manager.GetObject("radImgVFecharJanela.FlatStyle")));
            this.radImgVFecharJanela.Font = ((Font)(manager.GetObject("radImgVFecharJanela.Font")));
            this.helpProvider.SetHelpKeyword(this.radImgVFecharJanela, manager.GetString("radImgVFecharJanela.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radImgVFecharJanela, ((HelpNavigator)(manager.GetObject("radImgVFecharJanela.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.radImgVFecharJanela, manager.GetString("radImgVFecharJanela.HelpString"));
            this.radImgVFecharJanela.Image = ((Image)(manager.GetObject("radImgVFecharJanela.Image")));
            this.radImgVFecharJanela.ImageAlign = ((ContentAlignment)(manager.GetObject("radImgVFecharJanela.ImageAlign")));
            this.radImgVFecharJanela.ImageIndex = ((int)(manager.GetObject("radImgVFecharJanela.ImageIndex")));
            this.radImgVFecharJanela.ImeMode = ((ImeMode)(manager.GetObject("radImgVFecharJanela.ImeMode")));
            this.radImgVFecharJanela.Location = ((Point)(manager.GetObject("radImgVFecharJanela.Location")));
            this.radImgVFecharJanela.Name = "radImgVFecharJanela";
            this.radImgVFecharJanela.RightToLeft = ((RightToLeft)(manager.GetObject("radImgVFecharJanela.RightToLeft")));
            this.helpProvider.SetShowHelp(this.radImgVFecharJanela, ((bool)(manager.GetObject("radImgVFecharJanela.ShowHelp"))));
            this.radImgVFecharJanela.Size = ((Size)(manager.GetObject("radImgVFecharJanela.Size")));
            this.radImgVFecharJanela.TabIndex = ((int)(manager.GetObject("radImgVFecharJanela.TabIndex")));
            this.radImgVFecharJanela.Text = manager.GetString("radImgVFecharJanela.Text");
            this.radImgVFecharJanela.TextAlign = ((ContentAlignment)(manager.GetObject("radImgVFecharJanela.TextAlign")));
            this.radImgVFecharJanela.Visible = ((bool)(manager.GetObject("radImgVFecharJanela.Visible")));
            this.radImgVFecharJanela.CheckedChanged += new EventHandler(this.radImgVFecharJanela_CheckedChanged);
            // 
            // radImgVNenhuma
            // 
            this.radImgVNenhuma.AccessibleDescription = manager.GetString("radImgVNenhuma.AccessibleDescription");
            this.radImgVNenhuma.AccessibleName = manager.GetString("radImgVNenhuma.AccessibleName");
            this.radImgVNenhuma.Anchor = ((AnchorStyles)(manager.GetObject("radImgVNenhuma.Anchor")));
            this.radImgVNenhuma.Appearance = ((Appearance)(manager.GetObject("radImgVNenhuma.Appearance")));
            this.radImgVNenhuma.BackgroundImage = ((Image)(manager.GetObject("radImgVNenhuma.BackgroundImage")));
            this.radImgVNenhuma.CheckAlign = ((ContentAlignment)(manager.GetObject("radImgVNenhuma.CheckAlign")));
            this.radImgVNenhuma.Checked = true;
            this.radImgVNenhuma.Dock = ((DockStyle)(manager.GetObject("radImgVNenhuma.Dock")));
            this.radImgVNenhuma.Enabled = ((bool)(manager.GetObject("radImgVNenhuma.Enabled")));
            this.radImgVNenhuma.FlatStyle = ((FlatStyle)(manager.GetObject("radImgVNenhuma.FlatStyle")));
            this.radImgVNenhuma.Font = ((Font)(manager.GetObject("radImgVNenhuma.Font")));
            this.helpProvider.SetHelpKeyword(this.radImgVNenhuma, manager.GetString("radImgVNenhuma.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.radImgVNenhuma, ((HelpNavigator)(manager.GetObject("radImgVNenhuma.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.radImgVNenhuma, manager.GetString("radImgVNenhuma.HelpString"));
            this.radImgVNenhuma.Image = ((Image)(manager.GetObject("radImgVNenhuma.Image")));
            this.radImgVNenhuma.ImageAlign = ((ContentAlignment)(manager.GetObject("radImgVNenhuma.ImageAlign")));
            this.radImgVNenhuma.ImageIndex = ((int)(manager.GetObject("radImgVNenhuma.ImageIndex")));
            this.radImgVNenhuma.ImeMode = ((ImeMode)(manager.GetObject("radImgVNenhuma.ImeMode")));
            this.radImgVNenhuma.Location = ((Point)(manager.GetObject("radImgVNenhuma.Location")));
            this.radImgVNenhuma.Name = "radImgVNenhuma";
            this.radImgVNenhuma.RightToLeft = ((RightToLeft)(manager.GetObject("radImgVNenhuma.RightToLeft")));
            this.helpProvider.SetShowHelp(this.radImgVNenhuma, ((bool)(manager.GetObject("radImgVNenhuma.ShowHelp"))));
            this.radImgVNenhuma.Size = ((Size)(manager.GetObject("radImgVNenhuma.Size")));
            this.radImgVNenhuma.TabIndex = ((int)(manager.GetObject("radImgVNenhuma.TabIndex")));
            this.radImgVNenhuma.TabStop = true;
            this.radImgVNenhuma.Text = manager.GetString("radImgVNenhuma.Text");
            this.radImgVNenhuma.TextAlign = ((ContentAlignment)(manager.GetObject("radImgVNenhuma.TextAlign")));
            this.radImgVNenhuma.Visible = ((bool)(manager.GetObject("radImgVNenhuma.Visible")));
            this.radImgVNenhuma.Click += new EventHandler(this.radImgVNenhuma_Click);
            this.radImgVNenhuma.CheckedChanged += new EventHandler(this.radImgVNenhuma_CheckedChanged);
            // 
            // chkCapImgV
            // 
            this.chkCapImgV.AccessibleDescription = manager.GetString("chkCapImgV.AccessibleDescription");
            this.chkCapImgV.AccessibleName = manager.GetString("chkCapImgV.AccessibleName");
            this.chkCapImgV.Anchor = ((AnchorStyles)(manager.GetObject("chkCapImgV.Anchor")));
            this.chkCapImgV.Appearance = ((Appearance)(manager.GetObject("chkCapImgV.Appearance")));
            this.chkCapImgV.BackgroundImage = ((Image)(manager.GetObject("chkCapImgV.BackgroundImage")));
            this.chkCapImgV.CheckAlign = ((ContentAlignment)(manager.GetObject("chkCapImgV.CheckAlign")));
            this.chkCapImgV.Checked = true;
            this.chkCapImgV.CheckState = CheckState.Checked;
            this.chkCapImgV.Dock = ((DockStyle)(manager.GetObject("chkCapImgV.Dock")));
            this.chkCapImgV.Enabled = ((bool)(manager.GetObject("chkCapImgV.Enabled")));
            this.chkCapImgV.FlatStyle = ((FlatStyle)(manager.GetObject("chkCapImgV.FlatStyle")));
            this.chkCapImgV.Font = ((Font)(manager.GetObject("chkCapImgV.Font")));
            this.helpProvider.SetHelpKeyword(this.chkCapImgV, manager.GetString("chkCapImgV.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.chkCapImgV, ((HelpNavigator)(manager.GetObject("chkCapImgV.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.chkCapImgV, manager.GetString("chkCapImgV.HelpString"));
            this.chkCapImgV.Image = ((Image)(manager.GetObject("chkCapImgV.Image")));
            this.chkCapImgV.ImageAlign = ((ContentAlignment)(manager.GetObject("chkCapImgV.ImageAlign")));
            this.chkCapImgV.ImageIndex = ((int)(manager.GetObject("chkCapImgV.ImageIndex")));
            this.chkCapImgV.ImeMode = ((ImeMode)(manager.GetObject("chkCapImgV.ImeMode")));
            this.chkCapImgV.Location = ((Point)(manager.GetObject("chkCapImgV.Location")));
            this.chkCapImgV.Name = "chkCapImgV";
            this.chkCapImgV.RightToLeft = ((RightToLeft)(manager.GetObject("chkCapImgV.RightToLeft")));
            this.helpProvider.SetShowHelp(this.chkCapImgV, ((bool)(manager.GetObject("chkCapImgV.ShowHelp"))));
            this.chkCapImgV.Size = ((Size)(manager.GetObject("chkCapImgV.Size")));
            this.chkCapImgV.TabIndex = ((int)(manager.GetObject("chkCapImgV.TabIndex")));
            this.chkCapImgV.Text = manager.GetString("chkCapImgV.Text");
            this.chkCapImgV.TextAlign = ((ContentAlignment)(manager.GetObject("chkCapImgV.TextAlign")));
            this.chkCapImgV.Visible = ((bool)(manager.GetObject("chkCapImgV.Visible")));
            this.chkCapImgV.CheckedChanged += new EventHandler(this.chkCapImgV_CheckedChanged);
            // 
            // cmbImgVeInterval
            // 
            this.cmbImgVeInterval.AccessibleDescription = manager.GetString("cmbImgVeInterval.AccessibleDescription");
            this.cmbImgVeInterval.AccessibleName = manager.GetString("cmbImgVeInterval.AccessibleName");
            this.cmbImgVeInterval.Anchor = ((AnchorStyles)(manager.GetObject("cmbImgVeInterval.Anchor")));
            this.cmbImgVeInterval.BackgroundImage = ((Image)(manager.GetObject("cmbImgVeInterval.BackgroundImage")));
            this.cmbImgVeInterval.Dock = ((DockStyle)(manager.GetObject("cmbImgVeInterval.Dock")));
            this.cmbImgVeInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbImgVeInterval.Enabled = ((bool)(manager.GetObject("cmbImgVeInterval.Enabled")));
            this.cmbImgVeInterval.Font = ((Font)(manager.GetObject("cmbImgVeInterval.Font")));
            this.helpProvider.SetHelpKeyword(this.cmbImgVeInterval, manager.GetString("cmbImgVeInterval.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cmbImgVeInterval, ((HelpNavigator)(manager.GetObject("cmbImgVeInterval.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cmbImgVeInterval, manager.GetString("cmbImgVeInterval.HelpString"));
            this.cmbImgVeInterval.ImeMode = ((ImeMode)(manager.GetObject("cmbImgVeInterval.ImeMode")));
            this.cmbImgVeInterval.IntegralHeight = ((bool)(manager.GetObject("cmbImgVeInterval.IntegralHeight")));
            this.cmbImgVeInterval.ItemHeight = ((int)(manager.GetObject("cmbImgVeInterval.ItemHeight")));
            this.cmbImgVeInterval.Items.AddRange(new object[] {
            manager.GetString("cmbImgVeInterval.Items"),
            manager.GetString("cmbImgVeInterval.Items1"),
            manager.GetString("cmbImgVeInterval.Items2"),
            manager.GetString("cmbImgVeInterval.Items3"),
            manager.GetString("cmbImgVeInterval.Items4"),
            manager.GetString("cmbImgVeInterval.Items5"),
            manager.GetString("cmbImgVeInterval.Items6")});
            this.cmbImgVeInterval.Location = ((Point)(manager.GetObject("cmbImgVeInterval.Location")));
            this.cmbImgVeInterval.MaxDropDownItems = ((int)(manager.GetObject("cmbImgVeInterval.MaxDropDownItems")));
            this.cmbImgVeInterval.MaxLength = ((int)(manager.GetObject("cmbImgVeInterval.MaxLength")));
            this.cmbImgVeInterval.Name = "cmbImgVeInterval";
            this.cmbImgVeInterval.RightToLeft = ((RightToLeft)(manager.GetObject("cmbImgVeInterval.RightToLeft")));
            this.helpProvider.SetShowHelp(this.cmbImgVeInterval, ((bool)(manager.GetObject("cmbImgVeInterval.ShowHelp"))));
            this.cmbImgVeInterval.Size = ((Size)(manager.GetObject("cmbImgVeInterval.Size")));
            this.cmbImgVeInterval.TabIndex = ((int)(manager.GetObject("cmbImgVeInterval.TabIndex")));
            this.cmbImgVeInterval.Text = manager.GetString("cmbImgVeInterval.Text");
            this.cmbImgVeInterval.Visible = ((bool)(manager.GetObject("cmbImgVeInterval.Visible")));
            this.cmbImgVeInterval.SelectedIndexChanged += new EventHandler(this.cmbImgVeInterval_SelectedIndexChanged);
            // 
            // label32
            // 
            this.label32.AccessibleDescription = manager.GetString("label32.AccessibleDescription");
            this.label32.AccessibleName = manager.GetString("label32.AccessibleName");
            this.label32.Anchor = ((AnchorStyles)(manager.GetObject("label32.Anchor")));
            this.label32.AutoSize = ((bool)(manager.GetObject("label32.AutoSize")));
            this.label32.Dock = ((DockStyle)(manager.GetObject("label32.Dock")));
            this.label32.Enabled = ((bool)(manager.GetObject("label32.Enabled")));
            this.label32.FlatStyle = FlatStyle.System;
            this.label32.Font = ((Font)(manager.GetObject("label32.Font")));
            this.helpProvider.SetHelpKeyword(this.label32, manager.GetString("label32.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label32, ((HelpNavigator)(manager.GetObject("label32.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label32, manager.GetString("label32.HelpString"));
            this.label32.Image = ((Image)(manager.GetObject("label32.Image")));
            this.label32.ImageAlign = ((ContentAlignment)(manager.GetObject("label32.ImageAlign")));
            this.label32.ImageIndex = ((int)(manager.GetObject("label32.ImageIndex")));
            this.label32.ImeMode = ((ImeMode)(manager.GetObject("label32.ImeMode")));
            this.label32.Location = ((Point)(manager.GetObject("label32.Location")));
            this.label32.Name = "label32";
            this.label32.RightToLeft = ((RightToLeft)(manager.GetObject("label32.RightToLeft")));
            this.helpProvider.SetShowHelp(this.label32, ((bool)(manager.GetObject("label32.ShowHelp"))));
            this.label32.Size = ((Size)(manager.GetObject("label32.Size")));
            this.label32.TabIndex = ((int)(manager.GetObject("label32.TabIndex")));
            this.label32.Text = manager.GetString("label32.Text");
            this.label32.TextAlign = ((ContentAlignment)(manager.GetObject("label32.TextAlign")));
            this.label32.Visible = ((bool)(manager.GetObject("label32.Visible")));
            // 
            // label27
            // 
            this.label27.AccessibleDescription = manager.GetString("label27.AccessibleDescription");
            this.label27.AccessibleName = manager.GetString("label27.AccessibleName");
            this.label27.Anchor = ((AnchorStyles)(manager.GetObject("label27.Anchor")));
            this.label27.AutoSize = ((bool)(manager.GetObject("label27.AutoSize")));
            this.label27.Dock = ((DockStyle)(manager.GetObject("label27.Dock")));
            this.label27.Enabled = ((bool)(manager.GetObject("label27.Enabled")));
            this.label27.FlatStyle = FlatStyle.System;
            this.label27.Font = ((Font)(manager.GetObject("label27.Font")));
            this.helpProvider.SetHelpKeyword(this.label27, manager.GetString("label27.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label27, ((HelpNavigator)(manager.GetObject("label27.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label27, manager.GetString("label27.HelpString"));
            this.label27.Image = ((Image)(manager.GetObject("label27.Image")));
            this.label27.ImageAlign = ((ContentAlignment)(manager.GetObject("label27.ImageAlign")));
            this.label27.ImageIndex = ((int)(manager.GetObject("label27.ImageIndex")));
            this.label27.ImeMode = ((ImeMode)(manager.GetObject("label27.ImeMode")));
            this.label27.Location = ((Point)(manager.GetObject("label27.Location")));
            this.label27.Name = "label27";
            this.label27.RightToLeft = ((RightToLeft)(manager.GetObject("label27.RightToLeft")));
            this.helpProvider.SetShowHelp(this.label27, ((bool)(manager.GetObject("label27.ShowHelp"))));
            this.label27.Size = ((Size)(manager.GetObject("label27.Size")));
            this.label27.TabIndex = ((int)(manager.GetObject("label27.TabIndex")));
            this.label27.Text = manager.GetString("label27.Text");
            this.label27.TextAlign = ((ContentAlignment)(manager.GetObject("label27.TextAlign")));
            this.label27.Visible = ((bool)(manager.GetObject("label27.Visible")));
            // 
            // chkCapImgVe
            // 
            this.chkCapImgVe.AccessibleDescription = manager.GetString("chkCapImgVe.AccessibleDescription");
            this.chkCapImgVe.AccessibleName = manager.GetString("chkCapImgVe.AccessibleName");
            this.chkCapImgVe.Anchor = ((AnchorStyles)(manager.GetObject("chkCapImgVe.Anchor")));
            this.chkCapImgVe.Appearance = ((Appearance)(manager.GetObject("chkCapImgVe.Appearance")));
            this.chkCapImgVe.BackgroundImage = ((Image)(manager.GetObject("chkCapImgVe.BackgroundImage")));
            this.chkCapImgVe.CheckAlign = ((ContentAlignment)(manager.GetObject("chkCapImgVe.CheckAlign")));
            this.chkCapImgVe.Checked = true;
            this.chkCapImgVe.CheckState = CheckState.Checked;
            this.chkCapImgVe.Dock = ((DockStyle)(manager.GetObject("chkCapImgVe.Dock")));
            this.chkCapImgVe.Enabled = ((bool)(manager.GetObject("chkCapImgVe.Enabled")));
            this.chkCapImgVe.FlatStyle = ((FlatStyle)(manager.GetObject("chkCapImgVe.FlatStyle")));
            this.chkCapImgVe.Font = ((Font)(manager.GetObject("chkCapImgVe.Font")));
            this.helpProvider.SetHelpKeyword(this.chkCapImgVe, manager.GetString("chkCapImgVe.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.chkCapImgVe, ((HelpNavigator)(manager.GetObject("chkCapImgVe.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.chkCapImgVe, manager.GetString("chkCapImgVe.HelpString"));
            this.chkCapImgVe.Image = ((Image)(manager.GetObject("chkCapImgVe.Image")));
            this.chkCapImgVe.ImageAlign = ((ContentAlignment)(manager.GetObject("chkCapImgVe.ImageAlign")));
            this.chkCapImgVe.ImageIndex = ((int)(manager.GetObject("chkCapImgVe.ImageIndex")));
            this.chkCapImgVe.ImeMode = ((ImeMode)(manager.GetObject("chkCapImgVe.ImeMode")));
            this.chkCapImgVe.Location = ((Point)(manager.GetObject("chkCapImgVe.Location")));
            this.chkCapImgVe.Name = "chkCapImgVe";
            this.chkCapImgVe.RightToLeft = ((RightToLeft)(manager.GetObject("chkCapImgVe.RightToLeft")));
            this.helpProvider.SetShowHelp(this.chkCapImgVe, ((bool)(manager.GetObject("chkCapImgVe.ShowHelp"))));
            this.chkCapImgVe.Size = ((Size)(manager.GetObject("chkCapImgVe.Size")));
            this.chkCapImgVe.TabIndex = ((int)(manager.GetObject("chkCapImgVe.TabIndex")));
            this.chkCapImgVe.Text = manager.GetString("chkCapImgVe.Text");
            this.chkCapImgVe.TextAlign = ((ContentAlignment)(manager.GetObject("chkCapImgVe.TextAlign")));
            this.chkCapImgVe.Visible = ((bool)(manager.GetObject("chkCapImgVe.Visible")));
            this.chkCapImgVe.CheckedChanged += new EventHandler(this.chkCapImgVe_CheckedChanged);
            // 
            // cmbImgInterval
            // 
            this.cmbImgInterval.AccessibleDescription = manager.GetString("cmbImgInterval.AccessibleDescription");
            this.cmbImgInterval.AccessibleName = manager.GetString("cmbImgInterval.AccessibleName");
            this.cmbImgInterval.Anchor = ((AnchorStyles)(manager.GetObject("cmbImgInterval.Anchor")));
            this.cmbImgInterval.BackgroundImage = ((Image)(manager.GetObject("cmbImgInterval.BackgroundImage")));
            this.cmbImgInterval.Dock = ((DockStyle)(manager.GetObject("cmbImgInterval.Dock")));
            this.cmbImgInterval.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbImgInterval.Enabled = ((bool)(manager.GetObject("cmbImgInterval.Enabled")));
            this.cmbImgInterval.Font = ((Font)(manager.GetObject("cmbImgInterval.Font")));
            this.helpProvider.SetHelpKeyword(this.cmbImgInterval, manager.GetString("cmbImgInterval.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.cmbImgInterval, ((HelpNavigator)(manager.GetObject("cmbImgInterval.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.cmbImgInterval, manager.GetString("cmbImgInterval.HelpString"));
            this.cmbImgInterval.ImeMode = ((ImeMode)(manager.GetObject("cmbImgInterval.ImeMode")));
            this.cmbImgInterval.IntegralHeight = ((bool)(manager.GetObject("cmbImgInterval.IntegralHeight")));
            this.cmbImgInterval.ItemHeight = ((int)(manager.GetObject("cmbImgInterval.ItemHeight")));
            this.cmbImgInterval.Items.AddRange(new object[] {
            manager.GetString("cmbImgInterval.Items"),
            manager.GetString("cmbImgInterval.Items1"),
            manager.GetString("cmbImgInterval.Items2"),
            manager.GetString("cmbImgInterval.Items3"),
            manager.GetString("cmbImgInterval.Items4"),
            manager.GetString("cmbImgInterval.Items5"),
            manager.GetString("cmbImgInterval.Items6")});
            this.cmbImgInterval.Location = ((Point)(manager.GetObject("cmbImgInterval.Location")));
            this.cmbImgInterval.MaxDropDownItems = ((int)(manager.GetObject("cmbImgInterval.MaxDropDownItems")));
            this.cmbImgInterval.MaxLength = ((int)(manager.GetObject("cmbImgInterval.MaxLength")));
            this.cmbImgInterval.Name = "cmbImgInterval";
            this.cmbImgInterval.RightToLeft = ((RightToLeft)(manager.GetObject("cmbImgInterval.RightToLeft")));
            this.helpProvider.SetShowHelp(this.cmbImgInterval, ((bool)(manager.GetObject("cmbImgInterval.ShowHelp"))));
            this.cmbImgInterval.Size = ((Size)(manager.GetObject("cmbImgInterval.Size")));
            this.cmbImgInterval.TabIndex = ((int)(manager.GetObject("cmbImgInterval.TabIndex")));
            this.cmbImgInterval.Text = manager.GetString("cmbImgInterval.Text");
            this.cmbImgInterval.Visible = ((bool)(manager.GetObject("cmbImgInterval.Visible")));
            this.cmbImgInterval.SelectedIndexChanged += new EventHandler(this.cmbImgInterval_SelectedIndexChanged);
            // 
            // label26
            // 
            this.label26.AccessibleDescription = manager.GetString("label26.AccessibleDescription");
            this.label26.AccessibleName = manager.GetString("label26.AccessibleName");
            this.label26.Anchor = ((AnchorStyles)(manager.GetObject("label26.Anchor")));
            this.label26.AutoSize = ((bool)(manager.GetObject("label26.AutoSize")));
            this.label26.Dock = ((DockStyle)(manager.GetObject("label26.Dock")));
            this.label26.Enabled = ((bool)(manager.GetObject("label26.Enabled")));
            this.label26.FlatStyle = FlatStyle.System;
            this.label26.Font = ((Font)(manager.GetObject("label26.Font")));
            this.helpProvider.SetHelpKeyword(this.label26, manager.GetString("label26.HelpKeyword"));
            this.helpProvider.SetHelpNavigator(this.label26, ((HelpNavigator)(manager.GetObject("label26.HelpNavigator"))));
            this.helpProvider.SetHelpString(this.label26, manager.GetString("label26.HelpString"));
            this.label26.Image = ((Image)(manager.GetObject("label26.Image")));
            this.label26.ImageAlign = ((ContentAlignment)(manager.GetObject("label26.ImageAlign")));
            this.label26.ImageIndex = ((int)(manager.GetObject("label26.ImageIndex")));
            this.label26.ImeMode = ((ImeMode)(manager.GetObject("label26.ImeMode")));
            this.label26.Location = ((Point)(manager.GetObject("label26.Location")));
            this.label26.Name = "label26";
            this.label26.RightToLeft = ((RightToLeft)(manager.GetObject("label26.RightToLeft")));
            this.helpProvider.SetShowHelp(this.label26, ((bool)(manager.GetObject("label26.ShowHelp"))));
            this.label26.Size = ((Size)(manager.GetObject("label26.Size")));
            this.label26.TabIndex = ((int)(manager.GetObject("label26.TabIndex")));
            this.label26.Text = manager.GetString("label26.Text");
            this.label26.TextAlign = ((ContentAlignment)(manager.GetObject("label26.TextAlign")));
            this.label26.Visible = ((bool)(manager.GetObject("label26.Visible")));
            // 
            // chkCapImg
            // 
            this.chkCapImg.AccessibleDescription = manager.GetString("chkCapImg.AccessibleDescription");
            this.chkCapImg.AccessibleName = manager.GetString("chkCapImg.AccessibleName");
            this.chkCapImg.Anchor = ((AnchorStyles)(manager.GetObject("chkCapImg.Anchor")));
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}
