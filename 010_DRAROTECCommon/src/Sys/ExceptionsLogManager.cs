/*
 * Appends local-time-stamped text to a log under the user's profile, and opens that log with the
 * shell's default program without waiting. An exception is first turned into its type, message,
 * stack trace and inner exceptions, so one entry can span several lines. When the file is missing,
 * ViewExceptionLog only reports that in the given StringBuilder.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace DRAROTEC.Common.Sys
{
	/// <summary>
	/// The exception log shared by the parts: {KnownFolder.User}/DRAROTEC/_ExceptionLog.txt, one dated entry a call.
	/// </summary>
	public static class ExceptionsLogManager
	{
		public static string GetExceptionLogPathFileName()
		{
			return Path.Combine(KnownFolder.User, "DRAROTEC", "_ExceptionLog.txt");
		}

		public static void WriteLog(string sText)
		{
			string sPathFileName = GetExceptionLogPathFileName();
			// Creating the folder first lets the first write succeed on a machine where it does
			// not yet exist.
			Directory.CreateDirectory(Path.GetDirectoryName(sPathFileName));
			File.AppendAllText(sPathFileName, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {sText}{Environment.NewLine}");
		}

		public static void WriteLog(Exception ex)
		{
			WriteLog(ex.ToDetailedStringWithStackTrace());
		}

		public static bool ViewExceptionLog(StringBuilder sbResMsg)
		{
			string sPathFileName = GetExceptionLogPathFileName();
			if (!File.Exists(sPathFileName))
			{
				sbResMsg.AppendLine($"Il file {sPathFileName} non esiste.");
				return false;
			}
			var psi = new ProcessStartInfo() { UseShellExecute = true, FileName = sPathFileName };
			return SystemProcessUtility.StartProcess(psi, false, SystemProcessUtility.MessageMode.Console, sbResMsg);
		}
	}
}
