/*
 * Shows one chart image, downloaded from a URL, in a tool window under a name label. The
 * constructor stores the number, name and URL, calls load once and then fits the client area to
 * the image. load downloads and decodes the bytes and passes the result to SetData, which switches
 * to the UI thread when needed. WndProc hands each position-changing message to
 * clsTools.SnapToDesktopBorder before default handling, and closing the window reports it to
 * frmStart.closeForm.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Net;
using System.Drawing;

namespace Live_Chart_viewer
{
    public partial class frmGraph : Form
    {
        private int id;
        private string aktienName;
        private string url;

        protected override void WndProc(ref Message m)
        {
            if (m.Msg == clsTools.WM_WINDOWPOSCHANGING)
            {
                clsTools.SnapToDesktopBorder(this, m.LParam);
            }

            // Default handling runs after snapping, so Windows places the window at the position
            // that SnapToDesktopBorder wrote back into the WINDOWPOS struct.
            base.WndProc(ref m);
        }

        public frmGraph(int nummer, string name, string url)
        {
            this.InitializeComponent();

            this.url = url;
            id = nummer;
            aktienName = name;
            this.lblName.Text = name;

            // resizing window

            this.load();

            // If the first load failed, Image is still null and the designer client size of
            // 334×314 stays.
            if (pictureBox1.Image != null)
            {
                Size sizeNeu = new Size(pictureBox1.Image.Width, pictureBox1.Image.Height);

                ClientSize = sizeNeu;
            }
        }

        /// <summary>
        /// A web, address or image error is handled here. Its message replaces the name label and
        /// the previous image stays.
        /// </summary>
        public void load()
        {
            try
            {
                WebClient webClient = new WebClient();
                byte[] data = webClient.DownloadData(new Uri(this.url));
                MemoryStream stream = new MemoryStream(data);
                // Image.FromStream rejects data that is no image, which Mono's Bitmap(Stream) accepts.
                Bitmap img = (Bitmap)Image.FromStream(stream);

                // The title joins the id and the current time, for example id 3 gives "3:
                // aktualisiert: " followed by the long time string.
                this.SetData(id + ": aktualisiert: " + DateTime.Now.ToLongTimeString(), aktienName, img);
            }
            catch (Exception e) when (e is WebException || e is UriFormatException || e is ArgumentException)
            {
                if (lblName.InvokeRequired) Invoke((MethodInvoker)delegate { lblName.Text = e.Message; });
                else lblName.Text = e.Message;
            }
        }

        private void SetData(string titel, string name, Bitmap bild)
        {
            // Off the UI thread, Invoke runs SetData again on the UI thread with the same
            // arguments and blocks until it finishes.
            if (this.lblName.InvokeRequired)
            {
                SetDataCallback d = new SetDataCallback(SetData);
                this.Invoke(d, new object[] { titel, name, bild });
            }
            else
            {
                this.lblName.Text = name;
                this.Text = titel;
                // The replaced image is released at once, not when the garbage collector runs.
                Image alt = this.pictureBox1.Image;
                this.pictureBox1.Image = bild;
                if (alt != null) alt.Dispose();
            }
        }

        private void frmGraph_FormClosed(object sender, FormClosedEventArgs e)
        {
            frmStart.closeForm(this);
        }

        public void resetSize()
        {
            // Needs a loaded image, since it reads Image.Width and Height.
            ClientSize = new Size(pictureBox1.Image.Width, pictureBox1.Image.Height);
        }

        public string AktienName
        {
            get { return aktienName; }
            // Setting the name also updates the visible label at once.
            set 
            { 
                aktienName = value;
                this.lblName.Text = this.aktienName;
            }
        }

        public string Url
        {
            get { return url; }
            // Changing the Url does not reload anything. The next load() uses it.
            set { url = value; }
        }

        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private delegate void SetDataCallback(string titel, string name, Bitmap bild);

        private void button1_Click(object sender, EventArgs e)
        {
        }
    }
}
