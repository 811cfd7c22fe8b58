/*
 * Covers start-up. A first run goes through the real entry point and creates the settings file.
 * Saved graphs are listed sorted by ID, and saved windows reopen at their stored bounds. A
 * start-minimized form stays hidden in the tray until the icon brings it back. The checks run from
 * `Application.Idle` handlers, because the entry point and `Application.Run` return only after the
 * form is closed.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Live_Chart_viewer;
using Xunit;

public class StartTests : ProgrammTest
{
    [Fact]
    public void ErsterStartLegtEinstellungenAnUndZeigtDasIntervall()
    {
        // A subfolder that does not exist yet, so the program sees a first start.
        clsSettings.DATAPATH = Path.Combine(clsSettings.DATAPATH, "neu");
        string anzeige = null;
        EventHandler leerlauf = null;
        // Waits until the form is visible, unsubscribes so it runs once, reads the interval text
        // and quits, which ends the message loop and lets `Invoke` return.
        leerlauf = (s, e) =>
        {
            frmStart start = Application.OpenForms.OfType<frmStart>().FirstOrDefault();
            if (start == null || !start.Visible) return;
            Application.Idle -= leerlauf;
            anzeige = Feld<CheckBox>(start, "chkUpdateActive").Text;
            Feld<ToolStripMenuItem>(start, "beendenToolStripMenuItem").PerformClick();
        };
        Application.Idle += leerlauf;

        typeof(frmStart).Assembly.EntryPoint.Invoke(null, null);

        Assert.Equal("Aktiv: 30 Sek.", anzeige);
        // The default interval of 30 seconds has been written to the new settings file.
        Assert.Contains("<interval>30</interval>", File.ReadAllText(Datei("settings.xml")));
    }

    [Fact]
    public void GespeicherteGraphenStehenNachIdGeordnet()
    {
        // Rows are written out of order (2, 3, 1) to show that the grid sorts them by ID.
        DatenSchreiben(Zeile(2, "B", Url("b.png")), Zeile(3, "C", Url("c.png")), Zeile(1, "A", Url("a.png")));

        frmStart start = Starten();

        Assert.Equal(new[] { "A", "B", "C" }, Namen(Feld<DataGridView>(start, "dataGridView1")));
    }

    [Fact]
    public void BeimStartOeffnenSichDieGespeichertenFensterAnIhrerStelle()
    {
        Einstellen(s => { s.openWindowsOnStart = true; s.restorePos = true; return s; });
        // Only A carries stored bounds; B opens at the image's size.
        DatenSchreiben(
            Zeile(1, "A", Url("a.png"), "<posX>30</posX><posY>40</posY><width>300</width><height>250</height>"),
            Zeile(2, "B", Url("b.png")));

        Starten();

        Assert.Equal(2, Fenster.Count);
        Assert.Equal(new Rectangle(30, 40, 300, 250), Fenster[0].Bounds);
        Assert.Equal(new Size(200, 120), Fenster[1].ClientSize);
        Assert.Equal("B", Fenster[1].AktienName);
    }

    [Fact]
    public void MinimiertGestartetBleibtEsVerstecktBisDasTraysymbolEsZurueckholt()
    {
        Einstellen(s => { s.openWindowsOnStart = true; s.startMinimized = true; return s; });
        DatenSchreiben(Zeile(1, "A", Url("a.png")), Zeile(2, "B", Url("b.png")));
        // Not `Starten`: the form is first shown by `Application.Run` below.
        frmStart start = new frmStart();
        int fenster = 0;
        bool versteckt = false;
        FormWindowState danach = FormWindowState.Minimized;
        EventHandler leerlauf = null;
        leerlauf = (s, e) =>
        {
            Application.Idle -= leerlauf;
            // The hidden state may arrive only after the window manager acts, hence the wait.
            Warte(() => !start.ShowInTaskbar);
            fenster = Fenster.Count;
            versteckt = start.WindowState == FormWindowState.Minimized && !start.ShowInTaskbar;

            Rufe(start, "notifyIcon1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            // Messages are pumped for a second so the restore can go through the window manager
            // before the state is read.
            DateTime bis = DateTime.Now.AddSeconds(1);
            Warte(() => DateTime.Now > bis);
            danach = start.WindowState;
            Feld<ToolStripMenuItem>(start, "beendenToolStripMenuItem").PerformClick();
        };
        Application.Idle += leerlauf;

        // As Program starts it: the first showing runs inside the message loop.
        MitFensterManager(() => Application.Run(start));

        Assert.Equal(2, fenster);
        Assert.True(versteckt);
        Assert.Equal(FormWindowState.Normal, danach);
        Assert.Equal(2, Fenster.Count);
    }
}
