using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// Web address rules (a server or a folder and its rating), one row per user and address.
	/// The page logs show the rating of the longest rule their address contains.
	/// </summary>
	public class tURLData
	{
		private DB db;

		internal tURLData(DB db)
		{
			this.db = db;
		}

		#region Regras

		public DataTable GetByidUserAsDataTable(int idUser)
		{
			return db.GetDataTable("SELECT idURL, idUser, URL, Classificacao, Flag FROM tURL "
				+ "WHERE idUser = @idUser ORDER BY URL", "@idUser", idUser);
		}

		public void Insert(tURL url)
		{
			db.Execute("INSERT INTO tURL (idUser, URL, Classificacao, Flag) VALUES (@idUser, @URL, @Classificacao, @Flag)",
				"@idUser", url.idUser, "@URL", url.URL, "@Classificacao", url.Classificacao, "@Flag", url.Flag);
		}

		/// <summary>
		/// Writes the row of that user and address, updating it or inserting it. True when it
		/// was written.
		/// </summary>
		public bool OnlineUpdate(tURL url)
		{
			object[] parametros = { "@idUser", url.idUser, "@URL", url.URL,
				"@Classificacao", url.Classificacao, "@Flag", url.Flag };

			if (db.Execute("UPDATE tURL SET Classificacao = @Classificacao, Flag = @Flag "
				+ "WHERE idUser = @idUser AND URL = @URL", parametros) > 0)
				return true;

			return db.Execute("INSERT INTO tURL (idUser, URL, Classificacao, Flag) "
				+ "VALUES (@idUser, @URL, @Classificacao, @Flag)", parametros) > 0;
		}

		/// <summary>
		/// Rates a server or folder for one user.
		/// </summary>
		public void SetClassification(int idUser, string directoryOrServer, int classificacao)
		{
			db.Execute("UPDATE tURL SET Classificacao = @Classificacao WHERE idUser = @idUser AND URL = @URL; "
				+ "INSERT INTO tURL (idUser, URL, Classificacao, Flag) SELECT @idUser, @URL, @Classificacao, 0 "
				+ "WHERE NOT EXISTS (SELECT 1 FROM tURL WHERE idUser = @idUser AND URL = @URL);",
				"@Classificacao", classificacao, "@idUser", idUser, "@URL", directoryOrServer);
		}

		/// <summary>
		/// Rates a server or folder for every user: their rows of that address are updated and
		/// users without one get one.
		/// </summary>
		public void SetClassificationAll(string directoryOrServer, int classificacao)
		{
			db.Execute("UPDATE tURL SET Classificacao = @Classificacao WHERE URL = @URL; "
				+ "INSERT INTO tURL (idUser, URL, Classificacao, Flag) SELECT u.idUser, @URL, @Classificacao, 0 FROM tUser u "
				+ "WHERE NOT EXISTS (SELECT 1 FROM tURL r WHERE r.idUser = u.idUser AND r.URL = @URL);",
				"@Classificacao", classificacao, "@URL", directoryOrServer);
		}

		public void DeleteByPrimaryKey(int idURL)
		{
			db.Execute("DELETE FROM tURL WHERE idURL = @idURL", "@idURL", idURL);
		}

		#endregion
	}
}
