/*
 * Holds one shared settings object for the process, reached through Instance, with registration
 * details, size limits, version counters, data paths and display colours. LoadValues fills the
 * fields from a key/value definitions table reached through DB.Instance, and SaveValues writes the
 * same keys back as text. Initialize replaces the data paths with the path from cRegistryManager.
 * Until these are called, fields keep their initializer defaults. After Terminate, the next
 * Instance access builds a fresh object, so loading and initializing must be done again.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;
using System.Drawing;
using Microsoft.Win32;

using ObdaVik.DataAccess;
using ObdaVik.Common;

namespace ObdaVik.Base
{
	/// <summary>
	/// Holds values used throughout the application
	/// </summary>
	public class nmValues
	{
		public const string cnDecryptData = "KEY_HERE";
		public const string cnOldPassword = "PWD_HERE";
		public const bool cnLog = false;

		public const string cnDirEncryptPrefix = "DIR_PREFIX";
		public const string cnEncLoginSufix = "LOGIN_SUFFIX";
		public const string cnEncLoginPrefix = "LOGIN_PREFIX";
		public const string cnEncPasswordSufix = "PASSWORD_SUFFIX";
		public const string cnEncPasswordPrefix = "PASSWORD_PREFIX";
		public const string cnDataFileName = "nmmdb.mdb";
		public const string cnDownloadConsoleURL = "http://downloads.example/Members/downloadconsole.aspx?app={0}";

		/// <summary>
		/// Starts from the Default path and keeps it until Initialize overwrites it.
		/// </summary>
		public string cnDataPath = Default.DataPath;
		public string cnDataFilePath = Default.DataPath + "\\" + Default.DataFileName;

		/// <summary>
		/// Fallback values shared by the field initializers and by LoadValues when a key has no
		/// row. The private constructor prevents instances.
		/// </summary>
		internal class Default
		{
			private Default()
			{
			}

			public static int LogFileMaxSize = 5;
			public static int MaxImgFiles = 25;
			public static int MaxMSNFiles = 3;

			public static string DataPath = System.Environment.SystemDirectory + "\\nmdtfldr.dat";
			public static string DataFileName = "nmmdb.mdb";
		}

		public const string AgentPath = "srvcnmm.exe";
		public const string HelpFileName = "Ajuda da ObdaVik.chm";

		public System.Drawing.Color cnColZonaSegura = Color.FromArgb(153, 204, 102);
		public System.Drawing.Color cnColZonaDesconhecida = Color.FromArgb(250, 250, 210);
		public System.Drawing.Color cnColZonaDeRisco = Color.FromArgb(255, 204, 0);
		public System.Drawing.Color cnColZonaPerigosa = Color.FromArgb(255, 72, 0);

		public int cnLogFileMaxSize = Default.LogFileMaxSize;
		public int cnMaxImgFiles = Default.MaxImgFiles;
		public int cnMaxMSNFiles = Default.MaxMSNFiles;
		public int cnVersionAPPs = 1;
		public int cnVersionURLs = 1;
		public int cnVersionPCs = 1;
		public int cnVersionApplication = 1;
		public string cnSerialNumber;
		public string cnRegistrationCode;
		public string cnActivationCode;
		public int cnDaysLeft = 15;
		public DateTime LastDate = DateTime.Now;
		public string MainUserName = "Todos";

		/// <summary>
		/// Volatile so that a thread passing the unlocked check in Instance sees a fully
		/// constructed object.
		/// </summary>
		private static volatile nmValues instance;
		private static object syncRoot = new Object();

		/// <summary>
		/// Double-checked locking. The outer check skips the lock once the object exists, and the
		/// inner check stops two threads that both saw null from each creating one.
		/// </summary>
		public static nmValues Instance
		{
			get
			{
				if (instance == null)
				{
					lock (syncRoot)
					{
						if (instance == null)
							instance = new nmValues();
					}
				}

				return instance;
			}
		}

		/// <summary>
		/// Only drops the reference. Values already loaded are lost, and the next Instance holds
		/// initializer defaults.
		/// </summary>
		public static void Terminate()
		{
			if (instance == null) return;

			instance = null;
		}

		private string regName;

		/// <summary>
		/// Gets or sets the name of the user
		/// </summary>
		public string RegName
		{
			get { return regName; }
			set { regName = value; }
		}

		private string regEmail;

		/// <summary>
		/// Gets or sets the user email
		/// </summary>
		public string RegEmail
		{
			get { return regEmail; }
			set { regEmail = value; }
		}

		private string regAddress;

		/// <summary>
		/// Gets or sets the user address
		/// </summary>
		public string RegAddress
		{
			get { return regAddress; }
			set { regAddress = value; }
		}

		private string regZIPCode;

		/// <summary>
		/// Gets or sets the user ZIP Code
		/// </summary>
		public string RegZIPCode
		{
			get { return regZIPCode; }
			set { regZIPCode = value; }
		}

		private string regCity;

		/// <summary>
		/// Gets or sets the user city
		/// </summary>
		public string RegCity
		{
			get { return regCity; }
			set { regCity = value; }
		}

		private string regCountry;

		/// <summary>
		/// Gets or sets the user country
		/// </summary>
		public string RegCountry
		{
			get { return regCountry; }
			set { regCountry = value; }
		}

		private string regPhone;

		/// <summary>
		/// Gets or sets the user phone
		/// </summary>
		public string RegPhone
		{
			get { return regPhone; }
			set { regPhone = value; }
		}

		/// <summary>
		/// Returns null only when no row exists for the key. A stored empty string comes back as
		/// "", which lets callers tell a missing key from an empty one.
		/// </summary>
		private static string LoadValue(string sValueKey)
		{
			tDefinicoes Definicao = DB.Instance.tDefinicoesData.GetByPrimaryKey(sValueKey);

			if (Definicao != null)
				return Definicao.Valor;

			return null;
		}

		/// <summary>
		/// Numeric keys are parsed with Convert.ToInt32, which throws on non-numeric text,
		/// including "". A missing key restores the default: with no cnMaxImgFiles row,
		/// cnMaxImgFiles becomes 25.
		/// </summary>
		public void LoadValues()
		{
			string Value = "";

			Value = LoadValue("cnLogFileMaxSize");
			if (Value != null)
				cnLogFileMaxSize = Convert.ToInt32(Value);
			else
				cnLogFileMaxSize = Default.LogFileMaxSize;

			Value = LoadValue("cnMaxImgFiles");
			if (Value != null)
				cnMaxImgFiles = Convert.ToInt32(Value);
			else
				cnMaxImgFiles = Default.MaxImgFiles;

			Value = LoadValue("cnMaxMSNFiles");
			if (Value != null)
				cnMaxMSNFiles = Convert.ToInt32(Value);
			else
				cnMaxMSNFiles = Default.MaxMSNFiles;

			Value = LoadValue("cnVersionAPPs");
			if (Value != null)
				cnVersionAPPs = Convert.ToInt32(Value);
			else
				cnVersionAPPs = 1;

			Value = LoadValue("cnVersionURLs");
			if (Value != null)
				cnVersionURLs = Convert.ToInt32(Value);
			else
				cnVersionURLs = 1;

			Value = LoadValue("cnVersionPCs");
			if (Value != null)
				cnVersionPCs = Convert.ToInt32(Value);
			else
				cnVersionPCs = 1;

			Value = LoadValue("cnVersionApplication");
			if (Value != null)
				cnVersionApplication = Convert.ToInt32(Value);
			else
				cnVersionApplication = 1;

			cnSerialNumber = LoadValue("cnSerialNumber");
			cnRegistrationCode = LoadValue("cnRegistrationCode");
			cnActivationCode = LoadValue("cnActivationCode");

			RegName = LoadValue("RegName");
			RegEmail = LoadValue("RegEmail");
			RegAddress = LoadValue("RegAddress");
			RegZIPCode = LoadValue("RegZIPCode");
			RegCity = LoadValue("RegCity");
			RegCountry = LoadValue("RegCountry");
			RegPhone = LoadValue("RegPhone");

			// The text SaveValues writes through Utils.DateTimeToInternationalDateTime is read
			// back with Convert.ToDateTime, so the two must stay compatible. A missing row gives
			// DateTime.MinValue instead of the initializer's DateTime.Now.
			Value = LoadValue("LastDate");
			if (Value != null)
				LastDate = Convert.ToDateTime(Value);
			else
				LastDate = DateTime.MinValue;

			MainUserName = LoadValue("MainUserName");
		}

		/// <summary>
		/// Update-then-insert: Insert runs only when Update returns false. A null value is stored
		/// as "", so a null field reloads as "" rather than null.
		/// </summary>
		private static void SaveValue(string sValueKey, string sValue)
		{
			if (sValue == null) sValue = "";

			tDefinicoes Definicao = new tDefinicoes();

			Definicao.Definicao = sValueKey;
			Definicao.Valor = sValue;

			if (!DB.Instance.tDefinicoesData.Update(Definicao))
				DB.Instance.tDefinicoesData.Insert(Definicao);
		}

		/// <summary>
		/// Each key written here must match the key LoadValues reads, or the value will not be
		/// restored. Paths and colours are not persisted.
		/// </summary>
		public void SaveValues()
		{
			SaveValue("cnLogFileMaxSize", cnLogFileMaxSize.ToString());
			SaveValue("cnMaxImgFiles", cnMaxImgFiles.ToString());
			SaveValue("cnMaxMSNFiles", cnMaxMSNFiles.ToString());

			SaveValue("cnVersionAPPs", cnVersionAPPs.ToString());
			SaveValue("cnVersionURLs", cnVersionURLs.ToString());
			SaveValue("cnVersionPCs", cnVersionPCs.ToString());
			SaveValue("cnVersionApplication", cnVersionApplication.ToString());

			SaveValue("cnSerialNumber", cnSerialNumber);
			SaveValue("cnRegistrationCode", cnRegistrationCode);
			SaveValue("cnActivationCode", cnActivationCode);

			SaveValue("RegName", RegName);
			SaveValue("RegEmail", RegEmail);
			SaveValue("RegAddress", RegAddress);
			SaveValue("RegZIPCode", RegZIPCode);
			SaveValue("RegCity", RegCity);
			SaveValue("RegCountry", RegCountry);
			SaveValue("RegPhone", RegPhone);

			SaveValue("LastDate", Utils.DateTimeToInternationalDateTime(LastDate));
			SaveValue("MainUserName", MainUserName);
		}

		/// <summary>
		/// Must run after cRegistryManager can supply DataPath. It overwrites both the folder and
		/// the full file path, which is the folder, a backslash and the default data file name.
		/// </summary>
		public void Initialize()
		{
			cnDataPath = cRegistryManager.Instance.DataPath;
			cnDataFilePath = cRegistryManager.Instance.DataPath + "\\" + Default.DataFileName;
		}
	}
}
