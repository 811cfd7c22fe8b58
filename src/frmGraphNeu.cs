using System;
using System.Windows.Forms;
using System.Globalization;

namespace Live_Chart_viewer
{
    public partial class frmGraphNeu : Form
    {

        /// <summary>
        /// Set once in the constructor. It picks the window title and which branch btnOK_Click
        /// takes.
        /// </summary>
        private bool editForm;
        /// <summary>
        /// Set only by showData. The edit branch reads its Id, so showData must run before OK is
        /// pressed in edit mode.
        /// </summary>
        private clsGraph meinGraph;


        public frmGraphNeu(bool edit)
        {
            InitializeComponent();

            this.editForm = edit;

        }

        private void frmGraphNeu_Load(object sender, EventArgs e)
        {
            if (!this.editForm) return;

            this.Text = "Daten bearbeiten";
        }

        private void txtTabUrlUrl_KeyDown(object sender, KeyEventArgs e)
        {
            // Both text boxes are wired to this handler, so Return in either one acts like the OK
            // button.
            if (e.KeyCode == Keys.Return)
            {
                this.btnOK_Click(sender, e);
            }
        }

        private void btnClearTabURL_Click(object sender, EventArgs e)
        {
            this.txtTabUrlName.Text = "";
            this.txtTabUrlUrl.Text = "";
        }

        public void showData(clsGraph graph)
        {
            this.txtTabUrlUrl.Text = graph.Url;
            this.txtTabUrlName.Text = graph.Name;
            this.meinGraph = graph;
        }


        private void btnOK_Click(object sender, EventArgs e)
        {
            CompareInfo ci = System.Globalization.CultureInfo.InvariantCulture.CompareInfo;

            // The prefixed text is written back to the box, so every branch below reads the URL
            // with its scheme.
            if (!ci.IsPrefix(this.txtTabUrlUrl.Text, "http://") && !ci.IsPrefix(this.txtTabUrlUrl.Text, "https://"))
            {
                this.txtTabUrlUrl.Text = "http://" + this.txtTabUrlUrl.Text;
            }

            // With any other owner, or none, nothing is created or changed, but the dialog still
            // closes with OK.
            frmStart eltern = this.Owner as frmStart;

            if (eltern != null)
            {
                #region edit form
                if (this.editForm)
                {
                    // Modus bearbeiten
                    if (clsSettings.loadSettings().singleWindow)
                    {
                        // Einzelfenster Modus

                        if (frmStart.einzelFenster != null && frmGraphSingle.graphen != null)
                        {
                            // Graphs are matched by Id, and only the first match is updated.
                            foreach (clsGraph g in frmGraphSingle.graphen)
                            {
                                if (g.Id == this.meinGraph.Id)
                                {
                                    g.Name = txtTabUrlName.Text;
                                    g.Url = txtTabUrlUrl.Text;
                                    break;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Modus mehrere Fenster

                        frmGraph fenster = eltern.getFrmGraphByID(this.meinGraph.Id);
                        // The new Url takes effect on that window's next load().
                        if (fenster != null)
                        {
                            // The AktienName setter also refreshes the window's label.
                            fenster.Url = this.txtTabUrlUrl.Text;
                            fenster.AktienName = this.txtTabUrlName.Text;
                        }
                    }

                    // meinGraph is updated in both modes, even when no open window has its Id.
                    this.meinGraph.Url = txtTabUrlUrl.Text;
                    this.meinGraph.Name = txtTabUrlName.Text;
                }
                #endregion
                else
                {
                    // neuen Graphen erstellen

                    if (clsSettings.loadSettings().singleWindow)
                    {
                        // Passes -1 as the id, the same value used for openWindow in the
                        // multi-window branch.
                        clsGraph g = new clsGraph(-1, this.txtTabUrlName.Text, this.txtTabUrlUrl.Text);

                        // A closed single window is disposed, so it is recreated, as when none
                        // exists yet.
                        if (frmStart.einzelFenster == null || frmStart.einzelFenster.IsDisposed)
                        {
                            frmStart.einzelFenster = new frmGraphSingle();
                        }

                        // The graph is handed over first. Then the window is shown and loaded.
                        frmStart.einzelFenster.show(g);
                        frmStart.einzelFenster.Show();
                        frmStart.einzelFenster.load();
                    }
                    else
                    {
                        eltern.openWindow(-1, this.txtTabUrlName.Text, this.txtTabUrlUrl.Text);
                    }
                }
            }
            
            // Runs whether or not the owner was a frmStart.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
