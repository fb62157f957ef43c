using System.ServiceProcess;

namespace FileManagerService
{
    /// <summary>
    /// The Windows service: runs ServiceInterface's schedule while it is started.
    /// </summary>
    public class FileManagerService : ServiceBase
    {
        ServiceInterface serviceInterface = new ServiceInterface();

        public FileManagerService()
        {
            this.ServiceName = "FileManagerService";
        }

        protected override void OnStart(string[] args)
        {
            serviceInterface.StartService();
        }

        protected override void OnStop()
        {
            serviceInterface.StopTimer();
        }
    }
}
