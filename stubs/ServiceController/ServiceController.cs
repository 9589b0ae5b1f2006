// Stand-in for System.ServiceProcess.ServiceController, the Windows service manager's client,
// which throws NotImplementedException under Mono. It knows one service, AbsolutePDFService: the
// server stand-in (PDFServerStandIn.exe beside this assembly) started directly in service mode.
// The service runs while the process whose id is kept in AbsolutePDFService.pid lives.
using System.Diagnostics;
using System.IO;

namespace System.ServiceProcess
{
    /// <summary>
    /// Only four statuses are kept here; the real System.ServiceProcess enum also has
    /// ContinuePending, PausePending and Paused.
    /// </summary>
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
    }

    public class ServiceController
    {
        const string known_service = "AbsolutePDFService";
        const string server_exe = "PDFServerStandIn.exe";
        readonly string m_name;
        readonly string m_dir = Path.GetDirectoryName(typeof(ServiceController).Assembly.Location);
        ServiceControllerStatus m_status;

        public ServiceController(string name)
        {
            m_name = name;
            Refresh();
        }

        string PidFile { get { return Path.Combine(m_dir, m_name + ".pid"); } }

        public ServiceControllerStatus Status
        {
            get
            {
                if (m_name != known_service)
                    throw new InvalidOperationException("Service " + m_name + " was not found on computer '.'.");
                return m_status;
            }
        }

        public void Refresh()
        {
            m_status = ServiceProcess() != null ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;
        }

        public void Start()
        {
            if (Status == ServiceControllerStatus.Running)
                throw new InvalidOperationException("Service " + m_name + " is already running.");
            ProcessStartInfo info = new ProcessStartInfo(Process.GetCurrentProcess().MainModule.FileName,
                "\"" + Path.Combine(m_dir, server_exe) + "\" --service");
            info.UseShellExecute = false;
            info.WorkingDirectory = m_dir;
            Process process = Process.Start(info);
            File.WriteAllText(PidFile, process.Id.ToString());
            m_status = ServiceControllerStatus.Running;
        }

        public void Stop()
        {
            Process process = ServiceProcess();
            if (process == null)
                throw new InvalidOperationException("Service " + m_name + " is not running.");
            // Unlike the real Stop, which asks the service manager to stop the service, this kills
            // the process and waits up to five seconds for it to end.
            process.Kill();
            process.WaitForExit(5000);
            File.Delete(PidFile);
            m_status = ServiceControllerStatus.Stopped;
        }

        /// <summary>
        /// The living process of the service, or null.
        /// </summary>
        Process ServiceProcess()
        {
            int pid;
            if (!File.Exists(PidFile) || !int.TryParse(File.ReadAllText(PidFile).Trim(), out pid))
                return null;
            try
            {
                Process process = Process.GetProcessById(pid);
                return process.HasExited ? null : process;
            }
            catch (ArgumentException)
            {
                return null;
            }
        }
    }
}
