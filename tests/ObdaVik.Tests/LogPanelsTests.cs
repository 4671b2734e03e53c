/*
 * Drives the four log panels of the main window (programs, web pages, images and messenger)
 * through their toolbar buttons, against rows the fixture writes straight into the data file. Each
 * test makes two users, so it can check whether a rating reaches only the current user's row or
 * also the second user's row of the same name. Panels come from the single frmMain instance and
 * are shown with W.Show, which selects the user first. Every filter is clicked twice, pressing it
 * and then releasing it, so the next step starts unfiltered. Each test ends by checking that
 * TestUi.Reports gives nothing back.
 */
namespace ObdaVik.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using ObdaVik.Base;
	using ObdaVik.DataAccess;
	using ObdaVik.LogPanels;
	using Xunit;
	using W = MainWindowFixture;

	/// <summary>
	/// Jobs 7-10 of issue 9: the programs, web pages, images and messenger logs of the main window.
	/// </summary>
	[Collection("DB")]
	public class LogPanelsTests : IClassFixture<MainWindowFixture>
	{
		/// <summary>
		/// Used only for its Folder, where the export file of the web pages test is written.
		/// </summary>
		private readonly MainWindowFixture dados;
		/// <summary>
		/// Read when the test class is built, after the fixture has already shown the window.
		/// </summary>
		private readonly frmMain f = frmMain.Instance;

		public LogPanelsTests(MainWindowFixture dados)
		{
			this.dados = dados;
		}

		/// <summary>
		/// Clicks the panel's toolbar button; it must open no dialog.
		/// </summary>
		private static void Click(UserControl panel, string button)
		{
			// Answered returns what was shown while the button was clicked, so an empty list means
			// no message box opened.
			Assert.Empty(Answered(panel, button));
		}

		/// <summary>
		/// The answer names the button to press on any message box. The tests compare the returned
		/// list with resource texts.
		/// </summary>
		private static List<string> Answered(UserControl panel, string button, string answer = null)
		{
			return TestUi.Answered(() => TestUi.Click(TestUi.Get<ToolBarButton>(panel, button)), answer);
		}

		private static string Shown(ListView list, int column)
		{
			// Joins the given column of every item, in list order, with single spaces, so one
			// string checks both content and order; for example, items "a", "b" and "c" give "a b
			// c".
			return string.Join(" ", list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text));
		}

		[Fact]
		public void ProgramsLogFiltersRatesForOneOrAllUsersSelectsAllAndDeletes()
		{
			int u = W.User("Pia"), v = W.User("Quim");
			// The same program name is rated 0 for both users, so the test can see whether a
			// rating reaches the second user's row. chat.exe is rated 2, the only yellow program.
			int jogo = W.Programa(u, "jogo.exe", 0), chat = W.Programa(u, "chat.exe", 2), jogoV = W.Programa(v, "jogo.exe", 0);
			W.LogPrograma(u, jogo, W.Now.AddMinutes(-2));
			W.LogPrograma(u, chat, W.Now.AddMinutes(-1));
			W.LogPrograma(u, jogo, W.Now);
			// The second user's log row must never show while the first user is selected, and it
			// is the only row left after the deletion at the end.
			W.LogPrograma(v, jogoV, W.Now);
			ucLogApps p = f.LogApps;
			W.Show(u, p);
			ListView lst = TestUi.Get<ListView>(p, "lstAppLog");
			// Column 3 holds the program name, and the rows come in start-time order: -2, -1 and 0
			// minutes.
			Assert.Equal("jogo.exe chat.exe jogo.exe", Shown(lst, 3));
			// Only chat.exe is rated 2, so only it stays after the yellow filter.
			Click(p, "tbbFiltraAmarelos");
			Assert.Equal("chat.exe", Shown(lst, 3));
			Click(p, "tbbFiltraAmarelos");

			// After this first click, red rates only the current user's program (the second user's
			// stays 0). The second click makes green reach both rows.
			Click(p, "tbbAllUsers");
			W.Pick(lst, 0);
			Click(p, "tbbVermelho");
			Assert.Equal(new[] { 3, 0 }, new[] { W.Classificacao(jogo), W.Classificacao(jogoV) });
			Click(p, "tbbAllUsers");
			Click(p, "tbbVerde");
			Assert.Equal(new[] { 1, 1 }, new[] { W.Classificacao(jogo), W.Classificacao(jogoV) });
			Click(p, "tbbAbertas");	// released: the safe programs are left out
			// jogo.exe is now rated 1, so with the button released only chat.exe is listed.
			Assert.Equal("chat.exe", Shown(lst, 3));
			Click(p, "tbbAbertas");

			// With no positions given, Pick clears the selection, which is why delete answers with
			// the no-row message.
			W.Pick(lst);
			Assert.Equal(new[] { W.Res("ucLogApps_MsgNoRowSelected_Text") }, Answered(p, "tbbEliminar"));
			Click(p, "tbbSelectAll");
			Assert.Equal(3, lst.SelectedItems.Count);
			// The question is formatted with the number of selected rows (3), and answering No
			// keeps every row.
			Assert.Equal(new[] { string.Format(W.Res("ucLogApps_MsgConfirmRowSDeletion_Text"), 3) }, Answered(p, "tbbEliminar", "No"));
			Assert.Equal(3, lst.Items.Count);
			Answered(p, "tbbEliminar", "Yes");
			Assert.Empty(lst.Items);
			// Only the second user's log row remains, so deletion removed only the rows listed for
			// the current user.
			Assert.Equal(new object[] { v }, DB.Instance.tLogProgramaData.GetAsDataTableForListing(DateTime.MinValue).Select().Select(r => r["idUser"]));
			Assert.Empty(TestUi.Reports());
		}

		[Fact]
		public void WebPagesLogFiltersRatesFolderOrServerOpensDeletesAndExports()
		{
			int u = W.User("Rita"), v = W.User("Saul");
			// A fixed time makes the exported lines predictable; the four rows follow it at
			// one-minute steps.
			DateTime d = new DateTime(2024, 5, 6, 7, 8, 0);
			// The ratings are 0, 3, 103 and 2. The second user logged the same page, so the folder
			// and server rules can be checked per user.
			W.LogURL(u, "http://www.a.com/jogos/x.html", 0, d);
			W.LogURL(u, "www.b.com/chat/", 3, d.AddMinutes(1));
			W.LogURL(u, "https://www.c.com/y", 103, d.AddMinutes(2));
			W.LogURL(u, "www.d.com/z", 2, d.AddMinutes(3));
			W.LogURL(v, "http://www.a.com/jogos/k.html", 0, d);
			ucLogWebPages p = f.LogWebPages;
			W.Show(u, p);
			ListView lst = TestUi.Get<ListView>(p, "lstWebPageLog");
			// "Show all" released leaves out the risky pages.
			Assert.Equal("http://www.a.com/jogos/x.html www.b.com/chat/ https://www.c.com/y", Shown(lst, 2));
			// The red filter keeps the rows rated 3 and 103. The blocked filter below keeps only
			// 103.
			Click(p, "tbbFiltraVermelhos");
			Assert.Equal("www.b.com/chat/ https://www.c.com/y", Shown(lst, 2));
			Click(p, "tbbFiltraVermelhos");
			Click(p, "tbbBloqueados");
			Assert.Equal("https://www.c.com/y", Shown(lst, 2));
			Click(p, "tbbBloqueados");
			// Show all adds the page rated 2, giving four rows.
			Click(p, "tbbShowAll");
			Assert.Equal(4, lst.Items.Count);

			// Returns the user's rule for exactly that URL, as the Classificacao column holds it,
			// or null when the user has no such rule.
			Func<int, string, object> regra = (user, url) => DB.Instance.tURLData.GetByidUserAsDataTable(user).Select().Where(r => (string)r["URL"] == url).Select(r => r["Classificacao"]).SingleOrDefault();
			Click(p, "tbbAllUsers");
			W.Pick(lst, 0);
			Click(p, "tbbVermelho");
			// Red on the first row makes a rule for the host plus the first path part, without the
			// scheme or file name. It is made only for the current user, since the all-users
			// button was just released.
			Assert.Equal(new object[] { 3, null }, new[] { regra(u, "www.a.com/jogos"), regra(v, "www.a.com/jogos") });
			Click(p, "tbbGreenServ");
			// The Serv buttons make the rule for the host alone.
			Assert.Equal(new object[] { 1, null }, new[] { regra(u, "www.a.com"), regra(v, "www.a.com") });
			Click(p, "tbbAllUsers");
			Click(p, "tbbVermelhoServ");
			Click(p, "tbbGreen");
			// Pressed again, the all-users button lets the server and folder ratings both reach
			// the second user.
			Assert.Equal(new object[] { 3, 3, 1, 1 }, new[] { regra(u, "www.a.com"), regra(v, "www.a.com"), regra(u, "www.a.com/jogos"), regra(v, "www.a.com/jogos") });

			W.Pick(lst);
			Assert.Equal(new[] { W.Res("ucLogWebPages_MsgNoRowSelected_Text") }, Answered(p, "tbbOpenPage"));
			// Two rows selected give the one-at-a-time message. The selection stays, and the
			// delete below acts on it.
			W.Pick(lst, 1, 2);
			Assert.Equal(new[] { W.Res("ucLogWebPages_MsgAdvertOnlyOpensOneUrlAtATime_Text") }, Answered(p, "tbbOpenPage"));
			TestUi.Reports();	// Mono here cannot open a URL (Process.Start throws "Cannot find the specified file")

			// Yes deletes the two still-selected pages. That leaves two listed rows and three in
			// the table, counting the second user's row.
			Assert.Equal(new[] { string.Format(W.Res("ucLogWebPages_MsgConfirmRowSDelection_Text"), 2) }, Answered(p, "tbbEliminar", "Yes"));
			Assert.Equal("http://www.a.com/jogos/x.html www.d.com/z", Shown(lst, 2));
			Assert.Equal(3, DB.Instance.tLogURLData.GetAsDataTableForListing(DateTime.MinValue).Rows.Count);
			f.ShowLog(p);	// rated rows show their new rating once the list is read again

			string file = Path.Combine(dados.Folder, "paginas.csv");
			TestUi.Get<SaveFileDialog>(p, "saveFileDialog").FileName = file;
			Assert.Single(Answered(p, "tbbExport"));
			// Each exported line is the start time (day-month-year hours:minutes), the URL, the
			// rating text from resources and a trailing semicolon. The first page shows as allowed
			// because of the green folder rule.
			Assert.Equal(new[] { "06-05-2024 07:08;http://www.a.com/jogos/x.html;" + W.Res("ucLogWebPages_ExportColumnHeaderAllowed_Text") + ";",
				"06-05-2024 07:11;www.d.com/z;" + W.Res("ucLogWebPages_ExportColumnHeaderUnknown_Text") + ";" }, File.ReadAllLines(file));
			Assert.Empty(TestUi.Reports());
		}

		[Fact]
		public void ImagesLogScrollsSelectsRatesThroughTheProgramDeletesAndShowsASlideShow()
		{
			int u = W.User("Tiago"), v = W.User("Ugo");
			int jogo = W.Programa(u, "jogo.exe", 102), jogoV = W.Programa(v, "jogo.exe", 0);
			// Six captures taken a minute apart, oldest first; only the first has no program
			// (DBNull).
			int[] imagens = Enumerable.Range(0, 6).Select(i => W.Imagem(u, i == 0 ? (object)DBNull.Value : jogo, W.Now.AddMinutes(i - 6))).ToArray();
			ucLogImages p = f.LogImages;
			W.Show(u, p);
			Func<string, object> tag = pic => TestUi.Get<PictureBox>(p, pic).Tag == null ? null : ((DataRow)TestUi.Get<PictureBox>(p, pic).Tag)["idImagem"];
			PictureBox main = TestUi.Get<PictureBox>(p, "picMain");
			// The newest four, the newest selected.
			Assert.Equal(imagens.Skip(2).Cast<object>(), new[] { "pic1", "pic2", "pic3", "pic4" }.Select(tag));
			// The newest capture is selected when the panel opens.
			Assert.Equal(imagens[5], tag("picMain"));
			Assert.Equal(nmValues.Instance.cnColZonaDeRisco, TestUi.Get<Label>(p, "pic1Card").BackColor);	// blocked risky program

			// Scrolling to thumb position 0 shows the oldest four, empties the main picture and
			// hides the selection label.
			TestUi.Call(TestUi.Get<ScrollBar>(p, "scrImagens"), "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 0));
			Assert.Equal(imagens.Take(4).Cast<object>(), new[] { "pic1", "pic2", "pic3", "pic4" }.Select(tag));
			Assert.Null(main.Image);
			Assert.False(TestUi.Get<Label>(p, "lblSelection").Visible);

			TestUi.Call(TestUi.Get<PictureBox>(p, "pic2"), "OnClick", EventArgs.Empty);
			// Clicking the second picture selects the second-oldest capture.
			Assert.Equal(imagens[1], tag("picMain"));
			Assert.NotNull(main.Image);
			// The label ends with the program name, two spaces and the window text that Imagem
			// writes ('w').
			Assert.EndsWith("jogo.exe  w", TestUi.Get<Label>(p, "lblDataImg").Text);
			Click(p, "tbbAllUsers");
			// This first all-users click limits red to the current user's program. The second
			// click makes yellow reach both programs.
			Click(p, "tbbVermelho");
			Assert.Equal(new[] { 3, 0 }, new[] { W.Classificacao(jogo), W.Classificacao(jogoV) });
			// The view is reloaded at the newest page, whose cards show the new rating.
			Assert.Equal(Enumerable.Repeat(LogUtils.GetColorClassificacao(3), 4), new[] { "pic1Card", "pic2Card", "pic3Card", "pic4Card" }.Select(c => TestUi.Get<Label>(p, c).BackColor));
			Click(p, "tbbAllUsers");
			Click(p, "tbbAmarelo");
			Assert.Equal(new[] { 2, 2 }, new[] { W.Classificacao(jogo), W.Classificacao(jogoV) });

			TestUi.Call(TestUi.Get<ScrollBar>(p, "scrImagens"), "OnScroll", new ScrollEventArgs(ScrollEventType.ThumbPosition, 0));
			// The oldest capture has no program, so it cannot be rated but can be deleted, with no
			// question asked.
			TestUi.Call(TestUi.Get<PictureBox>(p, "pic1"), "OnClick", EventArgs.Empty);
			Assert.Equal(new[] { W.Res("ucLogImages_MsgAdvertImageWithoutApplication_Text") }, Answered(p, "tbbVerde"));
			Assert.Empty(Answered(p, "tbbEliminar"));
			Assert.Null(DB.Instance.tImagemData.GetByPrimaryKey(imagens[0]));
			// After the deletion, the view is back on the newest page.
			Assert.Equal(imagens.Skip(2).Cast<object>(), new[] { "pic1", "pic2", "pic3", "pic4" }.Select(tag));

			// No capture's program is rated 1 now, so the green filter leaves the first picture
			// without a row.
			Click(p, "tbbFiltraVerdes");
			Assert.Null(tag("pic1"));
			Click(p, "tbbFiltraVerdes");
			Click(p, "tbbSlideShow");
			// DoEvents lets the slide show load its first image before the checks below.
			Form show = Application.OpenForms.OfType<frmSlideShow>().Single();
			Application.DoEvents();
			Assert.False(f.Visible);
			Assert.Equal(string.Format(W.Res("ucLogImages_TargetFSSText_Text"), "Tiago"), show.Text);
			Assert.NotNull(TestUi.Get<PictureBox>(show, "picImage").Image);
			show.Close();
			// Closing the slide show shows the main window again, with the images panel still
			// current.
			Assert.True(f.Visible);
			Assert.Same(p, TestUi.Get<UserControl>(f, "ucCurrentPanel"));
			Assert.Empty(TestUi.Reports());
		}

		[Fact]
		public void MessengerLogFiltersContactsRatesDeletesAndShowsTheirConversations()
		{
			int u = W.User("Vasco"), v = W.User("Xana");
			// A contact of user 1, the shared configuration, which the list shows for every user.
			W.Contacto(1, "dora@x", 0);
			W.Contacto(u, "bia@x", 2);
			int ana = W.Contacto(u, "ana@x", 1), caio = W.Contacto(u, "caio@x", 0);
			int anaV = W.Contacto(v, "ana@x", 0);
			// Two conversations with the first contact and one with the third.
			int ola = W.Conversa(u, ana, W.Now.AddMinutes(-2), "ola");
			W.Conversa(u, ana, W.Now.AddMinutes(-1), "adeus");
			W.Conversa(u, caio, W.Now);
			ucLogMessenger p = f.LogMessenger;
			W.Show(u, p);
			ListView contactos = TestUi.Get<ListView>(p, "lstContacts"), conversas = TestUi.Get<ListView>(p, "lstConversations");
			RichTextBox texto = TestUi.Get<RichTextBox>(p, "rtbConversa");
			// The user's and user 1's contacts; the first one's conversations, the first shown.
			Assert.Equal("ana@x bia@x caio@x dora@x", Shown(contactos, 3));
			Assert.Equal(2, conversas.Items.Count);
			// Conversa stores an RTF document, and the text box shows only its text.
			Assert.Equal("ola", texto.Text.Trim());
			W.Pick(conversas, 1);
			Assert.Equal("adeus", texto.Text.Trim());
			// Only bia@x is rated 2. No contact is then selected, so no conversations are listed.
			Click(p, "tbbFiltroAmarelos");
			Assert.Equal("bia@x", Shown(contactos, 3));
			Assert.Empty(conversas.Items);
			Click(p, "tbbFiltroAmarelos");
			// The unknown filter keeps the contacts rated 0.
			Click(p, "tbbFiltroDesconhecidos");
			Assert.Equal("caio@x dora@x", Shown(contactos, 3));
			Click(p, "tbbFiltroDesconhecidos");

			// Reads the Classificacao of the contact row with that id from the user's contacts.
			Func<int, int, object> rating = (user, id) => DB.Instance.tContactoData.GetByidUserAsDataTable(user).Select("idContacto = " + id)[0]["Classificacao"];
			Click(p, "tbbTodos");
			W.Pick(contactos, 0);
			// The first all-users click limits yellow to the current user's contact. The second
			// click lets green reach the second user's contact of the same name.
			Click(p, "tbbAmarelo");
			Assert.Equal(new object[] { 2, 0 }, new[] { rating(u, ana), rating(v, anaV) });
			Click(p, "tbbTodos");
			W.Pick(contactos, 0);
			Click(p, "tbbVerde");
			Assert.Equal(new object[] { 1, 1 }, new[] { rating(u, ana), rating(v, anaV) });

			// No keeps the selection as it was, so Yes then deletes only the chosen one.
			W.Pick(contactos, 0);
			// Selects the second conversation of the first contact.
			W.Pick(conversas, 1);
			Assert.Equal(new[] { W.Res("ucLogMessenger_MsgConfirmChatDelection_Text") }, Answered(p, "tbbCNVApagar", "No"));
			Answered(p, "tbbCNVApagar", "Yes");
			// Only the first conversation of that contact is left.
			Assert.Equal(new object[] { ola }, DB.Instance.tConversaData.GetAsDataTableForListing(DateTime.MinValue, u).Select("idContacto = " + ana).Select(r => r["idConversa"]));
			Assert.Equal(1, conversas.Items.Count);

			// In the sorted list, position 2 is caio@x.
			W.Pick(contactos, 2);
			Assert.Equal(new[] { W.Res("ucLogMessenger_MsgConfirmContactDelection_Text") }, Answered(p, "tbbApagarAmigos", "No"));
			Answered(p, "tbbApagarAmigos", "Yes");
			Assert.Equal("ana@x bia@x dora@x", Shown(contactos, 3));
			// Deleting a contact also removes its conversations.
			Assert.Empty(DB.Instance.tConversaData.GetAsDataTableForListing(DateTime.MinValue, u).Select("idContacto = " + caio));
			W.Pick(contactos);
			Assert.Equal(new[] { W.Res("ucLogMessenger_MsgNoContactSelected_Text") }, Answered(p, "tbbApagarAmigos"));
			Assert.Empty(TestUi.Reports());
		}
	}
}
