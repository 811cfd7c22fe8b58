/*
 * Checks the options and about dialogs that frmStart opens from its menu. The tests cover the
 * values shown, what is saved on OK or kept on cancel, and how a change reaches frmStart's
 * controls and the open graph windows. The Optionen helper registers the dialog's answer before it
 * clicks the menu item.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Live_Chart_viewer;
using Xunit;

public class DialogTests : ProgrammTest
{
    private static void Optionen(frmStart start, System.Action<Form> antwort)
    {
        Antworte(antwort);
        Feld<ToolStripMenuItem>(start, "optionenToolStripMenuItem").PerformClick();
    }

    [Fact]
    public void NeuesIntervallWirdGespeichertUndHeruntergezaehlt()
    {
        frmStart start = Starten();

        Optionen(start, dialog =>
        {
            Feld<NumericUpDown>(dialog, "numIntervall").Value = 45;
            Druecke(dialog, "OK");
        });

        // One OK both stores 45 and updates the check box text and the timer label of the running
        // form.
        Assert.Equal(45, clsSettings.loadSettings().intervall);
        Assert.Equal("Aktiv: 45 Sek.", Feld<CheckBox>(start, "chkUpdateActive").Text);
        Assert.EndsWith("alle 45 Sekunden", Feld<Label>(start, "lblTimerValue").Text);
    }

    [Fact]
    public void ImmerVorneUndEinzelfensterWirkenAufDieOffenenGraphen()
    {
        DatenSchreiben(Zeile(1, "A", Url("a.png")), Zeile(2, "B", Url("b.png")));
        frmStart start = Starten();
        Feld<Button>(start, "btnOpenSaved").PerformClick();

        Optionen(start, dialog =>
        {
            Feld<CheckBox>(dialog, "chkAlwaysOnTop").Checked = true;
            Druecke(dialog, "OK");
        });
        // Every open frmGraph window takes TopMost at once.
        Assert.All(Fenster, f => Assert.True(f.TopMost));

        Optionen(start, dialog =>
        {
            Feld<CheckBox>(dialog, "chkSingleWindow").Checked = true;
            Druecke(dialog, "OK");
        });
        // Switching to single-window mode closes the frmGraph windows and moves both graphs into
        // frmGraphSingle.graphen in saved order. The single window keeps the always-on-top
        // setting.
        Assert.Empty(Fenster);
        Assert.True(frmStart.einzelFenster.TopMost);
        Assert.Equal(new[] { "A", "B" }, frmGraphSingle.graphen.Select(g => g.Name));
    }

    [Fact]
    public void AbbrechenLaesstDieEinstellungenUnveraendert()
    {
        Einstellen(s => { s.intervall = 20; s.restorePos = true; return s; });
        string vorher = File.ReadAllText(Datei("settings.xml"));
        frmStart start = Starten();
        decimal angezeigt = 0;
        bool wiederherstellen = false;

        Optionen(start, dialog =>
        {
            angezeigt = Feld<NumericUpDown>(dialog, "numIntervall").Value;
            wiederherstellen = Feld<CheckBox>(dialog, "chkRestorePos").Checked;
            Feld<NumericUpDown>(dialog, "numIntervall").Value = 99;
            Druecke(dialog, "Abbrechen");
        });

        // The dialog showed the stored 20 and restorePos. The 99 typed before Abbrechen reaches
        // neither settings.xml, whose text stays the same, nor the form.
        Assert.Equal(20, angezeigt);
        Assert.True(wiederherstellen);
        Assert.Equal(vorher, File.ReadAllText(Datei("settings.xml")));
        Assert.Equal("Aktiv: 20 Sek.", Feld<CheckBox>(start, "chkUpdateActive").Text);
    }

    [Fact]
    public void UeberDialogZeigtNameUndVersion()
    {
        frmStart start = Starten();
        string titel = null, name = null, version = null;

        Antworte(dialog =>
        {
            titel = dialog.Text;
            name = Feld<Label>(dialog, "lblName").Text;
            version = Feld<Label>(dialog, "lblVersion").Text;
            Druecke(dialog, "OK");
        });
        Feld<ToolStripMenuItem>(start, "infoToolStripMenuItem").PerformClick();

        Assert.Equal("über Live-Chart viewer", titel);
        // The name label shows the assembly name, which the test expects to be Live-Chart viewer.
        Assert.Equal("Live-Chart viewer", name);
        Assert.Equal("Version " + typeof(frmStart).Assembly.GetName().Version, version);
        // After OK, no visible frmAboutBox remains.
        Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is frmAboutBox && f.Visible);
    }
}
