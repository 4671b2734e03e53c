using System;
using System.Data;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// Log of the pages visited. A page shows the rating of the longest tURL rule its address
	/// contains, the user's own rules before those of user 1 (the shared configuration), and
	/// the rating it was logged with when no rule matches.
	/// </summary>
	public class tLogURLData
	{
		private DB db;

		internal tLogURLData(DB db)
		{
			this.db = db;
		}

		private const string cnListagem = "SELECT l.idLogURL, l.idUser, l.URL, l.TInicio, "
			+ "COALESCE((SELECT r.Classificacao FROM tURL r WHERE r.idUser IN (l.idUser, 1) AND instr(l.URL, r.URL) > 0 "
			+ "ORDER BY r.idUser = 1, length(r.URL) DESC LIMIT 1), l.Classificacao) AS Classificacao "
			+ "FROM tLogURL l WHERE l.TInicio >= @from";

		#region Log

		public DataTable GetAsDataTableForListing(DateTime from)
		{
			return db.GetDataTable(cnListagem + " ORDER BY l.TInicio", "@from", from);
		}

		/// <summary>
		/// Counts the user's rows since the date that match the given filter (SQL on the listing's
		/// columns, e.g. "Classificacao > 100").
		/// </summary>
		public int GetCountForSumary(DateTime from, int idUser, string filter)
		{
			return Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM (" + cnListagem + " AND l.idUser = @idUser) WHERE " + filter,
				"@from", from, "@idUser", idUser));
		}

		public void DeleteByPrimaryKey(int idLogURL)
		{
			db.Execute("DELETE FROM tLogURL WHERE idLogURL = @idLogURL", "@idLogURL", idLogURL);
		}

		#endregion
	}
}
