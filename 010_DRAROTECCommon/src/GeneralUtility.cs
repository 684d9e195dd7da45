using System;
using System.Runtime.InteropServices;

namespace DRAROTEC.Common.General
{
	public static class GeneralUtility
	{
		private const int CLIPBRD_E_CANT_OPEN = unchecked((int)0x800401D0);

		/// <summary>True when the clipboard could not be opened, usually because another process holds it for a moment.</summary>
		public static bool IsOpenClipboardFailed(Exception ex)
		{
			return ex is COMException && ex.HResult == CLIPBRD_E_CANT_OPEN;
		}
	}
}
