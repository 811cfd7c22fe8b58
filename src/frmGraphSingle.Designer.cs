namespace Live_Chart_viewer {
    partial class frmGraphSingle {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            pictureBox1 = new System.Windows.Forms.PictureBox();
            cboGraphen = new System.Windows.Forms.ComboBox();
            numIntervall = new System.Windows.Forms.NumericUpDown();
            lblName = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            lblHinweis = new System.Windows.Forms.Label();
            timer1 = new System.Windows.Forms.Timer(components);
            cboTransparenz = new System.Windows.Forms.ComboBox();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)numIntervall).BeginInit();
            SuspendLayout();
            // 
            // pictureBox1
            // 
            pictureBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            pictureBox1.Location = new System.Drawing.Point(12, 25);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new System.Drawing.Size(319, 219);
            pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // cboGraphen
            // 
            cboGraphen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cboGraphen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboGraphen.FormattingEnabled = true;
            cboGraphen.Location = new System.Drawing.Point(12, 276);
            cboGraphen.Name = "cboGraphen";
            cboGraphen.Size = new System.Drawing.Size(262, 21);
            cboGraphen.TabIndex = 1;
            cboGraphen.SelectedIndexChanged += cboGraphen_SelectedIndexChanged;
            // 
            // numIntervall
            // 
            numIntervall.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            numIntervall.Location = new System.Drawing.Point(65, 250);
            numIntervall.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            numIntervall.MinimumSize = new System.Drawing.Size(40, 0);
            numIntervall.Name = "numIntervall";
            numIntervall.Size = new System.Drawing.Size(52, 20);
            numIntervall.TabIndex = 2;
            numIntervall.Value = new decimal(new int[] { 15, 0, 0, 0 });
            numIntervall.ValueChanged += numIntervall_ValueChanged;
            // 
            // lblName
            // 
            lblName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(12, 9);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(35, 13);
            lblName.TabIndex = 3;
            lblName.Text = "label1";
            // 
            // label1
            // 
            label1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 252);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(47, 13);
            label1.TabIndex = 4;
            label1.Text = "Intervall:";
            // 
            // lblHinweis
            // 
            lblHinweis.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            lblHinweis.AutoSize = true;
            lblHinweis.Location = new System.Drawing.Point(123, 252);
            lblHinweis.Name = "lblHinweis";
            lblHinweis.Size = new System.Drawing.Size(54, 13);
            lblHinweis.TabIndex = 3;
            lblHinweis.Text = "lblHinweis";
            // 
            // timer1
            // 
            timer1.Tick += timer1_Tick;
            // 
            // cboTransparenz
            // 
            cboTransparenz.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cboTransparenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cboTransparenz.FormattingEnabled = true;
            cboTransparenz.Items.AddRange(new object[] { "25%", "50%", "75%", "100%" });
            cboTransparenz.Location = new System.Drawing.Point(280, 276);
            cboTransparenz.Name = "cboTransparenz";
            cboTransparenz.Size = new System.Drawing.Size(51, 21);
            cboTransparenz.TabIndex = 5;
            toolTip1.SetToolTip(cboTransparenz, "Ändert die Tranasparenz des Fensters. ");
            cboTransparenz.SelectedIndexChanged += cboTransparenz_SelectedIndexChanged;
            // 
            // frmGraphSingle
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(343, 312);
            Controls.Add(cboTransparenz);
            Controls.Add(label1);
            Controls.Add(lblHinweis);
            Controls.Add(lblName);
            Controls.Add(numIntervall);
            Controls.Add(cboGraphen);
            Controls.Add(pictureBox1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            MinimumSize = new System.Drawing.Size(290, 300);
            Name = "frmGraphSingle";
            ShowIcon = false;
            ShowInTaskbar = false;
            Load += frmGraphSingle_Load;
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)numIntervall).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ComboBox cboGraphen;
        private System.Windows.Forms.NumericUpDown numIntervall;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblHinweis;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox cboTransparenz;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
