/*
 * pm2 command-line option flags as string constants, each including its leading double dash; Lines
 * is the flag ShowPM2Log writes literally to limit the log lines shown.
 */
namespace MMSProcessManager.Enums
{
    public static class PM2Options
    {
        public const string ServerName = "--name";
        public const string UpdateEnvironment = "--update-env";
        public const string MaxRestarts = "--max-restarts";
        public const string NoDaemon = "--no-daemon";
        public const string NoRestart = "--no-autorestart";
        public const string Environment = "--env";
        public const string Force = "--force";
        public const string Lines = "--lines";
    }
}
