/*
 * Starts the application with visual styles and runs the SyriRaComponent form. It first shows a
 * warning instead if another process with the same name is already running.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.CompilerServices;

namespace TORTEZA.SyriRaComponent
{
    internal static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        [MethodImpl(MethodImplOptions.NoInlining)]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Application.Run is reached only when no other process with the same name is found.
            if (CheckIfAppRunning())
            {
                MessageBox.Show(
                           "Another instance of the application is already running.",
                           "SyriRa for Exchange Server",
                           MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Application.Run(new SyriRaComponent());
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool CheckIfAppRunning()
        {
            // Any failure while listing processes leaves this false, so the application starts
            // anyway.
            bool returnValue = false;
            try
            {
                // get the name of our process
                string proc = Process.GetCurrentProcess().ProcessName;

                // get the list of all processes by that name
                Process[] processes = Process.GetProcessesByName(proc);

                // The list includes the current process, so a count above one means another
                // process with the same name exists, even if it is a different program.
                if (processes.Length > 1)
                {
                    // another instance is already running
                     returnValue = true;
                }
            }
            catch (Exception)
            {
            }

            return returnValue;
         }
    }
}
