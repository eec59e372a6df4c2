// Stand-in for the Windows service manager, which these machines lack (Mono's
// ServiceController is not implemented off Windows): each service's state is kept in this
// process, it starts Running, and every change of state is written to standard output.
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Threading.Tasks;

namespace System.ServiceProcess
{
	public enum ServiceControllerStatus
	{
		Stopped = 1,
		StartPending = 2,
		StopPending = 3,
		Running = 4
	}

	public class ServiceController : Component
	{
		/// <summary>
		/// How long a service takes to stop or to start.
		/// </summary>
		private const int PendingMilliseconds = 1000;

		private static readonly Dictionary<string, ServiceControllerStatus> statuses = new Dictionary<string, ServiceControllerStatus>();

		private readonly string serviceName;

		public ServiceController(string name)
		{
			this.serviceName = name;
		}

		public ServiceControllerStatus Status
		{
			get
			{
				lock (statuses)
				{
					ServiceControllerStatus status;
					return statuses.TryGetValue(this.serviceName, out status) ? status : ServiceControllerStatus.Running;
				}
			}
		}

		public void Stop()
		{
			this.ChangeStatus(ServiceControllerStatus.StopPending, ServiceControllerStatus.Stopped);
		}

		public void Start()
		{
			this.ChangeStatus(ServiceControllerStatus.StartPending, ServiceControllerStatus.Running);
		}

		public void WaitForStatus(ServiceControllerStatus desiredStatus)
		{
			while (this.Status != desiredStatus)
			{
				Thread.Sleep(50);
			}
		}

		private void ChangeStatus(ServiceControllerStatus pendingStatus, ServiceControllerStatus finalStatus)
		{
			this.SetStatus(pendingStatus);
			Task.Delay(PendingMilliseconds).ContinueWith(task => this.SetStatus(finalStatus));
		}

		private void SetStatus(ServiceControllerStatus status)
		{
			lock (statuses)
			{
				statuses[this.serviceName] = status;
				Console.WriteLine("{0}: {1}", this.serviceName, status);
			}
		}
	}
}
