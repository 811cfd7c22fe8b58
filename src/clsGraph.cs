using System.Drawing;

namespace Live_Chart_viewer
{
    /// <summary>
    /// One chart: its id, name and URL, and the image last downloaded from that URL.
    /// </summary>
    public class clsGraph
    {
        private int id;
        private string name;
        private string url;
        private Bitmap bild;

        public clsGraph(int id, string name, string url)
        {
            this.id = id;
            this.name = name;
            this.url = url;
        }

        public int Id
        {
            get { return id; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Url
        {
            get { return url; }
            set { url = value; }
        }

        public Bitmap Bild
        {
            get { return bild; }
            set { bild = value; }
        }

        /// <summary>
        /// The combo box of frmGraphSingle shows each chart by its name.
        /// </summary>
        public override string ToString()
        {
            return name;
        }
    }
}
