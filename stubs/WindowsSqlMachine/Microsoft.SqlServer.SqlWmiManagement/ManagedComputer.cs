// Stand-in for SMO's WMI management (Microsoft.SqlServer.SqlWmiManagement): the machine's services from the machine-state file.
using WindowsSqlMachine;

namespace Microsoft.SqlServer.Management.Smo.Wmi
{
	public class ManagedComputer
	{
		public ManagedComputer(string machineName) { }

		public ServiceCollection Services { get; } = new ServiceCollection();
	}

	public class ServiceCollection
	{
		public Service this[string name] => MachineState.Load().Section("Services").Get(name) == null ? null : new Service();
	}

	public class Service { }
}
