using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// The console's settings: one text value per key.
	/// </summary>
	public class tDefinicoesData
	{
		private DB db;

		internal tDefinicoesData(DB db)
		{
			this.db = db;
		}

		#region Definicoes

		/// <summary>
		/// Null when the key has no row.
		/// </summary>
		public tDefinicoes GetByPrimaryKey(string definicao)
		{
			object valor = db.Scalar("SELECT Valor FROM tDefinicoes WHERE Definicao = @Definicao", "@Definicao", definicao);
			if (valor == null)
				return null;

			tDefinicoes d = new tDefinicoes();
			d.Definicao = definicao;
			d.Valor = Convert.ToString(valor);
			return d;
		}

		/// <summary>
		/// False when the key has no row.
		/// </summary>
		public bool Update(tDefinicoes definicao)
		{
			return db.Execute("UPDATE tDefinicoes SET Valor = @Valor WHERE Definicao = @Definicao",
				"@Valor", definicao.Valor, "@Definicao", definicao.Definicao) > 0;
		}

		public void Insert(tDefinicoes definicao)
		{
			db.Execute("INSERT INTO tDefinicoes (Definicao, Valor) VALUES (@Definicao, @Valor)",
				"@Definicao", definicao.Definicao, "@Valor", definicao.Valor);
		}

		#endregion
	}
}
