using System;
using System.Data;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// Log of the programs run. Each row points at its user's tAplicacao row, which gives the
	/// program's name and rating.
	/// </summary>
	public class tLogProgramaData
	{
		private DB db;

		internal tLogProgramaData(DB db)
		{
			this.db = db;
		}

		private const string cnListagem = "SELECT l.idLogPrograma, l.idUser, l.idAplicacao, a.ProgName, l.Janela, "
			+ "l.TInicio, l.TTotal, l.TFocus, COALESCE(a.Classificacao, 0) AS Classificacao "
			+ "FROM tLogPrograma l LEFT JOIN tAplicacao a ON a.idAplicacao = l.idAplicacao WHERE l.TInicio >= @from";

		#region Log

		public DataTable GetAsDataTableForListing(DateTime from)
		{
			return db.GetDataTable(cnListagem + " ORDER BY l.TInicio", "@from", from);
		}

		/// <summary>
		/// Counts the user's rows since the date that match the given filter (SQL on the listing's
		/// columns, e.g. "Classificacao = 0").
		/// </summary>
		public int GetCountForSumary(DateTime from, int idUser, string filter)
		{
			return Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM (" + cnListagem + " AND l.idUser = @idUser) WHERE " + filter,
				"@from", from, "@idUser", idUser));
		}

		public void DeleteByPrimaryKey(int idLogPrograma)
		{
			db.Execute("DELETE FROM tLogPrograma WHERE idLogPrograma = @idLogPrograma", "@idLogPrograma", idLogPrograma);
		}

		#endregion
	}
}
