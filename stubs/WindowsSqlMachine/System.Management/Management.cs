// Stand-in for System.Management (WMI) on the Windows machine: namespaces and class instances of the machine-state file, FileStreamSettings.EnableFileStream.
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using WindowsSqlMachine;
using static System.StringComparison;

namespace System.Management
{
	public class ManagementException : SystemException { public ManagementException(string message) : base(message) { } }

	public class ManagementNamedValueCollection : Dictionary<string, object> { }

	public class ConnectionOptions { public ManagementNamedValueCollection Context { get; } = new ManagementNamedValueCollection(); }

	public class InvokeMethodOptions { }

	public class ManagementScope
	{
		internal readonly string Path;

		public ManagementScope(string path) { Path = path; }

		public ConnectionOptions Options { get; } = new ConnectionOptions();

		public void Connect()
		{
			if (!Namespaces().Keys.Any(n => n.Equals(Path, OrdinalIgnoreCase) || n.StartsWith(Path + "\\", OrdinalIgnoreCase))) throw new ManagementException("Invalid namespace");
		}

		internal static Dictionary<string, object> Namespaces() => MachineState.Load().Section("Namespaces");
	}

	public class ObjectQuery
	{
		public ObjectQuery(string query) { QueryString = query; }

		public string QueryString { get; }
	}

	public class WqlObjectQuery : ObjectQuery { public WqlObjectQuery(string query) : base(query) { } }

	public class ManagementObjectCollection : List<ManagementBaseObject>, IDisposable { public void Dispose() { } }

	public class ManagementObjectSearcher : IDisposable
	{
		public void Dispose() { }
		readonly ManagementScope _scope;
		readonly ObjectQuery _query;

		public ManagementObjectSearcher(ManagementScope scope, ObjectQuery query) { _scope = scope; _query = query; }

		public ManagementObjectCollection Get()
		{
			// Only SELECT ... FROM Class with at most one Prop = 'value' condition is accepted
			// here. Real WQL also takes AND, OR, LIKE and other operators.
			var m = Regex.Match(_query.QueryString, @"^\s*SELECT\s+.+?\s+FROM\s+(\w+)(?:\s+WHERE\s+(\w+)\s*=\s*'((?:[^'\\]|\\.)*)')?\s*$", RegexOptions.IgnoreCase);
			if (!m.Success) throw new ManagementException("Invalid query");
			var result = new ManagementObjectCollection();
			var namespaces = ManagementScope.Namespaces();
			var prefix = _scope.Path + "\\";
			if (m.Groups[1].Value.Equals("__Namespace", OrdinalIgnoreCase))
			{
				foreach (var name in namespaces.Keys.Where(n => n.StartsWith(prefix, OrdinalIgnoreCase)).Select(n => n.Substring(prefix.Length).Split('\\')[0]).Distinct(StringComparer.OrdinalIgnoreCase))
					result.Add(new ManagementBaseObject(new Dictionary<string, object> { ["Name"] = name }));
				return result;
			}
			var instances = namespaces.Section(_scope.Path).Get(m.Groups[1].Value) as object[] ?? throw new ManagementException("Invalid class");
			var value = Regex.Replace(m.Groups[3].Value, @"\\(.)", "$1");
			for (var i = 0; i < instances.Length; i++)
			{
				var p = (Dictionary<string, object>)instances[i];
				if (!m.Groups[2].Success || string.Equals(p.Get(m.Groups[2].Value)?.ToString(), value, OrdinalIgnoreCase))
					result.Add(new ManagementObject(_scope.Path, m.Groups[1].Value, i, p));
			}
			return result;
		}
	}

	public class ManagementBaseObject
	{
		readonly Dictionary<string, object> _properties;

		internal ManagementBaseObject(Dictionary<string, object> properties) { _properties = properties; }

		public object this[string propertyName] { get => GetPropertyValue(propertyName); set => _properties.Set(propertyName, value); }

		public object GetPropertyValue(string propertyName) => _properties.Get(propertyName);
	}

	public class ManagementObject : ManagementBaseObject
	{
		readonly string _namespace, _class;
		readonly int _index;

		internal ManagementObject(string ns, string cls, int index, Dictionary<string, object> properties) : base(properties) { _namespace = ns; _class = cls; _index = index; }

		/// <summary>
		/// Any method name gives an empty bag that accepts any property here. The real call returns
		/// the method's declared in-parameters.
		/// </summary>
		public ManagementBaseObject GetMethodParameters(string methodName) => new ManagementBaseObject(new Dictionary<string, object>());

		// SQL Server's FileStreamSettings.EnableFileStream: stores the settings; 0x80070BC3 (restart needed) while the instance's service runs.
		public ManagementBaseObject InvokeMethod(string methodName, ManagementBaseObject inParameters, InvokeMethodOptions options)
		{
			// Only FileStreamSettings.EnableFileStream can be invoked in this stub. Real WMI runs
			// any method the class defines.
			if (!_class.Equals("FileStreamSettings", OrdinalIgnoreCase) || !methodName.Equals("EnableFileStream", OrdinalIgnoreCase)) throw new ManagementException("Invalid method");
			var state = MachineState.Load();
			var settings = (Dictionary<string, object>)((object[])state.Section("Namespaces").Section(_namespace).Get(_class))[_index];
			settings.Set("AccessLevel", Convert.ToInt32(inParameters["AccessLevel"]));
			settings.Set("ShareName", inParameters["ShareName"]);
			MachineState.Save(state);
			var running = string.Equals(state.Section("Services").Get(MachineState.ServiceOfInstance((string)settings.Get("InstanceName"))) as string, "Running", OrdinalIgnoreCase);
			return new ManagementBaseObject(new Dictionary<string, object> { ["ReturnValue"] = running ? 0x80070BC3u : 0u });
		}
	}
}
