// Stand-in for System.ServiceProcess on the Windows machine: the services' status in the machine-state file.
using System.Threading;
using WindowsSqlMachine;

namespace System.ServiceProcess
{
	public enum ServiceControllerStatus { Stopped = 1, StartPending, StopPending, Running, ContinuePending, PausePending, Paused }

	public class TimeoutException : SystemException { public TimeoutException(string message) : base(message) { } }

	public class ServiceController : IDisposable
	{
		readonly string _name, _machine;

		public ServiceController(string name, string machineName) { _name = name; _machine = machineName; }

		public ServiceControllerStatus Status => (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus),
			(string)(MachineState.Load().Section("Services").Get(_name) ?? throw new InvalidOperationException($"Service {_name} was not found on computer '{_machine}'.")), true);

		public void Start() => Change(ServiceControllerStatus.Stopped, ServiceControllerStatus.Running, "start");

		public void Stop() => Change(ServiceControllerStatus.Running, ServiceControllerStatus.Stopped, "stop");

		/// <summary>
		/// Status switches straight to Running or Stopped here, with no StartPending or StopPending
		/// stage as with the real service control manager.
		/// </summary>
		void Change(ServiceControllerStatus from, ServiceControllerStatus to, string verb)
		{
			if (Status != from) throw new InvalidOperationException($"Cannot {verb} service {_name} on computer '{_machine}'.");
			var state = MachineState.Load();
			state.Section("Services").Set(_name, to.ToString());
			MachineState.Save(state);
		}

		public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
		{
			var end = DateTime.UtcNow + timeout;
			while (Status != desiredStatus)
			{
				if (DateTime.UtcNow >= end) throw new TimeoutException("Time out has expired and the operation has not been completed.");
				Thread.Sleep(250);
			}
		}

		public void Dispose() { }
	}
}
