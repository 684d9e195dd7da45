/*
 * Starts a process, optionally waits for it to exit, and turns any failure into a message in the
 * caller's StringBuilder. It returns true whenever the start did not throw, even when
 * Process.Start gave null.
 */
using System;
using System.Diagnostics;
using System.Text;

namespace DRAROTEC.Common.Sys
{
	public static class SystemProcessUtility
	{
		/// <summary>Where a failure to start the process is shown, besides the StringBuilder.</summary>
		public enum MessageMode
		{
			Console
		}

		public static bool StartProcess(ProcessStartInfo psi, bool bWaitForExit, MessageMode messageMode, StringBuilder sbResMsg)
		{
			try
			{
				using (var process = Process.Start(psi))
				{
					if (bWaitForExit && process != null)
						process.WaitForExit();
				}
				return true;
			}
			catch (Exception ex)
			{
				sbResMsg.AppendLine($"Impossibile avviare {psi.FileName}: {ex.Message}");
				if (messageMode == MessageMode.Console)
					System.Console.WriteLine(sbResMsg.ToString());
				return false;
			}
		}
	}
}
