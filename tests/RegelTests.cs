/*
 * Checks that settings come back unchanged after a save and load. A settings file holding only
 * some elements keeps those values and fills the rest with defaults. An unreadable data file
 * raises a message box and leaves the grid and the single window empty.
 */
using System.IO;
using System.Windows.Forms;
using Live_Chart_viewer;
using Xunit;

public class RegelTests : ProgrammTest
{
    [Fact]
    public void EinstellungenKommenUnterIhremNamenZurueck()
    {
        clsSettings.Settings gespeichert = new clsSettings.Settings();
        gespeichert.alwaysOnTop = gespeichert.restorePos = gespeichert.openWindowsOnStart = true;
        gespeichert.startMinimized = gespeichert.singleWindow = true;
        gespeichert.intervall = 17;
        gespeichert.singleWindowInterval = 9;

        clsSettings.saveSettings(gespeichert);
        Assert.Equal(gespeichert, clsSettings.loadSettings());

        // Only the interval and single-window mode are given; the missing single-window interval
        // defaults to 5.
        File.WriteAllText(Datei("settings.xml"), "<DATA><SETTINGS><INTERVAL>12</INTERVAL><SingleWindow>true</SingleWindow></SETTINGS></DATA>");
        clsSettings.Settings gelesen = clsSettings.loadSettings();
        Assert.Equal(12, gelesen.intervall);
        Assert.True(gelesen.singleWindow);
        Assert.Equal(5, gelesen.singleWindowInterval);
    }

    [Fact]
    public void UnlesbareDatenWerdenGemeldetUndOeffnenNichts()
    {
        Einstellen(s => { s.singleWindow = true; return s; });
        File.WriteAllText(Datei("daten.xml"), "kaputt");
        string meldung = null;

        // Armed before the form starts, so a message box raised during start-up or by the button
        // is caught.
        Antworte(box =>
        {
            meldung = Meldung(box);
            Druecke(box, "OK");
        });
        frmStart start = Starten();
        Feld<Button>(start, "btnOpenSaved").PerformClick();

        Assert.Equal("Daten konnten nicht geladen werden.", meldung);
        Assert.Empty(Feld<DataGridView>(start, "dataGridView1").Rows);
        Assert.Null(frmStart.einzelFenster);
    }
}
