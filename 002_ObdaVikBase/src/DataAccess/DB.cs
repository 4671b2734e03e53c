using System;
using System.Data;
using Mono.Data.Sqlite;

namespace ObdaVik.DataAccess
{
	/// <summary>
	/// The data file (SQLite). Each table is reached through its own property; every call opens
	/// the file, runs its SQL with @parameters and closes it again.
	/// </summary>
	public class DB
	{
		#region Singleton

		/// <summary>
		/// May hold backslashes (nmValues builds it as DataPath + "\\nmmdb.mdb"); they are turned
		/// into '/' when the file is opened. Setting it makes the next Instance use the new file.
		/// </summary>
		public static string DataFilePath
		{
			get
			{
				return sm_DataFilePath;
			}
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

		/// <summary>
		/// Empties the logs (programs run, pages visited, screen captures, conversations). Users,
		/// rules, contacts and their ratings, settings and the login stay.
		/// </summary>
		public void ClearLogs()
		{
			Execute("DELETE FROM tLogPrograma; DELETE FROM tLogURL; DELETE FROM tImagem; DELETE FROM tConversa;");
		}

		#region Tabelas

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

		#region Comandos
		// The parameters are given as name, value pairs: ("@idUser", 3, "@URL", "a.com").

		private SqliteCommand CreateCommand(SqliteConnection cn, string sql, object[] parametros)
		{
			SqliteCommand cmd = cn.CreateCommand();
			cmd.CommandText = sql;
			for (int i = 0; i < parametros.Length; i += 2)
				cmd.Parameters.AddWithValue((string) parametros[i], parametros[i + 1] ?? DBNull.Value);
			return cmd;
		}

		/// <summary>
		/// Returns the number of rows changed.
		/// </summary>
		internal int Execute(string sql, params object[] parametros)
		{
			using (SqliteConnection cn = new SqliteConnection(m_ConnectionString))
			{
				cn.Open();
				return CreateCommand(cn, sql, parametros).ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Returns the first column of the first row, null when there is no row.
		/// </summary>
		internal object Scalar(string sql, params object[] parametros)
		{
			using (SqliteConnection cn = new SqliteConnection(m_ConnectionString))
			{
				cn.Open();
				return CreateCommand(cn, sql, parametros).ExecuteScalar();
			}
		}

		/// <summary>
		/// Whole numbers come back from SQLite as Int64 (computed columns of an empty result as
		/// Object); the panels read them as Int32, so those columns are made Int32.
		/// </summary>
		internal DataTable GetDataTable(string sql, params object[] parametros)
		{
			DataTable dt = new DataTable();
			using (SqliteConnection cn = new SqliteConnection(m_ConnectionString))
			{
				cn.Open();
				using (SqliteDataReader dr = CreateCommand(cn, sql, parametros).ExecuteReader())
				{
					for (int i = 0; i < dr.FieldCount; i++)
					{
						Type tipo = dr.GetFieldType(i);
						dt.Columns.Add(dr.GetName(i), tipo == typeof(long) || tipo == typeof(object) ? typeof(int) : tipo);
					}

					object[] valores = new object[dr.FieldCount];
					while (dr.Read())
					{
						dr.GetValues(valores);
						dt.Rows.Add(valores);
					}
				}
			}
			dt.AcceptChanges();
			return dt;
		}

		#endregion
	}
}
