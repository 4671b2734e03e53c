/*
 * Drives the settings, registration, login and support dialogs on an STA thread through TestUi,
 * which calls private handlers by name, reads private fields and answers the message boxes and
 * forms that open. Each test first calls Stand.Open, and the assertions expect it to give a fresh
 * install: login "mum" with password "secret", the serial 12345123451234512345 and a trial.
 * Results are checked by reading them again from where the program keeps them: nmValues after
 * Terminate and LoadValues, rows in DB, the registry, and the report and update files Stand points
 * to.
 */
namespace ObdaVik.Tests
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using ObdaVik.Base;
	using ObdaVik.Common;
	using ObdaVik.DataAccess;
	using Xunit;

	/// <summary>
	/// The settings dialog (frmConfig), the registration dialog's call to the service and the
	/// error report, on a fresh install opened behind the licence check.
	/// </summary>
	[Collection("DB")]
	public class ConfigTests
	{
		private static void Click(Form f, string handler)
		{
			// Calls a private event handler by name with the form as sender, as a click on its
			// control would.
			TestUi.Call(f, handler, f, EventArgs.Empty);
		}

		/// <summary>
		/// Runs test on an STA thread with frmConfig shown (not modal), as the main window opens it.
		/// </summary>
		private static void WithConfig(Action<frmConfig> test)
		{
			// Windows Forms needs a single-threaded apartment, so every form is made and used on
			// the thread OnSta gives.
			TestUi.OnSta(delegate
			{
				using (frmConfig f = new frmConfig())
				{
					// Answering runs Show and handles any form that opens; the expected 0 means
					// showing the settings opens nothing else.
					Assert.Equal(0, TestUi.Answering(f.Show));
					test(f);
				}
			});
		}

		[Fact]
		public void RegisterSendsTheDetailsAndShowsTheRefusal()
		{
			Stand.Open();
			using (frmRegister f = new frmRegister(0))
			{
				TestUi.Get<TextBox>(f, "edtName").Text = "Rui";
				TestUi.Get<TextBox>(f, "edtEmail").Text = "rui@example.com";
				// The service refuses this serial, and the label shows the reason it sends back.
				Click(f, "btnRegister_Click");
				Assert.Equal("The registration was refused: InvalidSerialNumber.", TestUi.Get<Label>(f, "lblStatus").Text);
			}
			// Even after the refusal, the name and a registration code that matches the serial
			// have been saved, while the activation code stays empty.
			nmValues.Terminate();
			nmValues.Instance.LoadValues();
			Assert.Equal("Rui", nmValues.Instance.RegName);
			Assert.True(KeyManager.VerifyRC(nmValues.Instance.cnSerialNumber, nmValues.Instance.cnRegistrationCode));
			Assert.Equal("", nmValues.Instance.cnActivationCode);
		}

		[Fact]
		public void LimitsAndANewLoginAreSavedOnlyWithTheRightPasswordConfirmed()
		{
			Stand.Open();
			WithConfig(delegate(frmConfig f)
			{
				// A fresh install shows a 5 MB log limit and the login "mum".
				Assert.Equal("5 MB", TestUi.Get<ComboBox>(f, "cmbLogSize").Text);
				TestUi.Get<ComboBox>(f, "cmbLogSize").Text = "10 MB";
				TestUi.Get<ComboBox>(f, "cmbImgsSize").Text = "50 MB";
				TestUi.Get<ComboBox>(f, "cmbMSNsSize").Text = "6 MB";
				Assert.Equal("mum", TestUi.Get<TextBox>(f, "edtLogin").Text);
				TestUi.Get<TextBox>(f, "edtLogin").Text = "ana";
				TestUi.Get<TextBox>(f, "edtNewPassword").Text = "nova";
				// Each try fails one check: first a wrong current password, then a confirmation
				// that differs only in case, so the comparison is case-sensitive; each shows its
				// message, leaves the form open and leaves the stored login unchanged.
				foreach (string[] tried in new string[][] {
					new string[] { "wrong", "nova", "The current password is not correct." },
					new string[] { "secret", "Nova", "The new password and its confirmation differ." } })
				{
					TestUi.Get<TextBox>(f, "edtPassword").Text = tried[0];
					TestUi.Get<TextBox>(f, "edtConfirmation").Text = tried[1];
					Assert.Equal(new[] { tried[2] }, TestUi.Answered(() => Click(f, "btnOK_Click")));
					Assert.False(f.IsDisposed);
				}
				Assert.Equal("mum", DB.Instance.tLoginData.GetAll()[0].UserLogin);

				// With the right current password still typed in and a matching confirmation, OK
				// shows nothing and closes the form.
				TestUi.Get<TextBox>(f, "edtConfirmation").Text = "nova";
				Assert.Empty(TestUi.Answered(() => Click(f, "btnOK_Click")));
				Assert.True(f.IsDisposed);
			});
			// The combo texts are stored as plain numbers of megabytes.
			Assert.Equal(new[] { 10, 50, 6 }, new[] { nmValues.Instance.cnLogFileMaxSize, nmValues.Instance.cnMaxImgFiles, nmValues.Instance.cnMaxMSNFiles });
			tLogin saved = DB.Instance.tLoginData.GetAll()[0];
			// The password is stored as the MD5 of its plain text.
			Assert.Equal(new[] { "ana", Utils.ComputeMD5("nova") }, new[] { saved.UserLogin, saved.UserPassword });

			// The next start reads the new pair from the registry.
			Assert.True(cRegistryManager.Instance.LoadRegistry());
			foreach (string[] pair in new string[][] { new string[] { "mum", "secret" }, new string[] { "ana", "nova" } })
				using (frmLogin login = new frmLogin())
				{
					TestUi.Get<TextBox>(login, "edtLogin").Text = pair[0];
					TestUi.Get<TextBox>(login, "edtPassword").Text = pair[1];
					Click(login, "btnOK_Click");
					Assert.Equal(pair[0] == "ana", login.DialogResult == DialogResult.OK);
				}
		}

		[Fact]
		public void LicencePanelOpensTheRegistrationAndUninstallIsAskedFirst()
		{
			Stand.Open();
			// With no days left, the licence panel must say the trial has ended.
			nmValues.Instance.cnDaysLeft = 0;
			WithConfig(delegate(frmConfig f)
			{
				Panel licence = TestUi.Get<Panel>(f, "panLicense");
				// Index 0 is the top of the z-order, so the licence panel must lie above the
				// subscription panel.
				Assert.True(licence.Parent.Controls.GetChildIndex(licence) < licence.Parent.Controls.GetChildIndex(TestUi.Get<Panel>(f, "panSubscription")));
				Assert.Equal("The trial period has ended.", TestUi.Get<Label>(f, "lblLicense").Text);

				int days = -1;
				// The activation button opens one form, whose private daysLeft field must carry
				// the 0; the licence label is still visible after that form closes.
				Assert.Equal(1, TestUi.Answering(() => Click(f, "btnActivationCode_Click"), delegate(Form r)
				{
					days = TestUi.Get<int>(r, "daysLeft");
					r.Close();
				}));
				Assert.Equal(0, days);
				Assert.True(TestUi.Get<Label>(f, "lblLicense").Visible);

				string question = "Do you really want to remove ObdaVik from this computer?";
				// The same question is asked both times: No leaves Uninstall false, while Yes sets
				// it and closes the settings form with OK.
				Assert.Equal(new[] { question }, TestUi.Answered(() => Click(f, "btnUninstall_Click"), "No"));
				Assert.False((bool)Stand.Program.GetProperty("Uninstall").GetValue(null));
				Assert.Equal(new[] { question }, TestUi.Answered(() => Click(f, "btnUninstall_Click"), "Yes"));
				Assert.True((bool)Stand.Program.GetProperty("Uninstall").GetValue(null));
				Assert.Equal(DialogResult.OK, f.DialogResult);

				// The main window then closes without the logout question.
				frmMain m = frmMain.Instance;
				try
				{
					// With Uninstall set, closing the main window asks nothing and hides it.
					Assert.Equal(0, TestUi.Answering(m.Show));
					Assert.Empty(TestUi.Answered(m.Close));
					Assert.False(m.Visible);
				}
				finally
				{
					// Uninstall is set back to false so that later tests do not start with it set.
					frmMain.Finalize();
					Stand.Program.GetProperty("Uninstall").SetValue(null, false);
				}
			});
		}

		/// <summary>
		/// Under Mono 6.8 Process.Start of a URL finds xdg-open but does not start it and throws;
		/// each link's handler reports that through frmSupport and the console goes on.
		/// </summary>
		[Fact]
		public void WebLinksThatCannotOpenAreReported()
		{
			Stand.Open();
			string reported = "";
			// Collects the message of each exception frmSupport is opened with, each followed by a
			// semicolon, and closes the form.
			Action<Form> report = delegate(Form r)
			{
				reported += TestUi.Get<Exception>(r, "exception").Message + ";";
				r.Close();
			};
			WithConfig(delegate(frmConfig f)
			{
				// The three links in the settings and the web site button in the main window must
				// each report the same message, and the settings form must stay open.
				foreach (string link in new string[] { "lklWebPage_LinkClicked", "lklSupportPage_LinkClicked", "lklEmail_LinkClicked" })
					TestUi.Answering(() => TestUi.Call(f, link, f, null), report);
				frmMain m = frmMain.Instance;
				try
				{
					TestUi.Answering(() => Click(m, "panBtnWebSite_Click"), report);
				}
				finally
				{
					frmMain.Finalize();
				}
				Assert.False(f.IsDisposed);
			});
			Assert.Equal(string.Concat(Enumerable.Repeat("Cannot find the specified file;", 4)), reported);
		}

		/// <summary>
		/// An application update listed on the update page is downloaded, and after the question
		/// (asked on the download's thread) registered to run when the console closes. The list is
		/// filled on the form's thread; a failed download gives the form back; a file left in the
		/// temporary folder by an earlier update is replaced.
		/// </summary>
		[Fact]
		public void UpdatePageDownloadsAnApplicationUpdateAndRegistersItForTheExit()
		{
			Stand.Open();
			// The update page is expected to list this file; a file of the same name already in
			// tmp must be overwritten by the download.
			string update = Path.Combine(Stand.Updates, "Application_16.nmt");
			File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "update.exe"), update);
			Directory.CreateDirectory(Path.Combine(nmValues.Instance.cnDataPath, "tmp"));
			File.WriteAllText(Path.Combine(nmValues.Instance.cnDataPath, "tmp", "Application_16.nmt"), "earlier");
			byte[] bytes = File.ReadAllBytes(update);
			string asked = null;
			try
			{
				WithConfig(delegate(frmConfig f)
				{
					TreeView options = TestUi.Get<TreeView>(f, "trvOptions");
					ListBox listed = TestUi.Get<ListBox>(f, "lstDownloads");
					// Any use of the list from another thread now throws, so the list must be
					// filled on the form's thread.
					Control.CheckForIllegalCrossThreadCalls = true;
					try
					{
						// The third node opens the update page, and selecting it starts the
						// listing.
						options.SelectedNode = options.Nodes[2];
						Assert.True(TestUi.Until(() => listed.Items.Count == 1));
					}
					finally
					{
						Control.CheckForIllegalCrossThreadCalls = false;
					}
					// The size is shown in whole kilobytes, using integer division by 1024.
					Assert.Equal("Application 16 (" + (new FileInfo(update).Length / 1024) + " KB)", listed.Items[0]);

					// With the file moved away the download fails, and the form must be enabled
					// again.
					File.Move(update, update + ".away");
					Click(f, "btnUpdate_Click");
					Assert.True(TestUi.Until(() => f.Enabled));
					File.Move(update + ".away", update);
					Click(f, "btnUpdate_Click");
					// The question box runs on the download's thread, so it is found among the
					// open forms by InvokeRequired and answered through BeginInvoke on its own
					// thread; the wait ends once the settings form has closed or is hidden.
					Assert.True(TestUi.Until(delegate
					{
						foreach (Form q in new ArrayList(Application.OpenForms))
							if (q.InvokeRequired && q.GetType().Name == "MessageBoxForm" && asked == null)
							{
								asked = TestUi.Get<string>(q, "msgbox_text");
								q.BeginInvoke(new MethodInvoker(() => TestUi.Press(q, "OK")));
							}
						return f.IsDisposed || !f.Visible;
					}));
				});
			}
			finally
			{
				File.Delete(update);
				File.Delete(update + ".away");
			}
			Assert.Equal("This update needs the console to close. Close it now?", asked);
			// After OK a shutdown is pending, and UpdateFilePath, with backslashes turned to '/',
			// is the copy in tmp, holding the same bytes as the listed file.
			Assert.True(UpdateManager.Instance.CheckShutdown());
			Assert.Equal(Path.Combine(nmValues.Instance.cnDataPath, "tmp", "Application_16.nmt"), UpdateManager.Instance.UpdateFilePath.Replace('\\', '/'));
			Assert.Equal(bytes, File.ReadAllBytes(UpdateManager.Instance.UpdateFilePath));
			UpdateManager.Finalize();
		}

		[Fact]
		public void ErrorReportIsSentToTheService()
		{
			Stand.Open();
			string said = null;
			TestUi.OnSta(delegate
			{
				// The handler sees every form that opens: the support form, which it fills the
				// first time it sees it, and the message box that sending opens, whose text it
				// keeps and which it accepts.
				TestUi.Answering(() => frmSupport.SendException(new InvalidOperationException("boom")), delegate(Form f)
				{
					if (!(f is frmSupport))
					{
						said = TestUi.Get<string>(f, "msgbox_text");
						f.AcceptButton.PerformClick();
					}
					else if (TestUi.Get<TextBox>(f, "edtEmail").Text == "")
					{
						TestUi.Get<TextBox>(f, "edtEmail").Text = "pai@example.com";
						TestUi.Get<TextBox>(f, "edtDescription").Text = "abri a configuracao";
						// Clicked from its own loop, so that the message box it opens is answered.
						f.BeginInvoke(new MethodInvoker(f.AcceptButton.PerformClick));
					}
				});
			});
			Assert.Equal("The report was sent. Thank you.", said);
			string report = File.ReadAllText(Stand.Reports);
			// The report sent to the service has one "name: value" line per field, joined by "\n",
			// starting with the serial.
			Assert.Contains("serialNumber: 12345123451234512345\nemail: pai@example.com\ndescription: abri a configuracao\ninfo: System.InvalidOperationException: boom", report);
		}
	}
}
