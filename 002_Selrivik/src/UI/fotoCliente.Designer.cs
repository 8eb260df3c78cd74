namespace Selrivik.UI
{
    partial class fotoCliente
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.fotoClientePictureBox = new System.Windows.Forms.PictureBox();
            this.sfogliaFotoButton = new VistaButtonTest.VistaButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.comandiContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.eliminaToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.sostituisciToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.fotoClientePictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.comandiContextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // fotoClientePictureBox
            // 
            this.fotoClientePictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fotoClientePictureBox.ContextMenuStrip = this.comandiContextMenuStrip;
            this.fotoClientePictureBox.Image = global::Selrivik.Properties.Resources.profilo_donna;
            this.fotoClientePictureBox.InitialImage = global::Selrivik.Properties.Resources.profilo_donna;
            this.fotoClientePictureBox.Location = new System.Drawing.Point(0, 0);
            this.fotoClientePictureBox.Name = "fotoClientePictureBox";
            this.fotoClientePictureBox.Size = new System.Drawing.Size(200, 180);
            this.fotoClientePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.fotoClientePictureBox.TabIndex = 1;
            this.fotoClientePictureBox.TabStop = false;
            // 
            // sfogliaFotoButton
            // 
            this.sfogliaFotoButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.sfogliaFotoButton.BackColor = System.Drawing.Color.Transparent;
            this.sfogliaFotoButton.BaseColor = System.Drawing.Color.Transparent;
            this.sfogliaFotoButton.ButtonColor = System.Drawing.Color.Transparent;
            this.sfogliaFotoButton.ButtonStyle = VistaButtonTest.VistaButton.Style.Flat;
            this.sfogliaFotoButton.ButtonText = "";
            this.sfogliaFotoButton.Cursor = System.Windows.Forms.Cursors.Hand;
            this.sfogliaFotoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sfogliaFotoButton.Image = global::Selrivik.Properties.Resources.lente_ingrandimento;
            this.sfogliaFotoButton.ImageSize = new System.Drawing.Size(30, 30);
            this.sfogliaFotoButton.Location = new System.Drawing.Point(0, 147);
            this.sfogliaFotoButton.Name = "sfogliaFotoButton";
            this.sfogliaFotoButton.Size = new System.Drawing.Size(42, 33);
            this.sfogliaFotoButton.TabIndex = 77;
            this.sfogliaFotoButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.sfogliaFotoButton.Click += new System.EventHandler(this.sfogliaFotoButton_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.sfogliaFotoButton);
            this.panel1.Controls.Add(this.fotoClientePictureBox);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(200, 180);
            this.panel1.TabIndex = 78;
            // 
            // comandiContextMenuStrip
            // 
            this.comandiContextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.eliminaToolStripMenuItem,
            this.sostituisciToolStripMenuItem});
            this.comandiContextMenuStrip.Name = "comandiContextMenuStrip";
            this.comandiContextMenuStrip.Size = new System.Drawing.Size(153, 70);
            // 
            // eliminaToolStripMenuItem
            // 
            this.eliminaToolStripMenuItem.Name = "eliminaToolStripMenuItem";
            this.eliminaToolStripMenuItem.Size = new System.Drawing.Size(127, 22);
            this.eliminaToolStripMenuItem.Text = "Elimina";
            this.eliminaToolStripMenuItem.Click += new System.EventHandler(this.eliminaToolStripMenuItem_Click);
            // 
            // sostituisciToolStripMenuItem
            // 
            this.sostituisciToolStripMenuItem.Name = "sostituisciToolStripMenuItem";
            this.sostituisciToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.sostituisciToolStripMenuItem.Text = "Sostituisci";
            this.sostituisciToolStripMenuItem.Click += new System.EventHandler(this.sostituisciToolStripMenuItem_Click);
            // 
            // fotoCliente
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.panel1);
            this.Name = "fotoCliente";
            this.Size = new System.Drawing.Size(200, 180);
            ((System.ComponentModel.ISupportInitialize)(this.fotoClientePictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.comandiContextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox fotoClientePictureBox;
        private VistaButtonTest.VistaButton sfogliaFotoButton;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ContextMenuStrip comandiContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem eliminaToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sostituisciToolStripMenuItem;
    }
}
