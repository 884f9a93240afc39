/*
 * Holds one process-wide connection state object, created lazily on first access to Instance;
 * MonitorConnection writes its State after each pm2 check, and the state starts as online with
 * monitoring on.
 */
using MMSProcessManager.Enums;

namespace MMSProcessManager.Args
{
    public class PM2Connection
    {
        private static PM2Connection _instance;

        public ServerState State { get; set; }
        public bool ShouldMonitorState { get; set; }

        private PM2Connection()
        {
            State = ServerState.online;
            ShouldMonitorState = true;
        }

        public static PM2Connection Instance
        {

            get
            {
                if (_instance == null)
                {
                    _instance = new PM2Connection();
                }
                return _instance;
            }
        }
        
    }
}
