/*
 * Handles the events of a per-user settings form. Toolbar, button and list handlers turn the
 * user's choices into rows stored through DB.Instance: program hashes, URLs and keywords, each
 * tagged with a Classificacao value. After every change they reload the DataViews that the list
 * boxes show. The settings handlers write straight into CurrentUser, and ExtractConfiguration
 * saves it together with the name, sex and age typed on the form. Any row added while
 * CurrentUser.idUser is still 0 first saves the user, so the row can carry the new id. Most
 * handlers pass exceptions to frmSupport.SendException instead of letting them escape to the
 * message loop.
 */
namespace ObdaVik

{
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Resources;
	using System.Runtime.InteropServices;
	using ObdaVik.DataAccess;
	using ObdaVik.Common.Base;
	using ObdaVik.Common;
	using ObdaVik.Base;

	/// <summary>
	/// Summary description for frmUserConfig.
	/// </summary>
	public partial class frmUserConfig : System.Windows.Forms.Form
	{
		/// <summary>
		/// The three program toolbars share one pattern. Add creates a row with the toolbar's own
		/// Classificacao (1 here). The other buttons move the list's selected rows to one of the
		/// remaining values, or delete them with 0.
		/// </summary>
		private void tbrPJS_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if(e.Button == tbbPJSAdd)
					AddProgram(CurrentUser.idUser, 1);
				else if(e.Button == tbbPJSEliminar)
					ChangeProgramsClassf(lstProgramasVe, 0);
				else if(e.Button == tbbPJSRisco)
					ChangeProgramsClassf(lstProgramasVe, 2);
				else if(e.Button == tbbPJSPerigoso)
					ChangeProgramsClassf(lstProgramasVe, 3);
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		/// <summary>
		/// Same pattern for the list whose new rows get Classificacao 2.
		/// </summary>
		private void tbrPJR_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if(e.Button == tbbPJRAdd)
					AddProgram(CurrentUser.idUser, 2);
				else if(e.Button == tbbPJREliminar)
					ChangeProgramsClassf(lstProgramasA, 0);
				else if(e.Button == tbbPJRSeguro)
					ChangeProgramsClassf(lstProgramasA, 1);
				else if(e.Button == tbbPJRPerigoso)
					ChangeProgramsClassf(lstProgramasA, 3);
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		/// <summary>
		/// Same pattern for the list whose new rows get Classificacao 3.
		/// </summary>
		private void tbbPJP_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if(e.Button == tbbPJPAdd)
					AddProgram(CurrentUser.idUser, 3);
				else if(e.Button == tbbPJPEliminar)
					ChangeProgramsClassf(lstProgramasV, 0);
				else if(e.Button == tbbPJPSeguro)
					ChangeProgramsClassf(lstProgramasV, 1);
				else if(e.Button == tbbPJPRisco)
					ChangeProgramsClassf(lstProgramasV, 2);
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		void AddProgram(int idUser, int classificacao)
		{
			// Cancelling the dialog returns before anything is written, so it never creates the
			// new user either.
			if(ofdSelectFile.ShowDialog() != DialogResult.OK)
				return;
			// An unsaved user has id 0. SaveNewUser inserts it, saving the form's name, sex and
			// age along the way, and returns the id the insert gave it.
			if(idUser == 0)
				idUser = SaveNewUser();
			tAplicacao newApp = new tAplicacao();
			newApp.idUser = idUser;
			// Only the file name and a hash of the file are stored, not the folder it came from.
			newApp.ProgName = System.IO.Path.GetFileName(ofdSelectFile.FileName);
			newApp.ProgHash = Utils.ComputeFileHash(ofdSelectFile.FileName);
			newApp.Classificacao = classificacao;
			// The refresh reads by CurrentUser.idUser, which matches idUser here once SaveNewUser
			// has run, so the new row appears under its classification.
			DB.Instance.tAplicacaoData.OnlineUpdate(newApp);
			RefreshPrograms();
		}

		/// <summary>
		/// Moves the programs selected in lst to classificacao; 0 removes them.
		/// </summary>
		void ChangeProgramsClassf(ListBox lst, int classificacao)
		{
			// Every selected row is changed before one single refresh. Refreshing inside the loop
			// would rebind the view behind the list while its SelectedItems are being enumerated.
			foreach(DataRowView drv in lst.SelectedItems)
			{
				// Example: selecting two rows and pressing a move button for 3 gives two
				// SetClassification calls and then one reload.
				int idAplicacao = Convert.ToInt32(drv["idAplicacao"]);
				if(classificacao == 0)
					DB.Instance.tAplicacaoData.DeleteByPrimaryKey(idAplicacao);
				else
					DB.Instance.tAplicacaoData.SetClassification(idAplicacao, classificacao);
			}
			RefreshPrograms();
		}

		void RefreshPrograms()
		{
			// One query fetches all of the user's programs, and the three views split it by
			// Classificacao 1, 2 and 3. A row with any other value stays stored but is never
			// shown.
			DataTable dt = DB.Instance.tAplicacaoData.GetByidUserAsDataTable(CurrentUser.idUser);
			ShowRows(dvProgramasVe, dt, "Classificacao = 1");
			ShowRows(dvProgramasA, dt, "Classificacao = 2");
			ShowRows(dvProgramasV, dt, "Classificacao = 3");
		}

		/// <summary>
		/// DataView.Table takes only a table that has a name, and setting it clears the RowFilter,
		/// so the filter is set again after it.
		/// </summary>
		static void ShowRows(DataView dv, DataTable dt, string rowFilter)
		{
			dt.TableName = "Table";
			dv.Table = dt;
			dv.RowFilter = rowFilter;
		}

		/// <summary>
		/// A new user is saved before the first row that belongs to it, so that the row gets its id.
		/// </summary>
		int SaveNewUser()
		{
			// ExtractConfiguration inserts CurrentUser when its idUser is 0, so the id read back
			// here is the one that insert produced.
			ExtractConfiguration();
			return CurrentUser.idUser;
		}

		/// <summary>
		/// Same flow as AddProgram, but the reload happens only when OnlineUpdate returns true, so
		/// a failed write leaves the lists as they were. btnAddURL_Click passes 3 and
		/// btnAddUrlPermitido_Click passes 1.
		/// </summary>
		void InserirURL(string URL, int userID, int Classificacao)
		{
			if(userID == 0)
				userID = SaveNewUser();
			tURL newURL = new tURL();
			newURL.idUser = userID;
			newURL.URL = URL;
			newURL.Classificacao = Classificacao;
			if(DB.Instance.tURLData.OnlineUpdate(newURL))
				RefreshURLs();
		}

		/// <summary>
		/// dvURLs and dvUrlsPermitidos show the same table through the filters the designer gave them.
		/// </summary>
		void RefreshURLs()
		{
			DataTable dt = DB.Instance.tURLData.GetByidUserAsDataTable(CurrentUser.idUser);
			ShowRows(dvURLs, dt, dvURLs.RowFilter);
			ShowRows(dvUrlsPermitidos, dt, dvUrlsPermitidos.RowFilter);
		}

		void DeleteURLs(ListBox lst)
		{
			// Rows are deleted by their idURL one at a time, then the views reload once after the
			// loop, as in ChangeProgramsClassf.
			foreach(DataRowView drv in lst.SelectedItems)
				DB.Instance.tURLData.DeleteByPrimaryKey(Convert.ToInt32(drv["idURL"]));
			RefreshURLs();
		}

		/// <summary>
		/// Only ASCII letters and digits, '-', '.', '\\', '_' and '/' pass; any other character,
		/// including ':' and space, fails. So "a:b" is refused while "a-b.c/d" passes. An empty
		/// string passes because the loop never runs.
		/// </summary>
		static bool VerifyURL(string sURL)
		{
			char[] Caracteres=sURL.ToCharArray(0,sURL.Length);
			for(int i=0;i<Caracteres.Length;i++)
				if((Caracteres[i]<'0' || Caracteres[i]>'9') &&
					(Caracteres[i]<'A' || Caracteres[i]>'Z') &&
					(Caracteres[i]<'a' || Caracteres[i]>'z') &&
					Caracteres[i]!='-' &
					Caracteres[i]!='.' &
					Caracteres[i]!='\\' &
					Caracteres[i]!='_' &
					Caracteres[i]!='/')
					return false;
			return true;
		}

		private void btnAddURL_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The check runs before anything is saved, so a refused entry creates neither the
				// user nor a row.
				if(!VerifyURL(edtURL.Text))
				{
					// The warning text is looked up by key in the ObdaVikResources set of this
					// assembly each time it is needed.
					ResourceManager resources = new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
					MessageBox.Show(resources.GetString("frmUserConfig_MsgAdvertUrlContainsInvalidCharacters_Text"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// Entries from this box are stored with Classificacao 3.
				this.InserirURL(edtURL.Text, this.CurrentUser.idUser, 3);
				// Selecting the text and refocusing lets the next entry be typed straight over the
				// last one.
				edtURL.SelectAll();
				edtURL.Focus();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void lstURLs_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// SelectedIndex is -1 when nothing is selected, and then there is no row to copy.
				if (lstURLs.SelectedIndex == -1)
					return;

				// The list's items are DataRowViews, so the underlying row supplies the URL
				// column.
				DataRow dr = (this.lstURLs.SelectedItem as DataRowView).Row;

				edtURL.Text = Convert.ToString(dr["URL"]);
				edtURL.SelectAll();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void tbbPI_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				// Only the delete button does anything on this toolbar.
				if(e.Button == tbbPIEliminar)
					this.DeleteURLs(this.lstURLs);
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void btnAddUrlPermitido_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Same check and message as btnAddURL_Click.
				if(!VerifyURL(edtUrlPermitido.Text))
				{
					ResourceManager resources = new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
					MessageBox.Show(resources.GetString("frmUserConfig_MsgAdvertUrlContainsInvalidCharacters_Text"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				// Entries from this box are stored with Classificacao 1.
				this.InserirURL(edtUrlPermitido.Text, this.CurrentUser.idUser, 1);
				edtUrlPermitido.SelectAll();
				edtUrlPermitido.Focus();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void lstUrlsPermitidos_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (lstUrlsPermitidos.SelectedIndex == -1)
					return;

				DataRow dr = (this.lstUrlsPermitidos.SelectedItem as DataRowView).Row;

				this.edtUrlPermitido.Text = Convert.ToString(dr["URL"]);
				this.edtUrlPermitido.SelectAll();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}		
		}

		private void tbPIP_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				// Only the delete button does anything on this toolbar.
				if(e.Button == tbbDeleteUrlPermitido)
					this.DeleteURLs(this.lstUrlsPermitidos);
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		/// <summary>
		/// Keywords follow the URL flow: the user is saved first if new, then one row is stored,
		/// then the list reloads only when the write succeeds.
		/// </summary>
		void InserirPalavra(string Palavra, int userID, int Classificacao)
		{
			if(userID == 0)
				userID = SaveNewUser();
			tPalChave newPalavra = new tPalChave();
			newPalavra.idUser = userID;
			newPalavra.Palavra = Palavra;
			newPalavra.Classificacao = Classificacao;
			if(DB.Instance.tPalChaveData.OnlineUpdate(newPalavra))
				this.RefreshKeywords();
		}

		void RefreshKeywords()
		{
			// Only Classificacao 3 keywords are shown, which is the only value this form adds.
			ShowRows(dvPalavrasV, DB.Instance.tPalChaveData.GetByidUserAsDataTable(CurrentUser.idUser), "Classificacao = 3");
		}

		void DeleteKeywords(ListBox lst)
		{
			foreach(DataRowView drv in lst.SelectedItems)
				DB.Instance.tPalChaveData.DeleteByPrimaryKey(Convert.ToInt32(drv["idPalavra"]));
			RefreshKeywords();
		}


		/// <summary>
		/// Stricter than VerifyURL: only ASCII letters, digits, '-' and '_' pass. So "ab-c" passes
		/// while "ab c" and "ab.c" fail. An empty string passes.
		/// </summary>
		static bool VerifyKeyword(string sKW)
		{
			char[] Caracteres=sKW.ToCharArray(0,sKW.Length);
			for(int i=0;i<Caracteres.Length;i++)
				if((Caracteres[i]<'0' || Caracteres[i]>'9') &&
					(Caracteres[i]<'A' || Caracteres[i]>'Z') &&
					(Caracteres[i]<'a' || Caracteres[i]>'z') &&
					Caracteres[i]!='-' & Caracteres[i]!='_')
					return false;
			return true;
		}


		private void btnPalavraVInserir_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(!VerifyKeyword(edtPalavraV.Text))
				{
					ResourceManager resources = new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
					MessageBox.Show(resources.GetString("frmUserConfig_MsgAdvertKeywordContainsInvalidCharacters_Text"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}
				
				// Stored with the same Classificacao 3 that RefreshKeywords filters on, so the
				// keyword shows at once.
				this.InserirPalavra(edtPalavraV.Text, this.CurrentUser.idUser, 3);
				edtPalavraV.SelectAll();
				edtPalavraV.Focus();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void lstPalavrasV_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (lstPalavrasV.SelectedIndex == -1)
					return;

				DataRow dr = (this.lstPalavrasV.SelectedItem as DataRowView).Row;

				// Copies the chosen keyword into the edit box so it can be retyped or re-added.
				edtPalavraV.Text = Convert.ToString(dr["Palavra"]);
				edtPalavraV.SelectAll();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}		
		}

		private void tbbPCP_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				// Only the delete button does anything on this toolbar.
				if(e.Button == tbbPCPEliminar)
					this.DeleteKeywords(this.lstPalavrasV);
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		/// <summary>
		/// The panel is chosen by comparing node captions with localized resource strings, so
		/// captions and resources must match exactly. A node that matches nothing leaves the
		/// current panel in front.
		/// </summary>
		private void trvOptions_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				ResourceManager resources = new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				if (trvOptions.SelectedNode == null)
					return;

				string sName = trvOptions.SelectedNode.Text;
				TreeNode oNode = trvOptions.SelectedNode;
				// The Nodes0 node is matched by its own text wherever it sits. Every other panel
				// needs both the parent's text and the node's text to match.
				if (sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes0_Text")) == 0)
				{					
					panConfiguracao.BringToFront();
				}
				else if (oNode.Parent != null)
				{
					if(oNode.Parent.Text.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes1_Text")) == 0)
					{
						if(sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes10_Text")) == 0)
							panCZSegura.BringToFront();
						else if(sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes11_Text")) == 0)
							panCZRisco.BringToFront();
						else if(sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes12_Text")) == 0)
							panCZPerigosa.BringToFront();
						else if(sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes13_Text")) == 0)
							panCZDesconhecida.BringToFront();
					}
					else if (oNode.Parent.Text.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes2_Text")) == 0)
					{
						if (sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes20_Text")) == 0)
							panPJSeguros.BringToFront();
						else if (sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes21_Text")) == 0)
							panPJRisco.BringToFront();
						else if (sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes22_Text")) == 0)
							panPJPerigosos.BringToFront();
					}
					else if (oNode.Parent.Text.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes3_Text")) == 0)
					{
						if (sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes30_Text")) == 0)
							panPIP.BringToFront();
						else if (sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes31_Text")) == 0)
							panPI.BringToFront();
						else if (sName.CompareTo(resources.GetString("frmUserConfig_trvOptions_Nodes32_Text")) == 0)
							panPCPerigosas.BringToFront();
					}
				}
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void frmUserConfig_Load(object sender, System.EventArgs e)
		{
			try
			{
				// The Nodes0 panel is shown first, whatever node the tree starts on.
				this.panConfiguracao.BringToFront();

				// All users are loaded once, and the filter is changed for each account name
				// instead of running a new query per name.
				DataView dv = new DataView(DB.Instance.tUserData.GetAllAsDataTable());
				
				string[] Users = this.GetUserList();

				for(int i=0;i<Users.Length;i++)
					if(Users[i]!=null)
					{
						// Single quotes are doubled because RowFilter reads them as string
						// delimiters; a name a'b becomes 'a''b'. Only accounts with no row in the
						// user table are offered in cmbNome.
						dv.RowFilter = "Nome = '"+Users[i].Replace("'", "''")+"'";
						if(dv.Count==0)
							this.cmbNome.Items.Add(Users[i]);
					}
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		/// <summary>
		/// The names of this machine's user accounts.
		/// </summary>
		string[] GetUserList()
		{
			IntPtr buffer = IntPtr.Zero;
			// read starts at 0, so no names are read unless the call reports entries.
			uint read = 0, total = 0;
			// Level 1, FILTER_NORMAL_ACCOUNT, MAX_PREFERRED_LENGTH
			NativeMethods.NetUserEnum(IntPtr.Zero, 1, 2, ref buffer, 0xFFFFFFFF, ref read, ref total, IntPtr.Zero);
			string[] users = new string[read];
			// The records lie back to back in buffer, so record i starts at buffer + i × size. For
			// example, with a 32-byte record, record 2 starts 64 bytes in. The Int64 address math
			// holds in both 32- and 64-bit processes.
			int size = Marshal.SizeOf(typeof(NativeMethods.USER_INFO_1));
			for(int i=0;i<users.Length;i++)
			{
				NativeMethods.USER_INFO_1 info = (NativeMethods.USER_INFO_1)Marshal.PtrToStructure(new IntPtr(buffer.ToInt64() + i * size), typeof(NativeMethods.USER_INFO_1));
				// The name is copied into a managed string here, before the buffer is released.
				users[i] = Marshal.PtrToStringUni(info.usri1_name);
			}
			// The system allocated this buffer, so it is released with NetApiBufferFree once all
			// names are copied.
			NativeMethods.NetApiBufferFree(buffer);
			return users;
		}

		/// <summary>
		/// Writes name, sex and age into the user (the handlers keep the other settings in it) and
		/// saves it: a new user (idUser 0) is inserted and gets its id, an existing one is updated.
		/// </summary>
		void ExtractConfiguration()
		{
			CurrentUser.Nome = cmbNome.Text;
			// Sexo is true when radM is checked.
			CurrentUser.Sexo = radM.Checked;
			byte idade;
			// An age that is empty, or not a whole number from 0 to 255 (for example 300 or -1),
			// is stored as null instead of failing.
			if(byte.TryParse(edtIdade.Text, out idade))
				CurrentUser.Idade = idade;
			else
				CurrentUser.IsIdadeNull = true;

			// SaveNewUser reads idUser right after this Insert to tag the first new row.
			if(CurrentUser.idUser == 0)
				DB.Instance.tUserData.Insert(CurrentUser);
			else
				DB.Instance.tUserData.Update(CurrentUser);
		}

		private void btnAplicar_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Saves without closing the form.
				this.ExtractConfiguration();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The form closes with DialogResult OK only if saving did not throw; after an
				// error it stays open.
				this.ExtractConfiguration();
				this.DialogResult = DialogResult.OK;
				this.Close();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void btnCancelar_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Closes without saving the name, sex and age. Rows already stored, and values the
				// handlers already wrote into CurrentUser, are not undone.
				this.Close();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		#region Settings handlers
		private void chkLogProgramas_CheckedChanged(object sender, System.EventArgs e)
		{
			// These handlers only change CurrentUser in memory. Nothing reaches the database until
			// ExtractConfiguration runs, or until a new row forces the user to be saved.
			CurrentUser.LogProgramas = chkLogProgramas.Checked;
		}

		private void chkLogPaginas_CheckedChanged(object sender, System.EventArgs e)
		{
			CurrentUser.LogURLs = chkLogPaginas.Checked;
		}

		private void chkLogImagens_CheckedChanged(object sender, System.EventArgs e)
		{
			CurrentUser.LogImagens = chkLogImagens.Checked;
			// The quality radios can be used only while image logging is on; the stored
			// ImgQualidade keeps its value either way.
			radQI25.Enabled = radQI50.Enabled = radQI60.Enabled = radQI75.Enabled = radQI100.Enabled = chkLogImagens.Checked;
		}

		private void chkGravarConversas_CheckedChanged(object sender, System.EventArgs e)
		{
			CurrentUser.GravarConversas = chkGravarConversas.Checked;
		}

		private void radQI25_CheckedChanged(object sender, System.EventArgs e)
		{
			// Each quality radio writes only when it becomes checked, because the radio being
			// unchecked also raises CheckedChanged. Moving from 50 to 75 fires both handlers, and
			// only the 75 one writes.
			if(radQI25.Checked)
				CurrentUser.ImgQualidade = 25;
		}

		private void radQI50_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radQI50.Checked)
				CurrentUser.ImgQualidade = 50;
		}

		private void radQI60_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radQI60.Checked)
				CurrentUser.ImgQualidade = 60;
		}

		private void radQI75_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radQI75.Checked)
				CurrentUser.ImgQualidade = 75;
		}

		private void radQI100_CheckedChanged(object sender, System.EventArgs e)
		{
			if(radQI100.Checked)
				CurrentUser.ImgQualidade = 100;
		}

		private void cmbVigilancia_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The selected index is stored, not the text, so it is -1 when nothing is selected.
			CurrentUser.Configuracao = cmbVigilancia.SelectedIndex;
		}

		private void chkCapImgVe_CheckedChanged(object sender, System.EventArgs e)
		{
			CurrentUser.CaptImgVe = chkCapImgVe.Checked;
			// The interval box is usable only while this capture is on; its stored index stays as
			// it was.
			cmbImgVeInterval.Enabled = chkCapImgVe.Checked;
		}

		private void cmbImgVeInterval_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurrentUser.ImgVeInterval = cmbImgVeInterval.SelectedIndex;
		}

		private void chkCapImg_CheckedChanged(object sender, System.EventArgs e)
		{
			CurrentUser.CaptImgD = chkCapImg.Checked;
			// The interval box is usable only while this capture is on; its stored index stays as
			// it was.
			cmbImgInterval.Enabled = chkCapImg.Checked;
		}

		private void cmbImgInterval_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurrentUser.ImgDInterval = cmbImgInterval.SelectedIndex;
		}

		private void chkCapImgA_CheckedChanged(object sender, System.EventArgs e)
		{
			CurrentUser.ControlZonaA = chkCapImgA.Checked;
			// Turning this off disables the interval, accumulated and action controls, but their
			// values stay in CurrentUser.
			cmbImgAInterval.Enabled = cmbImgAAcumulado.Enabled = radImgAFecharJanela.Enabled = radImgANenhuma.Enabled = chkCapImgA.Checked;
		}

		private void cmbImgAInterval_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurrentUser.ImgAInterval = cmbImgAInterval.SelectedIndex;
		}

		private void cmbImgAAcumulado_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurrentUser.ImgAAcumulado = cmbImgAAcumulado.SelectedIndex;
		}

		/// <summary>
		/// ImgAAccao: 1 closes the window, 0 does nothing. Both radios' handlers keep it.
		/// </summary>
		private void radImgAFecharJanela_CheckedChanged(object sender, System.EventArgs e)
		{
			CurrentUser.ImgAAccao = radImgAFecharJanela.Checked ? 1 : 0;
		}

		private void radImgANenhuma_Click(object sender, System.EventArgs e)
		{
			// Click is routed here as well as CheckedChanged, so the value is written again even
			// when clicking an already checked radio raises no CheckedChanged.
			radImgAFecharJanela_CheckedChanged(sender, e);
		}

		private void radImgANenhuma_CheckedChanged(object sender, System.EventArgs e)
		{
			radImgAFecharJanela_CheckedChanged(sender, e);
		}

		private void chkCapImgV_CheckedChanged(object sender, System.EventArgs e)
		{
			CurrentUser.ControlZonaV = chkCapImgV.Checked;
			// Turning this off disables the interval, accumulated and action controls, but their
			// values stay in CurrentUser.
			cmbImgVInterval.Enabled = cmbImgVAcumulado.Enabled = radImgVFecharJanela.Enabled = radImgVNenhuma.Enabled = chkCapImgV.Checked;
		}

		private void cmbImgVInterval_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurrentUser.ImgVInterval = cmbImgVInterval.SelectedIndex;
		}

		private void cmbImgVAcumulado_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			CurrentUser.ImgVAcumulado = cmbImgVAcumulado.SelectedIndex;
		}

		/// <summary>
		/// ImgVAccao: 1 closes the window, 0 does nothing. Both radios' handlers keep it.
		/// </summary>
		private void radImgVFecharJanela_CheckedChanged(object sender, System.EventArgs e)
		{
			CurrentUser.ImgVAccao = radImgVFecharJanela.Checked ? 1 : 0;
		}

		private void radImgVNenhuma_Click(object sender, System.EventArgs e)
		{
			// Same routing as radImgANenhuma_Click, for ImgVAccao.
			radImgVFecharJanela_CheckedChanged(sender, e);
		}

		private void radImgVNenhuma_CheckedChanged(object sender, System.EventArgs e)
		{
			radImgVFecharJanela_CheckedChanged(sender, e);
		}

		private void chkBloquearPaginas_CheckedChanged(object sender, System.EventArgs e)
		{
			// Only the flag is kept here; the URL rows themselves are stored in tURL as they are
			// added.
			CurrentUser.BloquearURLs = chkBloquearPaginas.Checked;
		}
		#endregion
	}
}
