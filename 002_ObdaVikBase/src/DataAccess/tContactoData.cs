using System;
using System.Data;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// Chat contacts and their rating, one row per user and contact; contacts of user 1 are
	/// shown to every user. The conversations show the rating of their contact.
	/// </summary>
	public class tContactoData
	{
		private DB db;

		internal tContactoData(DB db)
		{
			this.db = db;
		}

		#region Contactos

		/// <summary>
		/// The contacts of the user and those of user 1.
		/// </summary>
		public DataTable GetByidUserAsDataTable(int idUser)
		{
			return db.GetDataTable("SELECT idContacto, idUser, Nome, Email, Classificacao FROM tContacto "
				+ "WHERE idUser IN (1, @idUser) ORDER BY Nome", "@idUser", idUser);
		}

		/// <summary>
		/// Rates this contact row only (one user's contact).
		/// </summary>
		public void SetClassification(int idContacto, int classificacao)
		{
			db.Execute("UPDATE tContacto SET Classificacao = @Classificacao WHERE idContacto = @idContacto",
				"@Classificacao", classificacao, "@idContacto", idContacto);
		}

		/// <summary>
		/// Rates the contact (known by its e-mail address) for every user who has it.
		/// </summary>
		public void SetClassificationAll(int idContacto, int classificacao)
		{
			db.Execute("UPDATE tContacto SET Classificacao = @Classificacao "
				+ "WHERE Email = (SELECT Email FROM tContacto WHERE idContacto = @idContacto)",
				"@Classificacao", classificacao, "@idContacto", idContacto);
		}

		/// <summary>
		/// Removes the contact and its conversations.
		/// </summary>
		public void DeleteByPrimaryKey(int idContacto)
		{
			db.Execute("DELETE FROM tConversa WHERE idContacto = @idContacto; DELETE FROM tContacto WHERE idContacto = @idContacto;",
				"@idContacto", idContacto);
		}

		#endregion
	}
}
