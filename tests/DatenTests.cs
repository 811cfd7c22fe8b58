/*
 * Drives frmStart through its buttons, menu items and grid the way a user would. Each test then
 * checks what reaches daten.xml, the grid, the open frmGraph windows and frmGraphSingle.graphen.
 * Every test first writes settings or saved rows, then calls Starten, then acts. A dialog raised
 * by a click is answered by a handler that Antworte registers before that click. For a chain of
 * dialogs, each handler registers the next one before it acts.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Live_Chart_viewer;
using Xunit;

public class DatenTests : ProgrammTest
{
    [Fact]
    public void SpeichernUeberschreibtErstNachJaMitLageUndGroesse()
    {
        frmStart start = Starten();
        start.openWindow(-1, "A", Url("a.png")).Location = new System.Drawing.Point(50, 60);
        start.openWindow(-1, "B", Url("b.png"));

        // The question before saving is answered No here. The assert below shows that no daten.xml
        // is written, not even a new one.
        Antworte(box => Druecke(box, "No"));
        Feld<Button>(start, "btnSaveUrls").PerformClick();
        Assert.False(File.Exists(Datei("daten.xml")));

        Antworte(box => Druecke(box, "Yes"));
        Feld<Button>(start, "btnSaveUrls").PerformClick();

        Daten.WerteRow[] zeilen = Gespeichert();
        // Both windows were opened with ID -1, yet they are saved as 1 and 2 in the order they
        // were opened.
        Assert.Equal(new[] { 1, 2 }, zeilen.Select(z => z.ID));
        Assert.Equal(new[] { "A", "B" }, zeilen.Select(z => z.Name));
        Assert.Equal(Url("b.png"), zeilen[1].URL);
        Assert.Equal(50, zeilen[0].posX);
        Assert.Equal(Fenster[0].Width, zeilen[0].width);
    }

    [Fact]
    public void EinzelfensterOeffnetAlleGespeichertenUndSpeichertSieOhneLage()
    {
        Einstellen(s => { s.singleWindow = true; return s; });
        DatenSchreiben(Zeile(1, "A", Url("a.png")), Zeile(2, "B", Url("b.png")));
        frmStart start = Starten();

        Feld<Button>(start, "btnOpenSaved").PerformClick();

        // In single-window mode no frmGraph opens. The saved rows become frmGraphSingle.graphen in
        // saved order, and B's image is already loaded.
        Assert.Empty(Fenster);
        Assert.Equal(new[] { "A", "B" }, frmGraphSingle.graphen.Select(g => g.Name));
        Assert.NotNull(frmGraphSingle.graphen[1].Bild);

        Antworte(box => Druecke(box, "Yes"));
        Feld<Button>(start, "btnSaveUrls").PerformClick();

        Daten.WerteRow[] zeilen = Gespeichert();
        Assert.Equal(new[] { "A", "B" }, zeilen.Select(z => z.Name));
        // This mode leaves the layout columns empty, so the test checks IsNull. The typed posX
        // getter would throw on the empty cell.
        Assert.True(zeilen[0].IsNull("posX"));
    }

    [Fact]
    public void LoeschenNummeriertDieUebrigenNeu()
    {
        // As saved after moving A up: the file's order is not the order of the IDs.
        DatenSchreiben(Zeile(2, "B", Url("b.png")), Zeile(1, "A", Url("a.png")), Zeile(3, "C", Url("c.png")), Zeile(4, "D", Url("d.png")));
        frmStart start = Starten();
        DataGridView grid = Feld<DataGridView>(start, "dataGridView1");

        // Rows 2 and 3 are C and D.
        Waehle(grid, 2, 3);
        Feld<Button>(start, "btnDel").PerformClick();

        // The grid shows A before B even though the file has B first. The remaining IDs are
        // renumbered from 1 without gaps.
        Assert.Equal(new[] { "A", "B" }, Namen(grid));
        Assert.Equal(new[] { "A:1", "B:2" }, Gespeichert().OrderBy(z => z.ID).Select(z => z.Name + ":" + z.ID));

        Waehle(grid, 0);
        Rufe(grid, "OnKeyDown", new KeyEventArgs(Keys.Delete));

        // Delete pressed on the grid removes A just as the button does, and B moves from ID 2 to
        // 1.
        Assert.Equal(new[] { "B:1" }, Gespeichert().Select(z => z.Name + ":" + z.ID));
    }

    [Fact]
    public void BearbeitenAendertZeileUndOffenesFenster()
    {
        DatenSchreiben(Zeile(1, "A", Url("a.png")), Zeile(2, "B", Url("b.png")));
        frmStart start = Starten();
        // The window is opened with B's ID, name and URL, and the edit of grid row 1 below must
        // reach it.
        frmGraph fenster = start.openWindow(2, "B", Url("b.png"));
        DataGridView grid = Feld<DataGridView>(start, "dataGridView1");

        Waehle(grid, 1);
        Antworte(dialog =>
        {
            Feld<TextBox>(dialog, "txtTabUrlName").Text = "Neu";
            Feld<TextBox>(dialog, "txtTabUrlUrl").Text = Url("neu.png");
            Druecke(dialog, "OK");
        });
        Feld<Button>(start, "btnEdit").PerformClick();

        Assert.Equal(new[] { "A", "Neu" }, Namen(grid));
        Assert.Equal("Neu", fenster.AktienName);
        Assert.Equal(Url("neu.png"), fenster.Url);
        Assert.Equal(Url("neu.png"), Gespeichert()[1].URL);
    }

    [Fact]
    public void BearbeitenImEinzelfensterAendertZeileUndGraph()
    {
        Einstellen(s => { s.singleWindow = true; return s; });
        DatenSchreiben(Zeile(1, "A", Url("a.png")), Zeile(2, "B", Url("b.png")));
        frmStart start = Starten();
        Feld<Button>(start, "btnOpenSaved").PerformClick();
        DataGridView grid = Feld<DataGridView>(start, "dataGridView1");

        Waehle(grid, 0);
        Antworte(dialog =>
        {
            Feld<TextBox>(dialog, "txtTabUrlName").Text = "Neu";
            Druecke(dialog, "OK");
        });
        // A double click on cell (0, 0), which is row A, opens the same edit dialog. The mouse
        // args report two clicks.
        Rufe(grid, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(0, 0, 1, 1, new MouseEventArgs(MouseButtons.Left, 2, 1, 1, 0)));

        Assert.Equal(new[] { "Neu", "B" }, Namen(grid));
        Assert.Equal("Neu", frmGraphSingle.graphen[0].Name);
        Assert.Equal("Neu", Gespeichert()[0].Name);
    }

    [Fact]
    public void HochUndRunterTauschenDieIdMitDemNachbarn()
    {
        DatenSchreiben(Zeile(1, "A", Url("a.png")), Zeile(2, "B", Url("b.png")), Zeile(3, "C", Url("c.png")));
        frmStart start = Starten();
        DataGridView grid = Feld<DataGridView>(start, "dataGridView1");

        Waehle(grid, 1);
        Feld<Button>(start, "btnUp").PerformClick();
        Assert.Equal(new[] { "B", "A", "C" }, Namen(grid));
        // Moving B up swaps the two IDs in place. The saved rows keep their file order A, B, C,
        // while A now has 2 and B has 1.
        Assert.Equal(new[] { "A:2", "B:1", "C:3" }, Gespeichert().Select(z => z.Name + ":" + z.ID));

        Waehle(grid, 0);
        Feld<Button>(start, "btnDown").PerformClick();
        Assert.Equal(new[] { "A", "B", "C" }, Namen(grid));

        // Down on the last row and Up on the first row change nothing.
        Waehle(grid, 2);
        Feld<Button>(start, "btnDown").PerformClick();
        Waehle(grid, 0);
        Feld<Button>(start, "btnUp").PerformClick();
        Assert.Equal(new[] { "A", "B", "C" }, Namen(grid));
    }

    [Fact]
    public void DatenExportierenFragtVorDemUeberschreibenUndImportierenLaedtSie()
    {
        DatenSchreiben(Zeile(1, "A", Url("a.png")));
        frmStart start = Starten();
        string vorhanden = Datei("vorhanden.xml"), neu = Datei("neu.xml");
        File.WriteAllText(vorhanden, "alt");

        // Export first offers vorhanden.xml. Answering No to the overwrite question brings the
        // file dialog back, where neu.xml is chosen.
        Antworte(dialog =>
        {
            Antworte(box =>
            {
                Antworte(nochmal => Datei(nochmal, neu));
                Druecke(box, "No");
            });
            Datei(dialog, vorhanden);
        });
        Feld<ToolStripMenuItem>(start, "datenExportierenToolStripMenuItem").PerformClick();

        // The existing file keeps its content, and neu.xml gets an exact copy of daten.xml.
        Assert.Equal("alt", File.ReadAllText(vorhanden));
        Assert.Equal(File.ReadAllText(Datei("daten.xml")), File.ReadAllText(neu));

        // Import accepts a file with a Daten root element. Its rows replace the list, so A is
        // gone.
        File.WriteAllText(neu, "<Daten>" + Zeile(1, "X", Url("x.png")) + "</Daten>");
        Antworte(dialog => Datei(dialog, neu));
        Feld<ToolStripMenuItem>(start, "datenImportierenToolStripMenuItem").PerformClick();

        Assert.Equal(new[] { "X" }, Namen(Feld<DataGridView>(start, "dataGridView1")));
    }

    [Fact]
    public void EinstellungenExportierenUndImportieren()
    {
        frmStart start = Starten();
        string datei = Datei("einstellungen.xml");
        File.WriteAllText(datei, "alt");

        Antworte(dialog =>
        {
            Antworte(box => Druecke(box, "Yes"));
            Datei(dialog, datei);
        });
        Feld<ToolStripMenuItem>(start, "einstellungenExportierenToolStripMenuItem").PerformClick();
        Assert.Equal(File.ReadAllText(Datei("settings.xml")), File.ReadAllText(datei));

        // The exported file stores the setting as <interval>30<, so this Replace turns it into 12.
        // Without that exact text nothing would change and the asserts would fail.
        File.WriteAllText(datei, File.ReadAllText(datei).Replace("<interval>30<", "<interval>12<"));
        Antworte(dialog => Datei(dialog, datei));
        Feld<ToolStripMenuItem>(start, "einstellungenImportierenToolStripMenuItem").PerformClick();

        Assert.Equal(12, clsSettings.loadSettings().intervall);
        Assert.Equal("Aktiv: 12 Sek.", Feld<CheckBox>(start, "chkUpdateActive").Text);
    }
}
