/*
 * Tests the user configuration dialog without showing it, calling its private handlers and methods
 * by name through TestUi against a fresh data file. ExtractConfiguration saves the edited fields
 * into the user row, inserting a new user or updating an existing one. The program, URL and
 * keyword methods write their rows under the user's id, and the URL test shows a new user saved
 * before its first row. Answering and Click return how many dialogs opened, which the tests
 * compare with 0 or 1.
 */
namespace ObdaVik.Tests
{
	using System;
	using System.Data;
	using System.IO;
	using System.Windows.Forms;
	using ObdaVik.Base;
	using ObdaVik.Common;
	using ObdaVik.DataAccess;
	using Xunit;

	/// <summary>
	/// The user configuration dialog, created but not shown, driven through its own members.
	/// </summary>
	[Collection("DB")]
	public class frmUserConfigTests : IClassFixture<DataFileFixture>
	{
		private static T Get<T>(frmUserConfig f, string field)
		{
			return TestUi.Get<T>(f, field);
		}

		private static void Call(frmUserConfig f, string method, params object[] args)
		{
			TestUi.Call(f, method, args);
		}

		/// <summary>
		/// The dialog for user, not shown; its lists bind once it has a BindingContext.
		/// </summary>
		private static frmUserConfig Open(tUser user)
		{
			frmUserConfig f = new frmUserConfig(user);
			f.BindingContext = new BindingContext();
			return f;
		}

		private static int Answering(frmUserConfig f, string method, params object[] args)
		{
			return TestUi.Answering(delegate { Call(f, method, args); });
		}

		private static int Click(frmUserConfig f, string handler)
		{
			// Passes the dialog as the sender, as its own button events would.
			return Answering(f, handler, f, EventArgs.Empty);
		}

		[Fact]
		public void NewUserIsInsertedWithItsSettingsAndAnEditedOneKeepsItsId()
		{
			tUser user = new tUser();
			user.Nome = "Ana";
			user.Configuracao = 1;
			using (frmUserConfig f = Open(user))
			{
				// radF stores Sexo as false.
				Get<RadioButton>(f, "radF").Checked = true;
				Get<TextBox>(f, "edtIdade").Text = "12";
				Get<CheckBox>(f, "chkLogPaginas").Checked = true;
				Get<RadioButton>(f, "radQI75").Checked = true;
				Get<CheckBox>(f, "chkCapImgV").Checked = true;
				Get<ComboBox>(f, "cmbImgVInterval").SelectedIndex = 3;
				Get<RadioButton>(f, "radImgVFecharJanela").Checked = true;
				// Saves the user and sets user.idUser. The id is above 1, because 1 is the shared
				// configuration.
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
			using (frmUserConfig f = Open(saved))
			{
				Assert.True(Get<RadioButton>(f, "radQI75").Checked);
				Get<ComboBox>(f, "cmbNome").Text = "Bia";
				// An empty age is saved as null.
				Get<TextBox>(f, "edtIdade").Text = "";
				Get<RadioButton>(f, "radImgVNenhuma").Checked = true;
				Call(f, "ExtractConfiguration");
			}
			saved = DB.Instance.tUserData.GetByPrimaryKey(id);
			Assert.Equal(users, DB.Instance.tUserData.GetAll().Length);
			Assert.Equal("Bia", saved.Nome);
			Assert.True(saved.IsIdadeNull);
			Assert.Equal(0, saved.ImgVAccao);
			// A field the second dialog left untouched keeps its saved value.
			Assert.True(saved.LogURLs);
		}

		[Fact]
		public void AddedProgramMovesBetweenListsAndZeroRemovesIt()
		{
			int id = DataFileFixture.NewUser();
			string file = typeof(frmUserConfigTests).Assembly.Location;
			using (frmUserConfig f = Open(DB.Instance.tUserData.GetByPrimaryKey(id)))
			{
				Get<OpenFileDialog>(f, "ofdSelectFile").FileName = file;
				// One dialog opens while the file is added with rating 1. The row stores the file
				// name and its hash.
				Assert.Equal(1, Answering(f, "AddProgram", id, 1));
				DataRow row = DB.Instance.tAplicacaoData.GetByidUserAsDataTable(id).Rows[0];
				Assert.Equal(Path.GetFileName(file), row["Aplicacao"]);
				Assert.Equal(Utils.ComputeFileHash(file), row["ProgHash"]);

				ListBox seguros = Get<ListBox>(f, "lstProgramasVe"), perigosos = Get<ListBox>(f, "lstProgramasV");
				seguros.SelectedIndex = 0;
				// Rating 3 moves the selected program from the safe list to the dangerous one and
				// updates its row.
				Call(f, "ChangeProgramsClassf", seguros, 3);
				Assert.Empty(seguros.Items);
				Assert.Equal(Path.GetFileName(file), perigosos.GetItemText(perigosos.Items[0]));
				Assert.Equal(3, DB.Instance.tAplicacaoData.GetByidUserAsDataTable(id).Rows[0]["Classificacao"]);

				perigosos.SelectedIndex = 0;
				// Rating 0 removes the program from the lists and from the table.
				Call(f, "ChangeProgramsClassf", perigosos, 0);
				Assert.Empty(perigosos.Items);
			}
			Assert.Equal(0, DB.Instance.tAplicacaoData.GetByidUserAsDataTable(id).Rows.Count);
		}

		[Fact]
		public void UrlOrKeywordWithARefusedCharacterIsNotStoredAValidOneIs()
		{
			tUser user = new tUser();
			user.Nome = "Rui";
			using (frmUserConfig f = Open(user))
			{
				// The question mark and the accented letter are refused with one message each, so
				// the user is never saved and idUser stays 0.
				Get<TextBox>(f, "edtURL").Text = "www.exemplo.pt?x";
				Get<TextBox>(f, "edtPalavraV").Text = "má";
				Assert.Equal(1, Click(f, "btnAddURL_Click"));
				Assert.Equal(1, Click(f, "btnPalavraVInserir_Click"));
				Assert.Equal(0, user.idUser);

				Get<TextBox>(f, "edtURL").Text = "www.exemplo.pt/jogos";
				Get<TextBox>(f, "edtPalavraV").Text = "aposta_online";
				Assert.Equal(0, Click(f, "btnAddURL_Click"));
				Assert.Equal(0, Click(f, "btnPalavraVInserir_Click"));
				Assert.Single(Get<ListBox>(f, "lstURLs").Items);
				Assert.Single(Get<ListBox>(f, "lstPalavrasV").Items);
			}
			// The new user was saved before its first row, which has its id.
			Assert.True(user.idUser > 1);
			DataRow url = DB.Instance.tURLData.GetByidUserAsDataTable(user.idUser).Rows[0];
			Assert.Equal("www.exemplo.pt/jogos", url["URL"]);
			// A URL added this way is stored with rating 3.
			Assert.Equal(3, Convert.ToInt32(url["Classificacao"]));
			DataTable palavras = DB.Instance.tPalChaveData.GetByidUserAsDataTable(user.idUser);
			Assert.Equal("aposta_online", palavras.Rows[0]["Palavra"]);
			Assert.Single(palavras.Rows);
		}
	}
}
