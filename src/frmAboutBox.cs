using System;
using System.Reflection;
using System.Windows.Forms;

namespace Live_Chart_viewer
{
    public partial class frmAboutBox : Form
    {
        /// <summary>
        /// Name and version are read from the running assembly.
        /// </summary>
        public frmAboutBox()
        {
            InitializeComponent();

            AssemblyName assembly = Assembly.GetExecutingAssembly().GetName();
            this.lblName.Text = assembly.Name;
            this.lblVersion.Text = "Version " + assembly.Version;
        }
    }
}
