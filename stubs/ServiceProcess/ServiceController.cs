// Stand-in for Windows' service manager (System.ServiceProcess), with only what RestartServer calls.
// Its services are the executables in stubs/services, each named as its service: Start() runs
// "<service> start" and the service is Running, Stop() runs "<service> stop" and it is Stopped. The
// status is kept in a file under the temporary folder, so that every controller and every process
// reads it; a service never started reads Stopped.
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4
    }

    public class ServiceController
    {
        private ServiceController(string serviceName)
        {
            ServiceName = serviceName;
            Refresh();
        }

        public string ServiceName { get; }

        public ServiceControllerStatus Status { get; private set; }

        public static ServiceController[] GetServices()
        {
            return Directory.GetFiles(ServicesFolder()).Select(file => new ServiceController(Path.GetFileName(file))).ToArray();
        }

        public void Refresh()
        {
            Status = File.Exists(StatusFile()) ? (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), File.ReadAllText(StatusFile())) : ServiceControllerStatus.Stopped;
        }

        public void Start()
        {
            Run("start", ServiceControllerStatus.Running);
        }

        public void Stop()
        {
            Run("stop", ServiceControllerStatus.Stopped);
        }

        /// <summary>
        /// Throws when the status is not reached within the timeout.
        /// </summary>
        public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
        {
            DateTime deadline = DateTime.UtcNow + timeout;
            for (Refresh(); Status != desiredStatus; Refresh())
            {
                if (DateTime.UtcNow >= deadline)
                {
                    throw new TimeoutException(string.Format("Service {0} did not reach {1} in time.", ServiceName, desiredStatus));
                }
                Thread.Sleep(250);
            }
        }

        private void Run(string command, ServiceControllerStatus reached)
        {
            using (Process service = Process.Start(new ProcessStartInfo(Path.Combine(ServicesFolder(), ServiceName), command) { UseShellExecute = false }))
            {
                service.WaitForExit();
                if (service.ExitCode != 0)
                {
                    throw new InvalidOperationException(string.Format("Service {0} failed to {1} (exit code {2}).", ServiceName, command, service.ExitCode));
                }
            }
            Directory.CreateDirectory(Path.GetDirectoryName(StatusFile()));
            File.WriteAllText(StatusFile(), reached.ToString());
        }

        private string StatusFile()
        {
            return Path.Combine(Path.GetTempPath(), "service-stand-in", ServiceName + ".status");
        }

        /// <summary>
        /// stubs/services of the checkout that the program was built in.
        /// </summary>
        private static string ServicesFolder()
        {
            for (DirectoryInfo folder = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); folder != null; folder = folder.Parent)
            {
                string services = Path.Combine(folder.FullName, "stubs", "services");
                if (Directory.Exists(services))
                {
                    return services;
                }
            }
            throw new DirectoryNotFoundException("No stubs/services folder above " + AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
