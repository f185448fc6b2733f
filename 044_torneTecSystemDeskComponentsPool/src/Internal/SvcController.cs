using System;
using System.Globalization;
using System.ServiceProcess;
using System.Management;
using torneTec.SystemDesk.Components.Pool.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Components.Pool.Internal
{
    /// <summary>
    /// Wrapper class for ServiceController
    /// </summary>
    internal sealed class SvcController : ServiceController
    {
        private static SvcController controller;

        /// <summary>
        /// Inits the controller.
        /// </summary>
        /// <param name="instanceName">Name of the instance.</param>
        /// <exception cref="System.ArgumentNullException">service name is null</exception>
        /// <exception cref="System.ArgumentException">Service name is empty.</exception>
        internal static void InitController(string instanceName)
        {
            // Server instance: <MSSQL[$instance_name]>.
            // Default instance: <MSSQLSERVER> -- "MSSQL$" - is instance name

            string serviceName = string.Format(CultureInfo.InvariantCulture, "MSSQL${0}", instanceName);
            // The static controller is replaced on every call; all the static members below act on
            // the last instance created here.
            controller = new SvcController(serviceName);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SvcController" /> class.
        /// </summary>
        /// <param name="name">The name of the Windows service (optionally including the path), or the
        /// display name.</param>
        /// <exception cref="System.ArgumentNullException">The name is null. </exception>
        /// <exception cref="System.ArgumentException">The name is the empty string (""). </exception>
        internal SvcController(string name)
            : base(name)
        {
        }

        /// <summary>
        /// Gets the startup type use the manager object(Win32_Service) in WMI
        /// </summary>
        /// <value>
        /// The type of the startup.
        /// </value>
        internal static string StartupType
        {
            get
            {
                if (controller.ServiceName != null)
                {
                    // WMI object path of the form Win32_Service.Name='MSSQL$name'. The service
                    // name is inserted without quoting.
                    string serviceObj = "Win32_Service.Name='" + controller.ServiceName + "'";
                    ManagementPath managementpath = new ManagementPath(serviceObj);
                    ManagementObject manageObj = new ManagementObject(managementpath);
                    // WMI reports values such as "Auto", "Manual" or "Disabled".
                    return manageObj["StartMode"].ToString();
                }
                return null;
            }

            set
            {
                if (controller.ServiceName != null)
                {
                    string serviceObj = "Win32_Service.Name='" + controller.ServiceName + "'";
                    ManagementPath managementPath = new ManagementPath(serviceObj);
                    ManagementObject manageObj = new ManagementObject(managementPath);
                    // ChangeStartMode takes mode names such as "Automatic" or "Manual".
                    manageObj.InvokeMethod("ChangeStartMode", new object[] { value });
                }
            }
        }

        /// <summary>
        /// Makes the s QL service start automatic.
        /// </summary>
        /// <returns></returns>
        internal static bool MakeSQlServiceStartAutomatic()
        {
            // The mode is read back after setting it, because WMI reports "Auto" for the mode set
            // here as "Automatic".
            StartupType = "Automatic";
            if (StartupType.Contains("Auto"))
            {
                return true;
            }

            new PoolDatabaseSQLServerAccessProblemMessage().Submit().Display();
            return false;
        }

        /// <summary>
        /// Makes the SQL service start on start SD.
        /// </summary>
        /// <returns></returns>
        internal static bool MakeSQLServiceStartOnStartSD()
        {
            StartupType = "Manual";
            if (StartupType.Contains("Manual"))
            {
                return true;
            }

            new PoolDatabaseSQLServerAccessProblemMessage().Submit().Display();
            return false;
        }

        #region Service Commands

        /// <summary>
        /// Checks the stop SQL service.
        /// </summary>
        /// <exception cref="InvalidOperationException">Service controller, could not be stopped for unknown reason</exception>
        internal static void checkStopSQLService()
        {
            // Stop is only requested from the Running state; the call does not wait for the
            // service to stop.
            if (controller.Status == ServiceControllerStatus.Running)
            {
                controller.Stop();
            }
        }

        /// <summary>
        /// Checks the start SQL service. Uses <see cref="SvcController"/> class.
        /// </summary>
        /// <exception cref="InvalidOperationException">SQL-Server could not be started</exception>
        internal static void checkStartSQLService()
        {
            try
            {
                // Refresh clears the cached Status, so the switch below sees the current state.
                controller.Refresh();

                // A disabled service cannot be started, so its start mode is set to Manual first.
                if (StartupType == "Disabled")
                {
                    MakeSQLServiceStartOnStartSD();
                    controller.Start();
                }
                else
                {
                    // A service that is starting or already running gets no command; all cases
                    // wait for Running below.
                    switch (controller.Status)
                    {
                        case ServiceControllerStatus.Stopped:
                            controller.Start();
                            break;
                        case ServiceControllerStatus.Paused:
                            controller.Continue();
                            break;
                    }
                }

                // Waits up to 20 seconds; when the timeout expires the wait throws a
                // TimeoutException, which this catch does not handle.
                controller.WaitForStatus(ServiceControllerStatus.Running, TimeSpan.FromMilliseconds(20000));
            }
            catch (InvalidOperationException ex)
            {
                // Only InvalidOperationException is wrapped; other failures, such as a WMI or
                // timeout exception, pass through unchanged.
                throw new InvalidOperationException(@"SQL-Server could not be started", ex);
            }
        }
        #endregion
    }
}
