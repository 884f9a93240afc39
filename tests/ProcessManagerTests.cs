/*
 * Drives MainView end to end against a real pm2 and the commands in stubs. Pm2Fixture is created
 * once for the test class: it points PM2_HOME at a new temporary folder, puts stubs first on PATH
 * and starts MMSSERVER. Each test then gets its own shown MainView and an empty log file named by
 * CMD_EXE_LOG. Buttons are clicked by their text, and outcomes are read from pm2 jlist, the pm2
 * dump file, the command log or the state label. All tests share one pm2 daemon, so a test that
 * needs the server online starts it first.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;
using System.Windows.Forms;
using MMSProcessManager.Commands.Helper;
using MMSProcessManager.Enums;
using MMSProcessManager.Views;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs MMSSERVER from stubs/mmsserver.js under a pm2 of the tests' own (PM2_HOME), with stubs/
    /// on PATH so that the program's cmd.exe is the stand-in; the pm2 daemon is killed at the end.
    /// </summary>
    public sealed class Pm2Fixture : IDisposable
    {
        /// <summary>
        /// Four folders up from the test output folder, then stubs; GetFullPath resolves the ".."
        /// steps.
        /// </summary>
        public static readonly string Stubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));
        /// <summary>
        /// A GUID without hyphens makes a new folder per fixture, so this run's daemon, logs and
        /// dump sit in their own home.
        /// </summary>
        public readonly string Home = Path.Combine(Path.GetTempPath(), "pm2-tests-" + Guid.NewGuid().ToString("N"));

        public Pm2Fixture()
        {
            // Set on this process before any pm2 call, so every pm2 and cmd.exe started
            // afterwards, by the tests or the program, inherits both variables.
            Environment.SetEnvironmentVariable("PM2_HOME", Home);
            Environment.SetEnvironmentVariable("PATH", Stubs + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            StartServer();
        }

        /// <summary>
        /// Returns pm2's standard output; the exit code is not checked, so a failed call shows up
        /// only in a later assertion.
        /// </summary>
        public static string Pm2(string arguments)
        {
            using (var pm2 = Process.Start(new ProcessStartInfo("pm2", arguments) { UseShellExecute = false, RedirectStandardOutput = true }))
            {
                // Output is read to the end before waiting: waiting first could block for good
                // once pm2 fills the output pipe.
                string output = pm2.StandardOutput.ReadToEnd();
                pm2.WaitForExit();
                return output;
            }
        }

        /// <summary>
        /// Starts MMSSERVER, or starts it again where pm2 has it stopped; returns it online.
        /// </summary>
        public static JToken StartServer()
        {
            // The script path is quoted so that a space in it stays inside one argument.
            Pm2("start \"" + Path.Combine(Stubs, "mmsserver.js") + "\" --name " + Constants.MMSSERVERNAME);
            JToken server = Server();
            Assert.Equal("online", (string)server["pm2_env"]["status"]);
            return server;
        }

        public static JToken Server()
        {
            // jlist prints every process as a JSON array; Single throws unless exactly one entry
            // has the server's name.
            return JArray.Parse(Pm2("jlist")).Single(process => (string)process["name"] == Constants.MMSSERVERNAME);
        }

        public void Dispose()
        {
            // Kills the daemon of this PM2_HOME, and MMSSERVER with it.
            Pm2("kill");
        }
    }

    /// <summary>
    /// xUnit makes a new instance, and so a new window and log file, for every test, while the
    /// fixture is shared.
    /// </summary>
    public class ProcessManagerTests : IClassFixture<Pm2Fixture>, IDisposable
    {
        private readonly Pm2Fixture pm2;
        private readonly MainView view = new MainView();
        /// <summary>
        /// GetTempFileName creates the file empty, which lets the console tests tell when a command
        /// has been logged.
        /// </summary>
        private readonly string commandLog = Path.GetTempFileName();

        public ProcessManagerTests(Pm2Fixture pm2)
        {
            this.pm2 = pm2;
            Environment.SetEnvironmentVariable("CMD_EXE_LOG", commandLog);
            // Shown because Button.PerformClick does nothing unless the button can be selected,
            // and a button in a window that was never shown cannot.
            view.Show();
        }

        public void Dispose()
        {
            view.Dispose();
            File.Delete(commandLog);
        }

        private void Click(string button)
        {
            // Single throws if no button, or more than one, carries that text.
            view.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
        }

        /// <summary>
        /// Runs the window's messages, and so its state timer, until it shows the state or 15 s pass.
        /// </summary>
        private void AssertStateShown(string state)
        {
            // The state label is the view's only direct Label child; the buttons sit inside the
            // panel.
            Label shown = view.Controls.OfType<Label>().Single();
            // Polls every 50 ms; with ticks 3000 ms apart, 15 s leaves room for about five checks.
            for (var watch = Stopwatch.StartNew(); shown.Text != state && watch.Elapsed.TotalSeconds < 15; Thread.Sleep(50))
            {
                // DoEvents delivers pending window messages, which is how the Forms timer's ticks
                // reach the view in a test.
                Application.DoEvents();
            }
            // Asserted after the loop, so a timeout reports the last text shown.
            Assert.Equal(state, shown.Text);
        }

        [Fact]
        public void StateReadsOnlineAndOfflineOnceTheServerIsStopped()
        {
            // Started first because another test may have left the server stopped.
            Pm2Fixture.StartServer();
            AssertStateShown(Constants.RunningMsg);

            // Stopped through pm2 itself, not the view, so only the label's reaction is tested.
            Pm2Fixture.Pm2("stop " + Constants.MMSSERVERNAME);
            AssertStateShown(Constants.OfflineMsg);
        }

        [Fact]
        public void CommandOutputLargerThanThePipeHoldsIsReadWhole()
        {
            // Run on a pool thread so a hang can time out; seq writes about 589 KB (six bytes for
            // each of the 90000 five-digit numbers alone), far beyond a pipe's buffer.
            var run = System.Threading.Tasks.Task.Run(() => ExternalProcess.ExecuteExternalProcessNoShell("/C seq 100000"));
            Assert.True(run.Wait(TimeSpan.FromSeconds(30)), "the command hung");
            // Ending in the last number shows the output was read whole, not cut off at the
            // buffer.
            Assert.EndsWith("\n100000\n", run.Result);
        }

        /// <summary>
        /// Each row pairs a button's text with the command line the cmd.exe in stubs should log.
        /// </summary>
        [Theory]
        [InlineData("Open App", "start https://localhost:4443")]
        [InlineData("Show Server", "pm2 show MMSSERVER")]
        [InlineData("Monitor Server", "pm2 monit MMSSERVER")]
        [InlineData("Show PM2 Log", "pm2 logs --lines 50")]
        public void ConsoleAndBrowserControlsStartTheirCommand(string button, string commandLine)
        {
            Click(button);
            // Waits up to 100 × 100 ms = 10 s for the launched command to write anything to the
            // empty log.
            for (int wait = 0; wait < 100 && File.ReadAllText(commandLog).Length == 0; wait++)
            {
                Thread.Sleep(100);
            }
            // Trim drops the line break or spaces around the logged line.
            Assert.Equal(commandLine, File.ReadAllText(commandLog).Trim());
        }

        [Fact]
        public void SaveWritesTheDumpWithTheServerInIt()
        {
            Pm2Fixture.StartServer();
            Click("Save Server");
            // Only checks that the server's name appears in the dump file pm2 writes under its
            // home.
            Assert.Contains(Constants.MMSSERVERNAME, File.ReadAllText(Path.Combine(pm2.Home, "dump.pm2")));
        }

        [Fact]
        public void StopLeavesTheServerStopped()
        {
            Pm2Fixture.StartServer();
            Click("Stop Server");
            // Read right after the click, so the stop must be finished when Execute returns.
            Assert.Equal("stopped", (string)Pm2Fixture.Server()["pm2_env"]["status"]);
        }

        [Fact]
        public void RestartRunsTheServerAgainAsANewProcessThroughTheStartupService()
        {
            JToken before = Pm2Fixture.StartServer();
            Click("Restart Server");
            JToken after = Pm2Fixture.Server();
            Assert.Equal("online", (string)after["pm2_env"]["status"]);
            // A changed created_at shows pm2 now lists a newly created server entry, not the one
            // from before the click.
            Assert.NotEqual((long)before["pm2_env"]["created_at"], (long)after["pm2_env"]["created_at"]);
            // GetServices makes fresh controllers that read the status file, so this sees what the
            // program's restart left.
            Assert.Equal(ServiceControllerStatus.Running, ServiceController.GetServices().Single(s => s.ServiceName == "MMS Startup Service").Status);
        }
    }
}
