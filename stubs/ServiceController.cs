// Stand-in for the Windows service control manager: a service is the program of its name on PATH.
using System.Diagnostics;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped,
        Running
    }

    public class ServiceController
    {
        private readonly string serviceName;

        public ServiceController(string name)
        {
            serviceName = name;
        }

        public ServiceControllerStatus Status => Process.GetProcessesByName(serviceName).Length > 0
            ? ServiceControllerStatus.Running
            : ServiceControllerStatus.Stopped;

        public void Start()
        {
            Process.Start(serviceName);
        }
    }
}
