/*
 * Starts cmd.exe in three ways: hidden with standard output captured and a wait for exit, in a
 * visible shell window without waiting, and hidden without waiting for opening a URL. Callers
 * build the cmd arguments themselves, usually /C or /K followed by the pm2 path from
 * PM2CommandPath and a pm2 subcommand.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace MMSProcessManager.Commands.Helper
{
    public class ExternalProcess
    {
        /// <summary>
        /// Picks the pm2 path under the 64-bit or 32-bit Program Files folder by the bitness of the
        /// operating system, not of this process.
        /// </summary>
        public static String PM2CommandPath()
        {
            return Environment.Is64BitOperatingSystem ? PM2Commandx64 : PM2Commandx86;
        }
        /// <summary>
        /// The caret is cmd's escape character, so the space after it stays inside the path token
        /// when cmd parses the command line.
        /// </summary>
        private static String PM2Commandx64 = @"C:\Program^ Files\nodejs\pm2";
        private static String PM2Commandx86 = @"C:\Program^ Files^ (x86)\nodejs\pm2";
        private const string shellCommand = "cmd.exe";
        
        /// <summary>
        /// Runs cmd hidden and returns its standard output as UTF-8 text; standard error is
        /// redirected and drained but not returned.
        /// </summary>
        public static string ExecuteExternalProcessNoShell(string pm2Command)
        {
            using (Process cmd = new Process())
            {
                cmd.StartInfo.FileName = shellCommand;
                cmd.StartInfo.Arguments = pm2Command;
                cmd.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
                cmd.StartInfo.RedirectStandardError = true;
                cmd.StartInfo.RedirectStandardOutput = true;
                cmd.StartInfo.UseShellExecute = false;
                cmd.StartInfo.CreateNoWindow = true;
                cmd.Start();
                // Both pipes are emptied before the wait for exit, so a command writing more than
                // the pipe buffer does not block.
                cmd.BeginErrorReadLine();
                using (StreamReader standardOutput = new StreamReader(cmd.StandardOutput.BaseStream, Encoding.UTF8))
                {
                    string output = standardOutput.ReadToEnd();
                    cmd.WaitForExit();
                    return output;
                }
            }
        }

        /// <summary>
        /// Uses the shell to open a visible window and returns right after Start without waiting;
        /// disposing the Process object only releases its handle, so the window stays open. The
        /// working directory keeps its default when executePath is null or empty.
        /// </summary>
        public static void ExecuteExternalProcess(string pm2Command, string executePath)
        {
            using (Process cmd = new Process())
            {
                cmd.StartInfo.FileName = shellCommand;
                cmd.StartInfo.Arguments = pm2Command;
                cmd.StartInfo.UseShellExecute = true;
                cmd.StartInfo.WindowStyle = ProcessWindowStyle.Normal;
                if (!String.IsNullOrEmpty(executePath))
                {
                    cmd.StartInfo.WorkingDirectory = executePath;
                }
                cmd.Start();
            }
        }

        /// <summary>
        /// Starts a hidden cmd and returns at once, with no wait and no output captured.
        /// </summary>
        public static void RunBrowserProcess(string arguments)
        {
            Process cmd = new Process();
            cmd.StartInfo.FileName = shellCommand;
            cmd.StartInfo.Arguments = arguments;
            cmd.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            cmd.Start();
        }
    }
}
