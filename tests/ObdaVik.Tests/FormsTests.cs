/*
 * Tests LogUtils' row filter and URL keys on plain tables and strings, and drives the login and
 * registration dialogs by calling their private handlers, without showing them except for the
 * ShowDialog check. Set and Click find a private field or method by its name, so renaming a
 * control or handler breaks these tests only when they run. The login and registration tests set
 * values in cRegistryManager and nmValues directly instead of building them through the dialogs.
 */
namespace ObdaVik.Tests
{
	using System;
	using System.Collections.Generic;
	using System.Data;
	using System.Reflection;
	using System.Windows.Forms;
	using ObdaVik.Base;
	using ObdaVik.LogPanels;
	using Xunit;

	/// <summary>
	/// LogUtils' filter and URL rules, and the login and licence dialogs (created, not shown,
	/// driven through their handlers).
	/// </summary>
	[Collection("DB")]
	public class FormsTests
	{
		private static void Set(Form f, string field, string text)
		{
			((TextBox)f.GetType().GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = text;
		}

		private static void Click(Form f, string handler)
		{
			f.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { f, EventArgs.Empty });
		}

		/// <summary>
		/// The classifications of the rows of user 7 the filter keeps, among a log holding each
		/// classification once for user 7 and once for user 8.
		/// </summary>
		[Theory]
		[InlineData(false, false, false, false, false, 0, "0 1 2 3 102 103")]	// nothing pushed: all
		[InlineData(true, true, false, false, false, 0, "1 2 102")]			// programs: green, yellow
		[InlineData(false, false, true, false, false, 0, "3 103")]			// red, as the summary counts it
		[InlineData(false, false, false, true, false, 0, "0")]				// blue: unknown
		[InlineData(false, false, false, false, true, 0, "102 103")]		// blocked
		[InlineData(false, false, false, false, false, 1, "0 2 3 102 103")]	// programs, "open" released
		[InlineData(false, false, false, false, false, 2, "0 1 3 102 103")]	// pages, "show all" released
		[InlineData(false, false, true, true, true, 2, "0 3 102 103")]		// pages: red, blue, blocked
		public void GetRowFilterKeepsTheUsersRowsOfThePushedToggles(bool green, bool yellow, bool red, bool blue, bool blocked, int mode, string expected)
		{
			// Twelve rows: each classification once for user 7 and once for user 8.
			DataTable dt = new DataTable();
			dt.Columns.Add("idUser", typeof(int));
			dt.Columns.Add("Classificacao", typeof(int));
			foreach (int user in new int[] { 7, 8 })
				foreach (int c in new int[] { 0, 1, 2, 3, 102, 103 })
					dt.Rows.Add(user, c);

			// The filter is used as a DataView RowFilter and sorted by Classificacao, so the rows
			// kept read in order; mode 1 with no toggle pushed drops only 1, and mode 2 drops only
			// 2.
			DataView dv = new DataView(dt, LogUtils.GetRowFilter(7, green, yellow, red, blue, blocked, mode), "Classificacao", DataViewRowState.CurrentRows);
			List<string> kept = new List<string>();
			foreach (DataRowView row in dv)
				kept.Add(row["Classificacao"].ToString());
			Assert.Equal(expected, string.Join(" ", kept));

			// A user id of -1 matches no row, whatever the toggles.
			Assert.Empty(new DataView(dt, LogUtils.GetRowFilter(-1, green, yellow, red, blue, blocked, mode), "", DataViewRowState.CurrentRows));
		}

		[Theory]
		[InlineData("http://www.a.com/b/c.htm?x=1/2", "www.a.com", "www.a.com/b")]
		[InlineData("www.a.com/b/c/", "www.a.com", "www.a.com/b/c")]
		[InlineData("https://www.a.com", "www.a.com", "www.a.com")]
		[InlineData("www.a.com/index.htm#top", "www.a.com", "www.a.com")]
		public void ExtractServerAndDirectoryGiveTheRuleKeysOfAURL(string url, string server, string directory)
		{
			Assert.Equal(server, LogUtils.ExtractServer(url));
			Assert.Equal(directory, LogUtils.ExtractDirectory(url));
		}

		[Fact]
		public void LoginAcceptsOnlyTheRegisteredPair()
		{
			// The registry holds the MD5 of the login and of the password, each with fixed text
			// around it, and the dialog must compute the same hashes.
			cRegistryManager.Instance.EncryptedLogin = Utils.ComputeMD5("mkiiko" + "mum" + "iosa9832nh");
			cRegistryManager.Instance.EncryptedPassword = Utils.ComputeMD5("dkjsnd" + "s3cret" + "dn897fb3iu");
			using (frmLogin f = new frmLogin())
			{
				Set(f, "edtLogin", "mum");
				Set(f, "edtPassword", "wrong");
				Click(f, "btnOK_Click");
				// A wrong password leaves DialogResult at None, so the dialog stays open.
				Assert.Equal(DialogResult.None, f.DialogResult);

				Set(f, "edtPassword", "s3cret");
				Click(f, "btnOK_Click");
				Assert.Equal(DialogResult.OK, f.DialogResult);
			}
		}

		[Fact]
		public void RegisterRefusesAWrongActivationCode()
		{
			nmValues.Instance.cnSerialNumber = "1234567890ABCDEF1234";
			// A registration code made from the 20-character serial, as a real one would be.
			nmValues.Instance.cnRegistrationCode = KeyManager.GetRegistrationCode(nmValues.Instance.cnSerialNumber);
			nmValues.Instance.cnActivationCode = null;
			using (frmRegister f = new frmRegister(0))
			{
				// A wrong code of full length and a code that is too short must both be refused
				// without an exception escaping the handler, and must leave the activation code
				// null.
				foreach (string code in new string[] { "11111111111111111111", "123" })
				{
					Set(f, "edtActivationCode", code);
					Click(f, "btnActivate_Click");
					Assert.Equal(DialogResult.None, f.DialogResult);
					Assert.Null(nmValues.Instance.cnActivationCode);
				}
			}
		}

		[Theory]
		[InlineData(0, DialogResult.None)]
		[InlineData(5, DialogResult.OK)]
		public void ContinuingTheTrialNeedsDaysLeftAndClosingAnswersCancel(int daysLeft, DialogResult continued)
		{
			nmValues.Instance.cnSerialNumber = "1234567890ABCDEF1234";
			using (frmRegister f = new frmRegister(daysLeft))
			{
				// With no days left Continue does nothing, and with 5 it answers OK.
				Click(f, "btnContinue_Click");
				Assert.Equal(continued, f.DialogResult);
			}
			using (frmRegister f = new frmRegister(daysLeft))
			{
				// Closing as soon as the form is shown makes ShowDialog answer Cancel, whatever
				// the days left.
				f.Shown += delegate { f.Close(); };
				Assert.Equal(DialogResult.Cancel, f.ShowDialog());
			}
		}
	}
}
