using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tURLData
	{
		private DB db;

		internal tURLData(DB db)
		{
			this.db = db;
		}

		public bool OnlineUpdate(tURL url) { throw new NotImplementedException(); }
		public void Insert(tURL url) { throw new NotImplementedException(); }
		public void SetClassification(int idUser, string directoryOrServer, int classificacao) { throw new NotImplementedException(); }
		public void SetClassificationAll(string directoryOrServer, int classificacao) { throw new NotImplementedException(); }
		public DataTable GetByidUserAsDataTable(int idUser) { throw new NotImplementedException(); }
		public void DeleteByPrimaryKey(int idURL) { throw new NotImplementedException(); }
	}
}
