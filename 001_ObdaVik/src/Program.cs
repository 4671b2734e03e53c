/*
 * Starts the desktop application. It checks the registry and the data file, logs the user in, then
 * signals a monitoring agent to stop through a named event until a named mutex can be taken. Next
 * it verifies the stored version and the trial or activation license before running the main form.
 * A standby window runs on its own thread meanwhile and is closed through Invoke on that thread.
 * The finally block saves values, releases the mutex, then launches an uninstaller or a downloaded
 * update and can restart the agent.
 */
namespace ObdaVik
{
	using System;
	using System.IO;
	using System.Data;
	using System.Diagnostics;
	using System.Windows.Forms;
	using System.Data.SqlClient;
	using System.Xml.XPath;
	using System.Runtime.InteropServices;
	using System.Reflection;
	using System.Threading;
	using System.Resources;
	using ObdaVik.Base;
	using ObdaVik.ObdaVikService;

	/// <summary>
	/// P/Invoke declarations for kernel32 event, mutex, wait and handle calls, and for netapi32
	/// user enumeration.
	/// </summary>
	internal sealed class NativeMethods
	{
		private NativeMethods() {}

		private const int ERROR_ALREADY_EXISTS = 183;

		/// <summary>
		/// Creates or opens a manual-reset, initially unsignaled named event. The last error is
		/// read right after CreateEvent, before another call can overwrite it; 183 means the name
		/// already existed, so createdNew is false. Returns false only when no handle came back.
		/// </summary>
		public static bool CreateManagedEvent(string pEvtName, out IntPtr handle, out bool createdNew)
		{
			createdNew = false;
			handle = CreateEvent(IntPtr.Zero, true, false, pEvtName);
			int errno = Marshal.GetLastWin32Error();
			if(handle == IntPtr.Zero)
				return false;
			createdNew = (errno != ERROR_ALREADY_EXISTS);
			return true;
		}

		/// <summary>
		/// Value WaitForSingleObject returns when the wait expires before the object is signaled or
		/// acquired.
		/// </summary>
		internal const int WAIT_TIMEOUT=0x102;

		[DllImport("kernel32.dll", SetLastError=true)]
		public static extern IntPtr CreateEvent(IntPtr lpEventAttributes, bool bManualReset
			, bool bInitialState, string lpName);
		
		[DllImport("kernel32.dll")]
		public static extern bool SetEvent(IntPtr hEvent);
		
		[DllImport("kernel32.dll")]
		public static extern bool ResetEvent(IntPtr hEvent);
		
		[DllImport("kernel32.dll", SetLastError=true)]
		public static extern int CloseHandle(IntPtr hObject);
		
		[DllImport("kernel32.dll", SetLastError=true)]
		public static extern uint WaitForSingleObject(IntPtr handle, uint milliseconds);

		[DllImport("kernel32.dll", SetLastError=true)]
		public static extern bool ReleaseMutex(IntPtr handle);

		[DllImport("netAPI32.dll")]
		internal static extern void NetApiBufferFree(IntPtr bufptr);

		[DllImport("netAPI32.dll")]
		internal static extern uint NetUserEnum(IntPtr servername, uint level,
			uint filter, ref IntPtr bufptr, uint prefmaxlen,
			ref uint entriesread, ref uint totalentries,
			IntPtr resume_handle
			);

		/// <summary>
		/// Sequential layout of the level-1 user record NetUserEnum writes into its buffer; the
		/// string fields are pointers into that buffer.
		/// </summary>
		[StructLayout(LayoutKind.Sequential,CharSet=CharSet.Auto)]
		internal struct USER_INFO_1 {
			public IntPtr usri1_name;
			public IntPtr usri1_password;
			public uint  usri1_password_age;
			public uint  usri1_priv;
			public IntPtr usri1_home_dir;
			public IntPtr usri1_comment;
			public uint  usri1_flags;
			public IntPtr usri1_script_path;
		}
	}

	/// <summary>
	/// Imports from w32tools.dll that create a named event and a named mutex from ANSI names and
	/// return raw handles.
	/// </summary>
	public class W32Tools
	{
		private W32Tools() { }

		[DllImport("w32tools.dll")]
		static internal extern IntPtr nmCreateEvent(
			[MarshalAs(UnmanagedType.LPStr)]string eventName, bool manual,
			bool initialState);

		[DllImport("w32tools.dll")]
		static internal extern IntPtr nmCreateMutex(
			[MarshalAs(UnmanagedType.LPStr)]string createMutex);
	}

	/// <summary>
	/// Summary description for Program.
	/// </summary>
	internal sealed class Program
	{
		/// <summary>
		/// Static initializers run in textual order, so this must stay above appName, which reads a
		/// string from it.
		/// </summary>
		static private ResourceManager resmgr = new ResourceManager("ObdaVik.ObdaVikResources", System.Reflection.Assembly.GetExecutingAssembly());
		
		/// <summary>
		/// Replaced in Main by the version of the assembly holding frmMain before anything reads
		/// it.
		/// </summary>
		static private string version = "2.5";

		/// <summary>
		/// Compared in Main with the stored cnVersionApplication; any mismatch ends the run after
		/// pointing the user to a matching console.
		/// </summary>
		static private int appVersion = 15;

		static private string appName = resmgr.GetString("program_Title_Text");

		public static string Version
		{
			get{return version;}
		}

		public static string AppName
		{
			get{return appName;}
		}

		/// <summary>
		/// Names of the system-wide mutex this process must own to run, and of the event that asks
		/// the agent to shut down.
		/// </summary>
		const string NMA_SYSTEM_ACTIVE = "CF38653E-1451-4743-A82A-422CFF29D498";
		const string NMA_SHUTDOWN_GUID = "e9cc6464-6a4e-11d9-9669-0800200c9a66";

		/// <summary>
		/// Read only in Main's finally block, where true starts the uninstaller instead of the
		/// update check.
		/// </summary>
		static private bool uninstall;

		public static bool Uninstall
		{
			get{return uninstall;}
			set{uninstall = value;}
		}

		/// <summary>
		/// Standby form created in Main and run on its own thread; other threads only close it
		/// through Invoke.
		/// </summary>
		static private frmStandby fs;

		private Program() { }


		/// <summary>
		/// Returns true when startup may continue. A non-empty activation code skips every trial
		/// check; otherwise the trial state comes from three registry strings, and each path ends
		/// in the register dialog or a false return. Any exception is reported through frmSupport
		/// and yields false.
		/// </summary>
		static private bool CheckUserLicense()
		{
			try
			{
				string mdLastDays = cRegistryManager.Instance.DaysLeft;
				string mdEncyptedLastDate = cRegistryManager.Instance.EncryptedLastDate;
				string mdDecrytedLastDate = cRegistryManager.Instance.DecryptedLastDate;

				frmRegister frgLicense;

				// Without an activation code, a missing registry value means there is no trial
				// state: the dialog opens with zero days and startup stops whatever the user
				// chooses.
				if(string.IsNullOrEmpty(nmValues.Instance.cnActivationCode))
					if(mdLastDays==null || mdEncyptedLastDate==null || mdDecrytedLastDate==null)
					{
						nmValues.Instance.cnDaysLeft = 0;
						frgLicense = new frmRegister(0);
						frgLicense.ShowDialog();
						return false;
					}

				if(nmValues.Instance.cnActivationCode==null ||
					nmValues.Instance.cnActivationCode.Length==0)
				{
					// The stored date must hash to the stored encrypted date; a mismatch returns
					// false without showing any dialog.
					if(mdEncyptedLastDate.CompareTo(
						Utils.ComputeMD5("ammam"+mdDecrytedLastDate+"ten")) != 0)
						return false;		// this must halt execution


					string nmDia = "ammamten";
					int DiasWhile = 0;
					string aux;

					// The day count is stored only as a hash, so each candidate from 0 to 60 is
					// hashed until one matches; with no match the loop leaves DiasWhile at 61.
					for(DiasWhile = 0; DiasWhile < 61; DiasWhile++)
					{
						aux = nmDia + DiasWhile.ToString();
						string mdAux = Utils.ComputeMD5(aux);
						if(mdAux.CompareTo(mdLastDays)==0)
							break;
					}

					// Counts 1 to 60 go on to the elapsed-day calculation; 0 or no match falls to
					// the else branch with zero days.
					if(DiasWhile > 0 && DiasWhile < 61 && mdLastDays != null)
					{
						DateTime dnNow = DateTime.Now;
						DateTime dnOldDate = Convert.ToDateTime(mdDecrytedLastDate);

						int anOldDay = (dnNow-dnOldDate).Days;
						
						// Days since the stored date are subtracted whatever their sign: 30 stored
						// with a date 5 days ago, or 5 days ahead, both give 25. The result is
						// clamped at 0.
						int nmFinalDays = DiasWhile - Math.Abs(anOldDay);
						if(nmFinalDays<0)
							nmFinalDays = 0;

						// The new count and today's date are written back, so the next run
						// subtracts only the days since now; a failed save is ignored and the
						// dialog still opens.
						try
						{
							string mdDaysLeft = Utils.ComputeMD5("ammamten" + 
								nmFinalDays.ToString());
							string mdLastDate = Utils.ComputeMD5("ammam" + 
								Utils.DateTimeToShortInternationalDateTime(DateTime.Now) + "ten");
							cRegistryManager.Instance.DaysLeft = mdDaysLeft;
							cRegistryManager.Instance.EncryptedLastDate = mdLastDate;
							cRegistryManager.Instance.DecryptedLastDate= 
								Utils.DateTimeToShortInternationalDateTime(DateTime.Now);
							cRegistryManager.Instance.SaveRegistry();
						}
						catch(Exception){}

						nmValues.Instance.cnDaysLeft= nmFinalDays;
						frmRegister birthDate = new frmRegister(nmFinalDays);
						
						DialogResult drResult = birthDate.ShowDialog();
						// Cancel stops startup; any other result continues to the true return.
						if(drResult == DialogResult.Cancel)
							return false;
						birthDate.Dispose();birthDate=null;
					}
					else
					{
						frmRegister birthDate = new frmRegister(0);
						DialogResult drResult = birthDate.ShowDialog();
						if(drResult == DialogResult.Cancel)
							return false;
						
					}
				}

				return true;
			}
			catch(Exception ex)
			{
				frmSupport.SendException(ex);
				return false;
			}
		}

		/// <summary>
		/// Opens or creates the shutdown event and sets it, through a ManualResetEvent wrapping the
		/// native handle, only when it already existed. The handle is closed in both cases; false
		/// means no handle could be obtained.
		/// </summary>
		static bool ShutdownAgent(string pEvtName)
		{
			IntPtr eventHandle;
			bool created;

			if(!NativeMethods.CreateManagedEvent(pEvtName, out eventHandle, out created))
				return false;

			if(!created)
			{
				ManualResetEvent shutdownEvent = new ManualResetEvent(false);
				shutdownEvent.Handle = eventHandle;
				shutdownEvent.Set();
			}

            NativeMethods.CloseHandle(eventHandle);
			return true;
		}

		static bool ShutdownAgentNew(string pEvtName)
		{
			// This approach avoids a deadlocking situation that may arise on the
			// service side when the event does not exist and is first created
			// by this application. We cannot create a ManualResetEvent handle
			// without blocking the local thread and we cannot guarantee that
			// the service was already waiting for the event before creating it 
			// itself...

			
			IntPtr eventHandle;
			eventHandle = W32Tools.nmCreateEvent(
				pEvtName,
				true, false);

			if(eventHandle == IntPtr.Zero)
				return false;


			// Setting and then immediately resetting pulses the manual-reset event: threads
			// already waiting are released, and later waiters block again.
			if(!NativeMethods.SetEvent(eventHandle))
			{
				NativeMethods.CloseHandle(eventHandle);
				return false;
			}

			// One or more waiting threads may now be unblocked
			NativeMethods.ResetEvent(eventHandle);
			NativeMethods.CloseHandle(eventHandle);
			return true;
		}

		/// <summary>
		/// Runs the standby form's message loop on the calling thread; the loop ends when the form
		/// closes.
		/// </summary>
		static void ShowStandByThread()
		{
			Application.Run(fs);

		}

		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			// restartAgent and valuesLoaded carry results from the try block into the finally
			// block; the mutex handle stays zero until created, so the finally block releases only
			// a real one.
			bool restartAgent = false;
			bool valuesLoaded = false;
			IntPtr executionMutex = IntPtr.Zero;

			Application.EnableVisualStyles();
			Application.DoEvents();

			Assembly oAssemb = Assembly.GetAssembly(typeof(frmMain));
			if(oAssemb != null)
			{
				string fullVersion = oAssemb.GetName().Version.ToString();
				version = fullVersion.Substring(0, fullVersion.Length - 2);
			}

			appName = appName + " " + version;
			
			try
			{
				if(!cRegistryManager.Instance.LoadRegistry())
				{
					MessageBox.Show(resmgr.GetString("program_MsgRegistryInitFailed_Text"), AppName, 
						MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}

				// Now that we have initialized the client's Registry entries, we
				// can finally verify if the database is present.
				if(!System.IO.File.Exists(nmValues.Instance.cnDataFilePath))
				{
					MessageBox.Show(resmgr.GetString("program_MsgDataFileMissing_Text"), AppName,
						MessageBoxButtons.OK, MessageBoxIcon.Stop);
					return;
				}

				// A cancelled login returns before any thread, mutex or loaded value exists, so
				// the finally block has nothing to undo.
				frmLogin fm = new frmLogin();
				if(fm.ShowDialog()!=DialogResult.OK)
					return;
				fm.Dispose();

				// Create new standby window thread
				fs = new frmStandby();
				// The standby form gets its own thread and message loop so it stays responsive
				// while this thread waits on the mutex below; Sleep(0) yields so that thread can
				// start.
				Thread standByThread = new Thread(new ThreadStart(ShowStandByThread));
				standByThread.Start();
				Thread.Sleep(0);

				// Only for version "2.2.14" is the shutdown event signalled once before the mutex
				// is even requested.
				if(version.CompareTo("2.2.14")==0)
					// Send the deactivateMonitoring event
					ShutdownAgentNew(NMA_SHUTDOWN_GUID);

				// receives mutex
				executionMutex = W32Tools.nmCreateMutex(NMA_SYSTEM_ACTIVE);

				// Each 50 ms wait that times out means the mutex is still owned elsewhere, so the
				// shutdown event is signalled again. A successful wait ends the loop with this
				// process owning the mutex until the finally block.
				while (NativeMethods.WaitForSingleObject(executionMutex, 50) == NativeMethods.WAIT_TIMEOUT)
				{
					if(!ShutdownAgentNew(NMA_SHUTDOWN_GUID))
					{
						MessageBox.Show(resmgr.GetString("program_MsgShutDownAgentFailed_Text"), AppName);
						// Its own thread keeps the process alive until it closes.
						if(!fs.IsDisposed)
							fs.Invoke(new EventHandler(fs.CloseWindow));
						return;
					}
				}

                // Invoke needs the form's window handle, so this waits until the standby thread
                // has created it or the form is gone.
                while(!fs.IsHandleCreated && !fs.IsDisposed) 
					Thread.Sleep(10);

				if(!fs.IsDisposed)
				{
					// Closing it on its own thread ends its message loop, which disposes it;
					// disposing it from here raced that thread.
					fs.Invoke(new EventHandler(fs.CloseWindow));
				}

				ObdaVik.DataAccess.DB.DataFilePath = nmValues.Instance.cnDataFilePath;
				nmValues.Instance.LoadValues ();
				
				// From here on the finally block saves values and runs the uninstall, update and
				// agent-restart steps.
				valuesLoaded = true;
				
				// A stored application version that differs from appVersion ends the run. With a
				// recorded console path that exists, that console is relaunched; otherwise a
				// download is offered, built from cnDownloadConsoleURL and the stored version.
				if (nmValues.Instance.cnVersionApplication != Program.appVersion)
				{
					// mensagem a explicar o programa
					if (cRegistryManager.Instance.ConsolePath != null && 
						cRegistryManager.Instance.ConsolePath.Length > 0)
					{
						if (File.Exists(cRegistryManager.Instance.ConsolePath))
						{
							MessageBox.Show (resmgr.GetString("program_MsgWrongVersionRelaunch_Text"), 
							    appName, MessageBoxButtons.OK, 
								MessageBoxIcon.Question);
							Process.Start (cRegistryManager.Instance.ConsolePath);
						}
						else
						{
							// Here only No leads to the download offer; Yes and Cancel just end
							// the run.
							DialogResult dlgRes = MessageBox.Show (resmgr.GetString("program_MsgWrongVersionNeedUSB_Text"), 
									appName, MessageBoxButtons.YesNoCancel, 
									MessageBoxIcon.Question);
							if (dlgRes == DialogResult.No)
							{
							
								dlgRes = MessageBox.Show (resmgr.GetString("program_MsgWrongVersionNeedDownload_Text"), 
									appName, MessageBoxButtons.YesNo, 
									MessageBoxIcon.Question);
								if (dlgRes == DialogResult.Yes)
								{
									Process.Start (string.Format(nmValues.cnDownloadConsoleURL, nmValues.Instance.cnVersionApplication));
								}
							}
						}
					}
					else
					{
						DialogResult dlgRes = MessageBox.Show (resmgr.GetString("program_MsgWrongVersionNoRegistry_Text"), 
							appName, MessageBoxButtons.YesNoCancel, 
							MessageBoxIcon.Question);
						if (dlgRes == DialogResult.Yes)
						{
								Process.Start (string.Format(nmValues.cnDownloadConsoleURL, nmValues.Instance.cnVersionApplication));
						}
					}
					return;
				}

				// The license check comes after the version check, so a version mismatch exits
				// before any trial days are recounted.
				if(!CheckUserLicense())
					return;

				// Clean the temporary directory contents
				string tmpPath = nmValues.Instance.cnDataPath + "\\tmp";
				// The temporary folder is deleted recursively with all its contents before the
				// main form runs.
				if(Directory.Exists(tmpPath))
					Directory.Delete(tmpPath, true);

				Application.Run(frmMain.Instance);
		
				// A main form closed with Yes marks the agent to be restarted in the finally
				// block.
				if(frmMain.Instance.DialogResult == DialogResult.Yes)
					restartAgent = true;
					
				frmMain.Finalize();


			}
			catch(Exception ex)
			{
				// The standby form may still be open if the failure came before it was closed, so
				// it is closed on its own thread to let the process exit.
				frmSupport.SendException(ex);

				if(fs != null && !fs.IsDisposed)
					fs.Invoke(new EventHandler(fs.CloseWindow));
			}
			finally
			{
				// Terminate registry garbage collector
				if(valuesLoaded)
				{
					cRegistryManager.Finalize();
					nmValues.Instance.LastDate = DateTime.Now;
					nmValues.Instance.SaveValues();
				}

				// Release system mutex, so that the monitors are able to start
				try
				{					
					// Releasing the mutex lets the agent acquire it again; any error here is
					// swallowed so the remaining cleanup still runs.
					if (executionMutex != IntPtr.Zero)
					{
						NativeMethods.ReleaseMutex(executionMutex);
						NativeMethods.CloseHandle (executionMutex);
					}
						
				}
				catch
				{}
				
				if(valuesLoaded)
				{
					// Uninstall starts uninstx32.exe from the system directory and skips the
					// update check.
					if(uninstall)
					{
						string file = System.Environment.SystemDirectory+"\\uninstx32.exe";

						Process.Start(file);

					}
					else
					{
						// Update at last, if it's already FINAL (hence the renaming requirement)
						if(UpdateManager.Instance.CheckUpdate())
						{
							try
							{
								// The update file is given an .exe extension before it is started;
								// a failure in either step shows a message instead.
								string uFile = UpdateManager.Instance.UpdateFilePath;
								File.Move(uFile, uFile + ".exe");
								uFile += ".exe";
								Process.Start(uFile);
							}
							catch
							{
								MessageBox.Show(resmgr.GetString("program_FileDeletedCantUpdate_Text"), AppName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
							}
						}
					}
	
					// Always finalize here
					UpdateManager.Finalize();

					// Start the monitoring agent again, if user requested
					if(restartAgent)
					{
						try
						{
							// The agent is started only when the main form asked for it and values
							// were loaded; a start failure shows a message.
							Process.Start (nmValues.AgentPath);
						}
						catch(Exception)
						{
							MessageBox.Show(resmgr.GetString("program_FileDeletedCantMonitorize_Text"), AppName, MessageBoxButtons.OK, MessageBoxIcon.Stop);
						}
					}
				}
			}
		}
	}
}
