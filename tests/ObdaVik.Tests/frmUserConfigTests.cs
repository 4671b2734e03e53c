namespace ObdaVik.Tests
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Reflection;
	using System.Windows.Forms;
	using ObdaVik.Common;
	using ObdaVik.DataAccess;
	using Xunit;

	/// <summary>
	/// The user configuration dialog, created but not shown, driven through its own members.
	/// </summary>
	[Collection("DB")]
	public class frmUserConfigTests : IClassFixture<DataFileFixture>
	{
		private const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;

		private static T Get<T>(frmUserConfig f, string field)
		{
			return (T)typeof(frmUserConfig).GetField(field, Private).GetValue(f);
		}

		private static void Call(frmUserConfig f, string method, params object[] args)
		{
			typeof(frmUserConfig).GetMethod(method, Private).Invoke(f, args);
		}

		/// <summary>
		/// Runs a Click handler of f, closing the message boxes it shows; returns how many it showed.
		/// </summary>
		private static int Click(frmUserConfig f, string handler)
		{
			int shown = 0;
			using (Timer t = new Timer())
			{
				t.Interval = 100;
				t.Tick += delegate
				{
					foreach (Form box in new ArrayList(Application.OpenForms))
					{
						box.Close();
						shown++;
					}
				};
				t.Start();
				Call(f, handler, f, EventArgs.Empty);
			}
			return shown;
		}

		[Fact]
		public void NewUserIsInsertedWithItsSettingsAndAnEditedOneKeepsItsId()
		{
			tUser user = new tUser();
			user.Nome = "Ana";
			user.Configuracao = 1;
			using (frmUserConfig f = new frmUserConfig(user))
			{
				Get<RadioButton>(f, "radF").Checked = true;
				Get<TextBox>(f, "edtIdade").Text = "12";
				Get<CheckBox>(f, "chkLogPaginas").Checked = true;
				Get<RadioButton>(f, "radQI75").Checked = true;
				Get<CheckBox>(f, "chkCapImgV").Checked = true;
				Get<ComboBox>(f, "cmbImgVInterval").SelectedIndex = 3;
				Get<RadioButton>(f, "radImgVFecharJanela").Checked = true;
				Call(f, "ExtractConfiguration");
			}
			int id = user.idUser;
			Assert.True(id > 1);
			tUser saved = DB.Instance.tUserData.GetByPrimaryKey(id);
			Assert.Equal("Ana", saved.Nome);
			Assert.False(saved.Sexo);
			Assert.Equal(12, saved.Idade);
			Assert.Equal(1, saved.Configuracao);
			Assert.True(saved.LogURLs);
			Assert.False(saved.LogProgramas);
			Assert.Equal(75, saved.ImgQualidade);
			Assert.True(saved.ControlZonaV);
			Assert.Equal(3, saved.ImgVInterval);
			Assert.Equal(1, saved.ImgVAccao);

			int users = DB.Instance.tUserData.GetAll().Length;
			using (frmUserConfig f = new frmUserConfig(saved))
			{
				Assert.True(Get<RadioButton>(f, "radQI75").Checked);
				Get<ComboBox>(f, "cmbNome").Text = "Bia";
				Get<TextBox>(f, "edtIdade").Text = "";
				Get<RadioButton>(f, "radImgVNenhuma").Checked = true;
				Call(f, "ExtractConfiguration");
			}
			saved = DB.Instance.tUserData.GetByPrimaryKey(id);
			Assert.Equal(users, DB.Instance.tUserData.GetAll().Length);
			Assert.Equal("Bia", saved.Nome);
			Assert.True(saved.IsIdadeNull);
			Assert.Equal(0, saved.ImgVAccao);
			Assert.True(saved.LogURLs);
		}

		[Fact]
		public void ProgramsMoveBetweenListsAndZeroRemovesThem()
		{
			int id = DataFileFixture.NewUser();
			tAplicacao app = new tAplicacao();
			app.idUser = id;
			app.ProgName = "jogo.exe";
			app.Classificacao = 1;
			DB.Instance.tAplicacaoData.OnlineUpdate(app);
			using (frmUserConfig f = new frmUserConfig(DB.Instance.tUserData.GetByPrimaryKey(id)))
			{
				ListBox seguros = Get<ListBox>(f, "lstProgramasVe"), perigosos = Get<ListBox>(f, "lstProgramasV");
				seguros.SelectedIndex = 0;
				Call(f, "ChangeProgramsClassf", seguros, 3);
				Assert.Equal(0, seguros.Items.Count);
				Assert.Equal("jogo.exe", perigosos.GetItemText(perigosos.Items[0]));

				perigosos.SelectedIndex = 0;
				Call(f, "ChangeProgramsClassf", perigosos, 0);
				Assert.Equal(0, perigosos.Items.Count);
			}
			Assert.Equal(0, DB.Instance.tAplicacaoData.GetByidUserAsDataTable(id).Rows.Count);
		}

		[Fact]
		public void UrlOrKeywordWithARefusedCharacterIsNotStoredAValidOneIs()
		{
			tUser user = new tUser();
			user.Nome = "Rui";
			using (frmUserConfig f = new frmUserConfig(user))
			{
				Get<TextBox>(f, "edtURL").Text = "www.exemplo.pt?x";
				Get<TextBox>(f, "edtPalavraV").Text = "má";
				Assert.Equal(1, Click(f, "btnAddURL_Click"));
				Assert.Equal(1, Click(f, "btnPalavraVInserir_Click"));
				Assert.Equal(0, user.idUser);

				Get<TextBox>(f, "edtURL").Text = "www.exemplo.pt/jogos";
				Get<TextBox>(f, "edtPalavraV").Text = "aposta_online";
				Assert.Equal(0, Click(f, "btnAddURL_Click"));
				Assert.Equal(0, Click(f, "btnPalavraVInserir_Click"));
				Assert.Equal(1, Get<ListBox>(f, "lstURLs").Items.Count);
				Assert.Equal(1, Get<ListBox>(f, "lstPalavrasV").Items.Count);
			}
			// The new user was saved before its first row, which has its id.
			DataRow url = DB.Instance.tURLData.GetByidUserAsDataTable(user.idUser).Rows[0];
			Assert.Equal("www.exemplo.pt/jogos", url["URL"]);
			Assert.Equal(3, Convert.ToInt32(url["Classificacao"]));
			DataTable palavras = DB.Instance.tPalChaveData.GetByidUserAsDataTable(user.idUser);
			Assert.Equal("aposta_online", palavras.Rows[0]["Palavra"]);
			Assert.Equal(1, palavras.Rows.Count);
		}
	}
}
