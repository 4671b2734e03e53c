using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tUserData
	{
		private DB db;

		internal tUserData(DB db)
		{
			this.db = db;
		}

		public tUser[] GetAll() { throw new NotImplementedException(); }
		public DataTable GetAllAsDataTable() { throw new NotImplementedException(); }
		public tUser GetByPrimaryKey(int idUser) { throw new NotImplementedException(); }
		public bool DeleteByPrimaryKey(int idUser) { throw new NotImplementedException(); }
		public int Insert(tUser user) { throw new NotImplementedException(); }
		public bool Update(tUser user) { throw new NotImplementedException(); }
	}
}
