/*
 * Runs the pm2 status check on a thread-pool thread, then records the result in the shared
 * PM2Connection state as online or offline and returns it to the caller.
 */
using MMSProcessManager.Args;
using System.Threading.Tasks;

namespace MMSProcessManager.Commands.Helper
{
    public class MonitorConnection
    {
        public async static Task<bool> CheckServerConnection()
        {
            var isConnectionActiveTask = Task.Run(() => new MonitorMMSServerConnection().CheckMMSConnectionPM2());
            bool isConnectionActive = await isConnectionActiveTask;
            
            PM2Connection.Instance.State = isConnectionActive ? Enums.ServerState.online : Enums.ServerState.offline;

            return isConnectionActive;
        }
    }
}
