/*
 * Restarts the MMS server by first removing the MMSSERVER process from pm2 and then stopping and
 * starting the Windows service named MMS Startup Service. The pm2 delete runs on the calling
 * thread and its output is ignored; the service restart runs on a worker thread while a status
 * window stays up and the UI thread keeps pumping messages. A failure of the service restart is
 * reported in a message box rather than thrown, and Execute returns true in every case.
 */
using MMSProcessManager.Commands.Helper;
using MMSProcessManager.Views;
using System;
using System.ServiceProcess;
using System.Threading.Tasks;
using System.Windows.Forms;
using MMSProcessManager.Properties;

namespace MMSProcessManager.Commands
{
    public class RestartServer : ITaskManager
    {
        private const string ServiceName = "MMS Startup Service";
        /// <summary>
        /// Seconds allowed for the service to reach Stopped and then Running before WaitForStatus
        /// throws a timeout exception.
        /// </summary>
        private const int stopWaitTimeOut = 10;
        private const int startWaitTimeOut = 20;
                
        public bool Execute()
        {
            DeletePM2ServerProcess();
            StartPM2ServerProcess();
          
            return true;
        }
        
        /// <summary>
        /// Shows a status window while the service restart runs on a worker thread, and keeps the
        /// UI's messages running until it ends.
        /// </summary>
        protected virtual void StartPM2ServerProcess()
        {
            MMSServiceStatusView msg = null;
            try
            {
                var longRunningTask = Task.Run(() => RestartLocalMMSService());
                
                msg = new MMSServiceStatusView(Resources.StartServiceMessage);
                msg.Show();
                
                // Waits in short steps and runs the UI's messages between them, so the status window
                // paints; failures surface here wrapped in an AggregateException.
                while (!longRunningTask.Wait(100))
                {
                    Application.DoEvents();
                }
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error starting up MMS service! Check the event viewer log for detailed error info." + Environment.NewLine + ex.Message,"MMS service StartUp",MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if(msg != null)
                {
                    msg.Close();
                }
            }
        }
        
        protected virtual String DeletePM2ServerProcess()
        {
            string processArgs = string.Format("/C {0} {1} {2}", ExternalProcess.PM2CommandPath(), "delete","MMSSERVER");
            return ExternalProcess.ExecuteExternalProcessNoShell(processArgs);
            
        }

        /// <summary>
        /// Finds the service by a case-insensitive name scan over all installed services; if none
        /// matches, the method returns without doing anything.
        /// </summary>
        private void RestartLocalMMSService()
        {
            int idx = 0;
            bool found = false;
            ServiceController ctrl = null;
            ServiceController[] services = ServiceController.GetServices();
            while (!found && idx < services.Length)
            {
                if (!services[idx].ServiceName.Equals(ServiceName,StringComparison.CurrentCultureIgnoreCase))
                {
                    idx++;
                }
                else
                {
                    found = true;
                    ctrl = services[idx];
                }
            }
             
            try
            {
                if (ctrl != null)
                {
                    ctrl.Refresh();

                    if (ctrl.Status == ServiceControllerStatus.Running)
                    {
                        ctrl.Stop();
                    }
                    // Runs even when the service was not running, so an already stopped service
                    // passes at once, while one still stopping gets up to 10 seconds.
                    ctrl.WaitForStatus(ServiceControllerStatus.Stopped,new TimeSpan(0,0,stopWaitTimeOut));
                    ctrl.Start();
                    ctrl.WaitForStatus(ServiceControllerStatus.Running,new TimeSpan(0,0,startWaitTimeOut));
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }
        
    }
}
