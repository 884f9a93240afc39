/*
 * Stops the pm2 process whose name comes from the MMSServerName resource, running the pm2 call on
 * a worker thread while a status window is shown.
 */
using MMSProcessManager.Commands.Helper;
using MMSProcessManager.Properties;
using MMSProcessManager.Views;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace MMSProcessManager.Commands
{
    public class StopServer : ITaskManager
    {
        public bool Execute()
        {
            StopServerProcess();
            return true;
        }

        /// <summary>
        /// Returns the pm2 output captured by the worker, or an empty string if the task failed;
        /// errors are shown in a message box, not thrown.
        /// </summary>
        protected virtual string StopServerProcess()
        {
            MMSServiceStatusView msg = null;
            string commandResult = string.Empty;
            try
            {
                var longRunningTask = Task.Run(() =>{
                    string processArgs = string.Format("/C {0} {1} {2}", ExternalProcess.PM2CommandPath(), "stop",
                        Resources.MMSServerName);
                    commandResult = ExternalProcess.ExecuteExternalProcessNoShell(processArgs);
                }); 
               
                msg = new MMSServiceStatusView(Resources.StopServiceMessage);
                msg.Show();
                
                // Blocks the calling thread until pm2 returns; the worker's write to commandResult
                // is visible after this wait completes.
                longRunningTask.Wait();
            }
            catch(Exception ex)
            {
                MessageBox.Show("Error stop MMS service! Check the event viewer log for detailed error info."+Environment.NewLine+ex.Message,"Stop MMS Service",MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                if(msg != null)
                {
                    msg.Close();
                }
            }

            return commandResult;
        }
        
    }
}
