namespace Selrivik.UI
{
    partial class frmListeAppuntamentiWeb
    {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListeAppuntamentiWeb));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.totalePresoOggiLabel = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.violaPictureBox = new System.Windows.Forms.PictureBox();
            this.appPresiLabel = new System.Windows.Forms.Label();
            this.appPresiOlvAppuntamenti = new Selrivik.UI.olvAppuntamenti();
            this.appWebLabel = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.totaleDaOggilabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.rossoPictureBox = new System.Windows.Forms.PictureBox();
            this.appDaOggiOlvAppuntamenti = new Selrivik.UI.olvAppuntamenti();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.violaPictureBox)).BeginInit();
            this.violaPictureBox.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rossoPictureBox)).BeginInit();
            this.rossoPictureBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.totalePresoOggiLabel);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.violaPictureBox);
            this.groupBox1.Controls.Add(this.appPresiOlvAppuntamenti);
            this.groupBox1.Location = new System.Drawing.Point(5, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(850, 309);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Appuntamenti prenotati in giornata";
            // 
            // totalePresoOggiLabel
            // 
            this.totalePresoOggiLabel.AutoSize = true;
            this.totalePresoOggiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totalePresoOggiLabel.Location = new System.Drawing.Point(738, 292);
            this.totalePresoOggiLabel.Name = "totalePresoOggiLabel";
            this.totalePresoOggiLabel.Size = new System.Drawing.Size(13, 13);
            this.totalePresoOggiLabel.TabIndex = 3;
            this.totalePresoOggiLabel.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(660, 292);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(78, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Importo Totale:";
            // 
            // violaPictureBox
            // 
            this.violaPictureBox.Controls.Add(this.appPresiLabel);
            this.violaPictureBox.Image = global::Selrivik.Properties.Resources.mezza_luna_viola;
            this.violaPictureBox.Location = new System.Drawing.Point(198, -1);
            this.violaPictureBox.Name = "violaPictureBox";
            this.violaPictureBox.Size = new System.Drawing.Size(45, 26);
            this.violaPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.violaPictureBox.TabIndex = 1;
            this.violaPictureBox.TabStop = false;
            // 
            // appPresiLabel
            // 
            this.appPresiLabel.BackColor = System.Drawing.Color.Transparent;
            this.appPresiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appPresiLabel.ForeColor = System.Drawing.Color.White;
            this.appPresiLabel.Location = new System.Drawing.Point(6, 6);
            this.appPresiLabel.Name = "appPresiLabel";
            this.appPresiLabel.Size = new System.Drawing.Size(31, 15);
            this.appPresiLabel.TabIndex = 2;
            this.appPresiLabel.Text = "999";
            this.appPresiLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // appPresiOlvAppuntamenti
            // 
            this.appPresiOlvAppuntamenti.BackColor = System.Drawing.Color.Transparent;
            this.appPresiOlvAppuntamenti.ListaAppuntamenti = null;
            this.appPresiOlvAppuntamenti.Location = new System.Drawing.Point(7, 25);
            this.appPresiOlvAppuntamenti.MexListaVuota = "Nessun Appuntamento Fissato Oggi";
            this.appPresiOlvAppuntamenti.Name = "appPresiOlvAppuntamenti";
            this.appPresiOlvAppuntamenti.Size = new System.Drawing.Size(836, 264);
            this.appPresiOlvAppuntamenti.TabIndex = 0;
            // 
            // appWebLabel
            // 
            this.appWebLabel.BackColor = System.Drawing.Color.Transparent;
            this.appWebLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appWebLabel.ForeColor = System.Drawing.Color.White;
            this.appWebLabel.Location = new System.Drawing.Point(8, 5);
            this.appWebLabel.Name = "appWebLabel";
            this.appWebLabel.Size = new System.Drawing.Size(32, 15);
            this.appWebLabel.TabIndex = 3;
            this.appWebLabel.Text = "999";
            this.appWebLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.totaleDaOggilabel);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.rossoPictureBox);
            this.groupBox2.Controls.Add(this.appDaOggiOlvAppuntamenti);
            this.groupBox2.Location = new System.Drawing.Point(5, 316);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(850, 303);
            this.groupBox2.TabIndex = 3;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Appuntamenti VCalendar";
            // 
            // totaleDaOggilabel
            // 
            this.totaleDaOggilabel.AutoSize = true;
            this.totaleDaOggilabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.totaleDaOggilabel.Location = new System.Drawing.Point(738, 287);
            this.totaleDaOggilabel.Name = "totaleDaOggilabel";
            this.totaleDaOggilabel.Size = new System.Drawing.Size(13, 13);
            this.totaleDaOggilabel.TabIndex = 4;
            this.totaleDaOggilabel.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(660, 287);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 3;
            this.label2.Text = "Importo Totale:";
            // 
            // rossoPictureBox
            // 
            this.rossoPictureBox.Controls.Add(this.appWebLabel);
            this.rossoPictureBox.Image = global::Selrivik.Properties.Resources.mezza_luna_rossa;
            this.rossoPictureBox.Location = new System.Drawing.Point(147, -6);
            this.rossoPictureBox.Name = "rossoPictureBox";
            this.rossoPictureBox.Size = new System.Drawing.Size(48, 30);
            this.rossoPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.rossoPictureBox.TabIndex = 2;
            this.rossoPictureBox.TabStop = false;
            // 
            // appDaOggiOlvAppuntamenti
            // 
            this.appDaOggiOlvAppuntamenti.BackColor = System.Drawing.Color.Transparent;
            this.appDaOggiOlvAppuntamenti.ListaAppuntamenti = null;
            this.appDaOggiOlvAppuntamenti.Location = new System.Drawing.Point(7, 23);
            this.appDaOggiOlvAppuntamenti.MexListaVuota = "Nessun Appuntamento Da VCalendar";
            this.appDaOggiOlvAppuntamenti.Name = "appDaOggiOlvAppuntamenti";
            this.appDaOggiOlvAppuntamenti.Size = new System.Drawing.Size(836, 263);
            this.appDaOggiOlvAppuntamenti.TabIndex = 1;
            // 
            // frmListeAppuntamentiWeb
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(860, 622);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "frmListeAppuntamentiWeb";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lista Appuntamenti";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmListeAppuntamentiWeb_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.violaPictureBox)).EndInit();
            this.violaPictureBox.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rossoPictureBox)).EndInit();
            this.rossoPictureBox.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private olvAppuntamenti appPresiOlvAppuntamenti;
        private olvAppuntamenti appDaOggiOlvAppuntamenti;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.PictureBox violaPictureBox;
        private System.Windows.Forms.PictureBox rossoPictureBox;
        private System.Windows.Forms.Label appPresiLabel;
        private System.Windows.Forms.Label appWebLabel;
        private System.Windows.Forms.Label totalePresoOggiLabel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label totaleDaOggilabel;
        private System.Windows.Forms.Label label2;

        #endregion
    }
}
