using System;
using System.Data;
using Mono.Data.Sqlite;

namespace ObdaVik.DataAccess
{
	public class DB
	{
		#region Singleton

		public static string DataFilePath
		{
			get { return sm_DataFilePath; }
			set
			{
				lock (sm_SyncRoot)
				{
					sm_DataFilePath = value;
					sm_Instance = null;
				}
			}
		}

		public static DB Instance
		{
			get
			{
				if (sm_Instance == null)
				{
					lock (sm_SyncRoot)
					{
						if (sm_Instance == null)
							sm_Instance = new DB(sm_DataFilePath);
					}
				}
				return sm_Instance;
			}
		}

		private static string sm_DataFilePath;
		private static volatile DB sm_Instance;
		private static object sm_SyncRoot = new object();

		#endregion

		private string m_ConnectionString;

		private DB(string dataFilePath)
		{
			m_ConnectionString = "Data Source=" + dataFilePath.Replace('\\', '/') + ";Version=3;";
			m_tAplicacaoData = new tAplicacaoData(this);
			m_tContactoData = new tContactoData(this);
			m_tConversaData = new tConversaData(this);
			m_tDefinicoesData = new tDefinicoesData(this);
			m_tImagemData = new tImagemData(this);
			m_tLogProgramaData = new tLogProgramaData(this);
			m_tLogURLData = new tLogURLData(this);
			m_tLoginData = new tLoginData(this);
			m_tPalChaveData = new tPalChaveData(this);
			m_tURLData = new tURLData(this);
			m_tUserData = new tUserData(this);
		}

		public void ClearLogs()
		{
			throw new NotImplementedException();
		}

		#region Tables

		public tAplicacaoData tAplicacaoData { get { return m_tAplicacaoData; } }
		public tContactoData tContactoData { get { return m_tContactoData; } }
		public tConversaData tConversaData { get { return m_tConversaData; } }
		public tDefinicoesData tDefinicoesData { get { return m_tDefinicoesData; } }
		public tImagemData tImagemData { get { return m_tImagemData; } }
		public tLogProgramaData tLogProgramaData { get { return m_tLogProgramaData; } }
		public tLogURLData tLogURLData { get { return m_tLogURLData; } }
		public tLoginData tLoginData { get { return m_tLoginData; } }
		public tPalChaveData tPalChaveData { get { return m_tPalChaveData; } }
		public tURLData tURLData { get { return m_tURLData; } }
		public tUserData tUserData { get { return m_tUserData; } }

		private tAplicacaoData m_tAplicacaoData;
		private tContactoData m_tContactoData;
		private tConversaData m_tConversaData;
		private tDefinicoesData m_tDefinicoesData;
		private tImagemData m_tImagemData;
		private tLogProgramaData m_tLogProgramaData;
		private tLogURLData m_tLogURLData;
		private tLoginData m_tLoginData;
		private tPalChaveData m_tPalChaveData;
		private tURLData m_tURLData;
		private tUserData m_tUserData;

		#endregion
	}
}
