namespace Live_Chart_viewer
{
    partial class frmStart
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                notifyIcon.Visible = false;
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStart));
            this.tmrRefresh = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.wiederherstellenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnAnordnenR = new System.Windows.Forms.Button();
            this.btnResetSize = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnNachVorne = new System.Windows.Forms.Button();
            this.btnCloseAll = new System.Windows.Forms.Button();
            this.btnShowReferenceWindow = new System.Windows.Forms.Button();
            this.btnAnordnenL = new System.Windows.Forms.Button();
            this.btnSaveUrls = new System.Windows.Forms.Button();
            this.btnOpenSaved = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.btnUp = new System.Windows.Forms.Button();
            this.btnDown = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnNew = new System.Windows.Forms.Button();
            this.btnDel = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nameDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.uRLDataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.werteBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.daten = new Live_Chart_viewer.Daten();
            this.menuStrip = new System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.importexportToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenImportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenExportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenImportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenExportierenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.beendenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.datenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.neuenGraphenEingebenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.extrasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionenToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hilfeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bgwRefresh = new System.ComponentModel.BackgroundWorker();
            this.lblTimerValue = new System.Windows.Forms.Label();
            this.chkUpdateActive = new System.Windows.Forms.CheckBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsbtnWindow = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmiWindowMulti = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiWindowSingle = new System.Windows.Forms.ToolStripMenuItem();
            this.tsbtnAlwaysOnTop = new System.Windows.Forms.ToolStripSplitButton();
            this.tsmiAlwaysOnTopOff = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAlwaysOnTopOn = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.werteBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daten)).BeginInit();
            this.menuStrip.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tmrRefresh
            // 
            this.tmrRefresh.Enabled = true;
            this.tmrRefresh.Interval = 1000;
            this.tmrRefresh.Tick += new System.EventHandler(this.tmrRefresh_Tick);
            // 
            // notifyIcon
            // 
            this.notifyIcon.ContextMenuStrip = this.contextMenuStrip;
            this.notifyIcon.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon.Icon")));
            this.notifyIcon.Text = "Live-Chart viewer";
            this.notifyIcon.Visible = true;
            this.notifyIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseDoubleClick);
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wiederherstellenToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            this.contextMenuStrip.Size = new System.Drawing.Size(163, 48);
            // 
            // wiederherstellenToolStripMenuItem
            // 
            this.wiederherstellenToolStripMenuItem.Name = "wiederherstellenToolStripMenuItem";
            this.wiederherstellenToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.wiederherstellenToolStripMenuItem.Text = "Wiederherstellen";
            this.wiederherstellenToolStripMenuItem.Click += new System.EventHandler(this.wiederherstellenToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(162, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // btnAnordnenR
            // 
            this.btnAnordnenR.Location = new System.Drawing.Point(540, 19);
            this.btnAnordnenR.Name = "btnAnordnenR";
            this.btnAnordnenR.Size = new System.Drawing.Size(68, 36);
            this.btnAnordnenR.TabIndex = 0;
            this.btnAnordnenR.Text = "Anordnen ->";
            this.toolTip1.SetToolTip(this.btnAnordnenR, "Ordnet die Fenster untereinander an. Bei erreichen des unteren \r\nEndes des Bildschirms wird nach rechts weiter gemacht.");
            this.btnAnordnenR.UseVisualStyleBackColor = true;
            this.btnAnordnenR.Click += new System.EventHandler(this.btnAnordnenR_Click);
            // 
            // btnResetSize
            // 
            this.btnResetSize.Location = new System.Drawing.Point(6, 58);
            this.btnResetSize.Name = "btnResetSize";
            this.btnResetSize.Size = new System.Drawing.Size(105, 36);
            this.btnResetSize.TabIndex = 1;
            this.btnResetSize.Text = "Fenstergrössen zurücksetzen";
            this.btnResetSize.UseVisualStyleBackColor = true;
            this.btnResetSize.Click += new System.EventHandler(this.btnResetSize_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.btnNachVorne);
            this.groupBox3.Controls.Add(this.btnCloseAll);
            this.groupBox3.Controls.Add(this.btnShowReferenceWindow);
            this.groupBox3.Controls.Add(this.btnAnordnenL);
            this.groupBox3.Controls.Add(this.btnSaveUrls);
            this.groupBox3.Controls.Add(this.btnOpenSaved);
            this.groupBox3.Controls.Add(this.btnAnordnenR);
            this.groupBox3.Controls.Add(this.btnResetSize);
            this.groupBox3.Location = new System.Drawing.Point(12, 373);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(618, 101);
            this.groupBox3.TabIndex = 12;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Aktionen";
            // 
            // btnNachVorne
            // 
            this.btnNachVorne.Location = new System.Drawing.Point(117, 19);
            this.btnNachVorne.Name = "btnNachVorne";
            this.btnNachVorne.Size = new System.Drawing.Size(105, 36);
            this.btnNachVorne.TabIndex = 15;
            this.btnNachVorne.Text = "Graphenfenster nach vorne Holen";
            this.btnNachVorne.UseVisualStyleBackColor = true;
            this.btnNachVorne.Click += new System.EventHandler(this.btnNachVorne_Click);
            // 
            // btnCloseAll
            // 
            this.btnCloseAll.Location = new System.Drawing.Point(117, 58);
            this.btnCloseAll.Name = "btnCloseAll";
            this.btnCloseAll.Size = new System.Drawing.Size(105, 36);
            this.btnCloseAll.TabIndex = 5;
            this.btnCloseAll.Text = "Alle Fenster schliessen";
            this.btnCloseAll.UseVisualStyleBackColor = true;
            this.btnCloseAll.Click += new System.EventHandler(this.btnCloseAll_Click);
            // 
            // btnShowReferenceWindow
            // 
            this.btnShowReferenceWindow.Location = new System.Drawing.Point(6, 19);
            this.btnShowReferenceWindow.Name = "btnShowReferenceWindow";
            this.btnShowReferenceWindow.Size = new System.Drawing.Size(105, 36);
            this.btnShowReferenceWindow.TabIndex = 4;
            this.btnShowReferenceWindow.Text = "ReferenzFenster anzeigen";
            this.btnShowReferenceWindow.UseVisualStyleBackColor = true;
            this.btnShowReferenceWindow.Click += new System.EventHandler(this.btnShowReferenceWindow_Click);
            // 
            // btnAnordnenL
            // 
            this.btnAnordnenL.Location = new System.Drawing.Point(470, 19);
            this.btnAnordnenL.Name = "btnAnordnenL";
            this.btnAnordnenL.Size = new System.Drawing.Size(68, 36);
            this.btnAnordnenL.TabIndex = 0;
            this.btnAnordnenL.Text = "Anordnen <-";
            this.toolTip1.SetToolTip(this.btnAnordnenL, "Ordnet die Fenster untereinander an. Bei erreichen des unteren \r\nEndes des Bildschirms wird nach links weiter gemacht.");
            this.btnAnordnenL.UseVisualStyleBackColor = true;
            this.btnAnordnenL.Click += new System.EventHandler(this.btnAnordnenL_Click);
            // 
            // btnSaveUrls
            // 
            this.btnSaveUrls.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnSaveUrls.Location = new System.Drawing.Point(228, 58);
            this.btnSaveUrls.Name = "btnSaveUrls";
            this.btnSaveUrls.Size = new System.Drawing.Size(105, 36);
            this.btnSaveUrls.TabIndex = 1;
            this.btnSaveUrls.Text = "geöffnete Graphen speichern";
            this.btnSaveUrls.UseVisualStyleBackColor = true;
            this.btnSaveUrls.Click += new System.EventHandler(this.btnSaveUrls_Click);
            // 
            // btnOpenSaved
            // 
            this.btnOpenSaved.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOpenSaved.Location = new System.Drawing.Point(228, 19);
            this.btnOpenSaved.Name = "btnOpenSaved";
            this.btnOpenSaved.Size = new System.Drawing.Size(105, 36);
            this.btnOpenSaved.TabIndex = 2;
            this.btnOpenSaved.Text = "gespeicherte Graphen öffnen";
            this.btnOpenSaved.UseVisualStyleBackColor = true;
            this.btnOpenSaved.Click += new System.EventHandler(this.btnOpenSaved_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.groupBox4.Controls.Add(this.btnUp);
            this.groupBox4.Controls.Add(this.btnDown);
            this.groupBox4.Controls.Add(this.btnEdit);
            this.groupBox4.Controls.Add(this.btnNew);
            this.groupBox4.Controls.Add(this.btnDel);
            this.groupBox4.Controls.Add(this.dataGridView1);
            this.groupBox4.Location = new System.Drawing.Point(12, 56);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(618, 311);
            this.groupBox4.TabIndex = 13;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "gespeicherte Graphen";
            // 
            // btnUp
            // 
            this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnUp.Image = ((System.Drawing.Image)(resources.GetObject("btnUp.Image")));
            this.btnUp.Location = new System.Drawing.Point(7, 282);
            this.btnUp.Name = "btnUp";
            this.btnUp.Size = new System.Drawing.Size(34, 23);
            this.btnUp.TabIndex = 6;
            this.btnUp.UseVisualStyleBackColor = true;
            this.btnUp.Click += new System.EventHandler(this.btnUp_Click);
            // 
            // btnDown
            // 
            this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDown.Image = ((System.Drawing.Image)(resources.GetObject("btnDown.Image")));
            this.btnDown.Location = new System.Drawing.Point(44, 282);
            this.btnDown.Name = "btnDown";
            this.btnDown.Size = new System.Drawing.Size(34, 23);
            this.btnDown.TabIndex = 5;
            this.btnDown.UseVisualStyleBackColor = true;
            this.btnDown.Click += new System.EventHandler(this.btnDown_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEdit.Image = ((System.Drawing.Image)(resources.GetObject("btnEdit.Image")));
            this.btnEdit.Location = new System.Drawing.Point(81, 282);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(34, 23);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.UseVisualStyleBackColor = true;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnNew
            // 
            this.btnNew.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new System.Drawing.Point(121, 282);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(34, 23);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "-";
            this.btnNew.UseVisualStyleBackColor = true;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnDel
            // 
            this.btnDel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDel.Image = ((System.Drawing.Image)(resources.GetObject("btnDel.Image")));
            this.btnDel.Location = new System.Drawing.Point(161, 282);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new System.Drawing.Size(34, 23);
            this.btnDel.TabIndex = 3;
            this.btnDel.Text = "-";
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new System.EventHandler(this.btnDel_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToOrderColumns = true;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.AutoGenerateColumns = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ID,
            this.nameDataGridViewTextBoxColumn,
            this.uRLDataGridViewTextBoxColumn});
            this.dataGridView1.DataSource = this.werteBindingSource;
            this.dataGridView1.Location = new System.Drawing.Point(7, 20);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(605, 256);
            this.dataGridView1.TabIndex = 0;
            this.dataGridView1.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridView1_CellMouseDoubleClick);
            this.dataGridView1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dataGridView1_KeyDown);
            // 
            // ID
            // 
            this.ID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.ID.DataPropertyName = "ID";
            this.ID.HeaderText = "ID";
            this.ID.Name = "ID";
            this.ID.ReadOnly = true;
            this.ID.Width = 43;
            // 
            // nameDataGridViewTextBoxColumn
            // 
            this.nameDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.nameDataGridViewTextBoxColumn.DataPropertyName = "Name";
            this.nameDataGridViewTextBoxColumn.HeaderText = "Name";
            this.nameDataGridViewTextBoxColumn.Name = "nameDataGridViewTextBoxColumn";
            this.nameDataGridViewTextBoxColumn.ReadOnly = true;
            this.nameDataGridViewTextBoxColumn.Width = 60;
            // 
            // uRLDataGridViewTextBoxColumn
            // 
            this.uRLDataGridViewTextBoxColumn.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.uRLDataGridViewTextBoxColumn.DataPropertyName = "URL";
            this.uRLDataGridViewTextBoxColumn.HeaderText = "URL";
            this.uRLDataGridViewTextBoxColumn.Name = "uRLDataGridViewTextBoxColumn";
            this.uRLDataGridViewTextBoxColumn.ReadOnly = true;
            // 
            // werteBindingSource
            // 
            this.werteBindingSource.DataMember = "Werte";
            this.werteBindingSource.DataSource = this.daten;
            // 
            // daten
            // 
            this.daten.DataSetName = "Daten";
            this.daten.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // menuStrip
            // 
            this.menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.dateiToolStripMenuItem,
            this.datenToolStripMenuItem,
            this.extrasToolStripMenuItem,
            this.hilfeToolStripMenuItem});
            this.menuStrip.Location = new System.Drawing.Point(0, 0);
            this.menuStrip.Name = "menuStrip";
            this.menuStrip.Size = new System.Drawing.Size(642, 24);
            this.menuStrip.TabIndex = 14;
            this.menuStrip.Text = "menuStrip1";
            // 
            // dateiToolStripMenuItem
            // 
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importexportToolStripMenuItem,
            this.beendenToolStripMenuItem});
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "&Datei";
            // 
            // importexportToolStripMenuItem
            // 
            this.importexportToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datenImportierenToolStripMenuItem,
            this.datenExportierenToolStripMenuItem,
            this.einstellungenImportierenToolStripMenuItem,
            this.einstellungenExportierenToolStripMenuItem});
            this.importexportToolStripMenuItem.Name = "importexportToolStripMenuItem";
            this.importexportToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.importexportToolStripMenuItem.Text = "import/export";
            // 
            // datenImportierenToolStripMenuItem
            // 
            this.datenImportierenToolStripMenuItem.Name = "datenImportierenToolStripMenuItem";
            this.datenImportierenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.datenImportierenToolStripMenuItem.Text = "Daten importieren";
            this.datenImportierenToolStripMenuItem.Click += new System.EventHandler(this.datenImportierenToolStripMenuItem_Click);
            // 
            // datenExportierenToolStripMenuItem
            // 
            this.datenExportierenToolStripMenuItem.Name = "datenExportierenToolStripMenuItem";
            this.datenExportierenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.datenExportierenToolStripMenuItem.Text = "Daten exportieren";
            this.datenExportierenToolStripMenuItem.Click += new System.EventHandler(this.datenExportierenToolStripMenuItem_Click);
            // 
            // einstellungenImportierenToolStripMenuItem
            // 
            this.einstellungenImportierenToolStripMenuItem.Name = "einstellungenImportierenToolStripMenuItem";
            this.einstellungenImportierenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.einstellungenImportierenToolStripMenuItem.Text = "Einstellungen importieren";
            this.einstellungenImportierenToolStripMenuItem.Click += new System.EventHandler(this.einstellungenImportierenToolStripMenuItem_Click);
            // 
            // einstellungenExportierenToolStripMenuItem
            // 
            this.einstellungenExportierenToolStripMenuItem.Name = "einstellungenExportierenToolStripMenuItem";
            this.einstellungenExportierenToolStripMenuItem.Size = new System.Drawing.Size(210, 22);
            this.einstellungenExportierenToolStripMenuItem.Text = "Einstellungen exportieren";
            this.einstellungenExportierenToolStripMenuItem.Click += new System.EventHandler(this.einstellungenExportierenToolStripMenuItem_Click);
            // 
            // beendenToolStripMenuItem
            // 
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new System.Drawing.Size(148, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new System.EventHandler(this.beendenToolStripMenuItem_Click);
            // 
            // datenToolStripMenuItem
            // 
            this.datenToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.neuenGraphenEingebenToolStripMenuItem});
            this.datenToolStripMenuItem.Name = "datenToolStripMenuItem";
            this.datenToolStripMenuItem.Size = new System.Drawing.Size(50, 20);
            this.datenToolStripMenuItem.Text = "D&aten";
            // 
            // neuenGraphenEingebenToolStripMenuItem
            // 
            this.neuenGraphenEingebenToolStripMenuItem.Name = "neuenGraphenEingebenToolStripMenuItem";
            this.neuenGraphenEingebenToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.neuenGraphenEingebenToolStripMenuItem.Text = "neuen Graphen eingeben";
            this.neuenGraphenEingebenToolStripMenuItem.Click += new System.EventHandler(this.neuenGraphenEingebenToolStripMenuItem_Click);
            // 
            // extrasToolStripMenuItem
            // 
            this.extrasToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.optionenToolStripMenuItem});
            this.extrasToolStripMenuItem.Name = "extrasToolStripMenuItem";
            this.extrasToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.extrasToolStripMenuItem.Text = "E&xtras";
            // 
            // optionenToolStripMenuItem
            // 
            this.optionenToolStripMenuItem.Name = "optionenToolStripMenuItem";
            this.optionenToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.optionenToolStripMenuItem.Text = "&Optionen";
            this.optionenToolStripMenuItem.Click += new System.EventHandler(this.optionenToolStripMenuItem_Click);
            // 
            // hilfeToolStripMenuItem
            // 
            this.hilfeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripMenuItem});
            this.hilfeToolStripMenuItem.Name = "hilfeToolStripMenuItem";
            this.hilfeToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.hilfeToolStripMenuItem.Text = "&Hilfe";
            // 
            // infoToolStripMenuItem
            // 
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new System.Drawing.Size(193, 22);
            this.infoToolStripMenuItem.Text = "über Live-Chart viewer";
            this.infoToolStripMenuItem.Click += new System.EventHandler(this.infoToolStripMenuItem_Click);
            // 
            // bgwRefresh
            // 
            this.bgwRefresh.WorkerSupportsCancellation = true;
            this.bgwRefresh.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker_DoWork);
            this.bgwRefresh.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker_RunWorkerCompleted);
            // 
            // lblTimerValue
            // 
            this.lblTimerValue.AutoSize = true;
            this.lblTimerValue.Location = new System.Drawing.Point(143, 32);
            this.lblTimerValue.Name = "lblTimerValue";
            this.lblTimerValue.Size = new System.Drawing.Size(35, 13);
            this.lblTimerValue.TabIndex = 4;
            this.lblTimerValue.Text = "label1";
            // 
            // chkUpdateActive
            // 
            this.chkUpdateActive.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkUpdateActive.Location = new System.Drawing.Point(12, 27);
            this.chkUpdateActive.Name = "chkUpdateActive";
            this.chkUpdateActive.Size = new System.Drawing.Size(118, 23);
            this.chkUpdateActive.TabIndex = 5;
            this.chkUpdateActive.Text = "Aktiviert";
            this.chkUpdateActive.UseVisualStyleBackColor = true;
            this.chkUpdateActive.CheckedChanged += new System.EventHandler(this.chkUpdateActive_CheckedChanged);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnWindow,
            this.tsbtnAlwaysOnTop});
            this.statusStrip1.Location = new System.Drawing.Point(0, 477);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statusStrip1.Size = new System.Drawing.Size(642, 22);
            this.statusStrip1.TabIndex = 15;
            // 
            // tsbtnWindow
            // 
            this.tsbtnWindow.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnWindow.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiWindowMulti,
            this.tsmiWindowSingle});
            this.tsbtnWindow.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnWindow.Image")));
            this.tsbtnWindow.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnWindow.Name = "tsbtnWindow";
            this.tsbtnWindow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tsbtnWindow.Size = new System.Drawing.Size(32, 20);
            this.tsbtnWindow.ToolTipText = "Hier klicken um die Darstellung zwischen Einzel- und Mehrfachfenster Ansicht zu wechseln";
            this.tsbtnWindow.ButtonClick += new System.EventHandler(this.tsbtnWindow_ButtonClick);
            // 
            // tsmiWindowMulti
            // 
            this.tsmiWindowMulti.Image = global::Live_Chart_viewer.Properties.Resources.Network_Center;
            this.tsmiWindowMulti.Name = "tsmiWindowMulti";
            this.tsmiWindowMulti.Size = new System.Drawing.Size(159, 22);
            this.tsmiWindowMulti.Text = "mehrere Fenster";
            this.tsmiWindowMulti.Click += new System.EventHandler(this.tsmiWindowMulti_Click);
            // 
            // tsmiWindowSingle
            // 
            this.tsmiWindowSingle.Image = global::Live_Chart_viewer.Properties.Resources.Monitor;
            this.tsmiWindowSingle.Name = "tsmiWindowSingle";
            this.tsmiWindowSingle.Size = new System.Drawing.Size(159, 22);
            this.tsmiWindowSingle.Text = "nur ein Fenster";
            this.tsmiWindowSingle.Click += new System.EventHandler(this.tsmiWindowSingle_Click);
            // 
            // tsbtnAlwaysOnTop
            // 
            this.tsbtnAlwaysOnTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbtnAlwaysOnTop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAlwaysOnTopOff,
            this.tsmiAlwaysOnTopOn});
            this.tsbtnAlwaysOnTop.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnAlwaysOnTop.Image")));
            this.tsbtnAlwaysOnTop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnAlwaysOnTop.Name = "tsbtnAlwaysOnTop";
            this.tsbtnAlwaysOnTop.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tsbtnAlwaysOnTop.Size = new System.Drawing.Size(32, 20);
            this.tsbtnAlwaysOnTop.Text = "toolStripSplitButton1";
            this.tsbtnAlwaysOnTop.ButtonClick += new System.EventHandler(this.tsbtnAlwaysOnTop_ButtonClick);
            // 
            // tsmiAlwaysOnTopOff
            // 
            this.tsmiAlwaysOnTopOff.Image = global::Live_Chart_viewer.Properties.Resources.SendToBackHS;
            this.tsmiAlwaysOnTopOff.Name = "tsmiAlwaysOnTopOff";
            this.tsmiAlwaysOnTopOff.Size = new System.Drawing.Size(177, 22);
            this.tsmiAlwaysOnTopOff.Text = "Always On Top: Off";
            this.tsmiAlwaysOnTopOff.Click += new System.EventHandler(this.tsmiAlwaysOnTopOff_Click);
            // 
            // tsmiAlwaysOnTopOn
            // 
            this.tsmiAlwaysOnTopOn.Image = global::Live_Chart_viewer.Properties.Resources.BringToFrontHS;
            this.tsmiAlwaysOnTopOn.Name = "tsmiAlwaysOnTopOn";
            this.tsmiAlwaysOnTopOn.Size = new System.Drawing.Size(177, 22);
            this.tsmiAlwaysOnTopOn.Text = "Always On Top: On";
            this.tsmiAlwaysOnTopOn.Click += new System.EventHandler(this.tsmiAlwaysOnTopOn_Click);
            // 
            // frmStart
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(642, 499);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.chkUpdateActive);
            this.Controls.Add(this.lblTimerValue);
            this.Controls.Add(this.groupBox3);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip;
            this.MaximizeBox = false;
            this.MinimumSize = new System.Drawing.Size(658, 535);
            this.Name = "frmStart";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Live-Chart viewer";
            this.Load += new System.EventHandler(this.frmStart_Load);
            this.SizeChanged += new System.EventHandler(this.frmStart_SizeChanged);
            this.contextMenuStrip.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.werteBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daten)).EndInit();
            this.menuStrip.ResumeLayout(false);
            this.menuStrip.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Timer tmrRefresh;
        private System.Windows.Forms.NotifyIcon notifyIcon;
        private System.Windows.Forms.Button btnAnordnenR;
        private System.Windows.Forms.Button btnResetSize;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wiederherstellenToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button btnDel;
        private System.Windows.Forms.Button btnOpenSaved;
        private System.Windows.Forms.Button btnSaveUrls;
        private System.Windows.Forms.BindingSource werteBindingSource;
        private Daten daten;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnUp;
        private System.Windows.Forms.Button btnDown;
        private System.Windows.Forms.Button btnShowReferenceWindow;
        private System.Windows.Forms.Button btnCloseAll;
        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private System.Windows.Forms.Button btnAnordnenL;
        private System.ComponentModel.BackgroundWorker bgwRefresh;
        private System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem extrasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem optionenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hilfeToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem neuenGraphenEingebenToolStripMenuItem;
        private System.Windows.Forms.Label lblTimerValue;
        private System.Windows.Forms.CheckBox chkUpdateActive;
        private System.Windows.Forms.Button btnNachVorne;
        private System.Windows.Forms.Button btnNew;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripMenuItem importexportToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenImportierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem datenExportierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einstellungenImportierenToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem einstellungenExportierenToolStripMenuItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn ID;
        private System.Windows.Forms.DataGridViewTextBoxColumn nameDataGridViewTextBoxColumn;
        private System.Windows.Forms.DataGridViewTextBoxColumn uRLDataGridViewTextBoxColumn;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripSplitButton tsbtnWindow;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindowMulti;
        private System.Windows.Forms.ToolStripMenuItem tsmiWindowSingle;
        private System.Windows.Forms.ToolStripSplitButton tsbtnAlwaysOnTop;
        private System.Windows.Forms.ToolStripMenuItem tsmiAlwaysOnTopOff;
        private System.Windows.Forms.ToolStripMenuItem tsmiAlwaysOnTopOn;
    }
}
