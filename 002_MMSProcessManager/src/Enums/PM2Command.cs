/*
 * pm2 subcommand names as string constants, each equal to the word pm2 expects on its command
 * line; PM2 is the bare executable name, whereas ExternalProcess builds a full install path for
 * the same program.
 */
namespace MMSProcessManager.Enums
{
    public static class PM2Command
    {
        public const string PM2 = "pm2";
        public const string Show = "show";
        public const string Describe = "describe";
        public const string Monit = "monit";
        public const string Resurrect = "resurrect";
        public const string Environment = "env";
        public const string Save = "save";
        public const string Dump = "dump";
        public const string Status = "status";
        public const string Kill = "kill";
        public const string Stop = "stop";
        public const string Start = "start";
        public const string Restart = "restart";
        public const string List = "list";
        public const string Logs = "logs";
        public const string Delete = "delete";
        public const string StartOrRestart = "startOrRestart";
    }
}
