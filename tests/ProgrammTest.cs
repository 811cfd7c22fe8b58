using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Live_Chart_viewer;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Gives each test its own data folder and closes the windows it left open. The program's
/// controls and handlers are private, so tests reach them by their names.
/// </summary>
public abstract class ProgrammTest : IDisposable
{
    private const BindingFlags Alle = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    private static readonly string server = StarteBildserver();
    private readonly string ordner;

    protected ProgrammTest()
    {
        ordner = Path.Combine(Path.GetTempPath(), "lcv-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(ordner);
        clsSettings.DATAPATH = ordner;
        frmStart.einzelFenster = null;
    }

    public void Dispose()
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
        {
            f.Dispose();
        }
        Directory.Delete(ordner, true);
    }

    /// <summary>
    /// The address of a 200 x 120 PNG on the tests' own server on this machine. Names ending in
    /// .txt get a text, all others 404.
    /// </summary>
    protected static string Url(string name)
    {
        return server + name;
    }

    protected static string Datei(string name)
    {
        return Path.Combine(clsSettings.DATAPATH, name);
    }

    protected static frmStart Starten()
    {
        frmStart start = new frmStart();
        start.Show();
        Application.DoEvents();
        return start;
    }

    protected static void Warte(Func<bool> bedingung)
    {
        DateTime ende = DateTime.Now.AddSeconds(10);
        while (!bedingung() && DateTime.Now < ende)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Only a window manager minimizes a window: this runs openbox on the test's display, and
    /// starts the action once openbox has run its startup command.
    /// </summary>
    protected static void MitFensterManager(Action aktion)
    {
        string bereit = Datei("openbox-bereit");
        Process fensterManager = Process.Start("openbox", "--startup \"touch '" + bereit + "'\"");
        try
        {
            Warte(() => File.Exists(bereit));
            aktion();
        }
        finally
        {
            fensterManager.Kill();
        }
    }

    protected static void Einstellen(Func<clsSettings.Settings, clsSettings.Settings> aendern)
    {
        clsSettings.saveSettings(aendern(clsSettings.loadSettings()));
    }

    protected static string Zeile(int id, string name, string url, string lage = "")
    {
        return "<Werte><ID>" + id + "</ID><Name>" + name + "</Name><URL>" + url + "</URL>" + lage + "</Werte>";
    }

    protected static void DatenSchreiben(params string[] zeilen)
    {
        File.WriteAllText(Datei("daten.xml"), "<Daten>" + string.Concat(zeilen) + "</Daten>");
    }

    protected static Daten.WerteRow[] Gespeichert()
    {
        Daten daten = new Daten();
        daten.ReadXml(Datei("daten.xml"));
        return daten.Werte.Rows.Cast<Daten.WerteRow>().ToArray();
    }

    protected static string[] Namen(DataGridView grid)
    {
        return grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
    }

    protected static void Waehle(DataGridView grid, params int[] zeilen)
    {
        grid.ClearSelection();
        foreach (int i in zeilen)
        {
            grid.Rows[i].Selected = true;
        }
    }

    protected static List<frmGraph> Fenster
    {
        get { return (List<frmGraph>)typeof(frmStart).GetField("fensterListe", Alle).GetValue(null); }
    }

    protected static T Feld<T>(object o, string name)
    {
        return (T)o.GetType().GetField(name, Alle).GetValue(o);
    }

    protected static object Rufe(object o, string name, params object[] werte)
    {
        return o.GetType().GetMethod(name, Alle).Invoke(o, werte);
    }

    /// <summary>
    /// Acts on the next modal dialog once it shows: a timer of the test's thread ticks inside the
    /// dialog's own message loop.
    /// </summary>
    protected static void Antworte(Action<Form> antwort)
    {
        List<Form> bekannt = Application.OpenForms.Cast<Form>().ToList();
        System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer();
        timer.Interval = 50;
        timer.Tick += (s, e) =>
        {
            Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible && !bekannt.Contains(f));
            if (dialog == null) return;
            timer.Dispose();
            antwort(dialog);
        };
        timer.Start();
    }

    /// <summary>
    /// Clicks the button with that text; Mono's message boxes and file dialogs are forms whose
    /// buttons read "Yes", "No", "OK", "Open".
    /// </summary>
    protected static void Druecke(Control dialog, string text)
    {
        Alles(dialog).OfType<Button>().First(b => b.Text == text).PerformClick();
    }

    /// <summary>
    /// Types a path into Mono's file dialog and confirms it.
    /// </summary>
    protected static void Datei(Form dialog, string pfad)
    {
        Alles(dialog).OfType<ComboBox>().First(c => c.DropDownStyle == ComboBoxStyle.DropDown).Text = pfad;
        Druecke(dialog, "Open");
    }

    protected static string Meldung(Form box)
    {
        return Feld<string>(box, "msgbox_text");
    }

    private static IEnumerable<Control> Alles(Control c)
    {
        return c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Alles(k)));
    }

    private static string StarteBildserver()
    {
        TcpListener frei = new TcpListener(IPAddress.Loopback, 0);
        frei.Start();
        string adresse = "http://127.0.0.1:" + ((IPEndPoint)frei.LocalEndpoint).Port + "/";
        frei.Stop();

        byte[] png;
        using (Bitmap bild = new Bitmap(200, 120))
        using (MemoryStream stream = new MemoryStream())
        {
            bild.Save(stream, ImageFormat.Png);
            png = stream.ToArray();
        }
        byte[] text = System.Text.Encoding.ASCII.GetBytes("kein Bild");

        HttpListener listener = new HttpListener();
        listener.Prefixes.Add(adresse);
        listener.Start();
        Thread thread = new Thread(() =>
        {
            while (true)
            {
                HttpListenerContext c = listener.GetContext();
                if (c.Request.Url.AbsolutePath.EndsWith(".png")) c.Response.OutputStream.Write(png, 0, png.Length);
                else if (c.Request.Url.AbsolutePath.EndsWith(".txt")) c.Response.OutputStream.Write(text, 0, text.Length);
                else c.Response.StatusCode = 404;
                c.Response.Close();
            }
        });
        thread.IsBackground = true;
        thread.Start();
        return adresse;
    }
}
