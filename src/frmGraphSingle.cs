/*
 * Cycles through a shared list of charts, showing one image at a time and moving to the next on
 * each timer tick. load downloads every chart's image, is meant to run on a worker thread, and
 * stores the bitmap on the chart; while the picture box is still empty it then shows the first
 * chart and starts the timer. show(clsGraph) adds unknown charts to both the list and the combo
 * box. Label and combo updates go through Invoke when called off the UI thread, and interval
 * changes are saved to the settings.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Windows.Forms;

namespace Live_Chart_viewer
{
    public partial class frmGraphSingle : Form
    {
        /// <summary>
        /// Static, so every form instance shares it, but each constructor call replaces it with a
        /// new empty list.
        /// </summary>
        public static List<clsGraph> graphen;
        /// <summary>
        /// Index in graphen of the chart on screen; nextGraph advances from it.
        /// </summary>
        private int current;
        private clsSettings.Settings currentSettings;
        public frmGraphSingle()
        {
            InitializeComponent();
            graphen = new List<clsGraph>();
            // The change handler is already wired, so selecting the last item ("100%") sets
            // Opacity to 1.0 right away.
            cboTransparenz.SelectedIndex = cboTransparenz.Items.Count - 1;
        }
        protected override void WndProc(ref Message m)
        {
            // The LParam of WM_WINDOWPOSCHANGING points to the pending WINDOWPOS, so
            // snapping has to adjust it before base.WndProc applies the move.
            if (m.Msg == clsTools.WM_WINDOWPOSCHANGING)
            {
                clsTools.SnapToDesktopBorder(this, m.LParam);
            }                
            base.WndProc(ref m);
        }
        private void frmGraphSingle_Load(object sender, EventArgs e)
        {
            this.currentSettings = clsSettings.loadSettings();
            // If the stored value differs from the current one, this fires
            // numIntervall_ValueChanged, which starts the timer and writes the settings back.
            numIntervall.Value = currentSettings.singleWindowInterval;
        }

        #region "Delegaten für kreuzthreadsichere Abfrage"
        private delegate void SetTextCallback(string text);
        private delegate void SetGraphCallback(clsGraph g);
        private void setHinweis(string text)
        {
            if (this.lblHinweis.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(setHinweis);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                this.lblHinweis.Text = text;
            }
        }
        private void setName(string text)
        {
            if (this.lblName.InvokeRequired)
            {
                SetTextCallback d = new SetTextCallback(setName);
                this.Invoke(d, new object[] { text });
            }
            else
            {
                this.lblName.Text = text;
            }
        }
        private void setCboItem(clsGraph g)
        {
            // Tests lblName rather than cboGraphen; both controls belong to this form, so they
            // share one UI thread.
            if (this.lblName.InvokeRequired)
            {
                SetGraphCallback d = new SetGraphCallback(setCboItem);
                this.Invoke(d, new object[] { g });
            }
            else
            {
                // Setting SelectedItem fires cboGraphen_SelectedIndexChanged, which calls show(g)
                // again and restarts the timer.
                cboGraphen.SelectedItem = g;
            }
        }
        #endregion

        public void load()
        {
            // A copy, because the UI thread may add a graph while a refresh runs.
            foreach (clsGraph g in graphen.ToArray())
            {
                try
                {
                    WebClient wc = new WebClient();

                    byte[] imgBytes = wc.DownloadData(new Uri(g.Url));
                    MemoryStream ms = new MemoryStream(imgBytes);

                    // Image.FromStream rejects data that is no image, which Mono's Bitmap(Stream)
                    // accepts.
                    g.Bild = (Bitmap)Image.FromStream(ms);
                    this.setHinweis("aktualisiert: " + DateTime.Now.ToLongTimeString());

                }
                catch (WebException wex)
                {
                    this.setHinweis(wex.Message);
                    // A network error ends this refresh, so the remaining charts keep their
                    // previous image.
                    break;
                }
                catch (Exception ex) when (ex is UriFormatException || ex is ArgumentException)
                {
                    // A bad address or a body that is no image affects only this chart.
                    this.setHinweis(ex.Message);
                }
            }
            // Only runs while nothing is displayed yet; later refreshes only replace the stored
            // bitmaps.
            if (graphen.Count > 0 && this.pictureBox1.Image == null)
            {
                // The refresh runs this on a worker thread, and show starts the form's timer.
                if (this.InvokeRequired) this.Invoke((MethodInvoker)delegate { this.show(0); });
                else this.show(0);
            }
        }
        private void show(int i)
        {
            if (graphen.Count > i)
            {
                clsGraph g = graphen[i];
                this.show(g);
                this.setCboItem(g);
            }
            // Seconds to milliseconds: a value of 15 gives 15000. Every call restarts the timer.
            this.timer1.Interval = (int)this.numIntervall.Value * 1000;
            this.timer1.Start();
        }
        public void show(clsGraph g)
        {
            // List and combo box are filled together, so their item order stays the same.
            if (!graphen.Contains(g))
            {
                graphen.Add(g);
                this.cboGraphen.Items.Add(g);
            }
            this.current = graphen.IndexOf(g);
            this.pictureBox1.Image = g.Bild;
            this.setName(g.Name);
        }
        private void nextGraph()
        {
            // After the last chart it wraps to index 0. With one chart it keeps showing that
            // chart.
            if (this.current == graphen.Count - 1)
            {
                this.current = 0;
                this.show(this.current);
            }
            else
            {
                this.show(this.current + 1);
            }
        }

        #region "controle-abhängige Events"
        private void cboGraphen_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.show((clsGraph)cboGraphen.SelectedItem);
            // Stopping and restarting resets the countdown, so a chart picked by hand stays for a
            // full interval.
            this.timer1.Stop();
            this.timer1.Start();
        }
        private void timer1_Tick(object sender, EventArgs e)
        {
            this.nextGraph();
        }
        private void numIntervall_ValueChanged(object sender, EventArgs e)
        {
            this.timer1.Stop();
            this.timer1.Interval = (int)this.numIntervall.Value * 1000;
            this.timer1.Start();
            this.currentSettings.singleWindowInterval = (int)numIntervall.Value;
            clsSettings.saveSettings(this.currentSettings);
        }            
        private void cboTransparenz_SelectedIndexChanged(object sender, EventArgs e)
        {
            string s = (string)this.cboTransparenz.SelectedItem;
            // "75%" becomes 75, which gives an Opacity of 0.75.
            double d = double.Parse(s.TrimEnd(new char[] { ' ', '%' }));
            this.Opacity = d / 100;
        }
        #endregion
    }
}
