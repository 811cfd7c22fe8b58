/*
 * Keeps the chart windows in step with a stored table of named URLs. The table lives in the Daten
 * DataSet and is written to daten.xml under clsSettings.DATAPATH after every change. Windows are
 * either many frmGraph forms in the static list or one shared frmGraphSingle. openSaved builds
 * them from the table and closeAll tears them down. A one-second timer counts down the refresh
 * interval and then starts a background worker that calls load() on each open window.
 * applySettings rereads the settings and applies the interval, topmost flags, mode switch, icons
 * and button states, so every settings handler saves first and then calls it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using Live_Chart_viewer.Properties;

namespace Live_Chart_viewer
{
    public partial class frmStart : Form
    {
        /// <summary>
        /// Static and shared by all windows, and rebuilt by each frmStart constructor. List order
        /// is opening order: index 0 is the anchor for arranging, and the reference window button
        /// moves it.
        /// </summary>
        private static List<frmGraph> fensterListe;
        /// <summary>
        /// Non-null only in single-window mode. applySettings compares its null state with the
        /// singleWindow setting to tell whether the open windows belong to the other mode.
        /// </summary>
        public static frmGraphSingle einzelFenster;

        /// <summary>
        /// Null until applySettings first runs in frmStart_Load, and most handlers read it.
        /// </summary>
        private clsSettings.Settings currentSettings;

        /// <summary>
        /// Border style from before minimizing to the tray, so restoring can put it back.
        /// </summary>
        private FormBorderStyle savedStyle;
        /// <summary>
        /// Refresh period in seconds, copied from the settings by applySettings.
        /// </summary>
        private int interval;
        /// <summary>
        /// Seconds counted by tmrRefresh since the last refresh. The worker's completion and
        /// applySettings set it back to 0.
        /// </summary>
        private int timer;

        public frmStart()
        {
            InitializeComponent();
            // Sorted only now: Mono binds the list once the DataSet's EndInit has run, and it
            // finds the column by its exact name.
            werteBindingSource.Sort = "ID";

            fensterListe = new List<frmGraph>();
        }

        private void frmStart_Load(object sender, EventArgs e)
        {
            // Mono raises Load again whenever the window handle is recreated (minimizing and
            // restoring change ShowInTaskbar), so the start runs only once.
            Load -= frmStart_Load;
            // Settings must come first, because openSaved and the startMinimized check below both
            // read currentSettings.
            applySettings();
            // Data is loaded before windows are opened, because openSaved returns at once while
            // the table is empty.
            loadData();

            if (currentSettings.openWindowsOnStart)
            {
                btnOpenSaved_Click(sender, e);
            }

            if (currentSettings.startMinimized)
            {
                // Deferred to the message loop: minimized while Mono still shows the window for the
                // first time, it would stay on screen.
                BeginInvoke((MethodInvoker)delegate { WindowState = FormWindowState.Minimized; });
            }
        }

        /// <summary>
        /// Takes a window out of the static list. A window that isn't in it leaves the list
        /// unchanged, because List.Remove then returns false.
        /// </summary>
        public static void closeForm(frmGraph f)
        {
            fensterListe.Remove(f);
        }

        #region ereignishandler

        /// <summary>
        /// Runs once a second and drives the countdown. With interval 30, tick 30 shows "Aktiv: 0
        /// Sek." and 30 % 30 == 0 starts the refresh. If the next tick comes before the worker
        /// finishes, timer 31 gives a negative remainder and is reset to 0.
        /// </summary>
        private void tmrRefresh_Tick(object sender, EventArgs e)
        {
            timer++;
            chkUpdateActive.Text = "Aktiv: " + (interval - timer) + " Sek.";

            if (timer % interval == 0)
            {
                bgwRefresh.RunWorkerAsync();
            }
            if (interval - timer < 0) timer = 0;
        }

        #region sizechanged
        private void frmStart_SizeChanged(object sender, EventArgs e)
        {
            // Mono also raises the event when the state is already applied (at start, and again
            // after each style change while minimized): then there is nothing to do.
            if ((WindowState == FormWindowState.Minimized) != ShowInTaskbar) return;

            // Minimizing hides the form from both the screen and the taskbar, leaving only the
            // tray icon. Restoring undoes all three changes.
            if (WindowState == FormWindowState.Minimized)
            {
                // Saved before the style is changed, otherwise restoring would bring back the
                // tool-window style.
                savedStyle = this.FormBorderStyle;

                FormBorderStyle = FormBorderStyle.FixedToolWindow;
                Opacity = 0;
                ShowInTaskbar = false;
            }
            else
            {
                FormBorderStyle = savedStyle;
                // Opacity is a fraction, and WinForms clamps any value above 1 to fully opaque.
                Opacity = 100;
                ShowInTaskbar = true;
            }
        }
        #endregion

        /// <summary>
        /// Tiles all windows in columns. Each one first takes the size of window 0. Each next
        /// window goes under the previous one while a further window of that height still fits in
        /// the working area of the screen holding window 0; otherwise it starts a new column to the
        /// right at window 0's top. With area top 0, height 1000, windows 300 high and the first at
        /// 0, the next two go to 300 and 600, and the fourth starts a column because 600+600 is not
        /// below 1000.
        /// </summary>
        private void btnAnordnenR_Click(object sender, EventArgs e)
        {
            Screen s = null;
            // s stays null with no windows, but the loop below needs at least two windows, so it
            // always finds s set.
            if (fensterListe.Count > 0)
            {
                s = Screen.FromControl(fensterListe[0]);
                setSizeForAll(fensterListe[0].Width, fensterListe[0].Height);
            }

            if (fensterListe.Count > 1)
            {
                frmGraph[] g = fensterListe.ToArray();

                for (int i = 1; i < fensterListe.Count; i++)
                {
                    if (g[i - 1].Top + g[i - 1].Height + g[i - 1].Height < s.WorkingArea.Top + s.WorkingArea.Height)
                    {
                        g[i].Top = g[i - 1].Top + g[i - 1].Height;
                        g[i].Left = g[i - 1].Left;
                    }
                    else if (g[i - 1].Left + g[i - 1].Width + g[i - 1].Width < s.WorkingArea.Left + s.WorkingArea.Width)
                    {
                        g[i].Top = g[0].Top;
                        g[i].Left = g[i - 1].Left + g[i - 1].Width;
                    }
                    else
                    {
                        // Windows not yet placed keep their old positions after this message.
                        MessageBox.Show("Ende des Bildschirms erreicht!");
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Mirror of btnAnordnenR_Click: new columns go to the left, and a column is started only
        /// while its left edge would lie strictly right of the working area's left border.
        /// </summary>
        private void btnAnordnenL_Click(object sender, EventArgs e)
        {
            Screen s = null;
            if (fensterListe.Count > 0)
            {
                s = Screen.FromControl(fensterListe[0]);
                setSizeForAll(fensterListe[0].Width, fensterListe[0].Height);
            }

            if (fensterListe.Count > 1)
            {
                frmGraph[] g = fensterListe.ToArray();

                for (int i = 1; i < fensterListe.Count; i++)
                {
                    if (g[i - 1].Top + g[i - 1].Height + g[i - 1].Height < s.WorkingArea.Top + s.WorkingArea.Height)
                    {
                        g[i].Top = g[i - 1].Top + g[i - 1].Height;
                        g[i].Left = g[i - 1].Left;
                    }
                    else if (g[i - 1].Left - g[i - 1].Width > s.WorkingArea.Left)
                    {
                        g[i].Top = g[0].Top;
                        g[i].Left = g[i - 1].Left - g[i - 1].Width;
                    }
                    else
                    {
                        MessageBox.Show("Ende des Bildschirms erreicht!");
                        break;
                    }
                }

            }
        }

        /// <summary>
        /// Window 0 is in the list too, so passing its own size leaves it unchanged.
        /// </summary>
        private void setSizeForAll(int w, int h)
        {
            foreach (frmGraph f in fensterListe)
            {
                f.Width = w;
                f.Height = h;
            }
        }

        private void btnResetSize_Click(object sender, EventArgs e)
        {
            foreach (frmGraph f in fensterListe)
            {
                f.resetSize();
            }
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void wiederherstellenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The handler is called directly so the restore also happens if no SizeChanged event
            // comes. If the event has already done the work, its early return makes this second
            // call do nothing.
            WindowState = FormWindowState.Normal;
            frmStart_SizeChanged(sender, e);
        }

        /// <summary>
        /// Replaces the whole stored table with the windows open now. Declining the prompt changes
        /// nothing.
        /// </summary>
        private void btnSaveUrls_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Achtung! alle gespeicherten Daten werden überschrieben!\nWeiter?", "Überschreiben?", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                daten.Werte.Rows.Clear();

                Daten.WerteRow neueZeile;

                if (currentSettings.singleWindow)
                {
                    // In single-window mode only name and URL are stored. Position and size stay
                    // DBNull, so openSaved with restorePos leaves those windows where they open.
                    foreach (clsGraph g in frmGraphSingle.graphen)
                    {
                        neueZeile = daten.Werte.NewWerteRow();
                        // The count is read before the row is added, so the IDs run 1..n in list
                        // order.
                        neueZeile.ID = daten.Werte.Rows.Count + 1;
                        neueZeile.Name = g.Name;
                        neueZeile.URL = g.Url;
                        daten.Werte.AddWerteRow(neueZeile);
                    }
                }
                else
                {
                    foreach (frmGraph f in fensterListe)
                    {
                        neueZeile = daten.Werte.NewWerteRow();
                        neueZeile.ID = daten.Werte.Rows.Count + 1;
                        neueZeile.Name = f.AktienName;
                        neueZeile.URL = f.Url;
                        // Position and size are stored so that openSaved can restore them when
                        // restorePos is set.
                        neueZeile.posX = f.Location.X;
                        neueZeile.posY = f.Location.Y;
                        neueZeile.width = f.Width;
                        neueZeile.height = f.Height;

                        daten.Werte.AddWerteRow(neueZeile);
                    }
                }

                

                daten.AcceptChanges();

                // Only the rows are written. loadData reads them back into the typed DataSet,
                // which already carries the schema.
                daten.WriteXml(clsSettings.DATAPATH + "\\daten.xml", XmlWriteMode.IgnoreSchema);
            }
        }

        private void btnOpenSaved_Click(object sender, EventArgs e)
        {
            openSaved();
        }

        private void btnDel_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count == 0) return;
            // Builds one filter for all selected rows. For example, IDs 3 and 5 give "id = 3 OR id
            // = 5 ".
            string id = "";
            foreach (DataGridViewRow row in dataGridView1.SelectedRows)
            {
                if (id.Length > 0) id += "OR ";
                id += "id = " + row.Cells["id"].Value + " ";
            }

            DataRow[] r = daten.Werte.Select(id);

            foreach (DataRow r1 in r)
            {
                daten.Werte.Rows.Remove(r1);
            }

            // Renumbering follows the old IDs, so the shown order stays.
            int cnt = 1;
            // An empty filter sorted by id returns every remaining row in ID order. For example,
            // 1,3,4 become 1,2,3. This keeps IDs gapless, which btnUp_Click and btnDown_Click rely
            // on when they look for currID±1.
            foreach (DataRow zeile in daten.Werte.Select("", "id"))
            {
                zeile.BeginEdit();
                zeile["id"] = cnt;
                zeile.EndEdit();
                cnt++;

            }

            daten.AcceptChanges();

            daten.WriteXml(clsSettings.DATAPATH + "\\daten.xml", XmlWriteMode.IgnoreSchema);
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (dataGridView1.SelectedRows.Count > 0)
            {
                DataGridViewRow row = dataGridView1.SelectedRows[0];
                // Only the first selected row is edited. Cells 0, 1 and 2 are ID, Name and URL in
                // column order.
                clsGraph tmpGraph = new clsGraph(int.Parse(row.Cells[0].Value.ToString()),row.Cells[1].Value.ToString(),row.Cells[2].Value.ToString());
                
                
                frmGraphNeu f = new frmGraphNeu(true);
                
                f.showData(tmpGraph);
                if (f.ShowDialog(this) == DialogResult.OK)
                {
                    // The cells take tmpGraph's Name and Url, so edits reach the table only if the
                    // dialog has changed that same object.
                    row.Cells[1].Value = tmpGraph.Name;
                    row.Cells[2].Value = tmpGraph.Url;
                }

                // The file is rewritten even when the dialog was cancelled.
                daten.AcceptChanges();
                daten.WriteXml(clsSettings.DATAPATH + "\\daten.xml", XmlWriteMode.IgnoreSchema);

            }
        }

        private void dataGridView1_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            btnEdit_Click(sender, new EventArgs());
            
        }

        private void dataGridView1_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete removes the selected rows at once, with no prompt.
            if (e.KeyCode == Keys.Delete) btnDel_Click(sender, new EventArgs());
        }

        /// <summary>
        /// Swaps the selected row's ID with the one just before it, then re-sorts the grid by ID.
        /// For example, selecting ID 3 makes that row 2 and the old row 2 becomes 3.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {
            #region Reihenfolge der Graphen in der DataGridView ändern
            if (dataGridView1.SelectedRows.Count == 1)
            {
                DataGridViewRow row = dataGridView1.SelectedRows[0];
                int currID = (int)row.Cells[0].Value;

                // The first row has nothing above it.
                if (currID - 1 == 0) return;

                DataRow prevRow = null, currRow = null;
                foreach (DataRow r in daten.Werte.Rows)
                {
                    if ((int)r["id"] == currID - 1)
                    {
                        prevRow = r;
                    }
                    if ((int)r["id"] == currID)
                    {
                        currRow = r;
                    }
                    if (currRow != null && prevRow != null) break;

                }

                if (currRow != null && prevRow != null)
                {
                    prevRow.BeginEdit();
                    prevRow["id"] = currID;
                    prevRow.EndEdit();

                    currRow.BeginEdit();
                    currRow["id"] = currID - 1;
                    currRow.EndEdit();

                    daten.AcceptChanges();

                    // The grid is re-sorted on the ID column so the swapped rows show in their new
                    // order.
                    dataGridView1.Sort(dataGridView1.Columns[0], ListSortDirection.Ascending);
                }

                daten.AcceptChanges();
                daten.WriteXml(clsSettings.DATAPATH + "\\daten.xml", XmlWriteMode.IgnoreSchema);
            } 
            #endregion

        }

        private void btnDown_Click(object sender, EventArgs e)
        {
            #region Reihenfolge der Graphen in der DataGridView ändern
            if (dataGridView1.SelectedRows.Count == 1)
            {
                DataGridViewRow row = dataGridView1.SelectedRows[0];
                int currID = (int)row.Cells[0].Value;

                // With gapless IDs 1..n, currID + 1 beyond the row count means the last row is
                // selected.
                if (currID + 1 > dataGridView1.Rows.Count) return;

                DataRow nextRow = null, currRow = null;
                foreach (DataRow r in daten.Werte.Rows)
                {
                    if ((int)r["id"] == currID + 1)
                    {
                        nextRow = r;
                    }
                    if ((int)r["id"] == currID)
                    {
                        currRow = r;
                    }
                    if (currRow != null && nextRow != null) break;

                }

                if (currRow != null && nextRow != null)
                {
                    nextRow.BeginEdit();
                    nextRow["id"] = currID;
                    nextRow.EndEdit();

                    currRow.BeginEdit();
                    currRow["id"] = currID + 1;
                    currRow.EndEdit();

                    daten.AcceptChanges();

                    dataGridView1.Sort(dataGridView1.Columns[0], ListSortDirection.Ascending);
                }

            } 
    
            // Runs even when no single row was selected, so the file is rewritten unchanged.
            daten.AcceptChanges();

            daten.WriteXml(clsSettings.DATAPATH + "\\daten.xml", XmlWriteMode.IgnoreSchema);
            #endregion
        }

        /// <summary>
        /// Moves the single window, or window 0 in multi mode, to this form's top-left corner and
        /// focuses it. Window 0 is the anchor that the arrange buttons tile from.
        /// </summary>
        private void btnShowReferenceWindow_Click(object sender, EventArgs e)
        {
            if (currentSettings.singleWindow)
            {
                if (einzelFenster != null)
                {
                    einzelFenster.Top = this.Top;
                    einzelFenster.Left = this.Left;
                    einzelFenster.Focus();
                }
            }
            else
            {
                if (fensterListe.Count > 0)
                {
                    fensterListe[0].Top = this.Top;
                    fensterListe[0].Left = this.Left;
                    fensterListe[0].Focus();
                }
            }
        }

        private void btnCloseAll_Click(object sender, EventArgs e)
        {
            closeAll();
        }

        private void datenExportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // An OpenFileDialog with CheckFileExists off serves as the save picker, so the
            // overwrite check below is done by hand.
            OpenFileDialog SaveFileDialog1 = new OpenFileDialog();
            SaveFileDialog1.CheckFileExists = false;
            SaveFileDialog1.CheckPathExists = true;
            SaveFileDialog1.DefaultExt = "xml";
            SaveFileDialog1.Multiselect = false;
            SaveFileDialog1.Title = "Daten in Datei exportieren.";
            SaveFileDialog1.Filter = "XML-Files (*.xml)|*.xml";
            SaveFileDialog1.FileName = "daten.xml";
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(SaveFileDialog1.FileName))
                {
                    if (MessageBox.Show("Die Datei existiert schon. Soll Sie überschrieben werden?", "Datei überschreiben?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Copies the file on disk. Every table edit in this form writes that file
                        // at once, so it holds the current data.
                        File.Copy(clsSettings.DATAPATH + "\\daten.xml", SaveFileDialog1.FileName, true);
                    }
                    else
                    {
                        // Declining reopens the dialog by recursion so another name can be chosen.
                        datenExportierenToolStripMenuItem_Click(sender, e);
                    }
                }
                else
                {
                    File.Copy(clsSettings.DATAPATH + "\\daten.xml", SaveFileDialog1.FileName, true);
                }
            }
        }

        private void datenImportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog myDialog = new OpenFileDialog();
            myDialog.Filter = "XML-Files (*.xml)|*.xml";

            if (myDialog.ShowDialog() == DialogResult.OK)
            {
                File.Copy(myDialog.FileName, clsSettings.DATAPATH + "\\daten.xml", true);
            }

            // Reloads even when the dialog was cancelled, which rereads the unchanged file.
            loadData();
        }

        private void loadData()
        {
            if (File.Exists(clsSettings.DATAPATH + "\\daten.xml"))
            {
                try
                {
                    // Cleared first so the file's rows replace the table instead of being merged
                    // into it. If the file is missing, the table keeps its current rows.
                    daten.Clear();
                    daten.ReadXml(clsSettings.DATAPATH + "\\daten.xml");
                }
                catch (Exception e)
                {
                    // Clear has already run, so after a failed read the table may be empty or only
                    // partly filled.
                    MessageBox.Show("Daten konnten nicht geladen werden.");
                }
            }
        }

        #region NotifyIcon-Doppelclick
        private void notifyIcon1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
                // Same direct call as in wiederherstellenToolStripMenuItem_Click. Activate then
                // brings the restored form to the front.
                frmStart_SizeChanged(sender, e);
                Activate();
            }
        } 
        #endregion

        public frmGraph openWindow(int id, string name, string url)
        {
            
            try
            {
                // A negative id takes the next number after the open windows. For example, -1 with
                // two windows open gives 3.
                int newId = id >= 0 ? id : fensterListe.Count + 1;

                // Used only as a check: a string the Uri constructor rejects throws, which ends in
                // the message and a null result. Callers must expect null.
                new Uri(url);
                frmGraph f = new frmGraph(newId, name, url);

                f.TopMost = currentSettings.alwaysOnTop;
                f.TopLevel = true;
                f.Show();

                // The window is listed only after Show succeeded, so a failure leaves the list
                // unchanged.
                fensterListe.Add(f);

                return f;
            }
            catch (Exception e)
            {
                MessageBox.Show("URL ist nicht gültig!");
                return null;
            }
            
            
        }

        /// <summary>
        /// Returns the first window with that ID, or null if none has it.
        /// </summary>
        public frmGraph getFrmGraphByID(int id)
        {
            foreach (frmGraph f in fensterListe)
            {
                if (f.Id == id)
                    return f;
            }

            return null;
        }

        #region Timer
        private void chkUpdateActive_CheckedChanged(object sender, EventArgs e)
        {
            // A pressed button means updates are paused. The tick no longer runs, so the text
            // stays "Inaktiv" until the next start, when ticks write "Aktiv" again.
            if (chkUpdateActive.Checked)
            {
                tmrRefresh.Stop();
                chkUpdateActive.Text = chkUpdateActive.Text.Replace("Aktiv","Inaktiv");
            }
            else
            {
                tmrRefresh.Start();
                chkUpdateActive.Text = chkUpdateActive.Text.Replace("Inaktiv", "Aktiv");
            }
            
        }
        #endregion

        private void backgroundWorker_DoWork(object sender, DoWorkEventArgs e)
        {
            
            // Stops the countdown while windows load. RunWorkerCompleted switches it back on.
            tmrRefresh.Enabled = false;

            // A copy, because the UI thread removes windows from the list when they close.
            foreach (frmGraph f in fensterListe.ToArray())
            {
                // load() is called on the worker thread, not the UI thread.
                f.load();
            }

            // Both modes are covered: closeAll empties the list whenever it drops the single
            // window.
            if (einzelFenster != null) einzelFenster.load();
            
        }

        private void backgroundWorker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // RunWorkerCompleted runs on the UI thread, so the label and the timer can be set
            // here. Resetting timer makes the countdown start from the full interval.
            tmrRefresh.Enabled = true;
            lblTimerValue.Text = e.Error != null ? e.Error.Message : "Aktualisiert um " + DateTime.Now.ToLongTimeString() + " alle " + currentSettings.intervall + " Sekunden";
            timer = 0;
        }
        #endregion

        private void beendenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void optionenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmOptionen f = new frmOptionen();
            
            if (f.ShowDialog(this) == DialogResult.OK)
            {
                // Settings are reloaded only when the dialog returns OK.
                applySettings();
            }
        }

        private void applySettings()
        {
            // Always rereads the saved settings, so a change made only to currentSettings and not
            // saved would be lost here.
            currentSettings = clsSettings.loadSettings();
            interval = currentSettings.intervall;
            timer = 0;
            chkUpdateActive.Text = "Aktiv: " + (interval - timer) + " Sek.";

            // A stopped timer means updates are paused, or that a refresh is running, since DoWork
            // switches it off. The label then says "Inaktiv".
            if (tmrRefresh.Enabled)
            {
                tmrRefresh.Stop();
                tmrRefresh.Start();
            }
            else
            {
                chkUpdateActive.Text = chkUpdateActive.Text.Replace("Aktiv","Inaktiv");
            }

            lblTimerValue.Text = "Aktualisiert um " + DateTime.Now.ToLongTimeString() + " alle " + currentSettings.intervall + " Sekunden";

            foreach (frmGraph f in fensterListe)
            {
                f.TopMost = currentSettings.alwaysOnTop;
            }

            
            if (einzelFenster != null) einzelFenster.TopMost = currentSettings.alwaysOnTop;


            // Rebuilds only when windows are open and they belong to the other mode: multi windows
            // while single is set, or the single window while multi is set. The windows are
            // rebuilt from the stored table, so windows opened but not saved are not carried over.
            if(einzelFenster != null || fensterListe.Count > 0)
            if (einzelFenster == null && currentSettings.singleWindow || einzelFenster != null && !currentSettings.singleWindow)
            {
                closeAll();
                openSaved();
            }

            setToolstripIcons();


            #region Window-Status
            // Arranging, closing, bringing to front and size reset act only on the multi-window
            // list, so they are disabled in single mode.
            btnAnordnenL.Enabled = !currentSettings.singleWindow;
            btnAnordnenR.Enabled = !currentSettings.singleWindow;

            btnCloseAll.Enabled = !currentSettings.singleWindow;
            btnNachVorne.Enabled = !currentSettings.singleWindow;
            btnResetSize.Enabled = !currentSettings.singleWindow;
            #endregion

        }

        private void neuenGraphenEingebenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog result is ignored and nothing is reloaded here.
            frmGraphNeu f = new frmGraphNeu(false);
            f.ShowDialog(this);
        }

        private void infoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            frmAboutBox f = new frmAboutBox();
            f.ShowDialog();
        }

        private void btnNachVorne_Click(object sender, EventArgs e)
        {
            // Each window is focused in list order.
            foreach (frmGraph f in fensterListe)
            {
                f.Focus();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            frmGraphNeu f = new frmGraphNeu(false);
            f.ShowDialog(this);
        }

        /// <summary>
        /// Same flow as datenExportierenToolStripMenuItem_Click, for settings.xml.
        /// </summary>
        private void einstellungenExportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog SaveFileDialog1 = new OpenFileDialog();
            SaveFileDialog1.CheckFileExists = false;
            SaveFileDialog1.CheckPathExists = true;
            SaveFileDialog1.DefaultExt = "xml";
            SaveFileDialog1.Multiselect = false;
            SaveFileDialog1.Title = "Einstellungen in Datei exportieren.";
            SaveFileDialog1.Filter = "XML-Files (*.xml)|*.xml";
            SaveFileDialog1.FileName = "einstellungen.xml";
            if (SaveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(SaveFileDialog1.FileName))
                {
                    if (MessageBox.Show("Die Datei existiert schon. Soll Sie überschrieben werden?", "Datei überschreiben?", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        File.Copy(clsSettings.DATAPATH + "\\settings.xml",SaveFileDialog1.FileName,true);
                    }
                    else
                    {
                        einstellungenExportierenToolStripMenuItem_Click(sender, e);
                    }
                }
                else
                {
                    File.Copy(clsSettings.DATAPATH + "\\settings.xml", SaveFileDialog1.FileName, true);
                }
            }
        }

        private void einstellungenImportierenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog myDialog = new OpenFileDialog();
            myDialog.Filter = "XML-Files (*.xml)|*.xml";

            if (myDialog.ShowDialog() == DialogResult.OK)
            {
                File.Copy(myDialog.FileName, clsSettings.DATAPATH + "\\settings.xml", true);
            }

            // Applies settings even when the dialog was cancelled, which rereads the unchanged
            // file.
            applySettings();
        }

        private void openSaved()
        {
            if (daten.Werte.Count == 0) return;

            this.Cursor = Cursors.WaitCursor;

            if (currentSettings.singleWindow)
            {
                // In single mode every stored row becomes a graph in one new window, which is
                // loaded and shown after the loop.
                einzelFenster = new frmGraphSingle();
                einzelFenster.TopMost = currentSettings.alwaysOnTop;
            }

            int cnt = 1;
            
            

            // Rows come in the table's own storage order. The grid's ID sort and the ID swaps from
            // the up and down buttons don't change it.
            foreach (Daten.WerteRow row in daten.Werte)
            {
                if (currentSettings.singleWindow)
                {
                    clsGraph graph = new clsGraph(row.ID,row.Name,row.URL);
                    einzelFenster.show(graph);
                }
                else
                {
                    // The stored ID is passed on, so getFrmGraphByID finds windows by their table
                    // ID. Rows with a rejected URL yield null and are skipped.
                    frmGraph f = openWindow(row.ID,row.Name,row.URL);

                   if(f != null) {
                        if (currentSettings.restorePos)
                        {
                            // Size is set only when both width and height are stored. Rows saved
                            // in single mode have neither.
                            if (row["width"] != DBNull.Value && row["height"] != DBNull.Value)
                            {
                                f.Size = new Size(row.width, row.height);
                            }

                            if (row["posX"] != DBNull.Value) f.Location = new Point(row.posX, row.posY);

                            f.TopMost = currentSettings.alwaysOnTop;
                    }
                   }
                }

                cnt++;

                // Lets the UI handle pending messages between windows, so each new window paints
                // while the rest are still being opened.
                Application.DoEvents();
            }

            if(currentSettings.singleWindow)
            {
                einzelFenster.load();
                einzelFenster.Show();
            }

            this.Cursor = Cursors.Default;
        }

        private void closeAll()
        {
            if (einzelFenster != null)
            {
                einzelFenster.Close();
                einzelFenster.Dispose();
                // Set to null so applySettings later sees that no single window is open.
                einzelFenster = null;
            }

            bgwRefresh.CancelAsync();

            // A copy is enumerated because the loop removes items from the list, which would make
            // enumerating the list itself throw. A window already gone through closeForm makes the
            // Remove a no-op.
            frmGraph[] tmpArray = fensterListe.ToArray();

            foreach (frmGraph f in tmpArray)
            {
                f.Close();
                fensterListe.Remove(f);
                f.Dispose();
            }
            
        }

        private void tsbtnWindow_ButtonClick(object sender, EventArgs e)
        {
            // Flips the mode and saves before applySettings, because applySettings rereads the
            // saved settings.
            currentSettings.singleWindow = !currentSettings.singleWindow;

            setToolstripIcons();
            clsSettings.saveSettings(currentSettings);
            applySettings();
        }

        private void tsmiWindowSingle_Click(object sender, EventArgs e)
        {
            currentSettings.singleWindow = true;
            clsSettings.saveSettings(currentSettings);
            applySettings();
        }

        private void tsmiWindowMulti_Click(object sender, EventArgs e)
        {
            currentSettings.singleWindow = false;
            clsSettings.saveSettings(currentSettings);
            applySettings();
        }

        private void tsmiAlwaysOnTopOn_Click(object sender, EventArgs e)
        {
            currentSettings.alwaysOnTop = true;
            clsSettings.saveSettings(currentSettings);
            applySettings();
        }

        private void tsmiAlwaysOnTopOff_Click(object sender, EventArgs e)
        {
            currentSettings.alwaysOnTop = false;
            clsSettings.saveSettings(currentSettings);
            applySettings();
        }

        private void tsbtnAlwaysOnTop_ButtonClick(object sender, EventArgs e)
        {
            currentSettings.alwaysOnTop = !currentSettings.alwaysOnTop;
            setToolstripIcons();
            clsSettings.saveSettings(currentSettings);
            applySettings();
        }


        private void setToolstripIcons()
        {
            // Each split button shows the icon of the state a click switches to. In single mode it
            // shows the multi-window item's icon, and with topmost on it shows the Off item's
            // icon.
            if (currentSettings.singleWindow) tsbtnWindow.Image = Resources.Network_Center;
            else tsbtnWindow.Image = Resources.Monitor;

            

            if (currentSettings.alwaysOnTop) tsbtnAlwaysOnTop.Image = Resources.SendToBackHS;
            else tsbtnAlwaysOnTop.Image = Resources.BringToFrontHS;
        }
    }

}
