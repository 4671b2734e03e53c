// Stand-in for the ObdaVik installer: it creates the data file from the shipped nmmdb.sql and
// writes the registry values the console reads (HKLM\Software\nmKN; under Mono kept in
// $MONO_REGISTRY_PATH). Like the installer, it writes no trial or licence values.
using System;
using System.IO;
using Microsoft.Win32;
using Mono.Data.Sqlite;
using ObdaVik.Base;
using ObdaVik.Common;
using ObdaVik.DataAccess;

namespace ObdaVik.Setup
{
	public class Installer
	{
		/// <summary>
		/// Builds a fresh DATAFOLDER/nmmdb.mdb from the nmmdb.sql beside this exe.
		/// </summary>
		public static void CreateDataFile(string dataFolder)
		{
			string sql = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "nmmdb.sql"));
			string dataFile = Path.Combine(dataFolder, nmValues.cnDataFileName);

			Directory.CreateDirectory(dataFolder);
			File.Delete(dataFile);
			using (SqliteConnection cn = new SqliteConnection("Data Source=" + dataFile + ";Version=3;"))
			{
				cn.Open();
				SqliteCommand cmd = cn.CreateCommand();
				cmd.CommandText = sql;
				cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// setup DATADIR LOGIN PASSWORD [CONSOLEDIR]
		/// </summary>
		public static int Main(string[] args)
		{
			if (args.Length < 3)
			{
				Console.Error.WriteLine("usage: setup DATADIR LOGIN PASSWORD [CONSOLEDIR]");
				return 1;
			}
			string dataFolder = Path.GetFullPath(args[0]);

			CreateDataFile(dataFolder);

			RegistryKey key = Registry.LocalMachine.CreateSubKey("Software\\nmKN");
			key.SetValue("nmKVDP", dataFolder);
			key.SetValue("nmKVLP", Path.Combine(dataFolder, "Logs"));
			key.SetValue("nmecl1g", Utils.ComputeMD5("mkiiko" + args[1] + "iosa9832nh"));
			key.SetValue("nmecp2w", Utils.ComputeMD5("dkjsnd" + args[2] + "dn897fb3iu"));
			key.SetValue("nmCSPTH", args.Length > 3 ? args[3] : "");
			key.Close();

			DB.DataFilePath = Path.Combine(dataFolder, nmValues.cnDataFileName);
			tLogin login = new tLogin();
			login.UserLogin = args[1];
			login.UserPassword = Utils.ComputeMD5(args[2]);
			DB.Instance.tLoginData.ChangeLogin(login);
			return 0;
		}
	}
}
