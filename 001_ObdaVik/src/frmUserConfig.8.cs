namespace ObdaVik

{
	using System;
	using System.Windows.Forms;
	using System.Data;
	using System.Resources;
	using AgControls;
	using ObdaVik.DataAccess;
	using ObdaVik.DataAccess.Base;
	using ObdaVik.Common.Base;
	using ObdaVik.Common;
	using ObdaVik.Base;

	/// <summary>
	/// Summary description for frmUserConfig.
	/// </summary>
	public partial class frmUserConfig : System.Windows.Forms.Form
	{
		private void tbrPJS_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if(e.Button == tbbPJSAdd)
					AddProgram((CurrentUser as tUserBase).idUser, 1);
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

		private void tbrPJR_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if(e.Button == tbbPJRAdd)
					AddProgram((CurrentUser as tUserBase).idUser, 2);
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

		private void tbrPJP_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				if(e.Button == tbbPJPAdd)
					AddProgram((CurrentUser as tUserBase).idUser, 3);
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

		void InserirURL(string URL, int userID, int Classificacao)
		{
			tURL __tmp = new tURL();
			__tmp.idUser = userID;
			__tmp.URL = URL;
			__tmp.Classificacao = Classificacao;
			if(DB.Instance.tURLData.OnlineUpdate(__tmp))
				RefreshURLs();
		}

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
				if(!VerifyURL(edtURL.Text))
				{
					ResourceManager resources = new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
					MessageBox.Show(resources.GetString("frmUserConfig_MsgAdvertUrlContainsInvalidCharacters_Text"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				this.InserirURL(edtURL.Text, (this.CurrentUser as tUserBase).idUser, 3);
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
				if (lstURLs.SelectedIndex == -1)
					return;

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
				if(!VerifyURL(edtUrlPermitido.Text))
				{
					ResourceManager resources = new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
					MessageBox.Show(resources.GetString("frmUserConfig_MsgAdvertUrlContainsInvalidCharacters_Text"), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
					return;
				}

				this.InserirURL(edtUrlPermitido.Text, (this.CurrentUser as tUserBase).idUser, 1);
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
				if(e.Button == tbbDeleteUrlPermitido)
					this.DeleteURLs(this.lstUrlsPermitidos);
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		void InserirPalavra(string Palavra, int userID, int Classificacao)
		{
			tPalChave __tmp = new tPalChave();
			__tmp.idUser = userID;
			__tmp.Palavra = Palavra;
			__tmp.Classificacao = Classificacao;
			if(DB.Instance.tPalChaveData.OnlineUpdate(__tmp))
				this.RefreshKeywords();
		}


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
				
				this.InserirPalavra(edtPalavraV.Text, (this.CurrentUser as tUserBase).idUser, 3);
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
				if(e.Button == tbbPCPEliminar)
					this.DeleteKeywords(this.lstPalavrasV);
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

		private void trvOptions_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				ResourceManager resources = new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
				if (trvOptions.SelectedNode == null)
					return;

				string sName = trvOptions.SelectedNode.Text;
				TreeNode oNode = trvOptions.SelectedNode;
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
				this.panConfiguracao.BringToFront();

				DataView dv = new DataView(DB.Instance.tUserData.GetAllAsDataTable());
				
				string[] Users = this.GetUserList();

				for(int i=0;i<Users.Length;i++)
					if(Users[i]!=null)
					{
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

		private void btnAplicar_Click(object sender, System.EventArgs e)
		{
			try
			{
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
				this.Close();
			}
			catch (Exception ex)
			{
				frmSupport.SendException(ex);
			}
		}

	}
}
