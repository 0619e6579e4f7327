/*
 * Entry point that enables visual styles and runs the main form.
 */
using System;
using System.Windows.Forms;

namespace ObroTia
{
    static class Program
    {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            MainForm form = new MainForm();
            // If the form is already disposed after construction, the message loop is not started
            // and the program exits.
            if (!form.IsDisposed) Application.Run(form);
        }
    }
}
