using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// Keyword rules, one row per user and word.
	/// </summary>
	public class tPalChaveData
	{
		private DB db;

		internal tPalChaveData(DB db)
		{
			this.db = db;
		}

		#region Regras

		public DataTable GetByidUserAsDataTable(int idUser)
		{
			return db.GetDataTable("SELECT idPalavra, idUser, Palavra, Classificacao, Flag FROM tPalChave "
				+ "WHERE idUser = @idUser ORDER BY Palavra", "@idUser", idUser);
		}

		public void Insert(tPalChave palavra)
		{
			db.Execute("INSERT INTO tPalChave (idUser, Palavra, Classificacao, Flag) VALUES (@idUser, @Palavra, @Classificacao, @Flag)",
				"@idUser", palavra.idUser, "@Palavra", palavra.Palavra, "@Classificacao", palavra.Classificacao, "@Flag", palavra.Flag);
		}

		/// <summary>
		/// Writes the row of that user and word, updating it or inserting it. True when it was
		/// written.
		/// </summary>
		public bool OnlineUpdate(tPalChave palavra)
		{
			object[] parametros = { "@idUser", palavra.idUser, "@Palavra", palavra.Palavra,
				"@Classificacao", palavra.Classificacao, "@Flag", palavra.Flag };

			if (db.Execute("UPDATE tPalChave SET Classificacao = @Classificacao, Flag = @Flag "
				+ "WHERE idUser = @idUser AND Palavra = @Palavra", parametros) > 0)
				return true;

			return db.Execute("INSERT INTO tPalChave (idUser, Palavra, Classificacao, Flag) "
				+ "VALUES (@idUser, @Palavra, @Classificacao, @Flag)", parametros) > 0;
		}

		public void DeleteByPrimaryKey(int idPalavra)
		{
			db.Execute("DELETE FROM tPalChave WHERE idPalavra = @idPalavra", "@idPalavra", idPalavra);
		}

		#endregion
	}
}
