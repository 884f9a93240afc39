/*
 * Enables visual styles and GDI text rendering before any window exists, then runs MainView's
 * message loop until that window closes.
 */
using MMSProcessManager.Views;
using System;
using System.Windows.Forms;

namespace MMSProcessManager
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainView());
        }
    }
}
