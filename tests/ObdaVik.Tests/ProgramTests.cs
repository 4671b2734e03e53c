namespace ObdaVik.Tests
{
	using System;
	using System.IO;
	using System.Net;
	using System.Net.Sockets;
	using System.Reflection;
	using System.Threading;
	using System.Windows.Forms;
	using Microsoft.Win32;
	using ObdaVik.Base;
	using ObdaVik.DataAccess;
	using ObdaVik.Setup;
	using Xunit;

	/// <summary>
	/// The console's surroundings for one test process, as the README's start command sets them:
	/// the registry kept in a temp folder (MONO_REGISTRY_PATH, read by Mono at the first registry
	/// access), the web service stand-in on a free 127.0.0.1 port reached through the proxy, and
	/// the file the program stand-ins write to. Install() is the installer's run.
	/// </summary>
	public static class Stand
	{
		public static readonly string Root = Path.Combine(Path.GetTempPath(), "obdavik-run-" + Guid.NewGuid().ToString("N"));
		public static readonly string Updates = Path.Combine(Root, "updates");
		public static readonly string Reports = Path.Combine(Root, "reports.txt");
		public static readonly string ProgramsLog = Path.Combine(Root, "programs.log");
		public static readonly Type Program = typeof(frmMain).Assembly.GetType("ObdaVik.Program");

		static Stand()
		{
			Directory.CreateDirectory(Updates);
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Root, "registry"));
			Environment.SetEnvironmentVariable("OBDAVIK_PROGRAMS_LOG", ProgramsLog);
			StandCleanup.Root = Root;

			TcpListener free = new TcpListener(IPAddress.Loopback, 0);
			free.Start();
			string port = ((IPEndPoint)free.LocalEndpoint).Port.ToString();
			free.Stop();
			MethodInfo main = Type.GetType("ObdaVik.Stubs.Server.Server, server").GetMethod("Main", TestUi.Private);
			Thread server = new Thread(delegate() { main.Invoke(null, new object[] { new string[] { port, Updates, Reports } }); });
			server.IsBackground = true;
			server.Start();
			// Local addresses (other tests' own listeners) bypass it.
			WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:" + port, true);
			for (int i = 0; i < 100; i++, Thread.Sleep(50))
				try
				{
					new TcpClient("127.0.0.1", Convert.ToInt32(port)).Close();
					break;
				}
				catch (SocketException)
				{
				}
		}

		/// <summary>
		/// setup DATADIR mum secret: a fresh data file and the registry; returns the data folder.
		/// </summary>
		public static string Install()
		{
			Assert.True(Environment.GetEnvironmentVariable("MONO_IOMAP") == "all", "The program's \\ paths need the start command's MONO_IOMAP=all (ObdaVik.runsettings)");
			string data = Path.Combine(Root, Guid.NewGuid().ToString("N"), "data");
			Assert.Equal(0, Installer.Main(new string[] { data, "mum", "secret" }));
			UpdateManager.Finalize();
			Program.GetProperty("Uninstall").SetValue(null, false);
			return data;
		}

		/// <summary>
		/// A fresh install opened as Program.Main opens it once the licence check has passed.
		/// </summary>
		public static void Open()
		{
			Install();
			nmValues.Terminate();
			Assert.True(cRegistryManager.Instance.LoadRegistry());
			DB.DataFilePath = nmValues.Instance.cnDataFilePath;
			nmValues.Instance.LoadValues();
		}
	}

	/// <summary>
	/// Deletes Stand's folder once the "DB" collection has run.
	/// </summary>
	[CollectionDefinition("DB")]
	public class StandCleanup : ICollectionFixture<StandCleanup>, IDisposable
	{
		internal static string Root;

		public void Dispose()
		{
			if (Root != null)
				Directory.Delete(Root, true);
		}
	}

	/// <summary>
	/// Program.Main as the user starts it (the login, the standby window, the licence dialog and
	/// the way out), and the main window's start and exit, each dialog answered here.
	/// </summary>
	[Collection("DB")]
	public class ProgramTests
	{
		private static readonly MethodInfo Main = Stand.Program.GetMethod("Main", TestUi.Private);

		private static string Message(Form f)
		{
			return f.GetType().Name == "MessageBoxForm" ? TestUi.Get<string>(f, "msgbox_text") : f.GetType().Name;
		}

		/// <summary>
		/// Runs Program.Main on an STA thread; answer handles the dialogs it expects (returning
		/// true), any other is closed (a login only while not refused); returns the dialogs'
		/// messages (or class names).
		/// </summary>
		private static string Start(Func<Form, bool> answer = null)
		{
			string shown = "";
			Exception error = null;
			TestUi.OnSta(delegate
			{
				TestUi.Answering(delegate { Main.Invoke(null, null); }, delegate(Form f)
				{
					shown += Message(f) + ";";
					try
					{
						if (answer != null && answer(f))
							return;
					}
					catch (Exception e)
					{
						error = error ?? e;
					}
					if (f is frmLogin && !TestUi.Get<Label>(f, "lblWrong").Visible)
						Login(f, "mum", "secret");
					else
						f.Close();
				});
			});
			if (error != null)
				throw error;
			return shown;
		}

		public static void Login(Form f, string login, string password)
		{
			TestUi.Get<TextBox>(f, "edtLogin").Text = login;
			TestUi.Get<TextBox>(f, "edtPassword").Text = password;
			TestUi.Get<Button>(f, "btnOK").PerformClick();
		}

		[Fact]
		public void LoginRefusesAWrongPasswordThenTheLicenceDialogWithNoDaysEndsTheProgramSavingTheSettings()
		{
			Stand.Install();
			int logins = 0;
			string daysLeft = null;
			bool continueEnabled = true;
			string shown = Start(delegate(Form f)
			{
				if (f is frmLogin && logins < 2)
				{
					Assert.Equal(logins > 0, TestUi.Get<Label>(f, "lblWrong").Visible);
					Login(f, "mum", logins++ == 0 ? "wrong" : "secret");
					return true;
				}
				if (f is frmRegister)
				{
					daysLeft = TestUi.Get<Label>(f, "lblDaysLeft").Text;
					continueEnabled = TestUi.Get<Button>(f, "btnContinue").Enabled;
				}
				return false;
			});
			Assert.Equal("frmLogin;frmLogin;frmRegister;", shown);
			Assert.Contains("trial period has ended", daysLeft);
			Assert.False(continueEnabled);
			Assert.True(((Form)Stand.Program.GetField("fs", TestUi.Private).GetValue(null)).IsDisposed);

			// Settings saved on the way out; still no trial in the registry.
			nmValues.Terminate();
			nmValues.Instance.LoadValues();
			Assert.InRange(nmValues.Instance.LastDate, DateTime.Now.AddMinutes(-1), DateTime.Now);
			Assert.True(cRegistryManager.Instance.LoadRegistry());
			Assert.Null(cRegistryManager.Instance.DaysLeft);
		}

		[Theory]
		[InlineData("registry", "The ObdaVik settings could not be read from the registry. Install ObdaVik again.;")]
		[InlineData("data file", "The data file is missing. Install ObdaVik again.;")]
		[InlineData("version", "frmLogin;This console does not match the installed ObdaVik. Download the matching console?;")]
		public void AMissingInstallOrAnotherVersionStopsTheStart(string fault, string shown)
		{
			string data = Stand.Install();
			if (fault == "registry")
				Registry.LocalMachine.DeleteSubKeyTree("Software\\nmKN");
			else if (fault == "data file")
				File.Delete(Path.Combine(data, "nmmdb.mdb"));
			else
				DataFileFixture.Sql("UPDATE tDefinicoes SET Valor = '14' WHERE Definicao = 'cnVersionApplication'");

			Assert.Equal(shown, Start(delegate(Form f)
			{
				if (f.GetType().Name != "MessageBoxForm" || fault != "version")
					return false;
				TestUi.Press(f, "No");
				return true;
			}));
		}

		/// <summary>
		/// An application update the update page registered (the update stand-in's exe) is renamed
		/// and started when the program ends.
		/// </summary>
		[Fact]
		public void ARegisteredApplicationUpdateRunsOnExit()
		{
			string data = Stand.Install();
			string update = Path.Combine(data, "Application_16.nmt");
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.exe"), update);
			Assert.True(UpdateManager.Instance.RegisterUpdateFile(update, false));

			Assert.Equal("frmLogin;frmRegister;", Start());
			Assert.False(File.Exists(update));
			Assert.True(TestUi.Until(() => File.Exists(Stand.ProgramsLog) && File.ReadAllText(Stand.ProgramsLog).Contains(update + ".exe")));
			Assert.False(UpdateManager.Instance.CheckUpdate());
		}

		/// <summary>
		/// frmMain, opened behind the licence check, shows the update button for a filter update in
		/// the service's folder; the button opens the update page, which lists, downloads and
		/// installs it.
		/// </summary>
		[Fact]
		public void UpdateButtonAtStartInstallsTheFilterUpdate()
		{
			Stand.Open();
			string filter = Path.Combine(Stand.Updates, "Filter_2.nmt");
			File.WriteAllLines(filter, new string[] { "U|1|www.casino.example|3|1", "P|1|aposta|3|0" });
			string listed = null;
			try
			{
				TestUi.OnSta(delegate
				{
					frmMain m = frmMain.Instance;
					try
					{
						Assert.Equal(0, TestUi.Answering(m.Show));
						Control button = TestUi.Get<Control>(m, "aibUpdate");
						Assert.True(TestUi.Until(() => button.Visible));
						Assert.Equal("1 update available (Filter 2)", TestUi.Get<ToolTip>(m, "toolTip").GetToolTip(button));

						TestUi.Answering(() => TestUi.Call(m, "aibUpdate_Click", m, EventArgs.Empty), delegate(Form f)
						{
							if (TestUi.Get<Label>(f, "lblStatus").Text != "The updates were installed.")
								return;
							listed = (string)TestUi.Get<ListBox>(f, "lstDownloads").Items[0];
							f.Close();
						});
						Assert.False(button.Visible);
					}
					finally
					{
						frmMain.Finalize();
					}
				});
			}
			finally
			{
				File.Delete(filter);
			}
			Assert.Equal("Filter 2 (0 KB)", listed);
			Assert.Equal(2, nmValues.Instance.cnVersionURLs);
			Assert.Single(DB.Instance.tURLData.GetByidUserAsDataTable(1).Select("URL = 'www.casino.example' AND Classificacao = 3"));
			Assert.Single(DB.Instance.tPalChaveData.GetByidUserAsDataTable(1).Select("Palavra = 'aposta'"));
		}

		/// <summary>
		/// Closing the main window asks whether to start the monitoring again (Cancel keeps it
		/// open; Yes or No closes it with that answer, which Program reads to start the agent),
		/// or, with an update waiting, whether to install it.
		/// </summary>
		[Theory]
		[InlineData(false, "Yes", DialogResult.Yes)]
		[InlineData(false, "No", DialogResult.No)]
		[InlineData(true, "OK", DialogResult.OK)]
		public void ClosingTheMainWindowAsksFirst(bool updateWaiting, string answer, DialogResult result)
		{
			Stand.Open();
			if (updateWaiting)
				UpdateManager.Instance.RegisterUpdateFile(typeof(Stand).Assembly.Location, false);
			string question = updateWaiting ? "An update is waiting. Close the console and install it now?" : "Start monitoring again when the console closes?";
			TestUi.OnSta(delegate
			{
				frmMain m = frmMain.Instance;
				try
				{
					Assert.Equal(0, TestUi.Answering(m.Show));
					Assert.Equal(new[] { question }, TestUi.Answered(m.Close, "Cancel"));
					Assert.True(m.Visible);
					Assert.Equal(new[] { question }, TestUi.Answered(m.Close, answer));
					Assert.Equal(result, m.DialogResult);
					Assert.False(m.Visible);
				}
				finally
				{
					frmMain.Finalize();
					UpdateManager.Finalize();
				}
			});
		}
	}
}
