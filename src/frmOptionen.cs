/*
 * Lets the user edit the program settings. On Load it copies clsSettings.loadSettings() into the
 * controls, and OK copies every control back into a new clsSettings.Settings and saves it. Cancel
 * closes only through the button's DialogResult.Cancel, so nothing is saved.
 */
using System;
using System.Windows.Forms;

namespace Live_Chart_viewer
{
    public partial class frmOptionen : Form
    {
        public frmOptionen()
        {
            InitializeComponent();
        }

        private void frmOptionen_Load(object sender, EventArgs e)
        {
            clsSettings.Settings settings = clsSettings.loadSettings();

            this.chkAlwaysOnTop.Checked = settings.alwaysOnTop;
            // NumericUpDown throws ArgumentOutOfRangeException for a value outside
            // Minimum..Maximum, which is 1..3600 here and 1..100 for singleWindowInterval.
            this.numIntervall.Value = settings.intervall;
            this.chkRestorePos.Checked = settings.restorePos;
            this.chkOpenWindowsOnStart.Checked = settings.openWindowsOnStart;
            this.chkStartMinimized.Checked = settings.startMinimized;
            this.chkSingleWindow.Checked = settings.singleWindow;
            this.numSingleWindowInterval.Value = settings.singleWindowInterval;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            clsSettings.Settings settings = new clsSettings.Settings();

            settings.alwaysOnTop = this.chkAlwaysOnTop.Checked;
            settings.intervall = (int)this.numIntervall.Value;
            settings.restorePos = this.chkRestorePos.Checked;
            settings.openWindowsOnStart = this.chkOpenWindowsOnStart.Checked;
            settings.startMinimized = this.chkStartMinimized.Checked;
            settings.singleWindow = this.chkSingleWindow.Checked;
            settings.singleWindowInterval = (int)this.numSingleWindowInterval.Value;

            clsSettings.saveSettings(settings);

            // On a form shown with ShowDialog, setting DialogResult hides the form and returns OK
            // to the caller.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
