using System;
using System.Data;
using ObdaVik.Common;

namespace ObdaVik.DataAccess
{
	public class tDefinicoesData
	{
		private DB db;

		internal tDefinicoesData(DB db)
		{
			this.db = db;
		}

		public tDefinicoes GetByPrimaryKey(string definicao) { throw new NotImplementedException(); }
		public bool Update(tDefinicoes definicao) { throw new NotImplementedException(); }
		public void Insert(tDefinicoes definicao) { throw new NotImplementedException(); }
	}
}
