/*
 * Runs MainForm as the main window on a single-threaded apartment thread, with visual styles and
 * GDI-based text rendering.
 */
using System;
using System.Windows.Forms;
using DradaTia.SelrorenCode;

namespace DradaTia
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new MainForm());
        }
    }
}
