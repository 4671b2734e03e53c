/*
 * Builds the main window on a fresh data file and gives the tests helpers that write the agent's
 * rows with plain SQL. The tests then check the users list, the user dialogs, the summary and its
 * links, clearing the logs, and importing and exporting the configuration. MainWindowFixture sets
 * the data path, then DB, then the settings, and only then shows the window. The tests select a
 * user with Show before they read a panel. Both test classes that use the fixture are in the "DB"
 * collection, so xUnit does not run them in parallel.
 */
namespace ObdaVik.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Drawing;
	using System.Drawing.Imaging;
	using System.IO;
	using System.Linq;
	using System.Resources;
	using System.Text;
	using System.Text.RegularExpressions;
	using System.Windows.Forms;
	using ObdaVik.Base;
	using ObdaVik.Common;
	using ObdaVik.DataAccess;
	using Xunit;
	using W = MainWindowFixture;

	/// <summary>
	/// The main window on a fresh data file, made as Program.Main makes it once the licence check
	/// has passed: the data path (nmValues.Initialize gives DataPath + "\\nmmdb.mdb", which
	/// MONO_IOMAP maps to '/' in the running program), DB, the settings, then frmMain.Instance
	/// shown. Also the rows the agent writes.
	/// </summary>
	public class MainWindowFixture : DataFileFixture, IDisposable
	{
		/// <summary>
		/// Read once, so rows written by every test are dated from the same instant.
		/// </summary>
		public static readonly DateTime Now = DateTime.Now;

		public MainWindowFixture()
		{
			// The paths must be set before LoadValues and before the window is first built, since
			// both read the data file.
			nmValues.Instance.cnDataPath = Folder;
			nmValues.Instance.cnDataFilePath = Path.Combine(Folder, nmValues.cnDataFileName);
			DB.DataFilePath = nmValues.Instance.cnDataFilePath;
			nmValues.Instance.LoadValues();
			// A pending update makes the window skip its update check (the web service: job 13).
			UpdateManager.Instance.RegisterUpdateFile(typeof(MainWindowFixture).Assembly.Location, false);
			// Finalize runs both before the window is shown and in Dispose, so each fixture gets
			// the window built on its own data file.
			frmMain.Finalize();
			frmMain.Instance.Show();
			// The pending update is needed only while the window starts up.
			UpdateManager.Finalize();
			Application.DoEvents();
		}

		/// <summary>
		/// Finalizes the window first, then runs the base fixture's Dispose.
		/// </summary>
		void IDisposable.Dispose()
		{
			frmMain.Finalize();
			Dispose();
		}

		public static string Res(string key)
		{
			// Tests compare against the resource text rather than a fixed string, so they follow
			// whatever the resources hold.
			return new ResourceManager("ObdaVik.ObdaVikResources", typeof(frmMain).Assembly).GetString(key);
		}

		/// <summary>
		/// Inserting the row sets user.idUser. The list is then refreshed so that Show can find the
		/// new user.
		/// </summary>
		public static int User(string nome, bool sexo = true)
		{
			tUser user = new tUser();
			user.Nome = nome;
			user.Sexo = sexo;
			DB.Instance.tUserData.Insert(user);
			TestUi.Call(frmMain.Instance, "ActualizaListaUtilizadores");
			return user.idUser;
		}

		/// <summary>
		/// Selects the user in the users list, as a click does, then shows panel.
		/// </summary>
		public static void Show(int idUser, UserControl panel)
		{
			// Selects only the matching item. The assertion below checks that the selection made
			// it the current user.
			foreach (ListViewItem item in TestUi.Get<ListView>(frmMain.Instance, "lstUsers").Items)
				item.Selected = ((tUser)item.Tag).idUser == idUser;
			Assert.Equal(idUser, frmMain.CurrentUser.idUser);
			frmMain.Instance.ShowLog(panel);
		}

		/// <summary>
		/// Selects the items of list at those positions only.
		/// </summary>
		public static void Pick(ListView list, params int[] positions)
		{
			// Positions not given are unselected, so calling Pick with none clears the list.
			foreach (ListViewItem item in list.Items)
				item.Selected = positions.Contains(item.Index);
		}

		public static int Programa(int idUser, string nome, int classificacao)
		{
			// The tests use Sql's result as the new row's id.
			return Sql("INSERT INTO tAplicacao (idUser, ProgName, ProgHash, Classificacao) VALUES (@p0, @p1, 'h', @p2)", idUser, nome, classificacao);
		}

		public static int Classificacao(int idAplicacao)
		{
			return Sql("SELECT Classificacao FROM tAplicacao WHERE idAplicacao = @p0", idAplicacao);
		}

		public static int LogPrograma(int idUser, int idAplicacao, DateTime inicio)
		{
			// Start, total and focus time all get the same value.
			return Sql("INSERT INTO tLogPrograma (idUser, idAplicacao, Janela, TInicio, TTotal, TFocus) VALUES (@p0, @p1, 'w', @p2, @p2, @p2)", idUser, idAplicacao, inicio);
		}

		public static int LogURL(int idUser, string url, int classificacao, DateTime inicio)
		{
			return Sql("INSERT INTO tLogURL (idUser, URL, TInicio, Classificacao) VALUES (@p0, @p1, @p2, @p3)", idUser, url, inicio, classificacao);
		}

		/// <summary>
		/// idAplicacao is object so a test can pass DBNull.Value for a capture with no program.
		/// With no bytes given, an 8×8 PNG is stored.
		/// </summary>
		public static int Imagem(int idUser, object idAplicacao, DateTime data, byte[] imagem = null)
		{
			if (imagem == null)
				using (Bitmap bmp = new Bitmap(8, 8))
				using (MemoryStream ms = new MemoryStream())
				{
					bmp.Save(ms, ImageFormat.Png);
					imagem = ms.ToArray();
				}
			return Sql("INSERT INTO tImagem (idUser, idAplicacao, Janela, Data, Imagem) VALUES (@p0, @p1, 'w', @p2, @p3)", idUser, idAplicacao, data, imagem);
		}

		public static int Contacto(int idUser, string nome, int classificacao)
		{
			// The name is written to both Nome and Email.
			return Sql("INSERT INTO tContacto (idUser, Nome, Email, Classificacao) VALUES (@p0, @p1, @p1, @p2)", idUser, nome, classificacao);
		}

		public static int Conversa(int idUser, int idContacto, DateTime data, string texto = "ok")
		{
			// The text is wrapped in a minimal RTF document and stored as bytes in the default
			// encoding.
			return Sql("INSERT INTO tConversa (idContacto, idUser, Data, Conversa) VALUES (@p0, @p1, @p2, @p3)", idContacto, idUser, data, Encoding.Default.GetBytes(@"{\rtf1 " + texto + "}"));
		}
	}

	/// <summary>
	/// Jobs 3-6, 11 and 12 of issue 9: the users list, users, the summary, clearing the logs,
	/// importing and exporting the configuration.
	/// </summary>
	[Collection("DB")]
	public class MainWindowTests : IClassFixture<MainWindowFixture>
	{
		private readonly MainWindowFixture dados;
		private readonly frmMain f = frmMain.Instance;

		public MainWindowTests(MainWindowFixture dados)
		{
			this.dados = dados;
		}

		private T Get<T>(string field)
		{
			return TestUi.Get<T>(f, field);
		}

		private List<string> Listed()
		{
			// Each item becomes its text followed by its image index; for example, a female user
			// named Rui gives "Rui1".
			return Get<ListView>("lstUsers").Items.Cast<ListViewItem>().Select(i => i.Text + i.ImageIndex).ToList();
		}

		[Fact]
		public void UsersListShowsTheMonitoredUsersAndSelectingOneShowsItsLog()
		{
			int ana = W.User("Ana"), rui = W.User("Rui", false);
			W.LogPrograma(rui, W.Programa(rui, "jogo.exe", 2), W.Now);

			// Every user but the shared configuration (1), with the picture of their sex.
			Assert.Equal(DB.Instance.tUserData.GetAll().Where(u => u.idUser != 1).Select(u => u.Nome + (u.Sexo ? 0 : 1)), Listed());
			// A user made with sexo false gets image index 1.
			Assert.Contains("Rui1", Listed());

			ListView programas = TestUi.Get<ListView>(f.LogApps, "lstAppLog");
			// Every panel shows an empty log.
			foreach (UserControl p in new UserControl[] { f.LogWebPages, f.LogImages, f.LogMessenger, f.LogSumary })
				W.Show(ana, p);
			W.Show(ana, f.LogApps);
			Assert.Empty(programas.Items);
			W.Show(rui, f.LogApps);
			Assert.Equal("Rui", Get<Label>("lblUsername").Text);
			Assert.Equal("jogo.exe", programas.Items.Cast<ListViewItem>().Single().SubItems[3].Text);
			Assert.Empty(TestUi.Reports());
		}

		[Fact]
		public void NewUserConfiguredUserAndSharedConfigurationAreSavedFromTheirDialog()
		{
			// Builds a dialog handler that sets the fields and then presses OK.
			Func<Action<frmUserConfig>, Action<Form>> ok = set => delegate(Form d)
			{
				set((frmUserConfig)d);
				TestUi.Get<Button>(d, "btnOK").PerformClick();
			};
			int ivo = W.User("Ivo"), users = DB.Instance.tUserData.GetAll().Length;
			W.Show(ivo, f.LogSumary);

			// Cancelled: nothing saved, and the selected user stays the current one.
			Assert.Equal(1, TestUi.Answering(() => TestUi.Click(Get<ToolBarButton>("tbbNewUser"))));	// closed
			Assert.Equal(users, DB.Instance.tUserData.GetAll().Length);
			Assert.Equal(users - 1, Get<ListView>("lstUsers").Items.Count);
			Assert.Equal(ivo, frmMain.CurrentUser.idUser);

			// A new user is saved with Configuracao 1 and a male picture (index 0).
			Assert.Equal(1, TestUi.Answering(() => TestUi.Click(Get<ToolBarButton>("tbbNewUser")), ok(d => TestUi.Get<ComboBox>(d, "cmbNome").Text = "Leo")));
			tUser leo = DB.Instance.tUserData.GetAll().Single(u => u.Nome == "Leo");
			Assert.Equal(1, leo.Configuracao);
			Assert.Contains("Leo0", Listed());

			W.Show(leo.idUser, f.LogSumary);
			Assert.Equal(1, TestUi.Answering(() => TestUi.Click(Get<ToolBarButton>("tbbConfiguration")), ok(d => TestUi.Get<TextBox>(d, "edtIdade").Text = "9")));
			Assert.Equal(9, DB.Instance.tUserData.GetByPrimaryKey(leo.idUser).Idade);
			Assert.Equal(leo.idUser, frmMain.CurrentUser.idUser);

			// This handler edits user 1. The user count grows by one because of the user added
			// above, not because of this edit.
			Assert.Equal(1, TestUi.Answering(() => TestUi.Call(f, "dnuConfigTodos_Click", f, EventArgs.Empty), ok(d => TestUi.Get<CheckBox>(d, "chkLogPaginas").Checked = true)));
			tUser todos = DB.Instance.tUserData.GetByPrimaryKey(1);
			Assert.True(todos.LogURLs);
			Assert.Equal("Todos", todos.Nome);
			Assert.Equal(users + 1, DB.Instance.tUserData.GetAll().Length);
			Assert.Empty(TestUi.Reports());
		}

		[Fact]
		public void DeleteUserAsksFirstAndRefusesNobodyAndTheSharedConfiguration()
		{
			int ze = W.User("Ze");
			W.Show(ze, f.LogMessenger);
			Action delete = () => TestUi.Click(Get<ToolBarButton>("tbbDeleteUser"));
			string pergunta = string.Format(W.Res("frmMain_MsgConfirmDeleteUser_Text"), "Ze");

			Assert.Equal(new[] { pergunta }, TestUi.Answered(delete, "No"));
			Assert.NotNull(DB.Instance.tUserData.GetByPrimaryKey(ze));
			Assert.Equal(new[] { pergunta }, TestUi.Answered(delete, "Yes"));
			Assert.Null(DB.Instance.tUserData.GetByPrimaryKey(ze));
			Assert.DoesNotContain("Ze0", Listed());

			// Clearing the list selection leaves no current user.
			W.Pick(Get<ListView>("lstUsers"));
			Assert.Null(frmMain.CurrentUser);
			Assert.Equal(new[] { W.Res("frmMain_MsgNobodySelected_Text") }, TestUi.Answered(delete));

			// User 1 is never listed, so the test sets the current user directly.
			TestUi.Set(f, "currentUser", DB.Instance.tUserData.GetByPrimaryKey(1));
			Assert.Equal(new[] { W.Res("frmMain_MsgCantDeleteTODOS_Text") }, TestUi.Answered(delete));
			Assert.NotNull(DB.Instance.tUserData.GetByPrimaryKey(1));
			Assert.Empty(TestUi.Reports());
		}

		/// <summary>
		/// The numbers the summary's labels show, in their order.
		/// </summary>
		private string Counts(params string[] labels)
		{
			// Takes the first run of digits in each label's text; for example, "3 programs" gives
			// "3".
			return string.Join(" ", labels.Select(l => Regex.Match(TestUi.Get<Control>(f.LogSumary, l).Text, @"\d+").Value));
		}

		[Fact]
		public void SummaryCountsEachClassificationPerIntervalAndItsLinksOpenThePanelsFiltered()
		{
			int u = W.User("Sara"), outro = W.User("Tó");
			// ontem is one second before today began, and antigo is forty days back, so each
			// interval counts a different number of these rows.
			DateTime ontem = DateTime.Today.AddSeconds(-1), antigo = DateTime.Today.AddDays(-40);
			// The ratings are 0 to 3 and 102. Each program gets one log row now, and the rating-3
			// program gets two more.
			int[] apps = new[] { 0, 1, 2, 3, 102 }.Select(c => W.Programa(u, "p" + c, c)).ToArray();
			foreach (int app in apps)
				W.LogPrograma(u, app, W.Now);
			W.LogPrograma(u, apps[3], ontem);
			W.LogPrograma(u, apps[3], antigo);
			// Another user's dangerous program must not be counted.
			W.LogPrograma(outro, W.Programa(outro, "p3", 3), W.Now);
			foreach (int c in new[] { 0, 2, 3, 3, 103 })
				W.LogURL(u, "http://www.s" + c + ".pt/", c, W.Now);
			foreach (int app in new[] { 1, 2, 2, 3 })
				W.Imagem(u, apps[app], W.Now);
			// A 1.5 MB buffer that begins with a 1×1 BMP, so the captures add up to 1.5 MB on
			// disk.
			byte[] grande = new byte[3 * 1024 * 1024 / 2];
			new Bitmap(1, 1).Save(new MemoryStream(grande), ImageFormat.Bmp);
			W.Imagem(u, DBNull.Value, W.Now, grande);
			foreach (int c in new[] { 0, 1, 1, 2 })
				W.Conversa(u, W.Contacto(u, "c" + c, c), W.Now);

			W.Show(u, f.LogSumary);
			ComboBox intervalo = TestUi.Get<ComboBox>(f.LogSumary, "cmbIntervalo");
			intervalo.SelectedIndex = 0;
			// Programs: fun (2, 102), dangerous, unknown, blocked; pages the same; images: school,
			// fun, dangerous, unknown; chats: safe, risk, unknown.
			Assert.Equal("2 3 1 1", Counts("lblProgramas1", "lblProgramas2", "lblProgramas3", "lblProgramas4"));
			Assert.Equal("1 3 1 1", Counts("lblURLs1", "lblURLs2", "lblURLs3", "lblURLs4"));
			Assert.Equal("1 2 1 1", Counts("lblImagens1", "lblImagens2", "lblImagens3", "lblImagens4"));
			Assert.Equal("2 1 1", Counts("lblMSN1", "lblMSN2", "lblMSN3"));
			Assert.Equal(intervalo.Text, f.IntervalString);

			// Since the last session (none yet: everything), this week, since last week, this month.
			int domingo = DateTime.Today.DayOfWeek == DayOfWeek.Sunday ? 0 : 1, dia1 = DateTime.Today.Day == 1 ? 0 : 1;
			string[] perigosos = new string[4];
			for (int i = 3; i >= 0; i--)
			{
				intervalo.SelectedIndex = i;
				perigosos[i] = Counts("lblProgramas2");
			}
			// For example, on a mid-month weekday the counts are 3, 2, 2 and 2: "since last week"
			// and "this month" both drop the forty-day-old row.
			Assert.Equal(new[] { "3", (1 + domingo).ToString(), "2", (1 + dia1).ToString() }, perigosos);

			// Disk use: captures (1.5 MB), chats, the rest of the file, each with its limit.
			Assert.Equal(string.Format(W.Res("ucSummary_lblImgsSize_Text"), 1.5f, 25), TestUi.Get<Label>(f.LogSumary, "lblImgsSize").Text);
			Assert.Equal(string.Format(W.Res("ucSummary_lblMSNsSize_Text"), 0f, 3), TestUi.Get<Label>(f.LogSumary, "lblMSNsSize").Text);
			Assert.EndsWith(" MB of 5 MB", TestUi.Get<Label>(f.LogSumary, "lblLogSize").Text);

			// Each link shows its panel with only its filter pushed; where the panel lists what the
			// link counts, it lists as many rows.
			var links = new[] {
				new { Link = "lblProgramas1", Panel = (UserControl)f.LogApps, Pushed = "FilterYellow", Same = true },
				new { Link = "lblProgramas2", Panel = (UserControl)f.LogApps, Pushed = "FilterRed", Same = true },
				new { Link = "lblProgramas3", Panel = (UserControl)f.LogApps, Pushed = "FilterBlue", Same = true },
				new { Link = "lblProgramas4", Panel = (UserControl)f.LogApps, Pushed = "FilterBloqued", Same = true },
				new { Link = "aibViewLogProgramas", Panel = (UserControl)f.LogApps, Pushed = "", Same = false },
				new { Link = "lblURLs1", Panel = (UserControl)f.LogWebPages, Pushed = "FilterShowAll", Same = false },
				new { Link = "lblURLs2", Panel = (UserControl)f.LogWebPages, Pushed = "FilterRed FilterShowAll", Same = true },
				new { Link = "lblURLs3", Panel = (UserControl)f.LogWebPages, Pushed = "FilterBlue FilterShowAll", Same = true },
				new { Link = "lblURLs4", Panel = (UserControl)f.LogWebPages, Pushed = "FilterBloqued FilterShowAll", Same = true },
				new { Link = "aibViewLogURLs", Panel = (UserControl)f.LogWebPages, Pushed = "", Same = false },
				new { Link = "lblImagens1", Panel = (UserControl)f.LogImages, Pushed = "FilterGreen", Same = true },
				new { Link = "lblImagens2", Panel = (UserControl)f.LogImages, Pushed = "FilterYellow", Same = true },
				new { Link = "lblImagens3", Panel = (UserControl)f.LogImages, Pushed = "FilterRed", Same = true },
				new { Link = "lblImagens4", Panel = (UserControl)f.LogImages, Pushed = "FilterBlue", Same = true },
				new { Link = "aibViewImagens", Panel = (UserControl)f.LogImages, Pushed = "", Same = false },
				new { Link = "lblMSN1", Panel = (UserControl)f.LogMessenger, Pushed = "FilterGreen", Same = false },
				new { Link = "lblMSN2", Panel = (UserControl)f.LogMessenger, Pushed = "FilterYellow", Same = false },
				new { Link = "lblMSN3", Panel = (UserControl)f.LogMessenger, Pushed = "FilterBlue", Same = false },
				new { Link = "aibViewMSN", Panel = (UserControl)f.LogMessenger, Pushed = "", Same = false } };
			foreach (var l in links)
			{
				// The summary is shown again before each link, so its counts are current and every
				// link starts from it.
				f.ShowLog(f.LogSumary);
				string counted = Counts(l.Link);
				LinkLabel link = TestUi.Get<Control>(f.LogSumary, l.Link) as LinkLabel;
				// Some entries are LinkLabels and the rest are plain controls, so each gets its
				// own click event.
				if (link != null)
					TestUi.Call(link, "OnLinkClicked", new LinkLabelLinkClickedEventArgs(link.Links[0]));
				else
					TestUi.Call(TestUi.Get<Control>(f.LogSumary, l.Link), "OnClick", EventArgs.Empty);
				Assert.Same(l.Panel, Get<UserControl>("ucCurrentPanel"));
				// Names the panel's public Filter properties that are true, joined with spaces. An
				// empty string means no filter is pushed.
				Assert.Equal(l.Pushed, string.Join(" ", l.Panel.GetType().GetProperties().Where(p => p.Name.StartsWith("Filter") && (bool)p.GetValue(l.Panel)).Select(p => p.Name)));
				if (l.Same)
					Assert.Equal(counted, (l.Panel == f.LogImages ? TestUi.Get<DataView>(l.Panel, "dvLogImagem").Count
						: TestUi.Get<ListView>(l.Panel, l.Panel == f.LogApps ? "lstAppLog" : "lstWebPageLog").Items.Count).ToString());
			}
			Assert.Empty(TestUi.Reports());
		}

		[Fact]
		public void ClearLogsEmptiesTheShownPanelOnlyAfterYes()
		{
			int u = W.User("Vera");
			W.LogPrograma(u, W.Programa(u, "x.exe", 1), W.Now);
			W.Show(u, f.LogApps);
			ListView programas = TestUi.Get<ListView>(f.LogApps, "lstAppLog");
			Action clear = () => TestUi.Call(f, "aibClearDB_Click", f, EventArgs.Empty);

			// Both No and Cancel keep the log row. Only Yes clears it.
			Assert.Equal(new[] { W.Res("frmMain_MsgConfirmDeleteLog_Text") }, TestUi.Answered(clear, "No"));
			TestUi.Answered(clear, "Cancel");
			Assert.Single(programas.Items);
			TestUi.Answered(clear, "Yes");
			Assert.Empty(programas.Items);
			Assert.Empty(DB.Instance.tLogProgramaData.GetAsDataTableForListing(DateTime.MinValue).Rows);
			Assert.Empty(TestUi.Reports());
		}

		[Fact]
		public void ExportWritesTheConfigurationFileAndImportAddsItsRulesToTheSharedConfiguration()
		{
			string file = Path.Combine(dados.Folder, "cfg.xml");
			Func<IEnumerable<string>> urls = () => DB.Instance.tURLData.GetByidUserAsDataTable(1).Select().Select(r => r["URL"] + " " + r["Classificacao"]);
			Func<IEnumerable<string>> palavras = () => DB.Instance.tPalChaveData.GetByidUserAsDataTable(1).Select().Select(r => r["Palavra"] + " " + r["Classificacao"]);
			// Points the open dialog at the file and returns what the import button showed; its
			// last entry is the loaded-rules message.
			Func<List<string>> import = () =>
			{
				Get<OpenFileDialog>("dlgOpenFile").FileName = file;
				return TestUi.Answered(() => TestUi.Click(Get<ToolBarButton>("tbbMImport")));
			};

			// A file that breaks after three rules: those three are kept.
			File.WriteAllText(file, "<AGCFGDAT><URL u=\"www.jogos.com\" c=\"3\"/><PC p=\"aposta\" c=\"2\"/>\n"
				+ "<URL u=\"www.escola.pt\" c=\"1\"></URL><URL u=\"www.x.com\" c=\"3\" <");
			// The message starts with the number of rules loaded.
			Assert.Equal("3" + W.Res("frmMain_MsgObjectsSuccessfullyLoaded_Text"), import().Last());
			Assert.Equal(new[] { "www.escola.pt 1", "www.jogos.com 3" }, urls());
			Assert.Equal(new[] { "aposta 2" }, palavras());

			// Export writes user 1's rules, escaped, and importing them again gives the same rows.
			tURL casino = new tURL();
			casino.idUser = 1;
			// The ampersand and the angle brackets check that export escapes them.
			casino.URL = "www.casino.example/?a=1&b=<2>";
			casino.Classificacao = 3;
			DB.Instance.tURLData.Insert(casino);
			string[] rules = urls().Concat(palavras()).ToArray();
			file = Path.Combine(dados.Folder, "conf.nmc");
			Get<SaveFileDialog>("dlgSaveFile").FileName = file;
			Assert.Single(TestUi.Answered(() => TestUi.Click(Get<ToolBarButton>("tbbMExport"))));
			// Export writes the attributes as URL and Classificacao, while the hand-written file
			// above uses u and c.
			Assert.Equal(new[] { "<AGCFGDAT>", "<URL URL=\"www.casino.example/?a=1&amp;b=&lt;2&gt;\" Classificacao=\"3\" />",
				"<URL URL=\"www.escola.pt\" Classificacao=\"1\" />", "<URL URL=\"www.jogos.com\" Classificacao=\"3\" />",
				"<PC Palavra=\"aposta\" Classificacao=\"2\" />", "</AGCFGDAT>" }, File.ReadAllLines(file).Select(l => l.Trim()));
			// The rules are deleted so that the import below has to bring all four back.
			foreach (DataRow row in DB.Instance.tURLData.GetByidUserAsDataTable(1).Rows)
				DB.Instance.tURLData.DeleteByPrimaryKey(Convert.ToInt32(row["idURL"]));
			DB.Instance.tPalChaveData.DeleteByPrimaryKey(Convert.ToInt32(DB.Instance.tPalChaveData.GetByidUserAsDataTable(1).Rows[0]["idPalavra"]));
			// Three URLs and one keyword are loaded again, giving exactly the rules that were
			// exported.
			Assert.Equal("4" + W.Res("frmMain_MsgObjectsSuccessfullyLoaded_Text"), import().Last());
			Assert.Equal(rules, urls().Concat(palavras()));
			Assert.Empty(TestUi.Reports());
		}
	}
}
