using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tAplicacaoData
	{
		private DB db;

		internal tAplicacaoData(DB db)
		{
			this.db = db;
		}

		public bool OnlineUpdate(tAplicacao aplicacao) { throw new NotImplementedException(); }
		public void SetClassification(int idAplicacao, int classificacao) { throw new NotImplementedException(); }
		public void SetClassificationAll(int idAplicacao, int classificacao) { throw new NotImplementedException(); }
		public DataTable GetByidUserAsDataTable(int idUser) { throw new NotImplementedException(); }
		public void DeleteByPrimaryKey(int idAplicacao) { throw new NotImplementedException(); }
	}
}
