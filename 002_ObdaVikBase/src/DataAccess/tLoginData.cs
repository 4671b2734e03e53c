using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// The console's login (a single row: the user name and the MD5 of the password).
	/// </summary>
	public class tLoginData
	{
		private DB db;

		internal tLoginData(DB db)
		{
			this.db = db;
		}

		#region Login

		public tLogin[] GetAll()
		{
			DataTable dt = db.GetDataTable("SELECT UserLogin, UserPassword FROM tLogin");
			tLogin[] logins = new tLogin[dt.Rows.Count];
			for (int i = 0; i < logins.Length; i++)
			{
				logins[i] = new tLogin();
				logins[i].UserLogin = Convert.ToString(dt.Rows[i]["UserLogin"]);
				logins[i].UserPassword = Convert.ToString(dt.Rows[i]["UserPassword"]);
			}
			return logins;
		}

		/// <summary>
		/// Writes the new login over the single row; false when there is none.
		/// </summary>
		public bool ChangeLogin(tLogin login)
		{
			return db.Execute("UPDATE tLogin SET UserLogin = @UserLogin, UserPassword = @UserPassword",
				"@UserLogin", login.UserLogin, "@UserPassword", login.UserPassword) > 0;
		}

		#endregion
	}
}
