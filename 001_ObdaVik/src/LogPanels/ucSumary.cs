namespace ObdaVik.LogPanels
{
	using System.Windows.Forms;
	using agToolBox;
	using ObdaVik.Common;
	using ObdaVik.Base;

	public partial class ucSumary : System.Windows.Forms.UserControl
	{
		private System.Windows.Forms.Label lblTituloSumario;
		private System.Windows.Forms.Label lblMSNsSize;
		private System.Windows.Forms.Label lblImgsSize;
		private System.Windows.Forms.Label lblLogSize;
		private agImageButton aibViewLogProgramas;
		private System.Windows.Forms.LinkLabel lblProgramas3;
		private System.Windows.Forms.LinkLabel lblProgramas2;
		private System.Windows.Forms.LinkLabel lblProgramas1;
		private System.Windows.Forms.LinkLabel lblProgramas4;
		private agImageButton aibViewLogURLs;
		private System.Windows.Forms.LinkLabel lblURLs3;
		private System.Windows.Forms.LinkLabel lblURLs2;
		private System.Windows.Forms.LinkLabel lblURLs4;
		private System.Windows.Forms.LinkLabel lblURLs1;
		private agImageButton aibViewImagens;
		private System.Windows.Forms.LinkLabel lblImagens3;
		private System.Windows.Forms.LinkLabel lblImagens2;
		private System.Windows.Forms.LinkLabel lblImagens1;
		private System.Windows.Forms.LinkLabel lblImagens4;
		private agImageButton aibViewMSN;
		private System.Windows.Forms.LinkLabel lblMSN3;
		private System.Windows.Forms.LinkLabel lblMSN2;
		private System.Windows.Forms.LinkLabel lblMSN1;
		private System.Windows.Forms.LinkLabel lblMSN4;
		private System.Windows.Forms.Label lblSumarioDe;
		private System.Windows.Forms.ComboBox cmbIntervalo;
        private System.Windows.Forms.PictureBox picLogApps;
        private System.Windows.Forms.PictureBox picLogWebPages;
        private System.Windows.Forms.PictureBox picLogImages;
        private System.Windows.Forms.PictureBox picLogMessenger;
        private System.Windows.Forms.Panel panTitle;
        private System.Windows.Forms.PictureBox picTitle;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panDiscSpace;
        private System.Windows.Forms.Label lblDSImages;
        private System.Windows.Forms.Label lblDSRecords;
        private System.Windows.Forms.Label lblDiscSpaceTitle;
        private System.Windows.Forms.Label lblDSTalks;
        private System.Windows.Forms.Panel panLogApps;
        private System.Windows.Forms.Label lblLogAppsTitle;
        private System.Windows.Forms.Panel panLogWebPages;
        private System.Windows.Forms.Label lblLogWebPagesTitle;
        private System.Windows.Forms.Panel panLogImages;
        private System.Windows.Forms.Label lblLogImagesTitle;
        private System.Windows.Forms.Panel panLogMessenger;
        private System.Windows.Forms.Label lblLogMessengerTitle;
        private System.Windows.Forms.HelpProvider helpProvider;
        /// <summary>
        /// Stays null when the designer adds no components that need a container, so Dispose checks
        /// it.
        /// </summary>
        private System.ComponentModel.Container components = null;

		public ucSumary()
		{
			// Must run before the help path is set, because it creates helpProvider.
			InitializeComponent();
			// StartupPath has no trailing separator, so the backslash is needed. The help file
			// must sit beside the executable; the path is only used when help is requested, so a
			// missing file does not fail here.
			helpProvider.HelpNamespace = System.Windows.Forms.Application.StartupPath + "\\" + nmValues.HelpFileName;
		}

		protected override void Dispose( bool disposing )
		{
			// Only an explicit Dispose passes true; the finalizer path must not touch other
			// managed objects.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			// Always called, so the base control still releases its handle and child controls.
			base.Dispose( disposing );
		}
	}
}
