using System;
using System.Data;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// Chat conversations (RTF text as bytes), each with its contact.
	/// </summary>
	public class tConversaData
	{
		private DB db;

		internal tConversaData(DB db)
		{
			this.db = db;
		}

		#region Conversas

		public DataTable GetAsDataTableForListing(DateTime from, int idUser)
		{
			return db.GetDataTable("SELECT idConversa, idContacto, idUser, Data, Conversa FROM tConversa "
				+ "WHERE idUser = @idUser AND Data >= @from ORDER BY Data", "@idUser", idUser, "@from", from);
		}

		/// <summary>
		/// Counts the user's conversations since the date whose contact has the rating of the
		/// category (1 safe, 2 risk, 0 unknown), blocked (+100) or not.
		/// </summary>
		public int GetCountForSumary(DateTime from, int idUser, int categoria)
		{
			return Convert.ToInt32(db.Scalar("SELECT COUNT(*) FROM tConversa v INNER JOIN tContacto c ON c.idContacto = v.idContacto "
				+ "WHERE v.idUser = @idUser AND v.Data >= @from AND c.Classificacao IN (@categoria, @categoria + 100)",
				"@idUser", idUser, "@from", from, "@categoria", categoria));
		}

		public void DeleteConversa(int idConversa, int idContacto)
		{
			db.Execute("DELETE FROM tConversa WHERE idConversa = @idConversa AND idContacto = @idContacto",
				"@idConversa", idConversa, "@idContacto", idContacto);
		}

		/// <summary>
		/// Bytes of the stored conversations.
		/// </summary>
		public int GetLogSize()
		{
			return Convert.ToInt32(db.Scalar("SELECT COALESCE(SUM(length(Conversa)), 0) FROM tConversa"));
		}

		#endregion
	}
}
