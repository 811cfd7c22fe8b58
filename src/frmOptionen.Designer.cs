namespace Live_Chart_viewer
{
    partial class frmOptionen
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.numIntervall = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.numSingleWindowInterval = new System.Windows.Forms.NumericUpDown();
            this.chkAlwaysOnTop = new System.Windows.Forms.CheckBox();
            this.chkRestorePos = new System.Windows.Forms.CheckBox();
            this.chkOpenWindowsOnStart = new System.Windows.Forms.CheckBox();
            this.chkStartMinimized = new System.Windows.Forms.CheckBox();
            this.chkSingleWindow = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.numIntervall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSingleWindowInterval)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(12, 189);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 9;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(93, 189);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "Abbrechen";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Aktualisierung alle (Sek.)";
            // 
            // numIntervall
            // 
            this.numIntervall.Location = new System.Drawing.Point(170, 12);
            this.numIntervall.Maximum = new decimal(new int[] { 3600, 0, 0, 0 });
            this.numIntervall.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numIntervall.Name = "numIntervall";
            this.numIntervall.Size = new System.Drawing.Size(60, 20);
            this.numIntervall.TabIndex = 1;
            this.numIntervall.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 40);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(140, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Graph wechseln alle (Sek.)";
            // 
            // numSingleWindowInterval
            // 
            this.numSingleWindowInterval.Location = new System.Drawing.Point(170, 38);
            this.numSingleWindowInterval.Maximum = new decimal(new int[] { 100, 0, 0, 0 });
            this.numSingleWindowInterval.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numSingleWindowInterval.Name = "numSingleWindowInterval";
            this.numSingleWindowInterval.Size = new System.Drawing.Size(60, 20);
            this.numSingleWindowInterval.TabIndex = 3;
            this.numSingleWindowInterval.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // chkAlwaysOnTop
            // 
            this.chkAlwaysOnTop.AutoSize = true;
            this.chkAlwaysOnTop.Location = new System.Drawing.Point(12, 64);
            this.chkAlwaysOnTop.Name = "chkAlwaysOnTop";
            this.chkAlwaysOnTop.Size = new System.Drawing.Size(220, 17);
            this.chkAlwaysOnTop.TabIndex = 4;
            this.chkAlwaysOnTop.Text = "Fenster immer im Vordergrund";
            this.chkAlwaysOnTop.UseVisualStyleBackColor = true;
            // 
            // chkRestorePos
            // 
            this.chkRestorePos.AutoSize = true;
            this.chkRestorePos.Location = new System.Drawing.Point(12, 87);
            this.chkRestorePos.Name = "chkRestorePos";
            this.chkRestorePos.Size = new System.Drawing.Size(220, 17);
            this.chkRestorePos.TabIndex = 5;
            this.chkRestorePos.Text = "Fensterpositionen wiederherstellen";
            this.chkRestorePos.UseVisualStyleBackColor = true;
            // 
            // chkOpenWindowsOnStart
            // 
            this.chkOpenWindowsOnStart.AutoSize = true;
            this.chkOpenWindowsOnStart.Location = new System.Drawing.Point(12, 110);
            this.chkOpenWindowsOnStart.Name = "chkOpenWindowsOnStart";
            this.chkOpenWindowsOnStart.Size = new System.Drawing.Size(220, 17);
            this.chkOpenWindowsOnStart.TabIndex = 6;
            this.chkOpenWindowsOnStart.Text = "gespeicherte Graphen beim Start öffnen";
            this.chkOpenWindowsOnStart.UseVisualStyleBackColor = true;
            // 
            // chkStartMinimized
            // 
            this.chkStartMinimized.AutoSize = true;
            this.chkStartMinimized.Location = new System.Drawing.Point(12, 133);
            this.chkStartMinimized.Name = "chkStartMinimized";
            this.chkStartMinimized.Size = new System.Drawing.Size(220, 17);
            this.chkStartMinimized.TabIndex = 7;
            this.chkStartMinimized.Text = "minimiert starten";
            this.chkStartMinimized.UseVisualStyleBackColor = true;
            // 
            // chkSingleWindow
            // 
            this.chkSingleWindow.AutoSize = true;
            this.chkSingleWindow.Location = new System.Drawing.Point(12, 156);
            this.chkSingleWindow.Name = "chkSingleWindow";
            this.chkSingleWindow.Size = new System.Drawing.Size(220, 17);
            this.chkSingleWindow.TabIndex = 8;
            this.chkSingleWindow.Text = "alle Graphen in einem Fenster anzeigen";
            this.chkSingleWindow.UseVisualStyleBackColor = true;
            // 
            // frmOptionen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(250, 224);
            this.Controls.Add(this.chkSingleWindow);
            this.Controls.Add(this.chkStartMinimized);
            this.Controls.Add(this.chkOpenWindowsOnStart);
            this.Controls.Add(this.chkRestorePos);
            this.Controls.Add(this.chkAlwaysOnTop);
            this.Controls.Add(this.numSingleWindowInterval);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.numIntervall);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptionen";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optionen";
            this.Load += new System.EventHandler(this.frmOptionen_Load);
            ((System.ComponentModel.ISupportInitialize)(this.numIntervall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSingleWindowInterval)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown numIntervall;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown numSingleWindowInterval;
        private System.Windows.Forms.CheckBox chkAlwaysOnTop;
        private System.Windows.Forms.CheckBox chkRestorePos;
        private System.Windows.Forms.CheckBox chkOpenWindowsOnStart;
        private System.Windows.Forms.CheckBox chkStartMinimized;
        private System.Windows.Forms.CheckBox chkSingleWindow;
    }
}
