namespace Live_Chart_viewer.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Typed access to the images of Properties\Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("Live_Chart_viewer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Network_Center
        {
            get { return (Bitmap)ResourceManager.GetObject("Network_Center"); }
        }

        internal static Bitmap Monitor
        {
            get { return (Bitmap)ResourceManager.GetObject("Monitor"); }
        }

        internal static Bitmap SendToBackHS
        {
            get { return (Bitmap)ResourceManager.GetObject("SendToBackHS"); }
        }

        internal static Bitmap BringToFrontHS
        {
            get { return (Bitmap)ResourceManager.GetObject("BringToFrontHS"); }
        }
    }
}
