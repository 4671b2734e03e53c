using System;
using System.Data;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using ObdaVik.Common;
using ObdaVik.DataAccess;
using ObdaVik.LogPanels;

namespace ObdaVik
{
	/// <summary>
	/// Shows the image log's captures one after another, large: the current user's images since
	/// the summary's DateFrom, filtered by the image panel's colour toggles. ucLogImages hides
	/// frmMain when it opens this; closing it shows frmMain again. Escape closes it.
	/// </summary>
	public class frmSlideShow : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox picImage;
		private System.Windows.Forms.Label lblImage;
		private System.Windows.Forms.Timer timNext;
		private System.ComponentModel.IContainer components;

		private DataView dvImagens;
		private int m_iCurrImage = -1;

		public frmSlideShow()
		{
			InitializeComponent();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
					components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.picImage = new System.Windows.Forms.PictureBox();
			this.lblImage = new System.Windows.Forms.Label();
			this.timNext = new System.Windows.Forms.Timer(this.components);
			this.SuspendLayout();
			// 
			// picImage
			// 
			this.picImage.Dock = System.Windows.Forms.DockStyle.Fill;
			this.picImage.Name = "picImage";
			this.picImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.picImage.TabIndex = 0;
			this.picImage.TabStop = false;
			// 
			// lblImage
			// 
			this.lblImage.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
			this.lblImage.ForeColor = System.Drawing.Color.White;
			this.lblImage.Name = "lblImage";
			this.lblImage.Size = new System.Drawing.Size(640, 24);
			this.lblImage.TabIndex = 1;
			this.lblImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// timNext
			// 
			this.timNext.Interval = 3000;
			this.timNext.Tick += new System.EventHandler(this.timNext_Tick);
			// 
			// frmSlideShow
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.Black;
			this.ClientSize = new System.Drawing.Size(640, 480);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.picImage,
																		  this.lblImage});
			this.KeyPreview = true;
			this.Name = "frmSlideShow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
			this.Text = "ObdaVik";
			this.Closed += new System.EventHandler(this.frmSlideShow_Closed);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmSlideShow_KeyDown);
			this.Load += new System.EventHandler(this.frmSlideShow_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void ShowNextImage()
		{
			if (dvImagens.Count == 0)
			{
				lblImage.Text = "There are no images to show.";
				return;
			}

			m_iCurrImage = (m_iCurrImage + 1) % dvImagens.Count;
			DataRow row = dvImagens[m_iCurrImage].Row;
			tImagem image = DB.Instance.tImagemData.GetByPrimaryKey(Convert.ToInt32(row["idImagem"]));

			Image old = picImage.Image;
			picImage.Image = new Bitmap(new MemoryStream(image.Imagem));
			if (old != null)
				old.Dispose();
			LogUtils.SetImageLabel(lblImage, row);
		}

		private void frmSlideShow_Load(object sender, System.EventArgs e)
		{
			try
			{
				this.Bounds = Screen.PrimaryScreen.WorkingArea;
				// The same rows the image panel shows, in the same order.
				ucLogImages logImages = frmMain.Instance.LogImages;
				dvImagens = new DataView(DB.Instance.tImagemData.GetAsDataTableForListing(frmMain.Instance.LogSumary.DateFrom));
				dvImagens.RowFilter = LogUtils.GetRowFilter(LogUtils.GetCurrentUserID(),
					logImages.FilterGreen, logImages.FilterYellow, logImages.FilterRed, logImages.FilterBlue, false, 0);
				ShowNextImage();
				timNext.Enabled = dvImagens.Count > 1;
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void timNext_Tick(object sender, System.EventArgs e)
		{
			try
			{
				ShowNextImage();
			}
			catch (Exception ex)
			{
				timNext.Enabled = false;
				frmSupport.SendException(ex);
			}
		}

		private void frmSlideShow_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Escape)
				this.Close();
		}

		private void frmSlideShow_Closed(object sender, System.EventArgs e)
		{
			try
			{
				timNext.Enabled = false;
				frmMain.Instance.ReturnFromSlideShow();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}
	}
}
