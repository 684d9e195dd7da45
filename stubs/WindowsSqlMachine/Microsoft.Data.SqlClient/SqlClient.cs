// Stand-in for Microsoft.Data.SqlClient on the Windows machine: connections to its SQL Server instances and their sp_configure values in the machine-state file.
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using WindowsSqlMachine;

namespace Microsoft.Data.SqlClient
{
	public sealed class SqlException : DbException { internal SqlException(string message) : base(message) { } }

	public class SqlConnection : IDisposable
	{
		readonly string _connectionString;
		internal string Instance;
		internal readonly Dictionary<string, int> Pending = new Dictionary<string, int>();

		public SqlConnection(string connectionString) { _connectionString = connectionString; }

		public void Open()
		{
			// Only the Server keyword is read here. The real SqlConnection also accepts Data
			// Source and its other synonyms.
			var server = (string)new DbConnectionStringBuilder { ConnectionString = _connectionString }["Server"];
			var i = server.IndexOf('\\');
			var instance = i < 0 ? "MSSQLSERVER" : server.Substring(i + 1);
			if (!string.Equals(MachineState.Load().Section("Services").Get(MachineState.ServiceOfInstance(instance)) as string, "Running", StringComparison.OrdinalIgnoreCase))
				throw new SqlException($"A network-related or instance-specific error occurred while establishing a connection to SQL Server '{server}'. The server was not found or was not accessible.");
			Instance = instance;
		}

		public SqlCommand CreateCommand() => new SqlCommand(this);

		public void Dispose() { Instance = null; }
	}

	public class SqlCommand : IDisposable
	{
		const string Statement = @"\s*(?:EXEC\s+sp_configure\s+'([^']+)'\s*,\s*N?'?(-?\d+)'?|RECONFIGURE(?:\s+WITH\s+OVERRIDE)?)\s*;?";
		readonly SqlConnection _connection;

		internal SqlCommand(SqlConnection connection) { _connection = connection; }

		public string CommandText { get; set; }

		// sp_configure sets a value, RECONFIGURE stores the values set so far as the instance's configuration.
		public int ExecuteNonQuery()
		{
			if (_connection.Instance == null) throw new InvalidOperationException("ExecuteNonQuery requires an open and available Connection.");
			if (!Regex.IsMatch(CommandText, $@"^(?:{Statement})*\s*$", RegexOptions.IgnoreCase)) throw new SqlException("Incorrect syntax: this machine runs only sp_configure and RECONFIGURE.");
			var state = MachineState.Load();
			var config = state.Section("Configuration").Section(_connection.Instance);
			// A value given to sp_configure is kept only on this connection until RECONFIGURE. SQL
			// Server records it server-wide at once, and RECONFIGURE only puts it in use.
			foreach (Match m in Regex.Matches(CommandText, Statement, RegexOptions.IgnoreCase))
			{
				if (!m.Groups[1].Success)
				{
					foreach (var p in _connection.Pending) config.Set(p.Key, p.Value);
					_connection.Pending.Clear();
				}
				else if (config.Get(m.Groups[1].Value) == null)
					throw new SqlException($"The configuration option '{m.Groups[1].Value}' does not exist, or it may be an advanced option.");
				else
					_connection.Pending[m.Groups[1].Value] = int.Parse(m.Groups[2].Value);
			}
			MachineState.Save(state);
			return -1;
		}

		public void Dispose() { }
	}
}
