/*
 * Exercises the base layer against the data file of the class fixture: settings that nmValues
 * saves and reloads, update files that UpdateManager applies, codes that KeyManager makes and
 * checks, and downloads that CWebDownload takes from a local HTTP listener. Settings are reread by
 * calling nmValues.Terminate and then LoadValues, and the assertions expect values held in memory
 * to give way to what the file holds. The "DB" collection runs this class one test at a time with
 * the other classes that use the single DB instance.
 */
namespace ObdaVik.Tests
{
	using System;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Threading;
	using ObdaVik.Base;
	using ObdaVik.DataAccess;
	using Xunit;

	[Collection("DB")]
	public class BaseTests : IClassFixture<DataFileFixture>
	{
		/// <summary>
		/// The class fixture, shared by every test here; its Folder holds the update file written
		/// below.
		/// </summary>
		private readonly DataFileFixture dados;

		public BaseTests(DataFileFixture dados)
		{
			this.dados = dados;
		}

		[Fact]
		public void SaveValuesThenLoadValuesGivesThemBackAndDefaultsForAbsentKeys()
		{
			nmValues.Terminate();
			nmValues.Instance.LoadValues();
			Assert.Equal(new object[] { 15, 20, "Todos", null, null, DateTime.MinValue },
				new object[] { nmValues.Instance.cnVersionApplication, nmValues.Instance.cnSerialNumber.Length,
					nmValues.Instance.MainUserName, nmValues.Instance.cnActivationCode, nmValues.Instance.RegName, nmValues.Instance.LastDate });

			nmValues.Instance.cnMaxImgFiles = 40;
			nmValues.Instance.cnVersionURLs = 6;
			nmValues.Instance.RegName = "Rui";
			nmValues.Instance.LastDate = new DateTime(2021, 3, 4, 5, 6, 7);
			// The saved values must survive Terminate and a reload; the activation code, null
			// before, reads back as an empty string after a save.
			nmValues.Instance.SaveValues();
			nmValues.Terminate();
			nmValues.Instance.LoadValues();
			Assert.Equal(new object[] { 40, 6, "Rui", new DateTime(2021, 3, 4, 5, 6, 7), "" },
				new object[] { nmValues.Instance.cnMaxImgFiles, nmValues.Instance.cnVersionURLs,
					nmValues.Instance.RegName, nmValues.Instance.LastDate, nmValues.Instance.cnActivationCode });

			// Terminate is not called first, so the instance still holds 40 and 6; getting 25 and
			// 1 back shows that LoadValues puts defaults in place of keys missing from
			// tDefinicoes.
			DataFileFixture.Sql("DELETE FROM tDefinicoes WHERE Definicao IN ('cnMaxImgFiles', 'cnVersionURLs')");
			nmValues.Instance.LoadValues();
			Assert.Equal(new[] { 25, 1 }, new[] { nmValues.Instance.cnMaxImgFiles, nmValues.Instance.cnVersionURLs });
		}

		[Fact]
		public void UpdateFromFileWritesRowsUpdatesThemAndSetsTheVersionOfItsType()
		{
			string ficheiro = Path.Combine(dados.Folder, "upd.nmt");
			// A file that does not exist gives false.
			Assert.False(UpdateManager.UpdateFromFile(ficheiro, UpdateType.Filter, 2));

			// Each line is pipe-separated and starts with A for an application, P for a keyword or
			// U for a URL; the second field is 1 in every line, and the rows are read back under
			// user 1.
			File.WriteAllLines(ficheiro, new[] { "A|1|jogo.exe|abc|3", "P|1|poker|2|0", "U|1|www.jogos.com|3|1" });
			Assert.True(UpdateManager.UpdateFromFile(ficheiro, UpdateType.ApplicationList, 7));
			// The second file has the same three keys with new values; it is applied twice, and
			// the Length checks of 1 show that rows are updated rather than added again.
			File.WriteAllLines(ficheiro, new[] { "A|1|jogo.exe|def|103", "P|1|poker|1|0", "U|1|www.jogos.com|2|0" });
			UpdateManager.UpdateFromFile(ficheiro, UpdateType.Filter, 8);
			UpdateManager.UpdateFromFile(ficheiro, UpdateType.PCUpdate, 9);

			// Each call stores its version in the setting of its type: ApplicationList gives
			// cnVersionAPPs 7, Filter gives cnVersionURLs 8 and PCUpdate gives cnVersionPCs 9.
			Assert.Equal(new[] { 7, 8, 9 }, new[] { nmValues.Instance.cnVersionAPPs, nmValues.Instance.cnVersionURLs, nmValues.Instance.cnVersionPCs });
			var app = DB.Instance.tAplicacaoData.GetByidUserAsDataTable(1).Select("Aplicacao = 'jogo.exe'");
			var pal = DB.Instance.tPalChaveData.GetByidUserAsDataTable(1).Select("Palavra = 'poker'");
			var url = DB.Instance.tURLData.GetByidUserAsDataTable(1).Select("URL = 'www.jogos.com'");
			// The last file wins: hash "def", application classification 103, keyword 1, URL 2
			// with its Flag read back as the byte 0.
			Assert.Equal(new object[] { 1, 1, 1, "def", 103, 1, 2, (byte) 0 },
				new object[] { app.Length, pal.Length, url.Length, app[0]["ProgHash"], app[0]["Classificacao"],
					pal[0]["Classificacao"], url[0]["Classificacao"], url[0]["Flag"] });
		}

		[Fact]
		public void KeyManagerChecksCodesAgainstTheirSerial()
		{
			// Two serials of 20 characters that differ only in the first one.
			const string sn = "12345123451234512345", outro = "22345123451234512345";
			// Input shorter than a serial throws ArgumentOutOfRangeException both when a code is
			// made and when one is checked.
			Assert.Throws<ArgumentOutOfRangeException>(() => KeyManager.GetRegistrationCode("123"));
			Assert.Throws<ArgumentOutOfRangeException>(() => KeyManager.VerifyRC(sn, "123"));

			string rc = KeyManager.GetRegistrationCode(sn);
			Assert.True(KeyManager.VerifyRC(sn, rc));
			// A code made from one serial fails for a serial one character away, and an all-ones
			// activation code is refused.
			Assert.False(KeyManager.VerifyRC(outro, rc));
			Assert.False(KeyManager.VerifyAC(sn, rc, "11111111111111111111"));
		}

		[Fact]
		public void CWebDownloadGivesTheBytesWithProgressAndNullOnFailure()
		{
			// Port 0 lets the system pick a free port; the listener is stopped at once so that
			// HttpListener can bind the same port.
			TcpListener porta = new TcpListener(IPAddress.Loopback, 0);
			porta.Start();
			int port = ((IPEndPoint) porta.LocalEndpoint).Port;
			porta.Stop();

			// A seeded Random gives the same 20000 bytes on every run.
			byte[] dados = new byte[20000];
			new Random(1).NextBytes(dados);
			HttpListener servidor = new HttpListener();
			servidor.Prefixes.Add("http://127.0.0.1:" + port + "/");
			servidor.Start();
			new Thread(() =>
			{
				try
				{
					// Only two requests are served; the download made after Close finds no server.
					for (int i = 0; i < 2; i++)
					{
						HttpListenerContext ctx = servidor.GetContext();
						// The /chunked path is sent without a Content-Length, so the client cannot
						// know the size; other paths declare it.
						ctx.Response.SendChunked = ctx.Request.Url.AbsolutePath == "/chunked";
						if (!ctx.Response.SendChunked)
							ctx.Response.ContentLength64 = dados.Length;
						ctx.Response.OutputStream.Write(dados, 0, dados.Length);
						ctx.Response.Close();
					}
				}
				catch (Exception)
				{
					// the listener was closed by a failed test
				}
			}).Start();

			try
			{
				int lidos = 0, total = 0;
				// The callback gets bytes read and the total; after the last call both must be
				// 20000.
				byte[] recebidos = new CWebDownload().Download(new Uri("http://127.0.0.1:" + port + "/f.nmt"), (b, t) => { lidos = b; total = t; });
				Assert.Equal(dados, recebidos);
				Assert.Equal(new[] { dados.Length, dados.Length }, new[] { lidos, total });

				new CWebDownload().Download(new Uri("http://127.0.0.1:" + port + "/chunked"), (b, t) => total = t);
				// Without a declared length the total reported is -1.
				Assert.Equal(-1, total);
			}
			finally
			{
				servidor.Close();
			}
			// With the server closed, Download returns null rather than throwing.
			Assert.Null(new CWebDownload().Download(new Uri("http://127.0.0.1:" + port + "/f.nmt"), null));
		}
	}
}
