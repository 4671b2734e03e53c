using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tConversaData
	{
		private DB db;

		internal tConversaData(DB db)
		{
			this.db = db;
		}

		public DataTable GetAsDataTableForListing(DateTime from, int idUser) { throw new NotImplementedException(); }
		public int GetCountForSumary(DateTime from, int idUser, int categoria) { throw new NotImplementedException(); }
		public void DeleteConversa(int idConversa, int idContacto) { throw new NotImplementedException(); }
		public int GetLogSize() { throw new NotImplementedException(); }
	}
}
