/*
 * Builds a window with a column of command buttons under a state label, and polls the server's
 * reachability with a Forms timer. Each click creates a new command object and calls its Execute
 * on the UI thread, dropping the bool it returns. The timer runs only while
 * PM2Connection.Instance.ShouldMonitorState reads true, checked at construction and again after
 * every check.
 */
using MMSProcessManager.Args;
using MMSProcessManager.Commands;
using MMSProcessManager.Commands.Helper;
using MMSProcessManager.Enums;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MMSProcessManager.Views
{
    /// <summary>
    /// The main window: the server state, checked on a timer, and one button a command.
    /// </summary>
    public class MainView : Form
    {
        private readonly Label stateLabel = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter };
        /// <summary>
        /// Forms timer: ticks arrive on the UI thread every 3000 ms, so the handler may set the
        /// label directly.
        /// </summary>
        private readonly Timer monitorTimer = new Timer { Interval = 3000 };

        public MainView()
        {
            Text = "MMS Process Manager";
            ClientSize = new Size(320, 300);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown };
            AddButton(buttons, "Open App", () => new LaunchAppBrowser().Execute());
            AddButton(buttons, "Show Server", () => new ShowServerProcess().Execute());
            AddButton(buttons, "Monitor Server", () => new MonitorServerProcess().Execute());
            AddButton(buttons, "Show PM2 Log", () => new ShowPM2Log().Execute());
            AddButton(buttons, "Save Server", () => new SaveServer().Execute());
            AddButton(buttons, "Stop Server", () => new StopServer().Execute());
            AddButton(buttons, "Restart Server", () => new RestartServer().Execute());
            Controls.Add(buttons);
            // Added after the Fill panel so it docks first and takes the top 40 pixels; the panel
            // fills what remains.
            Controls.Add(stateLabel);

            monitorTimer.Tick += async (sender, e) => await ShowServerState();
            // If this reads false at construction, nothing in this class starts the timer later.
            monitorTimer.Enabled = PM2Connection.Instance.ShouldMonitorState;
        }

        /// <summary>
        /// One check of the server; the timer is held while it runs and goes on while the state
        /// should be monitored.
        /// </summary>
        private async System.Threading.Tasks.Task ShowServerState()
        {
            monitorTimer.Enabled = false;
            // The label keeps its last text between checks and stays empty until the first check
            // ends.
            stateLabel.Text = await MonitorConnection.CheckServerConnection() ? Constants.RunningMsg : Constants.OfflineMsg;
            monitorTimer.Enabled = PM2Connection.Instance.ShouldMonitorState;
        }

        private static void AddButton(Control parent, string text, Func<bool> command)
        {
            var button = new Button { Text = text, Width = 280, Height = 30 };
            // Execute runs synchronously here, so the window takes no input until the command
            // returns.
            button.Click += (sender, e) => command();
            parent.Controls.Add(button);
        }
    }
}
