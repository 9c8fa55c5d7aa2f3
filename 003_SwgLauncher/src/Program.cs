/*
 * Starts the launcher form unless another launcher process is already running. In that case it
 * brings the other process's window forward and exits.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Diagnostics;

namespace SwgLauncher
{
    static class Program
    {
        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hwnd, int nCmdShow);

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // Only a first argument of exactly -c sets the shared swap flag, and it is set before
            // the form is created.
            if (args.Length > 0 && args[0] == "-c")
            {
                clsConfigManager.SwapInitiated = true;
            }

            Process[] processes = Process.GetProcessesByName("SwgLauncher"); 
            
            if(processes.Length > 1)
            {
                // The process list includes this process, so this picks the other one: index 1
                // when entry 0 is this process, otherwise index 0. The value 1 is SW_SHOWNORMAL.
                ShowWindowAsync(processes[processes[0].Id == Process.GetCurrentProcess().Id ? 1 : 0].MainWindowHandle, 1);

                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            Application.Run(new frmLauncher());
        }
    }
}
