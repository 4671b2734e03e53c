/*
 * Applies downloaded update lists to the database and remembers an update executable to run later.
 * UpdateFromFile reads a pipe-separated text file line by line, builds an application, keyword or
 * URL row according to the leading letter, hands each row to the matching OnlineUpdate, and then
 * records the new version for the update type. The singleton instance keeps the registered
 * executable path and shutdown flag for later queries.
 */
using System;


using System.IO;

using System.Threading;
using ObdaVik.DataAccess;
using ObdaVik.Common;

using System.Xml.Serialization;


namespace ObdaVik.Base
{
	public class UpdateManager
	{
	
		#region Singleton

		/// <summary>
		/// volatile on sm_Instance keeps another thread from seeing a partly built instance.
		/// </summary>
		public static UpdateManager Instance 
		{
			get 
			{
				// Use double-check locking to improve performance

				if (sm_Instance == null) 
				{
					// Lock over type if needed
					lock (sm_SyncRoot)  
					{
						// Testing again inside the lock stops two threads that both saw null from
						// creating two instances.
						if (sm_Instance == null) 
						{
							sm_Instance = new UpdateManager();
							
						}
					}
				}
				
				return sm_Instance;
			}
		}


		/// <summary>
		/// Drops the shared instance, so the next Instance read builds a fresh one and any
		/// registered update path is lost.
		/// </summary>
		public static void Finalize()
		{
			if (sm_Instance == null) 
			{
				return;
			}

			sm_Instance = null;
		} 

		private static volatile UpdateManager sm_Instance = null;
		private static object sm_SyncRoot = new Object();

		#endregion


		private UpdateManager()
		{
			
		}
		/// <summary>
		/// Field 0 is the record letter and is skipped. Fewer than five fields throws
		/// IndexOutOfRangeException, and a non-numeric id or class throws FormatException.
		/// </summary>
		private static tAplicacao ExtractApplication( string s)
		{
			string[] vectorData = s.Split("|".ToCharArray());
			tAplicacao newApp = new tAplicacao();

			newApp.idUser = Convert.ToInt32( vectorData[1]);
			newApp.ProgName = vectorData[2];
			newApp.ProgHash = vectorData[3];
			newApp.Classificacao = Convert.ToInt32( vectorData[4]);

			return newApp;
		}

		private static tURL ExtractURL(string s)
		{
			string[] vectorData = s.Split("|".ToCharArray());
			tURL newUrl = new tURL();

			newUrl.idUser = Convert.ToInt32( vectorData[1]);
			newUrl.URL = vectorData[2];
			newUrl.Classificacao = Convert.ToInt32( vectorData[3]);
			// The flag must parse as a byte, 0..255.
			newUrl.Flag = Convert.ToByte ( vectorData[4]);

			return newUrl;
		}

		private static tPalChave ExtractKeyword( string s)
		{
			string[] vectorData = s.Split("|".ToCharArray());
			tPalChave newKw = new tPalChave();

			newKw.idUser = Convert.ToInt32( vectorData[1]);
			newKw.Palavra = vectorData[2];
			newKw.Classificacao = Convert.ToInt32( vectorData[3]);
			newKw.Flag = Convert.ToByte( vectorData[4]);

			return newKw;
		}

		/// <summary>
		/// Returns false only when the file is missing. Lines starting with anything other than A,
		/// P or U are skipped. A parse error propagates after the reader closes: rows applied
		/// before the bad line stay applied, and no version is recorded.
		/// </summary>
		public static bool UpdateFromFile( string sFileName, UpdateType type, int version )
		{
			if (File.Exists( sFileName) == false)
			{
				return false;
			}
			StreamReader sr = File.OpenText( sFileName);
			try
			{
				string line = sr.ReadLine();

				while ( line != null)
				{
					if (line.StartsWith("A"))
					{
						DB.Instance.tAplicacaoData.OnlineUpdate( ExtractApplication( line));
					}
					else if ( line.StartsWith("P"))
					{
						DB.Instance.tPalChaveData.OnlineUpdate( ExtractKeyword( line));
					}
					else if (line.StartsWith("U"))
					{
						DB.Instance.tURLData.OnlineUpdate( ExtractURL( line));
					}
					line = sr.ReadLine();
				}
			}
			finally
			{
				sr.Close( );
			}

			// The version is stored only after every line has been applied. Other update types
			// leave all versions unchanged.
			if ( type.CompareTo(UpdateType.ApplicationList) == 0)
			{
				nmValues.Instance.cnVersionAPPs = version;
			}
			else if (type.CompareTo( UpdateType.PCUpdate) == 0)
			{
				nmValues.Instance.cnVersionPCs = version;
			}
			else if (type.CompareTo( UpdateType.Filter) == 0)
			{
				nmValues.Instance.cnVersionURLs = version;
			}
			
			return true;
			
		}

		/// <summary>
		/// Stores the path only when the file exists; a failed call keeps any earlier registration.
		/// </summary>
		public bool RegisterUpdateFile( string sExeName, bool bShutdown)
		{
			if ( File.Exists( sExeName) == false)
			{
				//Ficheiro Não existe
				return false;
			}

			m_sExePath = sExeName;
			m_bShutdown = bShutdown;		

			return true;
		}

		public bool CheckUpdate()
		{
			// True once any RegisterUpdateFile call has succeeded; nothing in this class clears
			// the path.
			return m_sExePath != null;
		}

		public bool CheckShutdown()
		{
			return m_bShutdown;
		}

		public string UpdateFilePath
		{
			get
			{
				return m_sExePath;
			}
		}

		private string m_sExePath;
		private bool m_bShutdown;



	}
}
