using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tLoginData
	{
		private DB db;

		internal tLoginData(DB db)
		{
			this.db = db;
		}

		public tLogin[] GetAll() { throw new NotImplementedException(); }
		public bool ChangeLogin(tLogin login) { throw new NotImplementedException(); }
	}
}
