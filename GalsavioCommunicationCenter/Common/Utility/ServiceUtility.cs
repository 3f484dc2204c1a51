/*
 * Wraps ServiceController for the program's own Windows service and for any service named by a
 * ServiceState, and MonitoredServices starts with one entry for the program's service.
 * StartService is the shared path: it returns at once for a running service, and otherwise starts
 * it and blocks until it runs. TryToStartService logs the failures of that path, while
 * StartGalsavioCommunicationCenterService lets them throw to its caller.
 */
using System;
using System.Collections.Generic;
using System.Configuration.Install;
using System.Linq;
using System.ServiceProcess;

namespace Galsavio.Communication.Center.Utility
{
    /// <summary>A Windows service that the program watches.</summary>
    public class ServiceState
    {
        public ServiceState(string serviceName)
        {
            ServiceName = serviceName;
        }

        public string ServiceName { get; private set; }
    }

    public class GalsavioCommunicationCenterServiceState : ServiceState
    {
        public GalsavioCommunicationCenterServiceState() : base(ServiceUtility.GalsavioCommunicationCenterServiceName)
        {
        }
    }

    public static class ServiceUtility
    {
        public const string GalsavioCommunicationCenterServiceName = "Galsavio Communication Center Service";

        public static readonly List<ServiceState> MonitoredServices = new List<ServiceState> { new GalsavioCommunicationCenterServiceState() };

        public static ServiceControllerStatus GalsavioCommunicationCenterServiceStatus
        {
            get
            {
                // Reading Status throws InvalidOperationException when no service has this name.
                // VerifyGalsavioCommunicationCenterServiceExist checks for the service without
                // throwing.
                using (var controller = new ServiceController(GalsavioCommunicationCenterServiceName))
                    return controller.Status;
            }
        }

        public static bool VerifyServiceExist(string serviceName)
        {
            try
            {
                // Compares ServiceName exactly and case-sensitively, not the display name. Any
                // failure while listing services counts as "does not exist".
                return ServiceController.GetServices().Any(s => s.ServiceName == serviceName);
            }
            catch (Exception)
            {
                return false;
            }
        }

        public static bool VerifyGalsavioCommunicationCenterServiceExist()
        {
            return VerifyServiceExist(GalsavioCommunicationCenterServiceName);
        }

        public static void StartGalsavioCommunicationCenterService()
        {
            StartService(GalsavioCommunicationCenterServiceName);
        }

        /// <summary>Starts the service unless it runs; a failure is logged.</summary>
        public static void TryToStartService(ServiceState state)
        {
            try
            {
                StartService(state.ServiceName);
            }
            catch (Exception ex)
            {
                Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Error, "Could not start " + state.ServiceName + ": " + ex.Message, ex));
            }
        }

        /// <summary>Runs the uninstaller of the service executable at the path.</summary>
        public static void UninstallService(string path, string serviceName)
        {
            Logger.Instance.LogMessage(new LogEventArgs(LogLevel.Debug, "Uninstalling service " + serviceName, null));
            // InstallHelper with /u runs the uninstall step of the installers in the assembly at
            // path; serviceName is used only in the log message.
            ManagedInstallerClass.InstallHelper(new[] { "/u", path });
        }

        private static void StartService(string serviceName)
        {
            using (var controller = new ServiceController(serviceName))
            {
                // A running service is left alone, because calling Start on a running service
                // throws.
                if (controller.Status == ServiceControllerStatus.Running)
                    return;
                controller.Start();
                // Waits at most 30 seconds. A service that is not running by then makes
                // WaitForStatus throw System.ServiceProcess.TimeoutException, which
                // TryToStartService logs.
                controller.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromSeconds(30));
            }
        }
    }
}
