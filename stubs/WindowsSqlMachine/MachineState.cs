// Stand-in for the Windows machine with SQL Server: its state, kept in the JSON file named by FILESTREAM_MACHINE_STATE.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web.Script.Serialization;

namespace WindowsSqlMachine
{
	internal static class MachineState
	{
		static string FileName => Environment.GetEnvironmentVariable("FILESTREAM_MACHINE_STATE") ?? throw new InvalidOperationException("FILESTREAM_MACHINE_STATE non impostata.");

		public static Dictionary<string, object> Load() => (Dictionary<string, object>)new JavaScriptSerializer().DeserializeObject(File.ReadAllText(FileName));

		public static void Save(Dictionary<string, object> state) => File.WriteAllText(FileName, new JavaScriptSerializer().Serialize(state));

		// Names are case-insensitive on Windows: the entry whose key matches, or null.
		public static object Get(this Dictionary<string, object> d, string key)
		{
			var k = d?.Keys.FirstOrDefault(x => string.Equals(x, key, StringComparison.OrdinalIgnoreCase));
			return k == null ? null : d[k];
		}

		public static void Set(this Dictionary<string, object> d, string key, object value) => d[d.Keys.FirstOrDefault(x => string.Equals(x, key, StringComparison.OrdinalIgnoreCase)) ?? key] = value;

		public static Dictionary<string, object> Section(this Dictionary<string, object> d, string key) => d.Get(key) as Dictionary<string, object>;

		public static string ServiceOfInstance(string instance) => instance.Equals("MSSQLSERVER", StringComparison.OrdinalIgnoreCase) ? "MSSQLSERVER" : "MSSQL$" + instance;
	}
}
