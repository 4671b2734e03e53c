using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tLogURLData
	{
		private DB db;

		internal tLogURLData(DB db)
		{
			this.db = db;
		}

		public DataTable GetAsDataTableForListing(DateTime from) { throw new NotImplementedException(); }
		public int GetCountForSumary(DateTime from, int idUser, string filter) { throw new NotImplementedException(); }
		public void DeleteByPrimaryKey(int idLogURL) { throw new NotImplementedException(); }
	}
}
