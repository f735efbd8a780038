using System;
using System.Windows.Forms;

// The tests drive the main window through its internal methods.
[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("LotteryManager.Tests")]

namespace LotteryManager {
    static class Program {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main() {
            // Visual styles must be enabled before any form is created, or controls draw in the
            // classic style.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Run blocks until Form1 closes.
            Application.Run(new Form1());
        }
    }
}
