using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tImagemData
	{
		private DB db;

		internal tImagemData(DB db)
		{
			this.db = db;
		}

		public DataTable GetAsDataTableForListing(DateTime from) { throw new NotImplementedException(); }
		public int GetCountForSumary(DateTime from, int idUser, string filter) { throw new NotImplementedException(); }
		public tImagem GetByPrimaryKey(int idImagem) { throw new NotImplementedException(); }
		public void DeleteByPrimaryKey(int idImagem) { throw new NotImplementedException(); }
		public int GetLogSize() { throw new NotImplementedException(); }
	}
}
