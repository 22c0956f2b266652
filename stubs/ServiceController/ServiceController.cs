// Stands in for System.ServiceProcess.ServiceController of the .NET Framework (Mono throws
// NotImplementedException): the services of this "Windows" are the lines of services.txt in the
// stand-ins' state folder ($CREATEFOLDER_STANDIN_STATE, or <temp>/createfolder-standin), each
// "ServiceName<TAB>DisplayName<TAB>ServiceType<TAB>Status" with the enum names below. The file is
// seeded with the "Server" service (LanmanServer) running; a test may write Stopped instead.
using System.IO;
using System.Linq;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7,
    }

    [Flags]
    public enum ServiceType
    {
        KernelDriver = 1,
        FileSystemDriver = 2,
        Adapter = 4,
        RecognizerDriver = 8,
        Win32OwnProcess = 16,
        Win32ShareProcess = 32,
        InteractiveProcess = 256,
    }

    public class ServiceController
    {
        public string ServiceName { get; private set; }

        public string DisplayName { get; private set; }

        public ServiceType ServiceType { get; private set; }

        public ServiceControllerStatus Status { get; private set; }

        public static ServiceController[] GetServices()
        {
            string folder = Environment.GetEnvironmentVariable("CREATEFOLDER_STANDIN_STATE");
            if (string.IsNullOrEmpty(folder))
            {
                folder = Path.Combine(Path.GetTempPath(), "createfolder-standin");
            }
            Directory.CreateDirectory(folder);
            string file = Path.Combine(folder, "services.txt");
            if (!File.Exists(file))
            {
                File.WriteAllText(file, "LanmanServer\tServer\tWin32ShareProcess\tRunning\n");
            }
            return File.ReadAllLines(file).Select(l => l.Split('\t')).Where(f => f.Length == 4).Select(f => new ServiceController
            {
                ServiceName = f[0],
                DisplayName = f[1],
                ServiceType = (ServiceType)Enum.Parse(typeof(ServiceType), f[2]),
                Status = (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), f[3]),
            }).ToArray();
        }

        /// <summary>Holds no service handle here.</summary>
        public void Dispose()
        {
        }
    }
}
