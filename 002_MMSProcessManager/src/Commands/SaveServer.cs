/*
 * Runs pm2 save in a hidden cmd and waits for it; SaveServerProcess returns the captured output,
 * which Execute drops before returning true.
 */
using MMSProcessManager.Commands.Helper;

namespace MMSProcessManager.Commands
{
    public class SaveServer : ITaskManager
    {
        public bool Execute()
        {
            SaveServerProcess();
            return true;
        }

        protected virtual string SaveServerProcess()
        {
            string processArgs = string.Format("/C {0} {1}",ExternalProcess.PM2CommandPath(),"save");
            return ExternalProcess.ExecuteExternalProcessNoShell(processArgs);
        }
    }
}
