/*
 * Shared string constants: the pm2 process name and two server status texts.
 */
namespace MMSProcessManager.Enums
{
    public class Constants
    {
        public const string MMSSERVERNAME = "MMSSERVER";
        public const string RunningMsg = "Server Running...";
        public const string OfflineMsg = "Server Offline";

    }
}
