using System;
using System.Text;

namespace DRAROTEC.Common
{
	public static class ErrorsUtility
	{
		/// <summary>The message for the user: what failed, why, and where.</summary>
		public static string FormatMessageError(string sMessage, string sDetails, string sWhere)
		{
			var sb = new StringBuilder();
			if (!string.IsNullOrEmpty(sMessage)) sb.AppendLine(sMessage);
			if (!string.IsNullOrEmpty(sDetails)) sb.AppendLine(sDetails);
			if (!string.IsNullOrEmpty(sWhere)) sb.Append(sWhere);
			return sb.ToString().TrimEnd();
		}

		/// <summary>The messages of the exception and of its inner exceptions, one a line, then its stack trace.</summary>
		public static StringBuilder ExceptionDescriptionStack(Exception ex)
		{
			var sb = new StringBuilder();
			for (Exception e = ex; e != null; e = e.InnerException)
				sb.AppendLine(e.Message);
			return sb.Append(ex.StackTrace);
		}

		/// <summary>Where in the source an error came from; empty when nothing is known.</summary>
		public static string Here(string sFile, string sFunction, int iLine)
		{
			if (string.IsNullOrEmpty(sFile) && string.IsNullOrEmpty(sFunction) && iLine == 0) return string.Empty;
			return $"{sFunction} ({sFile}, riga {iLine})";
		}
	}
}
