/*
 * Drives the chart windows from the start form and checks how they behave. The tests open graphs
 * through the new-graph dialog, through `openWindow` or from saved data. They then check window
 * size, titles, error labels, the single-window rotation, the refresh countdown, arranging, the
 * window-mode and always-on-top toggles, minimizing to the tray and snapping to the working area's
 * edges. Private controls and handlers are reached by name through `Feld` and `Rufe`. `Antworte`
 * is always armed before the click that opens a modal dialog, because that click only returns once
 * the dialog closes. The server's PNGs are 200 x 120, so that size reappears as the expected
 * client size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Live_Chart_viewer;
using Xunit;

public class GraphTests : ProgrammTest
{
    /// <summary>
    /// Hands the window's own WndProc a WM_WINDOWPOSCHANGING whose LParam points to a WINDOWPOS
    /// (hwnd, hwndInsertAfter, x, y, cx, cy, flags), as Windows does while a window moves, and
    /// returns the position the window left in it.
    /// </summary>
    private static Point Bewege(Form fenster, int x, int y)
    {
        // Offset of x inside WINDOWPOS, after the two pointer-sized handles: 16 bytes in a 64-bit
        // process, 8 in a 32-bit one.
        int xStelle = 2 * IntPtr.Size;
        // Room for both handles plus the five 32-bit fields x, y, cx, cy and flags, e.g. 16 + 5 *
        // 4 = 36 bytes in a 64-bit process.
        IntPtr lage = Marshal.AllocHGlobal(xStelle + 5 * 4);
        try
        {
            Marshal.WriteIntPtr(lage, fenster.Handle);
            Marshal.WriteIntPtr(lage, IntPtr.Size, IntPtr.Zero);
            Marshal.WriteInt32(lage, xStelle, x);
            Marshal.WriteInt32(lage, xStelle + 4, y);
            Marshal.WriteInt32(lage, xStelle + 8, fenster.Width);
            Marshal.WriteInt32(lage, xStelle + 12, fenster.Height);
            Marshal.WriteInt32(lage, xStelle + 16, 0);
            // WndProc is protected, so it is invoked by reflection; whatever the handler writes
            // back into x and y is the snapped position.
            Rufe(fenster, "WndProc", Message.Create(fenster.Handle, 0x0046, IntPtr.Zero, lage));
            // x and y are read only after the handler has run, so the result reflects its changes.
            return new Point(Marshal.ReadInt32(lage, xStelle), Marshal.ReadInt32(lage, xStelle + 4));
        }
        finally
        {
            // The unmanaged block is released even when the handler throws.
            Marshal.FreeHGlobal(lage);
        }
    }

    /// <summary>
    /// Asks again until the window manager, which may still be starting, has minimized the window.
    /// </summary>
    private static void Minimiere(Form form)
    {
        // Setting the state is repeated until `ShowInTaskbar` turns false; `Warte` gives up
        // silently after ten seconds, so callers assert the outcome themselves.
        Warte(() =>
        {
            form.WindowState = FormWindowState.Minimized;
            return !form.ShowInTaskbar;
        });
    }

    private static void NeuerGraph(frmStart start, string name)
    {
        // Armed before the click below, since `PerformClick` blocks inside the dialog's modal
        // loop.
        Antworte(dialog =>
        {
            Feld<TextBox>(dialog, "txtTabUrlName").Text = name;
            Feld<TextBox>(dialog, "txtTabUrlUrl").Text = Url(name + ".png");
            Druecke(dialog, "OK");
        });
        Feld<Button>(start, "btnNew").PerformClick();
    }

    [Fact]
    public void NeuerGraphOeffnetSeinFensterInBildgroesse()
    {
        frmStart start = Starten();
        string geleert = null;

        Antworte(dialog =>
        {
            TextBox name = Feld<TextBox>(dialog, "txtTabUrlName"), url = Feld<TextBox>(dialog, "txtTabUrlUrl");
            name.Text = url.Text = "x";
            // Both boxes are filled first so the concatenated text after clearing shows that both
            // were emptied.
            Feld<Button>(dialog, "btnClearTabURL").PerformClick();
            geleert = name.Text + url.Text;
            name.Text = "DAX";
            // The address is typed without its scheme; the assertion on `fenster.Url` below
            // expects the full address, so the scheme must be added back.
            url.Text = Url("dax.png").Substring("http://".Length);
            // Return in the URL box confirms the dialog instead of OK; `OnKeyDown` is protected
            // and is reached by reflection.
            Rufe(url, "OnKeyDown", new KeyEventArgs(Keys.Return));
        });
        Feld<Button>(start, "btnNew").PerformClick();

        Assert.Equal("", geleert);
        frmGraph fenster = Fenster.Single();
        Assert.Equal("DAX", fenster.AktienName);
        Assert.Equal(Url("dax.png"), fenster.Url);
        // The window's client area takes the image size, 200 x 120.
        Assert.Equal(new Size(200, 120), fenster.ClientSize);
        Assert.StartsWith("1: aktualisiert: ", fenster.Text);
    }

    [Fact]
    public void UngueltigeUrlOeffnetKeinFensterUndEinFehlerStehtImFenster()
    {
        frmStart start = Starten();
        string meldung = null;

        Antworte(dialog =>
        {
            // Armed while the dialog is open, so it catches the message box that appears after OK
            // is pressed on the unfilled dialog.
            Antworte(box =>
            {
                meldung = Meldung(box);
                Druecke(box, "OK");
            });
            Druecke(dialog, "OK");
        });
        Feld<ToolStripMenuItem>(start, "neuenGraphenEingebenToolStripMenuItem").PerformClick();

        Assert.Equal("URL ist nicht gültig!", meldung);
        Assert.Empty(Fenster);

        // The server answers this name with 404, which the window writes into its name label.
        frmGraph fenster = start.openWindow(-1, "Fehlt", Url("fehlt"));
        Label name = Feld<Label>(fenster, "lblName");
        Assert.Contains("404", name.Text);

        // An edited address that is no image or no URI is shown like a web error.
        fenster.Url = Url("seite.txt");
        fenster.load();
        // The text response yields no image, and the label then holds neither the 404 text nor the
        // graph's name.
        Assert.DoesNotContain("404", name.Text);
        Assert.NotEqual("Fehlt", name.Text);
        Assert.Null(Feld<PictureBox>(fenster, "pictureBox1").Image);
        fenster.Url = "http://";
        fenster.load();
        // The expected text is taken from the runtime's own `UriFormatException`, so it matches
        // its wording exactly.
        Assert.Equal(Assert.Throws<UriFormatException>(() => new Uri("http://")).Message, name.Text);
    }

    [Fact]
    public void EinzelfensterZeigtDieGraphenNacheinander()
    {
        // Saved before `Starten` so the start form comes up in single-window mode.
        Einstellen(s => { s.singleWindow = true; return s; });
        frmStart start = Starten();
        NeuerGraph(start, "A");
        NeuerGraph(start, "B");

        frmGraphSingle fenster = frmStart.einzelFenster;
        Label name = Feld<Label>(fenster, "lblName");
        ComboBox auswahl = Feld<ComboBox>(fenster, "cboGraphen");
        // In this mode no `frmGraph` is listed; all graphs live in the shared `frmGraphSingle`.
        Assert.Empty(Fenster);
        Assert.Equal(new[] { "A", "B" }, auswahl.Items.Cast<object>().Select(auswahl.GetItemText));
        Assert.Equal("A", name.Text);
        Assert.NotNull(Feld<PictureBox>(fenster, "pictureBox1").Image);

        // Each tick shows the next graph and wraps after the last: A, then B, then back to A.
        Rufe(fenster, "timer1_Tick", null, EventArgs.Empty);
        Assert.Equal("B", name.Text);
        Rufe(fenster, "timer1_Tick", null, EventArgs.Empty);
        Assert.Equal("A", name.Text);

        auswahl.SelectedIndex = 1;
        Assert.Equal("B", name.Text);

        Feld<ComboBox>(fenster, "cboTransparenz").SelectedIndex = 1;
        // Index 1 of the transparency box gives an opacity of 0.5, compared to two decimals.
        Assert.Equal(0.5, fenster.Opacity, 2);

        // Seconds become timer milliseconds, 7 → 7000, and the value is also saved to the
        // settings.
        Feld<NumericUpDown>(fenster, "numIntervall").Value = 7;
        Assert.Equal(7000, Feld<System.Windows.Forms.Timer>(fenster, "timer1").Interval);
        Assert.Equal(7, clsSettings.loadSettings().singleWindowInterval);
    }

    [Fact]
    public void EinzelfensterUeberspringtFehlerhafteGraphenAuchBeimAktualisieren()
    {
        Einstellen(s => { s.singleWindow = true; return s; });
        // Three rows: an address without a host, a text page and a PNG; only the third yields an
        // image.
        DatenSchreiben(Zeile(1, "Leer", "http://"), Zeile(2, "Text", Url("seite.txt")), Zeile(3, "B", Url("b.png")));
        frmStart start = Starten();
        Feld<Button>(start, "btnOpenSaved").PerformClick();

        Assert.Equal(new[] { false, false, true }, frmGraphSingle.graphen.Select(g => g.Bild != null));
        Assert.StartsWith("aktualisiert: ", Feld<Label>(frmStart.einzelFenster, "lblHinweis").Text);

        // Nothing is shown yet, so the refresh shows the first graph again from its worker thread.
        Label status = Feld<Label>(start, "lblTimerValue");
        status.Text = "";
        // This static switch makes any control access from the worker thread throw, and it is
        // reset in `finally` so later tests run with it off again.
        Control.CheckForIllegalCrossThreadCalls = true;
        try
        {
            Feld<BackgroundWorker>(start, "bgwRefresh").RunWorkerAsync();
            // `Warte` pumps messages, so calls marshalled back to the UI thread can run while
            // polling.
            Warte(() => status.Text != "");
        }
        finally
        {
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        Assert.StartsWith("Aktualisiert um ", status.Text);
        // The first graph is shown even though it has no image.
        Assert.Equal("Leer", Feld<Label>(frmStart.einzelFenster, "lblName").Text);
    }

    [Fact]
    public void AktualisierungZaehltHerunterUndLaedtDieGraphenNeu()
    {
        frmStart start = Starten();
        frmGraph fenster = start.openWindow(-1, "A", Url("a.png"));
        frmGraph fehlt = start.openWindow(-1, "Fehlt", Url("fehlt"));
        // The title and label are blanked so the assertions below prove the refresh rewrote them.
        fenster.Text = "alt";
        Feld<Label>(fehlt, "lblName").Text = "";
        CheckBox aktiv = Feld<CheckBox>(start, "chkUpdateActive");
        Label status = Feld<Label>(start, "lblTimerValue");
        status.Text = "";

        // Starting from the default 30 seconds, 29 ticks count down to 1; the 30th tick starts the
        // refresh.
        for (int i = 0; i < 29; i++)
        {
            Rufe(start, "tmrRefresh_Tick", null, EventArgs.Empty);
        }
        Assert.Equal("Aktiv: 1 Sek.", aktiv.Text);

        // The worker must leave the controls to the UI thread, also for a window that failed.
        Control.CheckForIllegalCrossThreadCalls = true;
        try
        {
            Rufe(start, "tmrRefresh_Tick", null, EventArgs.Empty);
            Warte(() => status.Text != "");
        }
        finally
        {
            Control.CheckForIllegalCrossThreadCalls = false;
        }
        Assert.StartsWith("Aktualisiert um ", status.Text);
        Assert.EndsWith(" alle 30 Sekunden", status.Text);
        Assert.StartsWith("1: aktualisiert: ", fenster.Text);
        Assert.Contains("404", Feld<Label>(fehlt, "lblName").Text);

        System.Windows.Forms.Timer timer = Feld<System.Windows.Forms.Timer>(start, "tmrRefresh");
        // Checking the box pauses updating: the timer stops and the text switches to inactive.
        aktiv.Checked = true;
        Assert.False(timer.Enabled);
        Assert.StartsWith("Inaktiv: ", aktiv.Text);
        aktiv.Checked = false;
        Assert.True(timer.Enabled);
        Assert.StartsWith("Aktiv: ", aktiv.Text);
    }

    [Fact]
    public void AnordnenStapeltUntereinanderUndBeginntNeueSpalten()
    {
        frmStart start = Starten();
        for (int i = 0; i < 3; i++)
        {
            start.openWindow(-1, "G" + i, Url("g.png"));
        }
        // Arranging takes the first window's place and size: the second goes below it at y 100 +
        // 400 = 500, and the third starts a new column at x 600 + 300 = 900.
        Fenster[0].Bounds = new Rectangle(600, 100, 300, 400);

        Feld<Button>(start, "btnAnordnenR").PerformClick();
        Assert.Equal(new[] { new Point(600, 100), new Point(600, 500), new Point(900, 100) }, Fenster.Select(f => f.Location));
        Assert.All(Fenster, f => Assert.Equal(new Size(300, 400), f.Size));

        // Arranging to the left puts the new column before the first: x 600 - 300 = 300.
        Feld<Button>(start, "btnAnordnenL").PerformClick();
        Assert.Equal(new Point(300, 100), Fenster[2].Location);
    }

    [Fact]
    public void FensterZuruecksetzenNachVorneHolenZeigenUndSchliessen()
    {
        frmStart start = Starten();
        start.openWindow(-1, "A", Url("a.png")).Size = new Size(500, 500);
        start.openWindow(-1, "B", Url("b.png"));
        // A closed window leaves the list, so two remain.
        start.openWindow(-1, "C", Url("c.png")).Close();
        Assert.Equal(2, Fenster.Count);

        // Resetting brings the 500 x 500 window back to the image's client size.
        Feld<Button>(start, "btnResetSize").PerformClick();
        Assert.Equal(new Size(200, 120), Fenster[0].ClientSize);

        Feld<Button>(start, "btnNachVorne").PerformClick();
        Assert.True(Fenster[1].Focused);

        start.Location = new Point(40, 50);
        // The reference window is moved to the start form's location.
        Feld<Button>(start, "btnShowReferenceWindow").PerformClick();
        Assert.Equal(new Point(40, 50), Fenster[0].Location);

        frmGraph[] offen = Fenster.ToArray();
        Feld<Button>(start, "btnCloseAll").PerformClick();
        Assert.Empty(Fenster);
        // Closing all empties the list and disposes every window that was open.
        Assert.All(offen, f => Assert.True(f.IsDisposed));
    }

    [Fact]
    public void StatusleisteWechseltFenstermodusUndImmerVorne()
    {
        DatenSchreiben(Zeile(1, "A", Url("a.png")), Zeile(2, "B", Url("b.png")));
        frmStart start = Starten();
        Feld<Button>(start, "btnOpenSaved").PerformClick();

        // The button part toggles the mode: the setting is saved, the separate windows close, both
        // graphs move into the single window and arranging is disabled.
        Feld<ToolStripSplitButton>(start, "tsbtnWindow").PerformButtonClick();
        Assert.True(clsSettings.loadSettings().singleWindow);
        Assert.Empty(Fenster);
        Assert.Equal(2, frmGraphSingle.graphen.Count);
        Assert.False(Feld<Button>(start, "btnAnordnenR").Enabled);

        start.Location = new Point(40, 50);
        Feld<Button>(start, "btnShowReferenceWindow").PerformClick();
        Assert.Equal(new Point(40, 50), frmStart.einzelFenster.Location);

        // Back in multi mode the single window is dropped and both graphs reopen as separate
        // windows.
        Feld<ToolStripMenuItem>(start, "tsmiWindowMulti").PerformClick();
        Assert.False(clsSettings.loadSettings().singleWindow);
        Assert.Null(frmStart.einzelFenster);
        Assert.Equal(2, Fenster.Count);

        Feld<ToolStripSplitButton>(start, "tsbtnAlwaysOnTop").PerformButtonClick();
        Assert.True(clsSettings.loadSettings().alwaysOnTop);
        Assert.All(Fenster, f => Assert.True(f.TopMost));

        Feld<ToolStripMenuItem>(start, "tsmiAlwaysOnTopOff").PerformClick();
        Assert.All(Fenster, f => Assert.False(f.TopMost));
    }

    [Fact]
    public void MinimierenVerstecktDasFensterUndWiederherstellenHoltEsZurueck()
    {
        // Minimizing only takes effect under a window manager, so the whole test runs inside one.
        MitFensterManager(() =>
        {
            frmStart start = Starten();

            // Before any minimizing the border stays.
            Warte(() =>
            {
                // Maximizing is retried because the window manager may still be starting; a width
                // over 1000 shows it took effect.
                start.WindowState = FormWindowState.Maximized;
                return start.Width > 1000;
            });
            Assert.True(start.Width > 1000);
            Assert.Equal(FormBorderStyle.Sizable, start.FormBorderStyle);
            start.WindowState = FormWindowState.Normal;

            Minimiere(start);
            Assert.False(start.ShowInTaskbar);
            // A minimized start form is hidden: taken off the taskbar and made fully transparent.
            Assert.Equal(0, start.Opacity);

            // Double-clicking the tray icon undoes both and leaves the border sizable.
            Rufe(start, "notifyIcon1_MouseDoubleClick", null, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
            Assert.True(start.ShowInTaskbar);
            Assert.Equal(1, start.Opacity);
            Assert.Equal(FormBorderStyle.Sizable, start.FormBorderStyle);

            Minimiere(start);
            Feld<ToolStripMenuItem>(start, "wiederherstellenToolStripMenuItem").PerformClick();
            Assert.Equal(FormWindowState.Normal, start.WindowState);
            Assert.True(start.ShowInTaskbar);

            Feld<ToolStripMenuItem>(start, "exitToolStripMenuItem").PerformClick();
            Assert.True(start.IsDisposed);
        });
    }

    [Fact]
    public void FensterRastenAmRandDesArbeitsbereichsEin()
    {
        // A graph window on its own, without a start form.
        frmGraph graph = new frmGraph(1, "A", Url("a.png"));
        graph.Show();
        Rectangle bereich = Screen.FromControl(graph).WorkingArea;

        // A spot 12 and 15 pixels inside the working area snaps to its top-left corner.
        Assert.Equal(bereich.Location, Bewege(graph, bereich.X + 12, bereich.Y + 15));
        // A spot far from every edge passes through unchanged.
        Assert.Equal(new Point(400, 300), Bewege(graph, 400, 300));
        Point ecke = new Point(bereich.Right - graph.Width - 3, bereich.Bottom - graph.Height - 3);
        // Three pixels short of the right and bottom edges snaps to within 0 to 2 pixels of them.
        Point gerastet = Bewege(graph, ecke.X, ecke.Y);
        Assert.NotEqual(ecke.X, gerastet.X);
        Assert.NotEqual(ecke.Y, gerastet.Y);
        Assert.InRange(bereich.Right - (gerastet.X + graph.Width), 0, 2);
        Assert.InRange(bereich.Bottom - (gerastet.Y + graph.Height), 0, 2);
        // With a coordinate of exactly 0, the whole position passes through unchanged, even the
        // nearby other axis.
        Assert.Equal(new Point(0, bereich.Y + 15), Bewege(graph, 0, bereich.Y + 15));
        Assert.Equal(new Point(bereich.X + 12, 0), Bewege(graph, bereich.X + 12, 0));

        frmGraphSingle einzel = new frmGraphSingle();
        einzel.Show();
        // The single window snaps too: 8 pixels from the left goes to the edge, while y 500 stays.
        Assert.Equal(new Point(bereich.X, 500), Bewege(einzel, bereich.X + 8, 500));
    }
}
