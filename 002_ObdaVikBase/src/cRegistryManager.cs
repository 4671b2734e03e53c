/*
 * Keeps the program's settings in memory and moves them to and from a subkey under
 * HKEY_LOCAL_MACHINE. LoadRegistry reads each named value into a field, falling back to Defaults
 * for the two paths, and calls nmValues.Instance.Initialize only after a complete load.
 * SaveRegistry writes the fields back. Between those calls, the properties only change memory, and
 * the static Finalize saves before dropping the shared instance.
 */
using System;
using Microsoft.Win32;

namespace ObdaVik.Base
{
	public class cRegistryManager
	{	
		private const string cnSubKeyName="Software\\nmKN";

		public static cRegistryManager Instance
		{
		
			get
			{
				if (sm_Instance == null)
				{
					lock (sm_SyncRoot)
					{
					    if (sm_Instance == null) 
						{
							sm_Instance = new cRegistryManager();
						}
					}
				}
				return sm_Instance;
			}
		}

		/// <summary>
		/// SaveRegistry can throw, and then sm_Instance stays set.
		/// </summary>
		public static void Finalize()
		{
			if (sm_Instance == null) 
			{
				return;
			}

			sm_Instance.SaveRegistry();
			sm_Instance = null;
		} 

		public string DataPath
		{
			set
			{
				dataPath=value;
			}
			get
			{
				return dataPath;
			}
		}

		public string LogPath
		{
			set
			{
				logPath=value;
			}
			get
			{
				return logPath;
			}
		}
		public string EncryptedLastDate
		{
			set
			{
				encryptedLastDate=value;
			}
			get
			{
				return encryptedLastDate;
			}
		}
		public string DecryptedLastDate
		{
			set
			{
				decryptedLastDate=value;
			}
			get
			{
				return decryptedLastDate;
			}
		}
		public string DaysLeft
		{
			set
			{
				daysLeft=value;
			}
			get
			{
				return daysLeft;
			}
		}
		public string EncryptedLogin
		{
			set
			{
				encryptedLogin=value;
			}
			get
			{
				return encryptedLogin;
			}
		}
		public string EncryptedPassword
		{
			set
			{
				encryptedPassword=value;
			}
			get
			{
				return encryptedPassword;
			}
		}


		public string ConsolePath
		{
			set
			{
				consolePath=value;
			}
			get
			{
				return consolePath;
			}
		}

		private cRegistryManager() 
		{
		}

		//loads local registry into cRegistryManager
		public bool LoadRegistry()
		{
			//registry key
			RegistryKey rkreg=null;
		
			// The key is opened read-only. The method returns false when the subkey is missing,
			// when login, password or console path is absent, or on any exception. Fields read
			// before the failing value keep their new values.
			try
			{
				//try to open registry subkey
				rkreg = Registry.LocalMachine.OpenSubKey(cRegistryManager.cnSubKeyName, false);

				//if it doesnt exist, return false
				if (rkreg == null)
				{	
					return false;			
				}			
				
				//loading the db path
				Object kValue= rkreg.GetValue(Keys.sDataPath);
				//if null, we need to use the default value
				if ( kValue == null )
				{
					dataPath = Defaults.DataPath;
				}
				else
				{
					dataPath=Convert.ToString( kValue );
				}


				//loading the logs path
				kValue= rkreg.GetValue(Keys.sLogPath);
				//if null, we need to use the default value
				if ( kValue == null )
				{
					logPath = Defaults.LogPath;
				}
				else
				{
					logPath=Convert.ToString( kValue );
				}

				//loading the encrypted last date
				kValue= rkreg.GetValue(Keys.sEncryptedLastDate);
				//if null, we need to use the default value
				if ( kValue == null )
				{
					encryptedLastDate = null;
				}
				else
				{
					encryptedLastDate=Convert.ToString( kValue );
				}

				//loading the decrypted last date
				kValue= rkreg.GetValue(Keys.sDecryptedLastDate);
				//if null, we need to use the default value
				if ( kValue == null )
				{
					decryptedLastDate = null;
				}
				else
				{
					decryptedLastDate=Convert.ToString( kValue );
				}

				//check last dates, if null set daysleft to null

				if ( encryptedLastDate != null && decryptedLastDate != null )
				{
					//loading the days left
					kValue= rkreg.GetValue(Keys.sDaysLeft);
					//if null, we need to use the default value
					if ( kValue == null )
					{
						daysLeft = null;
					}
					else
					{
						daysLeft=Convert.ToString( kValue );
					}
				}
				else
				{
					// If either date is missing, daysLeft is forced to null even when its value
					// exists in the key.
					daysLeft = null;
				}


				//loading the encrypted login
				kValue= rkreg.GetValue(Keys.sEncryptedLogin);
				//if null, the registry is incomplete
				if ( kValue == null )
				{
					return false;
				}
				else
				{
					encryptedLogin=Convert.ToString( kValue );
				}

				//loading the encrypted password
				kValue= rkreg.GetValue(Keys.sEncryptedPassword);
				//if null, the registry is incomplete
				if ( kValue == null )
				{
					return false;
				}
				else
				{
					encryptedPassword=Convert.ToString( kValue );
				}

				//loading the console path
				kValue= rkreg.GetValue(Keys.sConsolePath);
				//if null, the registry is incomplete
				if ( kValue == null )
				{
					return false;
				}
				else
				{
					string consolePath = Convert.ToString( kValue );
					// An empty value leaves consolePath as it was. Otherwise the executable's file
					// name is appended to the stored folder.
					if (consolePath.Length > 0)
					{
						this.consolePath = consolePath + @"\obdavik.exe";
					}
				}

				// Reached only after every required value loaded.
				nmValues.Instance.Initialize();

				return true;
			}
			catch
			{
				return false;
			}
			finally
			{
				if (rkreg != null)
				{
					rkreg.Close();
				}
			}	
		}

		/// <summary>
		/// Writes every field except consolePath. Login, password and both paths must be non-null
		/// before calling, since SetValue refuses null and the exception is rethrown.
		/// </summary>
		public bool SaveRegistry()
		{
			//registry key
			RegistryKey rkreg = Registry.LocalMachine.OpenSubKey(cRegistryManager.cnSubKeyName, true);

			//if subkey does not exist, create it
			if (rkreg == null)
			{				
				// OpenSubKey returns null when the subkey is missing, so it is created here for
				// writing.
				rkreg = Registry.LocalMachine.CreateSubKey(cRegistryManager.cnSubKeyName);

				if (rkreg==null)
				{
					return false;
				}
			}

			try
			{
				//save the db path
				rkreg.SetValue(Keys.sDataPath, dataPath );
				//save the logs path
				rkreg.SetValue(Keys.sLogPath, logPath);
				//save the encrypted last date (the trial values are null until a trial starts,
				//and SetValue refuses null)
				if (encryptedLastDate != null)
					rkreg.SetValue(Keys.sEncryptedLastDate, encryptedLastDate );
				//save the decrypted last date
				if (decryptedLastDate != null)
					rkreg.SetValue(Keys.sDecryptedLastDate, decryptedLastDate );
				//save the days left
				if (daysLeft != null)
					rkreg.SetValue(Keys.sDaysLeft, daysLeft );
				//save the encrypted login
				rkreg.SetValue(Keys.sEncryptedLogin, encryptedLogin );
				//save the encrypted password
				rkreg.SetValue(Keys.sEncryptedPassword, encryptedPassword );

				return true;
			}
			catch
			{
				throw;
			}
			finally
			{   //close the key
				// Runs before a rethrown exception leaves the method, so the key is always
				// released.
				rkreg.Close();
			}
		}
		
		//default values
		internal class Defaults
		{
			/// <summary>
			/// Used by LoadRegistry only when the matching value is absent.
			/// </summary>
			public const string DataPath= @"C:\windows\system32\nmdtfldr.dat";
			public const string LogPath= @"C:\windows\system32\nmdtfldr.dat\Logs";
		}

		//keys for access the registry
		internal class Keys
		{
			/// <summary>
			/// Value names inside the subkey. LoadRegistry and SaveRegistry must use the same
			/// names, or saved settings will not load.
			/// </summary>
			public const string sDataPath = "nmKVDP";
			public const string sLogPath = "nmKVLP";
			public const string sEncryptedLastDate = "dtuueb10";
			public const string sDecryptedLastDate = "kiNM892j";
			public const string sDaysLeft = "mK2M2nd2";
			public const string sEncryptedLogin = "nmecl1g";
			public const string sEncryptedPassword = "nmecp2w";
			public const string sConsolePath = "nmCSPTH";		

			private Keys()
			{
			}
		}

		//singleton implementation
		private static volatile cRegistryManager sm_Instance;
		private static object sm_SyncRoot = new object();
		
		private string dataPath;
		private string logPath;
		private string encryptedLastDate;
		private string decryptedLastDate;
		private string daysLeft;
		private string encryptedLogin;
		private string encryptedPassword;
		private string consolePath;
	}
}
