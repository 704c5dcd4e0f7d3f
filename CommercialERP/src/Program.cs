// The program's entry point, missing from the part: the message loop runs on the splash, which logs in and
// opens the main window, as in 173 and 170.
using System;
using System.Windows.Forms;

namespace CommercialERP
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frmSplash());
        }
    }
}
