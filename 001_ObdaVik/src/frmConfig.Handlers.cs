/*
 * Handles the events of the settings form. These save the size limits and a changed login, query
 * an update server, download the listed updates one by one, install them, and open web links. The
 * update path runs from CheckVersion through the asynchronous BeginGetUpdateList to
 * UpdateListDownload, which fills the updates field and lstDownloads. btnUpdate_Click then starts
 * StartUpdateDownload, whose worker thread reports back through ProgressCallback and
 * DownloadComplete, and DownloadComplete starts the next file until the list is done. The fields
 * updates, m_iCurrUpdate, m_iTotalBytes, m_iDownBytes and m_sDownload are shared by these calls,
 * so btnUpdate_Click resets them before the first download.
 */
namespace ObdaVik
{
	using System;
	using System.Windows.Forms;
    using System.IO;
    using System.Threading;
    using System.Xml.Serialization;
    using System.Diagnostics;
    using System.Resources;
	using System.Reflection;

    using ObdaVik.Base;
	using ObdaVik.Common;
	using ObdaVik.DataAccess;
    using ObdaVik.ObdaVikService;

	public partial class frmConfig : System.Windows.Forms.Form
	{
        /// <summary>
        /// Completion callback of an asynchronous GetLicenseExpirationDate call that appends one
        /// result to lblSubscription: a fixed message for null, a server message for an Int32, or
        /// the expiry date for a DateTime. Any other result type adds nothing, and exceptions go to
        /// frmSupport.SendException.
        /// </summary>
        private void SubscriptionDateDownload( System.IAsyncResult result )
        {
            try
            {
                System.Resources.ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());

				ObdaVik.update.obdavik.eu.ObdaVikServer update = new ObdaVik.update.obdavik.eu.ObdaVikServer();
				Object oRetVal = update.EndGetLicenseExpirationDate(result);

				if (oRetVal == null)
				{
					lblSubscription.Text += RM.GetString("frmConfig_CantRetrieveSubsLimitFrmServer_Text");
					return;
				}
				else if (oRetVal is System.Int32)
				{
					// The Int32 is read as a RegistrationMessage; values other than the three
					// cases below append nothing.
					RegistrationMessage regMsg = (RegistrationMessage)oRetVal;

					switch (regMsg)
					{
						case RegistrationMessage.InvalidSerialNumber:
							lblSubscription.Text += RM.GetString("MsgFromServer_InvalidSerial_Text");
							break;
						case RegistrationMessage.LicenseBlocked:
							lblSubscription.Text += RM.GetString("MsgFromServer_SerialBlocked_Text");
							break;
						case RegistrationMessage.LicenseExpired:
							lblSubscription.Text += RM.GetString("MsgFromServer_LicenseExpired_Text");
							break;
					}
				}
				else if (oRetVal is System.DateTime)
				{
					lblSubscription.Text += String.Format(RM.GetString("frmConfig_SubscricaoValidaAte_Text"), ((DateTime)oRetVal).ToShortDateString());
				}
			}
			catch (System.Exception ex)
			{
                frmSupport.SendException(ex);
            }
        }

        /// <summary>
        /// Takes the text before the first space and parses it, so "50 MB" splits into "50" and
        /// "MB" and gives 50. Text with no space is parsed whole, and non-numeric or empty text
        /// makes Convert.ToInt32 throw, which btnOK_Click catches.
        /// </summary>
        private static int GetMegaBytesFromText(string sText)
        {
            char[] cSeparator = (" ").ToCharArray();
            string[] sParts = sText.Split(cSeparator, 2);

            return Convert.ToInt32(sParts[0]);
        }

        /// <summary>
        /// Reverses frmConfig_Load, which wrote each value as a number, a space and the unit text.
        /// </summary>
        private void Save_panMaintenance()
        {
            nmValues.Instance.cnLogFileMaxSize = GetMegaBytesFromText(cmbLogSize.Text);
            nmValues.Instance.cnMaxImgFiles = GetMegaBytesFromText(cmbImgsSize.Text);
            nmValues.Instance.cnMaxMSNFiles = GetMegaBytesFromText(cmbMSNsSize.Text);
        }

        /// <summary>
        /// Does nothing and returns true when the new password is empty. Otherwise it checks the
        /// current password against the stored hash and checks the confirmation. On a mismatch it
        /// shows a warning and returns false, so btnOK_Click keeps the form open. Failures to store
        /// the change are thrown instead and reach btnOK_Click's handler.
        /// </summary>
        private bool Save_panSecurity()
        {
			string sUniqueIdentifier;
            string sEncryptedLogin;
            string sEncryptedPass;


			if (edtNewPassword.Text.CompareTo("") != 0)
			{
				// Only the first record is read and changed; with no records, logins[0] throws and
				// the exception is reported by btnOK_Click.
				tLogin[] logins =  DB.Instance.tLoginData.GetAll();

				sUniqueIdentifier = edtLogin.Text;

				// The typed current password is hashed with Utils.ComputeMD5 and compared to the
				// stored hash, so plain text is never compared.
				if (Utils.ComputeMD5(edtPassword.Text).CompareTo(logins[0].UserPassword) != 0)
				{
                    ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
					MessageBox.Show(RM.GetString("frmConfig_InvalidPassword_Text"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				if (edtNewPassword.Text.CompareTo(edtConfirmation.Text) != 0)
				{
                    ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
					MessageBox.Show(RM.GetString("frmConfig_WrongPasswordConfirmation_Text"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return false;
				}

				logins[0].UserLogin = sUniqueIdentifier;
				logins[0].UserPassword = Utils.ComputeMD5(edtNewPassword.Text);
				
				// Login and new password are each wrapped in a fixed prefix and suffix before
				// hashing, so the registry values differ from the plain hash stored in the
				// database record.
				sEncryptedLogin =  "mkiiko" + edtLogin.Text + "iosa9832nh";
				sEncryptedPass  =  "dkjsnd" + edtNewPassword.Text + "dn897fb3iu";

				sEncryptedLogin =  Utils.ComputeMD5(sEncryptedLogin);
				sEncryptedPass =  Utils.ComputeMD5(sEncryptedPass);

				cRegistryManager.Instance.EncryptedLogin = sEncryptedLogin;
				cRegistryManager.Instance.EncryptedPassword = sEncryptedPass;

				// The registry is written before the database, so if ChangeLogin fails the
				// registry already holds the new hashes.
				if (!cRegistryManager.Instance.SaveRegistry())
				{
					throw (new System.Exception("Couldn't save to the registry."));
				}

				if (!DB.Instance.tLoginData.ChangeLogin(logins[0]))
				{
					throw (new System.Exception("Couldn't save new login."));
				}
			}
			return true;
        }

        /// <summary>
        /// If UpdateManager reports an update already waiting, the user is told to close the form
        /// and no server query is made. Otherwise the serial number, activation code and three
        /// version values are sent, and UpdateListDownload receives the answer.
        /// </summary>
        private void CheckVersion()
        {
            ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());

			if (UpdateManager.Instance.CheckUpdate())
			{
				lblStatus.Text = RM.GetString("frmConfig_CloseToInstall_Text");
				return;
			}

            ObdaVik.update.obdavik.eu.ObdaVikServer serverComponent = new ObdaVik.update.obdavik.eu.ObdaVikServer();
            serverComponent.BeginGetUpdateList
			(nmValues.Instance.cnSerialNumber, 
				nmValues.Instance.cnActivationCode,
				nmValues.Instance.cnVersionApplication,
				nmValues.Instance.cnVersionAPPs,
				nmValues.Instance.cnVersionURLs,
				new AsyncCallback(UpdateListDownload), null);
        }

        /// <summary>
        /// Receives the update list. An Int32 result is a server message: it disables btnUpdate and
        /// sets a status for the two handled cases, leaving the status unchanged for others. Any
        /// other result is read as an XML array of UpdateFile stored in updates, and each entry is
        /// listed with its size in KB.
        /// </summary>
        private void UpdateListDownload( System.IAsyncResult result )
        {
            try
            {
                // The web call completes on a pool thread; the controls are filled on their own thread.
                if (this.InvokeRequired)
                {
                    this.BeginInvoke(new AsyncCallback(UpdateListDownload), new object[] { result });
                    return;
                }

                ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());

				ObdaVik.update.obdavik.eu.ObdaVikServer update = new ObdaVik.update.obdavik.eu.ObdaVikServer();
				Object oRetVal = update.EndGetUpdateList(result);

				if (oRetVal is System.Int32)
				{
					btnUpdate.Enabled = false;
					RegistrationMessage regMsg = (RegistrationMessage)oRetVal;
					if (regMsg == RegistrationMessage.InvalidSerialNumber)
					{
						lblStatus.Text = RM.GetString("frmConfig_MsgErrorOnDownload_Text");
					}
					else if (regMsg == RegistrationMessage.NoUpdatesAvailable)
					{
						lblStatus.Text = RM.GetString("frmConfig_IsUpToDate_Text");
					}
					return;
				}

				XmlSerializer xs = new XmlSerializer(typeof(UpdateFile[]));
                StringReader sr = new StringReader((string)oRetVal);
                updates = (UpdateFile[])xs.Deserialize(sr);
                sr.Close();

                lstDownloads.Items.Clear();
                for (Int32 i = 0; i < updates.Length; i++)
                {
                    // Integer division truncates, so a FileSize of 1,536,000 bytes is shown as
                    // 1500, formatted with the group separator of the current culture.
                    String item = updates[i].Title + " (" + (updates[i].FileSize/1024).ToString("#,##0") + " KB)";
                    lstDownloads.Items.Add(item);
                }

                btnUpdate.Enabled = true;
                lblStatus.Text = RM.GetString("frmConfig_ProceedToUpdate_Text");

                if (autoUpdating)
                {
                    // This code already runs on the form's thread, so Invoke runs btnUpdate_Click
                    // at once; that handler ignores its null sender and arguments.
                    this.Invoke(new EventHandler(btnUpdate_Click), new object[] { null, null });
                }
            }
            catch (Exception e)
            {
                frmSupport.SendException(e);
            }
        }

        /// <summary>
        /// Downloads updates[m_iCurrUpdate] on a new thread with a new CDownloadThread, so
        /// m_iCurrUpdate must index an existing entry. The title is kept in m_sDownload for the
        /// progress text.
        /// </summary>
        private void StartUpdateDownload()
        {
            UpdateFile updFile = updates[m_iCurrUpdate];

			String sUrl = updFile.DownloadLink;
            m_sDownload = updFile.Title;

            CDownloadThread dwnThread = new CDownloadThread();
            dwnThread.DownloadUrl = new Uri(sUrl);
            dwnThread.CompleteCallback += new DownloadCompleteHandler(this.DownloadComplete);
            dwnThread.ProgressCallback += new DownloadProgressHandler(this.ProgressCallback);
            Thread t = new Thread(new ThreadStart(dwnThread.CDownload));
            t.Start();
        }

        /// <summary>
        /// A totalBytes of -1 hides the bar and shows a general message. When m_iTotalBytes is set,
        /// the bar spans the whole batch. With files of 300 and 700 bytes, m_iTotalBytes is 1000,
        /// and 250 bytes into the second file the bar shows 300 + 250 = 550 of 1000. The label
        /// always shows counts for the current file only.
        /// </summary>
        private void ProgressCallback(Int32 bytesSoFar, Int32 totalBytes)
        {
            try
            {
                if (totalBytes != -1)
                {
                    prbProgress.Visible = true;
                    prbProgress.Minimum = 0;

                    if (m_iTotalBytes > 0)
                    {
                        prbProgress.Maximum = m_iTotalBytes;
                        prbProgress.Value = m_iDownBytes + bytesSoFar;
                    }
                    else
                    {
                        prbProgress.Maximum = totalBytes;
                        prbProgress.Value = bytesSoFar;
                    }
                    lblStatus.Text = m_sDownload + " (" + bytesSoFar.ToString("#,##0") + "/" + totalBytes.ToString("#,##0") + ")";
                }
                else
                {
                    prbProgress.Visible = false;
					System.Resources.ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
                    lblStatus.Text = RM.GetString("frmConfig_DownloadingUpdates_Text");
                }
            }
            catch (Exception e)
            {
                frmSupport.SendException(e);
                // Re-enables the form that btnUpdate_Click disabled, so a failure in progress
                // reporting does not leave it locked.
                this.Enabled = true;
            }
        }

		/// <summary>
		/// Disables the form for the whole batch; DownloadComplete enables it again when the batch
		/// ends or a download fails. UpdateListDownload enables btnUpdate after it fills updates,
		/// which is read here.
		/// </summary>
		private void btnUpdate_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Enabled = false;

				String sPath = nmValues.Instance.cnDataPath + @"\tmp";
				if (!Directory.Exists(sPath))
				{
					Directory.CreateDirectory(sPath);
				}

				// These counters feed ProgressCallback's batch-wide bar and must be reset before
				// each run, or values from an earlier run would push Value past Maximum.
				m_iTotalBytes = 0;
				m_iDownBytes = 0;
				for (int i = 0; i < updates.Length; i++)
				{
					m_iTotalBytes += updates[i].FileSize;
				}

				m_iCurrUpdate = 0;
				StartUpdateDownload();
			} 
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		/// <summary>
		/// Called once per finished download. Null data stops the batch, re-enables the form, and
		/// leaves the remaining files undownloaded. After the last file arrives, every
		/// non-application update is installed in list order and then deleted. The application
		/// update is handed to UpdateManager instead.
		/// </summary>
		private void DownloadComplete( byte[] dataDownloaded)
		{
			try
			{
				if (dataDownloaded == null)
				{
					this.Enabled = true;
					return;
				}

				String sPath = nmValues.Instance.cnDataPath + @"\tmp";
				if (!Directory.Exists(sPath))
				{
					Directory.CreateDirectory(sPath);
				}

				UpdateFile updFile = updates[m_iCurrUpdate];
				// The name is built from type and target version, so an Application update to
				// "2.1" is saved as tmp\Application_2.1.nmt. Two entries with the same type and
				// version share one file.
				updFile.FilePath = sPath + "\\" + updFile.UpdateType.ToString() + "_" + updFile.ToVersion + ".nmt";

				// A file left by an earlier update is replaced.
				FileStream fs = new FileStream(updFile.FilePath, FileMode.Create);
				try
				{
					fs.Write(dataDownloaded, 0, dataDownloaded.Length);
				}
				finally
				{
					fs.Close();
				}
                
				m_iCurrUpdate++;
				if (m_iCurrUpdate < updates.Length)
				{
					// Holds the bytes of every finished file, so ProgressCallback can add the
					// current file's count to it.
					m_iDownBytes += dataDownloaded.Length;
					StartUpdateDownload();
					return;
				}

				ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				lblStatus.Text = RM.GetString("frmConfig_NowInstalling_Text");
				lblStatus.Refresh();

				// iPos keeps the index of the last Application entry. Those files are skipped here
				// and are not deleted below, because their path is passed to RegisterUpdateFile.
				int iPos = -1;
				for (int i = 0; i < updates.Length; i++)
				{
					UpdateFile uFile = updates[i];

					if (uFile.UpdateType == UpdateType.Application)
					{
						iPos = i;
						continue;
					}
                    
					UpdateManager.UpdateFromFile(uFile.FilePath, uFile.UpdateType, uFile.ToVersion);
				}

				lblStatus.Text = RM.GetString("frmConfig_CleaningTempFiles_Text");
				lblStatus.Refresh();

				for (int i = 0; i < updates.Length; i++)
				{
					UpdateFile uFile = updates[i];

					if (uFile.UpdateType != UpdateType.Application)
					{
						File.Delete(uFile.FilePath);
						uFile.FilePath = null;
					}
				}

				if (iPos != -1)
				{
					DialogResult dlg = MessageBox.Show(RM.GetString("frmConfig_MsgUpdateRequiresClosingApp_Text"), this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                    // RegisterUpdateFile is told whether the user agreed to close the application
                    // now.
                    UpdateManager.Instance.RegisterUpdateFile(updates[iPos].FilePath, dlg == DialogResult.OK);

					if (dlg == DialogResult.OK)
					{
						// A disabled form ignores the close message that this thread sends it.
						this.Enabled = true;
						this.Close();
					}
				}

				lblStatus.Text = RM.GetString("frmConfig_NewDefsInstallSuccessfull_Text");
				lblStatus.Refresh();
				this.Enabled = true;
			}
			catch (Exception e)
			{
				frmSupport.SendException(e);
				this.Enabled = true;
			}
		}

        #region Public
        /// <summary>
        /// Sets autoUpdating before changing the selection. That way frmConfig_Load leaves the
        /// panel chosen by the selection in front, and UpdateListDownload starts the download by
        /// itself. The third tree node must exist.
        /// </summary>
        public void LaunchUpdate()
		{
			autoUpdating = true;

			trvOptions.SelectedNode = trvOptions.Nodes[2];
		}
        #endregion


		#region WindowsForms
		private void lklWebPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
                System.Resources.ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				// The resource text is given to Process.Start, so the shell opens it with its
				// default handler; failures are reported to frmSupport.
				System.Diagnostics.Process.Start(RM.GetString("genWebMamma_Text"));
			} 
			catch (System.Exception ex)
			{
                frmSupport.SendException(ex);
			}
		}

		private void lklSupportPage_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
                System.Resources.ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				System.Diagnostics.Process.Start(RM.GetString("genWebSupportMamma_Text"));
			} 
			catch (System.Exception ex)
			{
                frmSupport.SendException(ex);
			}
		}

		private void lklEmail_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			try
			{
                System.Resources.ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				System.Diagnostics.Process.Start(RM.GetString("genSupportEmail_Text"));
			} 
			catch (System.Exception ex)
			{
                frmSupport.SendException(ex);
			}
		}

		private void btnActivationCode_Click(object sender, System.EventArgs e)
		{
			try
			{
				// A serial number equal to this fixed value opens the buy link; any other serial
				// number opens the registration dialog.
				if (  nmValues.Instance.cnSerialNumber.CompareTo("11111111111111111111") == 0)
				{
                    System.Resources.ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
					System.Diagnostics.Process.Start(RM.GetString("frmConfig_linkToBuy_Text"));
				}
				else
				{
					frmRegister FR = new frmRegister(nmValues.Instance.cnDaysLeft);
					FR.ShowDialog();

					// After the dialog closes, a non-empty activation code hides the license
					// prompt and its button.
					if (nmValues.Instance.cnActivationCode != null && nmValues.Instance.cnActivationCode.Length != 0)
					{
						lblLicense.Visible = false;
						btnActivationCode.Visible = false;
					}
				}
			} 
			catch (System.Exception ex)
			{
                frmSupport.SendException(ex);
			}
		}

		private void btnRenew_Click(object sender, System.EventArgs e)
		{
			try
			{
                System.Resources.ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				System.Diagnostics.Process.Start(
                    RM.GetString("genUnderWebRenewMamma_Text"));
			} 
			catch (System.Exception ex)
			{
                frmSupport.SendException(ex);
			}
		}

		private void btnUninstall_Click(object sender, System.EventArgs e)
		{
			System.Resources.ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());

			DialogResult dlg = MessageBox.Show(RM.GetString("frmConfig_MsgDoYouReallyWannaRemove_Text"), 
                         this.Text, 
				         MessageBoxButtons.YesNoCancel, 
				         MessageBoxIcon.Warning);

			// Only Yes continues. Program.Uninstall and DialogResult are set before Close so that
			// the code that opened the form can read them.
			if (dlg == DialogResult.No
				|| dlg == DialogResult.Cancel)
			{
				return;
			}

			Program.Uninstall = true;
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Maintenance values are saved first and stay saved even when the security step
				// then returns false or throws.
				Save_panMaintenance();
				if (!Save_panSecurity())
				{
					return;
				}

				this.DialogResult = DialogResult.OK;
                // The form is disposed rather than closed after DialogResult is set.
                this.Dispose();
			} 
			catch (System.Exception ex)
			{
                frmSupport.SendException(ex);
			}
		}

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			} 
			catch (System.Exception ex)
			{
                frmSupport.SendException(ex);
			}
		}

		private void frmConfig_Load(object sender, System.EventArgs e)
		{
            System.Resources.ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
			String sMegaBytes = RM.GetString("frmConfig_MegaByteUnit");

			// Writes each value as number, space and unit text, which is the format
			// GetMegaBytesFromText parses back.
			cmbLogSize.Text = nmValues.Instance.cnLogFileMaxSize + " " + sMegaBytes;
			cmbImgsSize.Text = nmValues.Instance.cnMaxImgFiles + " " + sMegaBytes;
			cmbMSNsSize.Text = nmValues.Instance.cnMaxMSNFiles + " " + sMegaBytes;

			// In auto-update mode the panel already brought forward by LaunchUpdate's selection is
			// left in front.
			if (!autoUpdating)
			{
				panMaintenance.BringToFront();
			}
		}

		/// <summary>
		/// Panels are chosen by comparing the node text with localized resource strings, so node
		/// texts must match those strings exactly. Selecting the update entry calls CheckVersion
		/// each time, so every visit queries the server again.
		/// </summary>
		private void trvOptions_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
                System.Resources.ResourceManager RM =  new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				

				if (trvOptions.SelectedNode == null)
				{
					return;
				}

				String sNodeText = trvOptions.SelectedNode.Text;

				if (sNodeText.CompareTo(RM.GetString("frmConfig_trvOptions_Nodes0_Text")) == 0)
				{
					panMaintenance.BringToFront();
				} 
				else if (sNodeText.CompareTo(RM.GetString("frmConfig_trvOptions_Nodes1_Text")) == 0)
				{
					panSecurity.BringToFront();
				} 
				else if (sNodeText.CompareTo(RM.GetString("frmConfig_trvOptions_Nodes2_Text")) == 0)
				{
					panUpdate.BringToFront();
					CheckVersion();
				} 
				else if (sNodeText.CompareTo(RM.GetString("frmConfig_trvOptions_Nodes3_Text")) == 0)
				{
					panAbout.BringToFront();
				} 
                else if (sNodeText.CompareTo(RM.GetString("frmConfig_trvOptions_Nodes4_Text")) == 0)
                {
                    panUninstall.BringToFront();
                } 
			}
			catch (System.Exception ex)
			{
                frmSupport.SendException(ex);
			}
		}
		#endregion
	}
}
