/*
 * Contract the command classes implement; each runs its action from Execute.
 */
namespace MMSProcessManager.Commands
{
    public interface ITaskManager
    {
        bool Execute();
    }
}
