using System;
using System.IO;
using System.Windows.Forms;

namespace Live_Chart_viewer
{
    static class Program
    {
        /// <summary>
        /// The data folder is created first, because loading the settings writes settings.xml
        /// into it.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Directory.CreateDirectory(clsSettings.DATAPATH);

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmStart());
        }
    }
}
