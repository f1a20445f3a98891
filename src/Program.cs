/*
 * Starts the Windows Forms app and runs frmMain as its main window until that window closes.
 */
using System;
using System.Windows.Forms;

namespace RegExTester {
    internal static class Program {
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            // This must run before any window is created, or Windows Forms throws an
            // InvalidOperationException.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
