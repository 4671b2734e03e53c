using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// The monitored users' profiles. User 1 is the reserved shared configuration ("Todos").
	/// </summary>
	public class tUserData
	{
		private DB db;

		internal tUserData(DB db)
		{
			this.db = db;
		}

		/// <summary>
		/// Every tUserBase field but idUser, in the order of the tUser columns.
		/// </summary>
		private static readonly string[] cnCampos = {
			"Nome", "Sexo", "Idade", "Configuracao", "LogProgramas", "LogURLs", "LogImagens",
			"BloquearURLs", "ImgQualidade", "CaptImgVe", "ImgVeInterval", "CaptImgD", "ImgDInterval",
			"ControlZonaA", "ImgAAcumulado", "ImgAAccao", "ImgAInterval", "ControlZonaV",
			"ImgVAcumulado", "ImgVAccao", "ImgVInterval", "GravarConversas", "totalA", "totalV",
			"totalADate", "totalVDate" };

		#region Leitura

		public DataTable GetAllAsDataTable()
		{
			return db.GetDataTable("SELECT * FROM tUser ORDER BY idUser");
		}

		public tUser[] GetAll()
		{
			DataTable dt = GetAllAsDataTable();
			tUser[] users = new tUser[dt.Rows.Count];
			for (int i = 0; i < users.Length; i++)
				users[i] = FromRow(dt.Rows[i]);
			return users;
		}

		/// <summary>
		/// Null when there is no such user.
		/// </summary>
		public tUser GetByPrimaryKey(int idUser)
		{
			DataTable dt = db.GetDataTable("SELECT * FROM tUser WHERE idUser = @idUser", "@idUser", idUser);
			return dt.Rows.Count == 0 ? null : FromRow(dt.Rows[0]);
		}

		private static tUser FromRow(DataRow r)
		{
			tUser u = new tUser();
			u.idUser = Convert.ToInt32(r["idUser"]);
			u.Nome = Convert.ToString(r["Nome"]);
			if (!r.IsNull("Sexo"))
				u.Sexo = Convert.ToBoolean(r["Sexo"]);
			if (!r.IsNull("Idade"))
				u.Idade = Convert.ToByte(r["Idade"]);
			u.Configuracao = Convert.ToInt32(r["Configuracao"]);
			u.LogProgramas = Convert.ToBoolean(r["LogProgramas"]);
			u.LogURLs = Convert.ToBoolean(r["LogURLs"]);
			u.LogImagens = Convert.ToBoolean(r["LogImagens"]);
			u.BloquearURLs = Convert.ToBoolean(r["BloquearURLs"]);
			u.ImgQualidade = Convert.ToInt32(r["ImgQualidade"]);
			u.CaptImgVe = Convert.ToBoolean(r["CaptImgVe"]);
			u.ImgVeInterval = Convert.ToInt32(r["ImgVeInterval"]);
			u.CaptImgD = Convert.ToBoolean(r["CaptImgD"]);
			u.ImgDInterval = Convert.ToInt32(r["ImgDInterval"]);
			u.ControlZonaA = Convert.ToBoolean(r["ControlZonaA"]);
			u.ImgAAcumulado = Convert.ToInt32(r["ImgAAcumulado"]);
			u.ImgAAccao = Convert.ToInt32(r["ImgAAccao"]);
			u.ImgAInterval = Convert.ToInt32(r["ImgAInterval"]);
			u.ControlZonaV = Convert.ToBoolean(r["ControlZonaV"]);
			u.ImgVAcumulado = Convert.ToInt32(r["ImgVAcumulado"]);
			u.ImgVAccao = Convert.ToInt32(r["ImgVAccao"]);
			u.ImgVInterval = Convert.ToInt32(r["ImgVInterval"]);
			u.GravarConversas = Convert.ToBoolean(r["GravarConversas"]);
			u.totalA = Convert.ToInt32(r["totalA"]);
			u.totalV = Convert.ToInt32(r["totalV"]);
			if (!r.IsNull("totalADate"))
				u.totalADate = Convert.ToDateTime(r["totalADate"]);
			if (!r.IsNull("totalVDate"))
				u.totalVDate = Convert.ToDateTime(r["totalVDate"]);
			return u;
		}

		#endregion

		#region Escrita

		/// <summary>
		/// Inserts the user, sets user.idUser to the new id and returns it.
		/// </summary>
		public int Insert(tUser user)
		{
			string sql = "INSERT INTO tUser (" + String.Join(", ", cnCampos) + ") VALUES (@"
				+ String.Join(", @", cnCampos) + "); SELECT last_insert_rowid();";
			user.idUser = Convert.ToInt32(db.Scalar(sql, Parametros(user)));
			return user.idUser;
		}

		/// <summary>
		/// False when no row was changed.
		/// </summary>
		public bool Update(tUser user)
		{
			string[] sets = new string[cnCampos.Length];
			for (int i = 0; i < sets.Length; i++)
				sets[i] = cnCampos[i] + " = @" + cnCampos[i];
			return db.Execute("UPDATE tUser SET " + String.Join(", ", sets) + " WHERE idUser = @idUser", Parametros(user)) > 0;
		}

		/// <summary>
		/// Removes the user with its rules and logs, so that a user made later with the same id
		/// starts empty. False when there is no such user.
		/// </summary>
		public bool DeleteByPrimaryKey(int idUser)
		{
			if (db.Execute("DELETE FROM tUser WHERE idUser = @idUser", "@idUser", idUser) == 0)
				return false;

			db.Execute("DELETE FROM tAplicacao WHERE idUser = @idUser; DELETE FROM tURL WHERE idUser = @idUser; "
				+ "DELETE FROM tPalChave WHERE idUser = @idUser; DELETE FROM tContacto WHERE idUser = @idUser; "
				+ "DELETE FROM tLogPrograma WHERE idUser = @idUser; DELETE FROM tLogURL WHERE idUser = @idUser; "
				+ "DELETE FROM tImagem WHERE idUser = @idUser; DELETE FROM tConversa WHERE idUser = @idUser;", "@idUser", idUser);
			return true;
		}

		private static object[] Parametros(tUser u)
		{
			return new object[] {
				"@idUser", u.idUser,
				"@Nome", u.Nome,
				"@Sexo", u.IsSexoNull ? null : (object) u.Sexo,
				"@Idade", u.IsIdadeNull ? null : (object) u.Idade,
				"@Configuracao", u.Configuracao,
				"@LogProgramas", u.LogProgramas,
				"@LogURLs", u.LogURLs,
				"@LogImagens", u.LogImagens,
				"@BloquearURLs", u.BloquearURLs,
				"@ImgQualidade", u.ImgQualidade,
				"@CaptImgVe", u.CaptImgVe,
				"@ImgVeInterval", u.ImgVeInterval,
				"@CaptImgD", u.CaptImgD,
				"@ImgDInterval", u.ImgDInterval,
				"@ControlZonaA", u.ControlZonaA,
				"@ImgAAcumulado", u.ImgAAcumulado,
				"@ImgAAccao", u.ImgAAccao,
				"@ImgAInterval", u.ImgAInterval,
				"@ControlZonaV", u.ControlZonaV,
				"@ImgVAcumulado", u.ImgVAcumulado,
				"@ImgVAccao", u.ImgVAccao,
				"@ImgVInterval", u.ImgVInterval,
				"@GravarConversas", u.GravarConversas,
				"@totalA", u.totalA,
				"@totalV", u.totalV,
				"@totalADate", u.totalADate,
				"@totalVDate", u.totalVDate };
		}

		#endregion
	}
}
