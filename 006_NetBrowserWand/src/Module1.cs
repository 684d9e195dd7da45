/*
 * Browser helpers: locating InitCampi.sql next to the assembly, and showing SQL errors in a modal
 * box with a location built by ErrorsUtility.
 */
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using DRAROTEC.Common;

namespace NetBrowserWand
{
	public static class Module1
	{
		public static string GetInitCampiScriptPath()
		{
			return Path.Combine(Path.GetDirectoryName(typeof(Module1).Assembly.Location), "InitCampi.sql");
		}

		public static void PrintSqlException(SqlException ex, string sWhere)
		{
			MessageBox.Show(ErrorsUtility.FormatMessageError("Errore SQL", ex.Message, sWhere), "Browser", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		public static string Here(string sFile, string sFunction, int iLine)
		{
			return ErrorsUtility.Here(sFile, sFunction, iLine);
		}
	}
}
