using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tContactoData
	{
		private DB db;

		internal tContactoData(DB db)
		{
			this.db = db;
		}

		public DataTable GetByidUserAsDataTable(int idUser) { throw new NotImplementedException(); }
		public void SetClassification(int idContacto, int classificacao) { throw new NotImplementedException(); }
		public void SetClassificationAll(int idContacto, int classificacao) { throw new NotImplementedException(); }
		public void DeleteByPrimaryKey(int idContacto) { throw new NotImplementedException(); }
	}
}
