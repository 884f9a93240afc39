/*
 * Server states; MonitorConnection sets only online or offline.
 */
namespace MMSProcessManager.Enums
{
    public enum ServerState
    {
        offline,
        online,
        stopped,
        errored,
        other
    }
}
