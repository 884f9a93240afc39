using System.Drawing;
using System.Windows.Forms;

namespace MMSProcessManager.Views
{
    /// <summary>
    /// A small window that shows a status message while a service command runs.
    /// </summary>
    public class MMSServiceStatusView : Form
    {
        public MMSServiceStatusView(string message)
        {
            Text = "MMS Process Manager";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            ControlBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            ClientSize = new Size(360, 80);
            Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
        }
    }
}
