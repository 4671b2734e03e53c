using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tPalChaveData
	{
		private DB db;

		internal tPalChaveData(DB db)
		{
			this.db = db;
		}

		public bool OnlineUpdate(tPalChave palavra) { throw new NotImplementedException(); }
		public void Insert(tPalChave palavra) { throw new NotImplementedException(); }
		public DataTable GetByidUserAsDataTable(int idUser) { throw new NotImplementedException(); }
		public void DeleteByPrimaryKey(int idPalavra) { throw new NotImplementedException(); }
	}
}
