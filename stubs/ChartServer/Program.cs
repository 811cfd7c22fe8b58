// Stand-in for the chart web sites that the saved URLs point at, which no machine here reaches.
// It listens on 127.0.0.1 on the port given on the command line and answers GET /<name>.png with
// a PNG line chart that it draws itself, with new data on each request; other paths get 404.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Net;

namespace ChartServer
{
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = "http://127.0.0.1:" + int.Parse(args[0]) + "/";
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Charts at " + prefix + "<name>.png");

            Random random = new Random();
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = context.Request.Url.AbsolutePath;
                if (context.Request.HttpMethod == "GET" && path.EndsWith(".png") && path.Length > 5)
                {
                    byte[] png = DrawChart(path.Substring(1, path.Length - 5), random);
                    context.Response.ContentType = "image/png";
                    context.Response.ContentLength64 = png.Length;
                    context.Response.OutputStream.Write(png, 0, png.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }

        /// <summary>
        /// A random walk of 40 points, drawn as a line under the chart's name and the time.
        /// </summary>
        static byte[] DrawChart(string name, Random random)
        {
            using (Bitmap bild = new Bitmap(400, 250))
            using (Graphics g = Graphics.FromImage(bild))
            {
                g.Clear(Color.White);
                g.DrawRectangle(Pens.Gray, 0, 0, 399, 249);

                PointF[] punkte = new PointF[40];
                float wert = 125;
                for (int i = 0; i < punkte.Length; i++)
                {
                    wert = Math.Max(30, Math.Min(240, wert + random.Next(-15, 16)));
                    punkte[i] = new PointF(10 + i * 380f / (punkte.Length - 1), wert);
                }
                g.DrawLines(Pens.Blue, punkte);
                g.DrawString(name + "  " + DateTime.Now.ToLongTimeString(), SystemFonts.DefaultFont, Brushes.Black, 5, 5);

                MemoryStream stream = new MemoryStream();
                bild.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }
    }
}
