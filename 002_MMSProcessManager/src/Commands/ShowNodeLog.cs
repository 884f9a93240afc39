/*
 * Command whose Execute does nothing and returns true.
 */
namespace MMSProcessManager.Commands
{
    public class ShowNodeLog : ITaskManager
    {
        protected ShowNodeLog()
        {
        }

        public bool Execute()
        {
            return true;
        }
    }
}
