using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// Screen captures. A capture of a known program shows that program's rating (its user's
	/// tAplicacao row), any other capture is unknown (0).
	/// </summary>
	public class tImagemData
	{
		private DB db;

		internal tImagemData(DB db)
		{
			this.db = db;
		}

		private const string cnListagem = "SELECT i.idImagem, i.idUser, i.idAplicacao, a.ProgName, i.Janela, i.Data, "
			+ "COALESCE(a.Classificacao, 0) AS Classificacao "
			+ "FROM tImagem i LEFT JOIN tAplicacao a ON a.idAplicacao = i.idAplicacao WHERE i.Data >= @from";

		#region Log

		/// <summary>
		/// The listing has no image bytes; GetByPrimaryKey reads them.
		/// </summary>
		public DataTable GetAsDataTableForListing(DateTime from)
		{
			return db.GetDataTable(cnListagem + " ORDER BY i.Data", "@from", from);
		}

		/// <summary>
		/// Counts the user's rows since the date that match the given filter (SQL on the listing's
		/// columns, e.g. "Classificacao = 1").
		/// </summary>
		public int GetCountForSumary(DateTime from, int idUser, string filter)
		{
			return Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM (" + cnListagem + " AND i.idUser = @idUser) WHERE " + filter,
				"@from", from, "@idUser", idUser));
		}

		/// <summary>
		/// Null when there is no such capture.
		/// </summary>
		public tImagem GetByPrimaryKey(int idImagem)
		{
			DataTable dt = db.GetDataTable("SELECT Imagem FROM tImagem WHERE idImagem = @idImagem", "@idImagem", idImagem);
			if (dt.Rows.Count == 0)
				return null;

			tImagem imagem = new tImagem();
			imagem.Imagem = (byte[]) dt.Rows[0]["Imagem"];
			return imagem;
		}

		public void DeleteByPrimaryKey(int idImagem)
		{
			db.Execute("DELETE FROM tImagem WHERE idImagem = @idImagem", "@idImagem", idImagem);
		}

		/// <summary>
		/// Bytes of the stored captures.
		/// </summary>
		public int GetLogSize()
		{
			return Convert.ToInt32(db.Scalar("SELECT COALESCE(SUM(length(Imagem)), 0) FROM tImagem"));
		}

		#endregion
	}
}
