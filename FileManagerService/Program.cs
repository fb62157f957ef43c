/*
 * Hosts the process as a Windows service, passing one FileManagerService instance to
 * ServiceBase.Run, which blocks until the service stops.
 */
using System.ServiceProcess;

namespace FileManagerService
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        static void Main()
        {
            ServiceBase[] ServicesToRun;
            ServicesToRun = new ServiceBase[] 
			{ 
				new FileManagerService() 
			};
            ServiceBase.Run(ServicesToRun);
        }
    }
}
