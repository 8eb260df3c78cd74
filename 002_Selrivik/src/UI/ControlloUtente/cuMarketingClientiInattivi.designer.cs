namespace Selrivik.UI.ControlloUtente
{
    partial class cuMarketingClientiInattivi
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ture se le risorse gestite devono essere eliminate, false in caso contrario.</param>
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
            this.listaGroupBox = new System.Windows.Forms.GroupBox();
            this.filtriPanel = new System.Windows.Forms.Panel();
            this.ctrlFiltroPanel = new System.Windows.Forms.Panel();
            this.inviaButton = new VistaButtonTest.VistaButton();
            this.infoFiltriAttiviLabel = new System.Windows.Forms.Label();
            this.addFiltroButton = new VistaButtonTest.VistaButton();
            this.cuFiltroClientiInattivi1 = new cuFiltroClientiInattivi();
            this.listaGroupBox.SuspendLayout();
            this.filtriPanel.SuspendLayout();
            this.ctrlFiltroPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // listaGroupBox
            // 
            this.listaGroupBox.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.listaGroupBox.Controls.Add(this.filtriPanel);
            this.listaGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaGroupBox.ForeColor = System.Drawing.Color.Purple;
            this.listaGroupBox.Location = new System.Drawing.Point(0, 0);
            this.listaGroupBox.Name = "listaGroupBox";
            this.listaGroupBox.Size = new System.Drawing.Size(1172, 714);
            this.listaGroupBox.TabIndex = 142;
            this.listaGroupBox.TabStop = false;
            this.listaGroupBox.Text = "Lista filtri";
            // 
            // filtriPanel
            // 
            this.filtriPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.filtriPanel.AutoScroll = true;
            this.filtriPanel.Controls.Add(this.ctrlFiltroPanel);
            this.filtriPanel.Controls.Add(this.cuFiltroClientiInattivi1);
            this.filtriPanel.Location = new System.Drawing.Point(6, 19);
            this.filtriPanel.Name = "filtriPanel";
            this.filtriPanel.Size = new System.Drawing.Size(1160, 689);
            this.filtriPanel.TabIndex = 141;
            // 
            // ctrlFiltroPanel
            // 
            this.ctrlFiltroPanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ctrlFiltroPanel.Controls.Add(this.inviaButton);
            this.ctrlFiltroPanel.Controls.Add(this.infoFiltriAttiviLabel);
            this.ctrlFiltroPanel.Controls.Add(this.addFiltroButton);
            this.ctrlFiltroPanel.Location = new System.Drawing.Point(7, 197);
            this.ctrlFiltroPanel.Name = "ctrlFiltroPanel";
            this.ctrlFiltroPanel.Size = new System.Drawing.Size(1150, 38);
            this.ctrlFiltroPanel.TabIndex = 141;
            // 
            // inviaButton
            // 
            this.inviaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.inviaButton.BackColor = System.Drawing.Color.Transparent;
            this.inviaButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.inviaButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.inviaButton.ButtonText = "Salva";
            this.inviaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inviaButton.Image = global::Selrivik.Properties.Resources.icona_invia;
            this.inviaButton.ImageSize = new System.Drawing.Size(16, 16);
            this.inviaButton.Location = new System.Drawing.Point(1017, 3);
            this.inviaButton.Name = "inviaButton";
            this.inviaButton.Size = new System.Drawing.Size(132, 31);
            this.inviaButton.TabIndex = 142;
            this.inviaButton.Click += new System.EventHandler(this.inviaButton_Click);
            // 
            // infoFiltriAttiviLabel
            // 
            this.infoFiltriAttiviLabel.AutoSize = true;
            this.infoFiltriAttiviLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoFiltriAttiviLabel.Location = new System.Drawing.Point(166, 11);
            this.infoFiltriAttiviLabel.Name = "infoFiltriAttiviLabel";
            this.infoFiltriAttiviLabel.Size = new System.Drawing.Size(57, 15);
            this.infoFiltriAttiviLabel.TabIndex = 141;
            this.infoFiltriAttiviLabel.Text = "Filtri attivi";
            // 
            // addFiltroButton
            // 
            this.addFiltroButton.BackColor = System.Drawing.Color.Transparent;
            this.addFiltroButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.addFiltroButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.addFiltroButton.ButtonText = "Aggiungi filtro";
            this.addFiltroButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addFiltroButton.Image = global::Selrivik.Properties.Resources.aggiungi_161;
            this.addFiltroButton.ImageSize = new System.Drawing.Size(16, 16);
            this.addFiltroButton.Location = new System.Drawing.Point(4, 3);
            this.addFiltroButton.Name = "addFiltroButton";
            this.addFiltroButton.Size = new System.Drawing.Size(157, 31);
            this.addFiltroButton.TabIndex = 140;
            this.addFiltroButton.Click += new System.EventHandler(this.addFiltroButton_Click);
            // 
            // cuFiltroClientiInattivi1
            // 
            this.cuFiltroClientiInattivi1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.cuFiltroClientiInattivi1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.cuFiltroClientiInattivi1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.cuFiltroClientiInattivi1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cuFiltroClientiInattivi1.Giorni = 15;
            this.cuFiltroClientiInattivi1.IsAbilitato = false;
            this.cuFiltroClientiInattivi1.Location = new System.Drawing.Point(8, 5);
            this.cuFiltroClientiInattivi1.Margin = new System.Windows.Forms.Padding(5);
            this.cuFiltroClientiInattivi1.Name = "cuFiltroClientiInattivi1";
            this.cuFiltroClientiInattivi1.Size = new System.Drawing.Size(1079, 187);
            this.cuFiltroClientiInattivi1.TabIndex = 0;
            // 
            // cuMarketingClientiInattivi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.listaGroupBox);
            this.Name = "cuMarketingClientiInattivi";
            this.Size = new System.Drawing.Size(1175, 717);
            this.listaGroupBox.ResumeLayout(false);
            this.filtriPanel.ResumeLayout(false);
            this.ctrlFiltroPanel.ResumeLayout(false);
            this.ctrlFiltroPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox listaGroupBox;
        private System.Windows.Forms.Panel filtriPanel;
        private System.Windows.Forms.Panel ctrlFiltroPanel;
        private VistaButtonTest.VistaButton inviaButton;
        private System.Windows.Forms.Label infoFiltriAttiviLabel;
        private VistaButtonTest.VistaButton addFiltroButton;
        private cuFiltroClientiInattivi cuFiltroClientiInattivi1;
    }
}
