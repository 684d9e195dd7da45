/*
 * Turns on SQL Server FILESTREAM for one instance on a chosen machine from a console. Main turns
 * name=value arguments into a machine name, an instance name and a silent flag, then calls
 * FileStreamActivator.EnableFilesStream. That method runs its steps in a fixed order: start the
 * SQL service if it is stopped, set the FILESTREAM level through the WMI FileStreamSettings class,
 * run sp_configure over a SQL connection, then restart the service. SqlServiceManager keeps the
 * service and machine names and does the start and stop work through ServiceController. Failures
 * are written to ExceptionsLogManager and end the process with exit code -1; a complete run exits
 * with 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Management;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using DRAROTEC.Common.Sys;

namespace FilestreamActivator
{
	internal class Program
	{
		private const string USRMSG_PREMI_UN_TASTO = "Premi un tasto...";
		private const string USRMSG_FINE = "\n\n--- FINE ---";
		private const string FILESTREAMINFO_FILE_NAME = "FilestreamActivatorInfo.txt";

		/// <summary>
		/// Argument names accepted before '='. They are matched by enum name, so an unknown name
		/// maps to NonValido and is ignored.
		/// </summary>
		public enum ValidCmdLnArgs
		{
			NonValido = -1,
			NonImpostato = 0,
			MachineName = 1,
			InstanceName = 2,
			Silent = 3,
			ViewLog = 4
		}

		/// <summary>
		/// If argument reading stops early (Esc at the prompt, or ViewLog), Main just returns, so
		/// nothing is activated and the exit code is 0.
		/// </summary>
		private static void Main(string[] args)
		{
			// --------------------------------------- LETTURA ARGS
			if (!ReadStartupArguments(args, out string sMachineName, out string sInstanceName, out bool bSilent)) { return; }
			
			// ---------------------- FINE LETTURA ARGS	

			// ------------------------------ Creazione gestori di errori nelle chiamate

			// Generico gestore di tutte le eccezioni relative a comportamenti DELLE CHIAMATE
			var gestoreDiEccezioni = new Action<Exception>((exc) =>
			{
				// Every catch below funnels here. The handler logs the exception, waits for a key
				// unless silent, and calls Exit(-1), so control never comes back to the catch
				// block.
				ExceptionsLogManager.WriteLog(exc);

				if (!bSilent)
				{
					Console.WriteLine($"Ci sono stati errori durante l'esecuzione.\n\t FILESTREAM NON ATTIVATO.\n\t Dettagli nel file {ExceptionsLogManager.GetExceptionLogPathFileName()}");
					Console.WriteLine(USRMSG_PREMI_UN_TASTO);
					Console.ReadKey(true);
				}
				Environment.Exit(-1);
			});

			// --------------------------------------- FINE Gestori di errori nelle chiamate

			try
			{
				// A false result means the configuration level was not set. The end message is
				// still shown, then the process exits with -1 below. Exceptions skip the message
				// and go straight to the handler.
				var bOk = FileStreamActivator.EnableFilesStream(sMachineName, sInstanceName, bSilent);
				if (!bSilent)
				{
					Console.WriteLine(USRMSG_FINE);
					Console.WriteLine(USRMSG_PREMI_UN_TASTO);
					Console.ReadKey(true);
				}
				if (!bOk)
				{
					Environment.Exit(-1);
				}
			}
			catch (ArgumentNullException exc)
			{ gestoreDiEccezioni(exc); }
			catch (InvalidEnumArgumentException exc)
			{ gestoreDiEccezioni(exc); }
			catch (ArgumentException exc)
			{ gestoreDiEccezioni(exc); }
			catch (InvalidOperationException exc)
			{ gestoreDiEccezioni(exc); }
			catch (System.ServiceProcess.TimeoutException exc)
			{ gestoreDiEccezioni(exc); }
			catch (Microsoft.Data.SqlClient.SqlException exc)
			{ gestoreDiEccezioni(exc); }
			catch (IOException exc)
			{ gestoreDiEccezioni(exc); }
			catch (System.Management.ManagementException exc)
			{ gestoreDiEccezioni(exc); }
			catch (System.ComponentModel.Win32Exception exc)
			{ gestoreDiEccezioni(exc); }
			catch (UnauthorizedAccessException exc)
			{ gestoreDiEccezioni(exc); }
			catch (Exception exc)
			{ gestoreDiEccezioni(exc); }
			// Reached only when EnableFilesStream returned true, because a false result exits at
			// the check above and every catch ends in Exit(-1).
			Environment.Exit(0);
		}

		/// <summary>
		/// Returns true when activation should go ahead. It returns false after Esc at the
		/// no-argument prompt or when ViewLog is given; in those cases the out values hold whatever
		/// had been gathered so far. An entry without '=', or with '=' as its first character, is
		/// skipped. A later argument overwrites an earlier one, so "InstanceName=A InstanceName=B"
		/// ends with B.
		/// </summary>
		private static bool ReadStartupArguments(string[] args, out string sMachineName, out string sInstanceName, out bool bSilent)
		{
			// Valori di default
			var sdMachineName = Environment.MachineName;
			var sdInstanceName = SqlServiceManager.DEFAULT_INSTANCE_NAME;
			// Silent defaults to true, so a run with no arguments shows only the prompt below and
			// never waits for a key afterwards.
			var bdSilent = true;

			if (args.Length == 0)
			{
				Console.WriteLine("Non sono stati impostati dei parametri per l'esecuzione.");
				Console.WriteLine($"Saranno usati InstanceName={sdInstanceName} e Silent={bdSilent}");
				Console.WriteLine($"Premi [ESC] per uscire oppure un tasto per continuare...[]");
				var tk = Console.ReadKey();
				// Esc opens the info text file next to the executable with its shell-associated
				// program, if the file exists, and then stops the run. Any other key continues
				// with the defaults.
				if (tk.Key == ConsoleKey.Escape)
				{
					// The path is built from the folder of the running assembly, not from the
					// current directory.
					var fileNameInfo = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), FILESTREAMINFO_FILE_NAME);
					if (File.Exists(fileNameInfo))
					{
						var psi = new ProcessStartInfo()
						{
							UseShellExecute = true,
							FileName = fileNameInfo,
							CreateNoWindow = true
						}; 
						SystemProcessUtility.StartProcess(psi, false, SystemProcessUtility.MessageMode.Console, new StringBuilder());
					}
					sMachineName = sdMachineName;
					sInstanceName = sdInstanceName;
					bSilent = bdSilent;
					return false;
				}
			}

			var supportedArgs = new List<ValidCmdLnArgs>();
			supportedArgs.Add(ValidCmdLnArgs.MachineName);
			supportedArgs.Add(ValidCmdLnArgs.InstanceName);
			supportedArgs.Add(ValidCmdLnArgs.Silent);
			supportedArgs.Add(ValidCmdLnArgs.ViewLog);

			foreach (var activateArg in args)
			{
				var argName = string.Empty;
				var argValue = string.Empty;
				var equal = activateArg.IndexOf('=');
				if (equal > 0)
				{
					// The name part is normalised with ToFirstCapitolLetter before the enum
					// lookup. The value keeps everything after the first '=', including any later
					// '=' characters.
					argName = activateArg.Substring(0, equal).ToFirstCapitolLetter();
					equal++;
					// For "InstanceName=PC\SQL", equal is 12 and is moved to 13, so the value is
					// Substring(13, 19 - 13) = "PC\SQL".
					argValue = activateArg.Substring(equal, (activateArg.Length - equal));
					var inputArg = ValidCmdLnArgs.NonValido;
					// A null from StringToEnum leaves NonValido, which matches no case in the
					// switch, so the argument has no effect.
					var argObj = DRAROTEC.Common.Sys.Convert.StringToEnum(typeof(ValidCmdLnArgs), argName);
					if (argObj != null)
					{ inputArg = (ValidCmdLnArgs)argObj; }
					switch (inputArg)
					{
						case ValidCmdLnArgs.MachineName:
							if (!argValue.IsEmpty())
							{ sdMachineName = argValue; }
							break;
						case ValidCmdLnArgs.InstanceName:
							if (!argValue.IsEmpty())
							{ sdInstanceName = SqlServiceManager.GetTrueInstanceName(argValue); }
							break;
						case ValidCmdLnArgs.Silent:
							// bool.TryParse writes false when it fails, so a value such as "yes"
							// turns silent mode off rather than keeping the default true.
							bool.TryParse(argValue, out bdSilent);
							break;
						case ValidCmdLnArgs.ViewLog:
							// ViewLog shows the log and ends argument processing at once. Any
							// arguments after it are not read, and no activation happens.
							ExceptionsLogManager.ViewExceptionLog(new StringBuilder());
							sMachineName = sdMachineName;
							sInstanceName = sdInstanceName;
							bSilent = bdSilent;
							return false;
					}
				}
			}
			sMachineName = sdMachineName;
			sInstanceName = sdInstanceName;
			bSilent = bdSilent;

			return true;
		}
	}

	/*********************************************************************************/
	#region FileStreamActivator
	/*********************************************************************************/

	/// <summary>
	/// Utility FilestreamActivator class
	/// </summary>
	public class FileStreamActivator
	{
		#region Fields

		private const uint RESTART_REQUIRED = 0x80070BC3;    // configuration is changed, but need of restart sql server
		private const uint RPC_S_CALL_FAILED = 0x800706BE;   // super massive general fault

		/// <summary>
		/// Compared with the facility bits pulled out of a COMException's HResult in the catch
		/// filter of SetFileStreamConfiguredLevel.
		/// </summary>
		private const uint FACILITY_WIN32 = 7;   // errors from winerror.h
		private const string BASE_NAMESPACE = @"root\Microsoft\SqlServer";
		/// <summary>
		/// Used only when SetFileStreamConfiguredLevel receives an empty share name.
		/// </summary>
		private const string DEFAULT_FILESTREAM_SHARE_NAME = "DRAROTEC_FS";

		private const string USRMSG_SET_ACCESSLEVEL_SUCCESS = "Ok! - Full-Access-Level (istanza SQL Server) impostato con successo.";
		private const string USRMSG_SET_CONFIGLEVEL_FAILED = "Errore! - FILESTREAM ConfigurationLevel NON ESEGUITO.";
		private const string USRMSG_SET_CONFIGLEVEL_SUCCESS = "Ok! - FILESTREAM ConfigurationLevel impostato con successo";
		private const string USRMSG_SET_CONFIGLEVEL_SUCCESS_RIAVVIO = "Ok! - FILESTREAM ConfigurationLevel impostato con successo (occorre riavviare il servizio SQL Server).";
		private const string USRMSG_FASE1_CONFIGLEVEL = "\n--- Fase 1: Impostazione del FILESTREAM ConfigurationLevel (SQLServerManager) ---";
		private const string USRMSG_FASE2_ACCESSLEVEL = "\n\n--- Fase 2: Impostazione Full Access Level per l'istanza SQL Server (sp_configure) ---";
		private const string USRMSG_FASE3_RESTART_SERVICE = "\n\n--- Fase 3: Riavvio SQL Server ---";
		private const string USRMSG_ENABLEFILESTREAM_FUNC_RET_NULL = "Return null per EnableFileStream (InvokeMethod).";


		#endregion

		#region Methods

		/// <summary>Abilita FILESTREAM (oltre che un paio di impostazioni specifiche)</summary>
		/// <param name="sMachineName">MachineName</param>
		/// <param name="sInstanceName">Nome dell'istanza - senza il suffisso '_FS')</param>
		/// <returns>True se OK</returns>
		/// <exception cref="ArgumentNullException"></exception>
		/// <exception cref="InvalidEnumArgumentException"></exception>
		/// <exception cref="ArgumentException"></exception>
		/// <exception cref="InvalidCastException"></exception>
		/// <exception cref="InvalidOperationException"></exception>
		/// <exception cref="FormatException"></exception>
		/// <exception cref="System.ServiceProcess.TimeoutException"></exception>
		/// <exception cref="System.Management.ManagementException"></exception>
		/// <exception cref="System.ComponentModel.Win32Exception"></exception>
		/// <exception cref="IOException"></exception>
		/// <exception cref="Microsoft.Data.SqlClient.SqlException"></exception>
		public static bool EnableFilesStream(string sMachineName, string sInstanceName, bool bSilent)
		{
			if (!bSilent) { Console.WriteLine(USRMSG_FASE1_CONFIGLEVEL); }

			// Normalising here as well lets callers pass "MSSQL$X" or "host\X" directly; a name
			// that is already bare comes back unchanged.
			var trueInstanceName = SqlServiceManager.GetTrueInstanceName(sInstanceName);
			// This value is passed as the share name, so for instance "DRAROTEC" the share is
			// "DRAROTEC_FS". DEFAULT_FILESTREAM_SHARE_NAME applies only when an empty share name
			// reaches SetFileStreamConfiguredLevel.
			var fileStreamInstanceName = trueInstanceName + "_FS";

			// Gestione Servizio SQL Server
			var sqlServiceName = GetSQLServiceName(trueInstanceName);
			// The service has to be running before the WMI query and the SQL connection.
			// CheckAndStartService starts it only if it is Stopped.
			var sqlServiceManager = new SqlServiceManager(sqlServiceName, sMachineName);
			sqlServiceManager.CheckAndStartService(bSilent);

			// Abilito il mio FILESTREAM
			var wmiNamespaces = EnumerateSqlServerWmiNamespaces();
			var sbFeedback = new StringBuilder();
			// The feedback text is filled on both success and failure. It is logged, and echoed
			// unless silent, before the result is checked.
			var fOK = SetFileStreamConfiguredLevel(wmiNamespaces, trueInstanceName, fileStreamInstanceName, sbFeedback);
			if (sbFeedback.Length > 0)
			{
				ExceptionsLogManager.WriteLog(sbFeedback.ToString());
				if (!bSilent) { Console.WriteLine(sbFeedback.ToString()); }
			}
			if (!fOK)
			{
				ExceptionsLogManager.WriteLog(USRMSG_SET_CONFIGLEVEL_FAILED);
				if (!bSilent) { Console.WriteLine(USRMSG_SET_CONFIGLEVEL_FAILED); }
				// Returning here skips the sp_configure step and the restart, so the service is
				// left as it was after the start check.
				return false;
			}

			if (!bSilent) { Console.WriteLine(USRMSG_FASE2_ACCESSLEVEL); }

			// sp_configure 'filestream access level',2
			SetFileStreamInstanceAccessLevel(sMachineName, trueInstanceName, bSilent);

			// Restarto la mia istanza di SQL Server
			if (!bSilent) { Console.WriteLine(USRMSG_FASE3_RESTART_SERVICE); }
			// The restart applies the new configuration. A RESTART_REQUIRED result from phase 1 is
			// counted as success only because this step follows.
			sqlServiceManager.StopAndRestartService(bSilent);

			return true;
		}

		/// <summary>
		/// Restituisce il nome del servizio relativo ad una istanza
		/// </summary>
		/// <param name="instanceName">Nome dell'istanza</param>
		/// <returns>Nome del servizio relativo ad una istanza</returns>
		public static string GetSQLServiceName(string instanceName)
		{
			// Se l'istanza è quella di default, il servizio è semplicemente "MSSQLSERVER"
			if (!instanceName.Equals("MSSQLSERVER", StringComparison.OrdinalIgnoreCase))
			{
				// Any name other than MSSQLSERVER, compared without regard to case, is a named
				// instance; for example "SQLEXPRESS" gives "MSSQL$SQLEXPRESS".
				return "MSSQL$" + instanceName;
			}
			return "MSSQLSERVER";
		}

		/// <summary>Restituisce i namespace su cui accedere</summary>
		/// <returns>Namespace su cui accedere</returns>
		public static IEnumerable<string> EnumerateSqlServerWmiNamespaces()
		{
			// Forza la connessione al WMI provider a 32 o 64 bit a seconda del sistema operativo
			var bManagementScope = new ManagementScope(BASE_NAMESPACE);
			// Asks for the WMI provider that matches the OS bitness, so a 32-bit process on a
			// 64-bit OS still reaches the 64-bit provider's namespaces.
			var bManagementScopeProviderArchitecture = Environment.Is64BitOperatingSystem ? 64 : 32;
			bManagementScope.Options.Context.Add("__ProviderArchitecture", bManagementScopeProviderArchitecture);

			bManagementScope.Connect();
			var bObjectQuery = new ObjectQuery("SELECT Name FROM __Namespace");
			var bManagementObjectSearcher = new ManagementObjectSearcher(bManagementScope, bObjectQuery);

			var namespacesToConnect = new List<string>();

			foreach (var managementObject in bManagementObjectSearcher.Get())
			{
				var namespaceName = managementObject["Name"].ToString();
				// Only child namespaces whose name starts with "ComputerManagement" are kept; the
				// full path is rebuilt under the base namespace.
				if (namespaceName.StartsWith("ComputerManagement"))
				{
					var wmiNamespace = @"root\Microsoft\SqlServer\" + namespaceName;
					namespacesToConnect.Add(wmiNamespace);
				}
			}

			// Order follows the WMI enumeration. The list may be empty, in which case
			// SetFileStreamConfiguredLevel finds no settings and returns false.
			return namespacesToConnect;
		}


		/// <summary>
		/// Imposta il FILESTREAM a livello di SQL Server
		/// </summary>
		/// <param name="wmiNamespaces"></param>
		/// <param name="instanceName"></param>
		/// <param name="shareName"></param>
		/// <param name="sbResMsg"></param>
		/// <param name="FileStreamAccessLevel"></param>
		/// <returns></returns>
		public static bool SetFileStreamConfiguredLevel(IEnumerable<string> wmiNamespaces, string instanceName = "DRAROTEC", string shareName = "", StringBuilder sbResMsg = null,
			Microsoft.SqlServer.Management.Smo.FileStreamEffectiveLevel FileStreamAccessLevel = Microsoft.SqlServer.Management.Smo.FileStreamEffectiveLevel.TSqlFullFileSystemAccess)
		{
			// A fresh builder lets the appends below skip null checks; any text written to it is
			// then not seen by the caller.
			if (sbResMsg == null) { sbResMsg = new StringBuilder(); }

			// Il Default share (folder) per FILESTREAM
			if (shareName == string.Empty) { shareName = DEFAULT_FILESTREAM_SHARE_NAME; }

			// Declared outside the loop so that the object found before the break is still
			// available after the loop.
			ManagementObject fssObj = null;
			foreach (var wmiNamespace in wmiNamespaces)
			{
				var scope = new ManagementScope(wmiNamespace);
				var bManagementScopeProviderArchitecture = Environment.Is64BitOperatingSystem ? 64 : 32;
				scope.Options.Context.Add("__ProviderArchitecture", bManagementScopeProviderArchitecture);
				scope.Connect();

				// Escapes backslash and quote for the WQL string literal; for example O'X becomes
				// O\'X and A\B becomes A\\B.
				var escapedInstanceName = (instanceName ?? string.Empty).Replace("\\", "\\\\").Replace("'", "\\'");
				var fsSetting = new WqlObjectQuery($"SELECT * FROM FileStreamSettings " + $"WHERE InstanceName='{escapedInstanceName}'");
				// The "using var" declarations dispose the searcher and result collection at the
				// end of each iteration, including when continue skips to the next namespace.
				using var searcher = new ManagementObjectSearcher(scope, (ObjectQuery)fsSetting);
				using var objs = searcher.Get();
				// The facility is bits 16 to 30 of the HRESULT. For example, (0x800706BE &
				// 0x7fff0000) >> 16 = 0x0007, which is FACILITY_WIN32, so the filter lets that
				// error in and the next namespace is tried. Every other COM error, of this facility
				// or another, propagates out of the method.
				const int FACILITY_MASK = 0x7fff0000;
				const int FACILITY_SHIFT = 16;
				try
				{
					// The query is actually evaluated while enumerating here, so query errors
					// surface inside this try and not at Get().
					fssObj = objs.OfType<ManagementObject>().FirstOrDefault();
				}
				catch (COMException exc) when (((exc.HResult & FACILITY_MASK) >> FACILITY_SHIFT) == FACILITY_WIN32)
				{
					//  0x800706be - RPC_S_CALL_FAILED - (megageneric fault)
					if (exc.ErrorCode == unchecked((int)RPC_S_CALL_FAILED)) { continue; }  // continue to next namespace                            
					throw;
				}

				// Stops at the first namespace that has settings for the instance; otherwise the
				// search moves on to the next namespace.
				if (fssObj != null) { break; }
			}

			// Still null when there were no namespaces, or when none of them had a
			// FileStreamSettings row for this instance.
			if (fssObj == null)
			{
				sbResMsg.Append($"Non sono stati trovati FileStreamSettings per l'istanza '{instanceName}'.");
				return false;
			}

			// Chiamata ad EnableFileStream
			var inParams = fssObj.GetMethodParameters("EnableFileStream");
			// With the default argument, this passes TSqlFullFileSystemAccess.
			inParams["AccessLevel"] = FileStreamAccessLevel;
			inParams["ShareName"] = shareName;

			var outParams = fssObj.InvokeMethod("EnableFileStream", inParams, null);

			// Controllo Return messages
			if (outParams == null)
			{
				sbResMsg.Append(USRMSG_ENABLEFILESTREAM_FUNC_RET_NULL);
				return false;
			}
			// The unboxing needs the property to be exactly a uint; any other boxed type throws
			// InvalidCastException.
			var retVal = (uint)outParams.GetPropertyValue("ReturnValue");
			if (retVal == 0)
			{
				sbResMsg.Append(USRMSG_SET_CONFIGLEVEL_SUCCESS);
				return true;
			}
			else if (retVal == RESTART_REQUIRED)
			{
				sbResMsg.Append(USRMSG_SET_CONFIGLEVEL_SUCCESS_RIAVVIO);
				return true;
			}
			else
			{
				sbResMsg.Append($"Errore nell'impostazione del FILESTREAM ConfigurationLevel (EnableFileStream): Return code {retVal}");
				return false;
			}
		}

		/// <summary>
		/// Abilita l'accesso FILESTREAM a livello di singola istanza SQL Server
		/// </summary>
		/// <param name="sMachineName"></param>
		/// <param name="instanceName"></param>
		/// <exception cref="ArgumentNullException"></exception>
		/// <exception cref="InvalidOperationException"></exception>
		/// <exception cref="Microsoft.Data.SqlClient.SqlException"></exception>
		public static void SetFileStreamInstanceAccessLevel(string sMachineName, string instanceName, bool bSilent)
		{
			// SMO WMI view of the target machine, used only to check that the service exists
			// before connecting.
			var mc = new Microsoft.SqlServer.Management.Smo.Wmi.ManagedComputer(sMachineName);

			var sqlServiceName = GetSQLServiceName(instanceName);
			// A missing service raises a plain Exception, which Main handles in its general catch.
			if (mc.Services[sqlServiceName] == null)
			{
				throw new Exception("Servizio '" + sqlServiceName + "' non trovato.");
			}

			// Named instances are addressed as machine\instance, for example
			// "Server=SRV\SQLEXPRESS". Integrated Security means the current Windows account must
			// be allowed to run sp_configure.
			var connectionString = $"Server={sMachineName}\\{instanceName};Integrated Security=True;TrustServerCertificate=True;";
			if (instanceName.Equals("MSSQLSERVER", StringComparison.OrdinalIgnoreCase))
			{
				// The default instance is reached by the bare machine name.
				connectionString = $"Server={sMachineName};Integrated Security=True;TrustServerCertificate=True;";
			}

			using (var conn = new Microsoft.Data.SqlClient.SqlConnection(connectionString))
			{
				conn.Open();
				using (var cmd = conn.CreateCommand())
				{
					// Lo faccio in questo modo per evitare l'errore "Il tipo 'Microsoft.SqlServer.Management.Smo.FileStreamAccessLevel' non è presente nel tipo attuale"
					// su macchine con istanza di servizio di SQL Server solo express.

					// EXEC sp_configure 'show advanced options', 1; RECONFIGURE WITH OVERRIDE;
					cmd.CommandText = @"
					EXEC sp_configure 'show advanced options', 1
					RECONFIGURE WITH OVERRIDE;";
					// Advanced options are switched on first, then the access level is set, then
					// they are switched off again. Each batch ends with RECONFIGURE WITH OVERRIDE
					// so its value is applied straight away.
					cmd.ExecuteNonQuery();

					// EXEC sp_configure 'filestream access level', N'2';RECONFIGURE WITH OVERRIDE;
					cmd.CommandText = @"
					EXEC sp_configure 'filestream access level', N'2'
					RECONFIGURE WITH OVERRIDE;";
					// Level 2 turns on both T-SQL and Win32 streaming access to FILESTREAM data.
					cmd.ExecuteNonQuery();

					// EXEC sp_configure 'show advanced options', 0;RECONFIGURE WITH OVERRIDE;
					cmd.CommandText = @"
					EXEC sp_configure 'show advanced options', 0
					RECONFIGURE WITH OVERRIDE;";
					cmd.ExecuteNonQuery();
				}
			}
			// Reached only after all three statements succeed. A SqlException from any of them
			// propagates before this message is shown or logged.
			if (!bSilent)
			{ Console.WriteLine(USRMSG_SET_ACCESSLEVEL_SUCCESS); }
			ExceptionsLogManager.WriteLog(USRMSG_SET_ACCESSLEVEL_SUCCESS);
		}

		#endregion
	}

	/*********************************************************************************/
	#endregion
	/*********************************************************************************/

	/*********************************************************************************/
	#region SqlServiceManager
	/*********************************************************************************/
	public class SqlServiceManager
	{
		#region Fields

		/// <summary>
		/// Instance used when no instance name is given, both by argument defaults and by
		/// GetTrueInstanceName on empty input.
		/// </summary>
		public const string DEFAULT_INSTANCE_NAME = "DRAROTEC";

		private const string USRMSG_STOPPING_SERVICE = "Servizio in fase di arresto...";
		private const string USRMSG_SERVICE_STOPPED = "Servizio arrestato con successo.";
		private const string USRMSG_SERVICE_ALREADY_STOPPED = "Servizio già fermato, in avvio adesso...";
		private const string USRMSG_STARTING_SERVICE = "Avvio del servizio...";
		private const string USRMSG_SERVICE_STARTED = "Servizio avviato con successo.";

		#endregion

		#region Properties

		/// <summary>
		/// Set once in the constructor. Each method opens its own ServiceController with these
		/// names, so no controller stays open between calls.
		/// </summary>
		private readonly string _serviceName;
		private readonly string _machineName;

		#endregion

		#region constructor   
		public SqlServiceManager(string serviceName, string machineName)
		{
			_serviceName = serviceName;
			_machineName = machineName;
		}
		#endregion

		#region Methods

		/// <summary>
		/// Restituisce il vero nome di istanza (dopo $ o \)
		/// </summary>
		/// <param name="sInstanceName"></param>
		/// <returns></returns>
		public static string GetTrueInstanceName(string sInstanceName)
		{
			// Empty input returns DEFAULT_INSTANCE_NAME, and input with neither '$' nor '\' is
			// returned as is.
			if (sInstanceName.IsEmpty()) { return DEFAULT_INSTANCE_NAME; }
			var instanceToConnect = sInstanceName;
			var specialChar = '\0';
			if (sInstanceName.Contains("$"))
			{ specialChar = '$'; }
			else if (sInstanceName.Contains(@"\"))
			{ specialChar = '\\'; }
			else { return instanceToConnect; }
			// Prendo la parte dopo il separatore $ o \
			var iSeparator = sInstanceName.IndexOf(specialChar);
			// A separator at index 0 fails this test, so input such as "$X" is returned unchanged.
			if (iSeparator > 0)
			{
				iSeparator++;
				// '$' is checked before '\'. For "MSSQL$SQLEXPRESS" the index is 5 and moves to 6,
				// giving "SQLEXPRESS"; "PC\MSSQL$X" gives "X".
				instanceToConnect = sInstanceName.Substring(iSeparator, (sInstanceName.Length - iSeparator));
			}
			return instanceToConnect;
		}

		/// <summary>
		/// Only the Stopped state triggers a start; any other state is left alone. WaitForStatus
		/// throws System.ServiceProcess.TimeoutException if Running is not reached within 60
		/// seconds.
		/// </summary>
		public void CheckAndStartService(bool bSilent)
		{
			ExceptionsLogManager.WriteLog("ServiceName=" + _serviceName);
			using (var sc = new System.ServiceProcess.ServiceController(_serviceName, _machineName))
			{
				if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
				{
					ExceptionsLogManager.WriteLog(USRMSG_STARTING_SERVICE);
					if (!bSilent) { Console.WriteLine(USRMSG_STARTING_SERVICE); }
					sc.Start();
					sc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, TimeSpan.FromSeconds(60));
					ExceptionsLogManager.WriteLog(USRMSG_SERVICE_STARTED);
					if (!bSilent) { Console.WriteLine(USRMSG_SERVICE_STARTED); }
				}
			}
		}

		/// <summary>
		/// Riavvia il servizio
		/// </summary>
		/// <exception cref="System.ServiceProcess.TimeoutException"></exception>
		/// <exception cref="System.ComponentModel.Win32Exception"></exception>
		/// <exception cref="InvalidOperationException"></exception>
		public void StopAndRestartService(bool bSilent)
		{
			// A Running service is stopped and waited on for up to 60 seconds; for Stopped, only a
			// message is written. In every case a Start follows the branch.
			using (var sc = new System.ServiceProcess.ServiceController(_serviceName, _machineName))
			{
				if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Running)
				{
					ExceptionsLogManager.WriteLog(USRMSG_STOPPING_SERVICE);
					if (!bSilent) { Console.WriteLine(USRMSG_STOPPING_SERVICE); }
					sc.Stop();
					sc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Stopped, TimeSpan.FromSeconds(60));
					ExceptionsLogManager.WriteLog(USRMSG_SERVICE_STOPPED);
					if (!bSilent) { Console.WriteLine(USRMSG_SERVICE_STOPPED); }
				}
				else if (sc.Status == System.ServiceProcess.ServiceControllerStatus.Stopped)
				{
					ExceptionsLogManager.WriteLog(USRMSG_SERVICE_ALREADY_STOPPED);
					if (!bSilent) { Console.WriteLine(USRMSG_SERVICE_ALREADY_STOPPED); }
				}
				ExceptionsLogManager.WriteLog(USRMSG_STARTING_SERVICE);
				if (!bSilent) { Console.WriteLine(USRMSG_STARTING_SERVICE); }
				// Waits up to 60 seconds for Running. A timeout throws, and Main treats it as a
				// failed run.
				sc.Start();
				sc.WaitForStatus(System.ServiceProcess.ServiceControllerStatus.Running, TimeSpan.FromSeconds(60));
				ExceptionsLogManager.WriteLog(USRMSG_SERVICE_STARTED);
				if (!bSilent) { Console.WriteLine(USRMSG_SERVICE_STARTED); }
			}
		}

		#endregion
	}
	/*********************************************************************************/
	#endregion
	/*********************************************************************************/
}
