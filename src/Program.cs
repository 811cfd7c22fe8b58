/*
 * Runs the WinForms message loop on an STA thread with frmStart as the main form, so closing that
 * form ends the program.
 */
using System;
using System.Windows.Forms;

namespace Live_Chart_viewer
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmStart());
        }
    }
}
