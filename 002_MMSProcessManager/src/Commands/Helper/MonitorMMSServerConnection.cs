/*
 * Decides whether MMSSERVER is online by running pm2 show in a hidden cmd and searching its table
 * output.
 */
using System.Text.RegularExpressions;

namespace MMSProcessManager.Commands.Helper
{
    public class MonitorMMSServerConnection
    {
        /// <summary>
        /// Matches a status cell reading online between box-drawing column bars, ignoring case: "│
        /// status │ online │" matches, while "│ status │ stopped │" does not.
        /// </summary>
        private string pm2OnlinePattern = "status\\s*│\\s*(online)(?=\\s*│)";

        public bool CheckMMSConnectionPM2()
        {
            string runningStatus = string.Format("/C {0} {1} {2}", ExternalProcess.PM2CommandPath(),"show","MMSSERVER");
            string outputCommand = ExternalProcess.ExecuteExternalProcessNoShell(runningStatus);
            
            Match match = Regex.Match(outputCommand, pm2OnlinePattern, RegexOptions.IgnoreCase);
            if (match.Success)
            {
                return true;
            }
            return false;
            
        }
    }
}
