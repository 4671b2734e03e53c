using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// Programs and their rating, one row per user and program name. The program logs point at
	/// the row of their user and show its rating.
	/// </summary>
	public class tAplicacaoData
	{
		private DB db;

		internal tAplicacaoData(DB db)
		{
			this.db = db;
		}

		#region Regras

		public DataTable GetByidUserAsDataTable(int idUser)
		{
			return db.GetDataTable("SELECT idAplicacao, idUser, ProgName AS Aplicacao, ProgHash, Classificacao "
				+ "FROM tAplicacao WHERE idUser = @idUser ORDER BY ProgName", "@idUser", idUser);
		}

		/// <summary>
		/// Writes the row of that user and program name, updating it or inserting it. True when
		/// it was written.
		/// </summary>
		public bool OnlineUpdate(tAplicacao aplicacao)
		{
			object[] parametros = { "@idUser", aplicacao.idUser, "@ProgName", aplicacao.ProgName,
				"@ProgHash", aplicacao.ProgHash, "@Classificacao", aplicacao.Classificacao };

			if (db.Execute("UPDATE tAplicacao SET ProgHash = @ProgHash, Classificacao = @Classificacao "
				+ "WHERE idUser = @idUser AND ProgName = @ProgName", parametros) > 0)
				return true;

			return db.Execute("INSERT INTO tAplicacao (idUser, ProgName, ProgHash, Classificacao) "
				+ "VALUES (@idUser, @ProgName, @ProgHash, @Classificacao)", parametros) > 0;
		}

		/// <summary>
		/// Rates the program of this row for its user only.
		/// </summary>
		public void SetClassification(int idAplicacao, int classificacao)
		{
			db.Execute("UPDATE tAplicacao SET Classificacao = @Classificacao WHERE idAplicacao = @idAplicacao",
				"@Classificacao", classificacao, "@idAplicacao", idAplicacao);
		}

		/// <summary>
		/// Rates the program of this row for every user: the rows of that program name are
		/// updated and users without one get one.
		/// </summary>
		public void SetClassificationAll(int idAplicacao, int classificacao)
		{
			db.Execute("UPDATE tAplicacao SET Classificacao = @Classificacao "
				+ "WHERE ProgName = (SELECT ProgName FROM tAplicacao WHERE idAplicacao = @idAplicacao); "
				+ "INSERT INTO tAplicacao (idUser, ProgName, ProgHash, Classificacao) "
				+ "SELECT u.idUser, a.ProgName, a.ProgHash, @Classificacao FROM tUser u, tAplicacao a "
				+ "WHERE a.idAplicacao = @idAplicacao AND NOT EXISTS "
				+ "(SELECT 1 FROM tAplicacao b WHERE b.idUser = u.idUser AND b.ProgName = a.ProgName);",
				"@Classificacao", classificacao, "@idAplicacao", idAplicacao);
		}

		public void DeleteByPrimaryKey(int idAplicacao)
		{
			db.Execute("DELETE FROM tAplicacao WHERE idAplicacao = @idAplicacao", "@idAplicacao", idAplicacao);
		}

		#endregion
	}
}
