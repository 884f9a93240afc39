/*
 * Opens a visible cmd window with pm2 show output for MMSSERVER, kept open by /K; Execute returns
 * true right after the window starts.
 */
using MMSProcessManager.Commands.Helper;

namespace MMSProcessManager.Commands
{
    public class ShowServerProcess : ITaskManager
    {
        public bool Execute()
        {
            return ShowProcess();
        }

        protected bool ShowProcess()
        {
            string processArgs = string.Format("/K {0} {1} {2}", ExternalProcess.PM2CommandPath(), "show", "MMSSERVER");
            ExternalProcess.ExecuteExternalProcess(processArgs, null);
            return true;
        }
    }
}
