/*
 * Starts the Windows Forms application and runs frmMain as its main window until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace Watch_Dog
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmMain());
        }
    }
}
