/*
 * Starts the program on a single-threaded apartment thread with visual styles on, then runs the
 * main window's message loop until that window closes.
 */
using System;
using System.Windows.Forms;
using BraviRex.Forms;

namespace BraviRex
{
    static class Program
    {
        /// <summary>
        /// Hlavni vstupni bod aplikace
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
