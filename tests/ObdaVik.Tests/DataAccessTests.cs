/*
 * Checks the data-access classes against a real SQLite file. DataFileFixture builds the file in a
 * temp folder of its own, points DB at it, and offers Sql to write rows directly, so tests set up
 * logs without going through the DataAccess classes and then read them back through DB.Instance.
 * The helpers return the id of the new row, and tests find their own rows by id or user, because
 * rows left by other tests of the class stay in the same file. Now is taken once, so every row
 * written in a run falls in the same date window.
 */
namespace ObdaVik.Tests
{
	using System;
	using System.Data;
	using System.IO;
	using Mono.Data.Sqlite;
	using ObdaVik.Common;
	using ObdaVik.DataAccess;
	using ObdaVik.Setup;
	using Xunit;

	/// <summary>
	/// A fresh data file (made by the installer's stand-in) in a temp folder, opened through
	/// DB.DataFilePath. DB is one instance for the whole process, so the classes that use it
	/// share the "DB" collection and run one after the other.
	/// </summary>
	public class DataFileFixture : IDisposable
	{
		/// <summary>
		/// A GUID in "N" form gives each fixture its own folder.
		/// </summary>
		public readonly string Folder = Path.Combine(Path.GetTempPath(), "obdavik-" + Guid.NewGuid().ToString("N"));

		public DataFileFixture()
		{
			Installer.CreateDataFile(Folder);
			// With a backslash, as Program sets it (nmValues.cnDataFilePath).
			DB.DataFilePath = Folder + "\\nmmdb.mdb";
		}

		/// <summary>
		/// Runs SQL as the agent would write it; returns the new row's id.
		/// </summary>
		public static int Sql(string sql, params object[] parametros)
		{
			using (SqliteConnection cn = new SqliteConnection("Data Source=" + DB.DataFilePath.Replace('\\', '/') + ";Version=3;"))
			{
				cn.Open();
				SqliteCommand cmd = cn.CreateCommand();
				// The extra SELECT makes ExecuteScalar return last_insert_rowid() of this
				// connection; since every call opens a new connection, a statement that inserts
				// nothing, such as a DELETE, returns 0.
				cmd.CommandText = sql + "; SELECT last_insert_rowid();";
				for (int i = 0; i < parametros.Length; i++)
					cmd.Parameters.AddWithValue("@p" + i, parametros[i]);
				return Convert.ToInt32(cmd.ExecuteScalar());
			}
		}

		public static int NewUser()
		{
			// A minimal user with name and sex set; Insert returns its id.
			tUser user = new tUser();
			user.Nome = "U";
			user.Sexo = true;
			return DB.Instance.tUserData.Insert(user);
		}

		public void Dispose()
		{
			// Deletes the folder with everything in it.
			Directory.Delete(Folder, true);
		}
	}

	[Collection("DB")]
	public class DataAccessTests : IClassFixture<DataFileFixture>
	{
		/// <summary>
		/// Taken once, so the rows a test writes and the dates it queries with agree.
		/// </summary>
		private static readonly DateTime Now = DateTime.Now;

		private static int Programa(int idUser, string nome, int classificacao)
		{
			return DataFileFixture.Sql("INSERT INTO tAplicacao (idUser, ProgName, ProgHash, Classificacao) VALUES (@p0, @p1, 'h', @p2)", idUser, nome, classificacao);
		}

		private static int LogPrograma(int idUser, int idAplicacao, DateTime inicio)
		{
			// The same value serves as start, total and focus time.
			return DataFileFixture.Sql("INSERT INTO tLogPrograma (idUser, idAplicacao, Janela, TInicio, TTotal, TFocus) VALUES (@p0, @p1, 'w', @p2, @p2, @p2)", idUser, idAplicacao, inicio);
		}

		private static int LogURL(int idUser, string url, int classificacao)
		{
			return DataFileFixture.Sql("INSERT INTO tLogURL (idUser, URL, TInicio, Classificacao) VALUES (@p0, @p1, @p2, @p3)", idUser, url, Now, classificacao);
		}

		private static int Imagem(int idUser, object idAplicacao, byte[] imagem)
		{
			return DataFileFixture.Sql("INSERT INTO tImagem (idUser, idAplicacao, Janela, Data, Imagem) VALUES (@p0, @p1, 'w', @p2, @p3)", idUser, idAplicacao, Now, imagem);
		}

		private static int Contacto(int idUser, string email, int classificacao)
		{
			return DataFileFixture.Sql("INSERT INTO tContacto (idUser, Nome, Email, Classificacao) VALUES (@p0, 'n', @p1, @p2)", idUser, email, classificacao);
		}

		private static int Conversa(int idUser, int idContacto, DateTime data)
		{
			return DataFileFixture.Sql("INSERT INTO tConversa (idContacto, idUser, Data, Conversa) VALUES (@p0, @p1, @p2, @p3)", idContacto, idUser, data, new byte[] { 1, 2, 3 });
		}

		private static DataRow Row(DataTable dt, string coluna, int id)
		{
			// Takes the first row whose column equals id; if there is none, indexing the empty
			// array throws.
			return dt.Select(coluna + " = " + id)[0];
		}

		[Fact]
		public void UserKeepsEveryFieldAndNullableOnes()
		{
			// Sexo is not set, so IsSexoNull must read back true, and Idade comes back as a byte.
			tUser user = new tUser();
			user.Nome = "Ana";
			user.Idade = 12;
			user.ImgVInterval = 7;
			user.GravarConversas = true;
			user.totalADate = new DateTime(2020, 5, 6, 7, 8, 9);
			int id = DB.Instance.tUserData.Insert(user);

			tUser lido = DB.Instance.tUserData.GetByPrimaryKey(id);
			Assert.Equal(new object[] { "Ana", true, (byte) 12, 7, true, user.totalADate },
				new object[] { lido.Nome, lido.IsSexoNull, lido.Idade, lido.ImgVInterval, lido.GravarConversas, lido.totalADate });
			Assert.Equal("Todos", DB.Instance.tUserData.GetByPrimaryKey(1).Nome);

			lido.Sexo = false;
			Assert.True(DB.Instance.tUserData.Update(lido));
			Assert.False(DB.Instance.tUserData.GetByPrimaryKey(id).Sexo);
			// Update of an id that does not exist returns false; a delete succeeds once, then
			// returns false, and the row reads back as null.
			lido.idUser = 999;
			Assert.False(DB.Instance.tUserData.Update(lido));
			Assert.True(DB.Instance.tUserData.DeleteByPrimaryKey(id));
			Assert.False(DB.Instance.tUserData.DeleteByPrimaryKey(id));
			Assert.Null(DB.Instance.tUserData.GetByPrimaryKey(id));
		}

		[Fact]
		public void ListingsHaveTheColumnsAndTypesThePanelsRead()
		{
			int u = DataFileFixture.NewUser();
			int app = Programa(u, "jogo.exe", 102);
			int log = LogPrograma(u, app, Now);
			// DBNull leaves the image tied to no program.
			Imagem(u, DBNull.Value, new byte[] { 9 });

			DataRow p = Row(DB.Instance.tLogProgramaData.GetAsDataTableForListing(Now.AddDays(-1)), "idLogPrograma", log);
			Assert.Equal("jogo.exe", p["ProgName"]);
			Assert.Equal(102, p["Classificacao"]);
			// The panels read TTotal as DateTime and idAplicacao as int, so the listing must give
			// those types.
			Assert.IsType<DateTime>(p["TTotal"]);
			Assert.IsType<int>(p["idAplicacao"]);

			DataRow i = DB.Instance.tImagemData.GetAsDataTableForListing(Now.AddDays(-1)).Select("idUser = " + u)[0];
			// An image tied to no program has a null idAplicacao and classification 0.
			Assert.True(i.IsNull("idAplicacao"));
			Assert.Equal(0, i["Classificacao"]);
			Assert.Equal(new byte[] { 9 }, DB.Instance.tImagemData.GetByPrimaryKey((int) i["idImagem"]).Imagem);
		}

		[Fact]
		public void GetCountForSumaryRespectsDateUserAndFilter()
		{
			// A second user shows that the counts are kept apart per user.
			int u = DataFileFixture.NewUser(), outro = DataFileFixture.NewUser();
			int risco = Programa(u, "a.exe", 2), bloqueado = Programa(u, "b.exe", 102);
			LogPrograma(u, risco, Now);
			LogPrograma(u, bloqueado, Now);
			LogPrograma(u, risco, Now.AddDays(-10));
			LogPrograma(outro, Programa(outro, "a.exe", 2), Now);

			// User u has a.exe (2) today, b.exe (102) today and a.exe ten days ago: since
			// yesterday with 2 or 102 gives 2, since twenty days ago gives 3, and above 100 gives
			// 1.
			Assert.Equal(2, DB.Instance.tLogProgramaData.GetCountForSumary(Now.AddDays(-1), u, "(Classificacao = 2 OR Classificacao = 102)"));
			Assert.Equal(3, DB.Instance.tLogProgramaData.GetCountForSumary(Now.AddDays(-20), u, "(Classificacao = 2 OR Classificacao = 102)"));
			Assert.Equal(1, DB.Instance.tLogProgramaData.GetCountForSumary(Now.AddDays(-1), u, "Classificacao > 100"));
			Assert.Equal(1, DB.Instance.tLogProgramaData.GetCountForSumary(Now.AddDays(-1), outro, "Classificacao = 2"));

			LogURL(u, "http://www.x.com/a", 0);
			LogURL(u, "http://www.y.com/", 103);
			Assert.Equal(1, DB.Instance.tLogURLData.GetCountForSumary(Now.AddDays(-1), u, "Classificacao = 0"));
			// Counting from tomorrow finds nothing.
			Assert.Equal(0, DB.Instance.tLogURLData.GetCountForSumary(Now.AddDays(1), u, "Classificacao > 100"));

			Imagem(u, risco, new byte[1]);
			// An image counts under the classification of the program it is tied to.
			Assert.Equal(1, DB.Instance.tImagemData.GetCountForSumary(Now.AddDays(-1), u, "(Classificacao = 2 OR Classificacao = 102)"));
			Assert.Equal(0, DB.Instance.tImagemData.GetCountForSumary(Now.AddDays(-1), outro, "(Classificacao = 2 OR Classificacao = 102)"));

			Conversa(u, Contacto(u, "a@x", 1), Now);
			Conversa(u, Contacto(u, "b@x", 102), Now);
			Conversa(u, Contacto(u, "c@x", 2), Now.AddDays(-10));
			// Here the last argument is a number, not a filter: 1 counts the conversation with a@x
			// (1), 2 counts the one with b@x (102), because c@x's is ten days old, and 0 counts
			// none.
			Assert.Equal(new[] { 1, 1, 0 }, new[] {
				DB.Instance.tConversaData.GetCountForSumary(Now.AddDays(-1), u, 1),
				DB.Instance.tConversaData.GetCountForSumary(Now.AddDays(-1), u, 2),
				DB.Instance.tConversaData.GetCountForSumary(Now.AddDays(-1), u, 0) });
		}

		[Fact]
		public void SetClassificationRatesOneUserAndSetClassificationAllEveryUser()
		{
			int u = DataFileFixture.NewUser(), outro = DataFileFixture.NewUser();
			// Both users have a program of the same name.
			int app = Programa(u, "chat.exe", 0), appOutro = Programa(outro, "chat.exe", 0);
			int log = LogPrograma(u, app, Now), logOutro = LogPrograma(outro, appOutro, Now);
			Func<int, object> programa = id => Row(DB.Instance.tLogProgramaData.GetAsDataTableForListing(Now.AddDays(-1)), "idLogPrograma", id)["Classificacao"];

			// SetClassification changes only the one user's program, while SetClassificationAll
			// sets it for every user, user 1's rule list included; each listing reads the
			// classification through its program.
			DB.Instance.tAplicacaoData.SetClassification(app, 3);
			Assert.Equal(new object[] { 3, 0 }, new[] { programa(log), programa(logOutro) });
			DB.Instance.tAplicacaoData.SetClassificationAll(app, 1);
			Assert.Equal(new object[] { 1, 1 }, new[] { programa(log), programa(logOutro) });
			Assert.Equal(1, DB.Instance.tAplicacaoData.GetByidUserAsDataTable(1).Select("Aplicacao = 'chat.exe'")[0]["Classificacao"]);

			int url = LogURL(u, "http://www.z.com/jogos/a.html", 0), urlOutro = LogURL(outro, "http://www.z.com/jogos/b.html", 0);
			Func<int, object> pagina = id => Row(DB.Instance.tLogURLData.GetAsDataTableForListing(Now.AddDays(-1)), "idLogURL", id)["Classificacao"];
			// For URLs, SetClassification takes a user and a server, and SetClassificationAll
			// takes a server-plus-directory key that reaches both users' pages under it.
			DB.Instance.tURLData.SetClassification(u, "www.z.com", 103);
			Assert.Equal(new object[] { 103, 0 }, new[] { pagina(url), pagina(urlOutro) });
			DB.Instance.tURLData.SetClassificationAll("www.z.com/jogos", 2);
			Assert.Equal(new object[] { 2, 2 }, new[] { pagina(url), pagina(urlOutro) });

			int c = Contacto(u, "k@x", 0), cOutro = Contacto(outro, "k@x", 0);
			Func<int, int, object> contacto = (idUser, id) => Row(DB.Instance.tContactoData.GetByidUserAsDataTable(idUser), "idContacto", id)["Classificacao"];
			// Contacts follow the same pattern, with both users holding the same email.
			DB.Instance.tContactoData.SetClassification(c, 2);
			Assert.Equal(new object[] { 2, 0 }, new[] { contacto(u, c), contacto(outro, cOutro) });
			DB.Instance.tContactoData.SetClassificationAll(c, 1);
			Assert.Equal(new object[] { 1, 1 }, new[] { contacto(u, c), contacto(outro, cOutro) });
		}

		[Fact]
		public void DeletesRemoveOnlyTheirRows()
		{
			int u = DataFileFixture.NewUser();
			int contacto = Contacto(u, "d@x", 1);
			int c1 = Conversa(u, contacto, Now), c2 = Conversa(u, contacto, Now);
			// Deleting with a contact that does not match leaves the row, and the matching pair
			// removes only c1.
			DB.Instance.tConversaData.DeleteConversa(c1, contacto + 1);
			DB.Instance.tConversaData.DeleteConversa(c1, contacto);
			Assert.Equal(new object[] { c2 }, Ids(DB.Instance.tConversaData.GetAsDataTableForListing(Now.AddDays(-1), u), "idConversa"));

			int app = Programa(u, "x.exe", 0);
			int l1 = LogPrograma(u, app, Now), l2 = LogPrograma(u, app, Now);
			DB.Instance.tLogProgramaData.DeleteByPrimaryKey(l1);
			Assert.Equal(new object[] { l2 }, Ids(DB.Instance.tLogProgramaData.GetAsDataTableForListing(Now.AddDays(-1)).Select("idUser = " + u), "idLogPrograma"));

			int w1 = LogURL(u, "a", 0), w2 = LogURL(u, "b", 0);
			DB.Instance.tLogURLData.DeleteByPrimaryKey(w1);
			Assert.Equal(new object[] { w2 }, Ids(DB.Instance.tLogURLData.GetAsDataTableForListing(Now.AddDays(-1)).Select("idUser = " + u), "idLogURL"));

			int i1 = Imagem(u, app, new byte[1]), i2 = Imagem(u, app, new byte[1]);
			DB.Instance.tImagemData.DeleteByPrimaryKey(i1);
			Assert.Equal(new object[] { i2 }, Ids(DB.Instance.tImagemData.GetAsDataTableForListing(Now.AddDays(-1)).Select("idUser = " + u), "idImagem"));

			// After the contact is deleted, the user's conversation listing is empty too.
			DB.Instance.tContactoData.DeleteByPrimaryKey(contacto);
			Assert.Empty(DB.Instance.tContactoData.GetByidUserAsDataTable(u).Select("idUser = " + u));
			Assert.Empty(DB.Instance.tConversaData.GetAsDataTableForListing(Now.AddDays(-1), u).Rows);
		}

		private static object[] Ids(DataTable dt, string coluna)
		{
			return Ids(dt.Select(), coluna);
		}

		private static object[] Ids(DataRow[] rows, string coluna)
		{
			return Array.ConvertAll(rows, r => r[coluna]);
		}

		[Fact]
		public void ClearLogsKeepsUsersRulesAndSettings()
		{
			int u = DataFileFixture.NewUser();
			int app = Programa(u, "y.exe", 1);
			LogPrograma(u, app, Now);
			LogURL(u, "http://q", 0);
			Imagem(u, app, new byte[10]);
			Conversa(u, Contacto(u, "e@x", 1), Now);
			tURL url = new tURL();
			url.idUser = u;
			url.URL = "q";
			DB.Instance.tURLData.Insert(url);
			// The log size counts at least the ten bytes of the image.
			Assert.True(DB.Instance.tImagemData.GetLogSize() >= 10);

			// ClearLogs must empty the four log tables and bring both log sizes to 0, while users,
			// programs, URL rules, contacts, settings and the login stay.
			DB.Instance.ClearLogs();

			DateTime desde = DateTime.MinValue;
			Assert.Equal(new[] { 0, 0, 0, 0, 0, 0 }, new[] {
				DB.Instance.tLogProgramaData.GetAsDataTableForListing(desde).Rows.Count,
				DB.Instance.tLogURLData.GetAsDataTableForListing(desde).Rows.Count,
				DB.Instance.tImagemData.GetAsDataTableForListing(desde).Rows.Count,
				DB.Instance.tConversaData.GetAsDataTableForListing(desde, u).Rows.Count,
				DB.Instance.tImagemData.GetLogSize(), DB.Instance.tConversaData.GetLogSize() });
			Assert.NotNull(DB.Instance.tUserData.GetByPrimaryKey(u));
			Assert.Single(DB.Instance.tAplicacaoData.GetByidUserAsDataTable(u).Rows);
			Assert.Single(DB.Instance.tURLData.GetByidUserAsDataTable(u).Rows);
			Assert.Single(DB.Instance.tContactoData.GetByidUserAsDataTable(u).Select("idUser = " + u));
			// Settings are stored as text, so the version reads back as "15".
			Assert.Equal("15", DB.Instance.tDefinicoesData.GetByPrimaryKey("cnVersionApplication").Valor);
			Assert.Single(DB.Instance.tLoginData.GetAll());
		}
	}
}
