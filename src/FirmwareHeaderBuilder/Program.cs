/*
 * Enables visual styles and runs Form1 as the application's main window on a single-threaded
 * apartment thread.
 */
using System;
using System.Windows.Forms;

namespace FirmwareHeaderBuilder {
    internal static class Program {

        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
