/*
 * Opens a visible cmd window showing pm2 logs starting from the last 50 lines; /K keeps the window
 * open after the command ends, and Execute does not wait for it.
 */
using MMSProcessManager.Commands.Helper;
using MMSProcessManager.Views;
using System.Windows.Forms;

namespace MMSProcessManager.Commands
{
    public class ShowPM2Log : ITaskManager
    {
        const int logLines = 50;

        public bool Execute()
        {
            LogServerProcess();
            return true;
        }

        protected virtual bool LogServerProcess()
        {
            string processArgs = string.Format("/K {0} {1} --lines {2}",ExternalProcess.PM2CommandPath(), "logs", logLines);
            ExternalProcess.ExecuteExternalProcess(processArgs, null);
            return true;
        }
    }
}
