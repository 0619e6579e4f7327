/*
 * Measures the time between tic and toc through one shared static start time and shows it in a
 * message box.
 */
using System;
using System.Windows.Forms;
namespace ObroTia
{
    /// <summary>
    /// Klasse für die Programmierzeitenmessung
    /// </summary>
    public static class TicToc
    {
        private static DateTime dtstart;
        public static void tic()
        {
            dtstart = DateTime.Now;
        }
        public static void toc()
        {
            TimeSpan dtdauer = DateTime.Now - dtstart;
            // Example: 2.045 seconds shows as "2.045s".
            MessageBox.Show("Zeit: " + (int)dtdauer.TotalSeconds + "." + dtdauer.Milliseconds.ToString().PadLeft(3, '0') + "s", "TicToc DISPO");
        }
    }
}
