/*
 * Opens a visible cmd window running pm2 monit for MMSSERVER; /K keeps the window open after the
 * command ends, and Execute returns true without waiting.
 */
using MMSProcessManager.Commands.Helper;

namespace MMSProcessManager.Commands
{
    public class MonitorServerProcess : ITaskManager
    {
        public bool Execute()
        {
            return MonitorProcess();
        }

        protected virtual bool MonitorProcess()
        {
            string processArgs = string.Format("/K {0} {1} {2}",ExternalProcess.PM2CommandPath(),"monit","MMSSERVER");
            ExternalProcess.ExecuteExternalProcess(processArgs, null);

            return true;
        }

    }
}
