using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tLogProgramaData
	{
		private DB db;

		internal tLogProgramaData(DB db)
		{
			this.db = db;
		}

		public DataTable GetAsDataTableForListing(DateTime from) { throw new NotImplementedException(); }
		public int GetCountForSumary(DateTime from, int idUser, string filter) { throw new NotImplementedException(); }
		public void DeleteByPrimaryKey(int idLogPrograma) { throw new NotImplementedException(); }
	}
}
