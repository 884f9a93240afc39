/*
 * Opens the local MMS web address through cmd's start command in a hidden window.
 */
using MMSProcessManager.Commands.Helper;

namespace MMSProcessManager.Commands
{
    public class LaunchAppBrowser : ITaskManager
    {
        private const string MMSURL = "https://localhost:4443";
        
        public bool Execute()
        {
            return LaunchAppInBrowser();
        }

        /// <summary>
        /// Any exception from starting cmd is caught and ignored, so the result is true even when
        /// nothing opened.
        /// </summary>
        protected virtual bool LaunchAppInBrowser()
        {
            try
            {
                string processArgs = string.Format("/C {0} {1} ", "start", MMSURL);
                ExternalProcess.RunBrowserProcess(processArgs);
            }
            catch
            {

            }
            return true;
        }

    }
}
