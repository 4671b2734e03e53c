// Stand-in for a downloaded console update (an update file of kind Application). frmConfig
// saves it as <data>\tmp\Application_<version>.nmt, Program.Main renames it to .exe and starts
// it on exit. The download has no execute bit, so it must be a managed exe (Mono runs it with
// mono). Copy bin/Debug/net48/update.exe into the server stand-in's folder as
// Application_<version>.nmt. It only records that it was started.
namespace ObdaVik.Stubs.Update
{
	using System;
	using System.IO;

	internal sealed class Update
	{
		static void Main(string[] args)
		{
			string line = "update " + Environment.GetCommandLineArgs()[0] + " " + string.Join(" ", args) + Environment.NewLine;
			string log = Environment.GetEnvironmentVariable("OBDAVIK_PROGRAMS_LOG");
			if (string.IsNullOrEmpty(log))
				Console.Error.Write(line);
			else
				File.AppendAllText(log, line);
		}
	}
}
