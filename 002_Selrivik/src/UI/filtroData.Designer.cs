namespace Selrivik.UI
{
    partial class filtroData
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
            this.daDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.aDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.closePictureBox = new System.Windows.Forms.PictureBox();
            this.togliAnnoButton = new VistaButtonTest.VistaButton();
            this.aggAnnoButton = new VistaButtonTest.VistaButton();
            this.primaveraButton = new VistaButtonTest.VistaButton();
            this.invernoButton = new VistaButtonTest.VistaButton();
            this.autunnoButton = new VistaButtonTest.VistaButton();
            this.esteateButton = new VistaButtonTest.VistaButton();
            this.confermaButton = new VistaButtonTest.VistaButton();
            ((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // daDateTimePicker
            // 
            this.daDateTimePicker.Location = new System.Drawing.Point(223, 57);
            this.daDateTimePicker.Name = "daDateTimePicker";
            this.daDateTimePicker.Size = new System.Drawing.Size(185, 20);
            this.daDateTimePicker.TabIndex = 0;
            // 
            // aDateTimePicker
            // 
            this.aDateTimePicker.Location = new System.Drawing.Point(223, 107);
            this.aDateTimePicker.Name = "aDateTimePicker";
            this.aDateTimePicker.Size = new System.Drawing.Size(185, 20);
            this.aDateTimePicker.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(280, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(32, 13);
            this.label1.TabIndex = 91;
            this.label1.Text = "Anno";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(170, 61);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(47, 13);
            this.label2.TabIndex = 94;
            this.label2.Text = "Da Data";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(177, 111);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 95;
            this.label3.Text = "A Data";
            // 
            // closePictureBox
            // 
            this.closePictureBox.Image = global::Selrivik.Properties.Resources.xrossa;
            this.closePictureBox.Location = new System.Drawing.Point(435, 3);
            this.closePictureBox.Name = "closePictureBox";
            this.closePictureBox.Size = new System.Drawing.Size(25, 23);
            this.closePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.closePictureBox.TabIndex = 96;
            this.closePictureBox.TabStop = false;
            this.closePictureBox.Click += new System.EventHandler(this.closePictureBox_Click);
            // 
            // togliAnnoButton
            // 
            this.togliAnnoButton.BackColor = System.Drawing.Color.Transparent;
            this.togliAnnoButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.togliAnnoButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.togliAnnoButton.ButtonText = "-";
            this.togliAnnoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.togliAnnoButton.Location = new System.Drawing.Point(244, 5);
            this.togliAnnoButton.Name = "togliAnnoButton";
            this.togliAnnoButton.Size = new System.Drawing.Size(30, 26);
            this.togliAnnoButton.TabIndex = 93;
            this.togliAnnoButton.Click += new System.EventHandler(this.togliAnnoButton_Click);
            // 
            // aggAnnoButton
            // 
            this.aggAnnoButton.BackColor = System.Drawing.Color.Transparent;
            this.aggAnnoButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.aggAnnoButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.aggAnnoButton.ButtonText = "+";
            this.aggAnnoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.aggAnnoButton.Location = new System.Drawing.Point(318, 5);
            this.aggAnnoButton.Name = "aggAnnoButton";
            this.aggAnnoButton.Size = new System.Drawing.Size(30, 26);
            this.aggAnnoButton.TabIndex = 92;
            this.aggAnnoButton.Click += new System.EventHandler(this.aggAnnoButton_Click);
            // 
            // primaveraButton
            // 
            this.primaveraButton.BackColor = System.Drawing.Color.Transparent;
            this.primaveraButton.BaseColor = System.Drawing.Color.Violet;
            this.primaveraButton.ButtonColor = System.Drawing.Color.Violet;
            this.primaveraButton.ButtonText = "Primavera";
            this.primaveraButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.primaveraButton.ForeColor = System.Drawing.Color.Black;
            this.primaveraButton.Location = new System.Drawing.Point(27, 50);
            this.primaveraButton.Name = "primaveraButton";
            this.primaveraButton.Size = new System.Drawing.Size(78, 26);
            this.primaveraButton.TabIndex = 90;
            this.primaveraButton.Click += new System.EventHandler(this.primaveraButton_Click);
            // 
            // invernoButton
            // 
            this.invernoButton.BackColor = System.Drawing.Color.Transparent;
            this.invernoButton.BaseColor = System.Drawing.Color.GhostWhite;
            this.invernoButton.ButtonColor = System.Drawing.Color.LightSkyBlue;
            this.invernoButton.ButtonText = "Inverno";
            this.invernoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.invernoButton.ForeColor = System.Drawing.Color.Black;
            this.invernoButton.Location = new System.Drawing.Point(27, 18);
            this.invernoButton.Name = "invernoButton";
            this.invernoButton.Size = new System.Drawing.Size(78, 26);
            this.invernoButton.TabIndex = 89;
            this.invernoButton.Click += new System.EventHandler(this.invernoButton_Click);
            // 
            // autunnoButton
            // 
            this.autunnoButton.BackColor = System.Drawing.Color.Transparent;
            this.autunnoButton.BaseColor = System.Drawing.Color.Yellow;
            this.autunnoButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.autunnoButton.ButtonText = "Autunno";
            this.autunnoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.autunnoButton.Location = new System.Drawing.Point(27, 114);
            this.autunnoButton.Name = "autunnoButton";
            this.autunnoButton.Size = new System.Drawing.Size(78, 26);
            this.autunnoButton.TabIndex = 88;
            this.autunnoButton.Click += new System.EventHandler(this.autunnoButton_Click);
            // 
            // esteateButton
            // 
            this.esteateButton.BackColor = System.Drawing.Color.Transparent;
            this.esteateButton.BaseColor = System.Drawing.Color.Yellow;
            this.esteateButton.ButtonColor = System.Drawing.Color.Gold;
            this.esteateButton.ButtonText = "Estate";
            this.esteateButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.esteateButton.ForeColor = System.Drawing.Color.Black;
            this.esteateButton.Location = new System.Drawing.Point(27, 82);
            this.esteateButton.Name = "esteateButton";
            this.esteateButton.Size = new System.Drawing.Size(78, 26);
            this.esteateButton.TabIndex = 87;
            this.esteateButton.Click += new System.EventHandler(this.esteateButton_Click);
            // 
            // confermaButton
            // 
            this.confermaButton.BackColor = System.Drawing.Color.Transparent;
            this.confermaButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.confermaButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.confermaButton.ButtonText = "Ok";
            this.confermaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.confermaButton.Location = new System.Drawing.Point(382, 133);
            this.confermaButton.Name = "confermaButton";
            this.confermaButton.Size = new System.Drawing.Size(78, 26);
            this.confermaButton.TabIndex = 86;
            this.confermaButton.Click += new System.EventHandler(this.confermaButton_Click);
            // 
            // filtroData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.closePictureBox);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.togliAnnoButton);
            this.Controls.Add(this.aggAnnoButton);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.primaveraButton);
            this.Controls.Add(this.invernoButton);
            this.Controls.Add(this.autunnoButton);
            this.Controls.Add(this.esteateButton);
            this.Controls.Add(this.confermaButton);
            this.Controls.Add(this.aDateTimePicker);
            this.Controls.Add(this.daDateTimePicker);
            this.Name = "filtroData";
            this.Size = new System.Drawing.Size(463, 162);
            ((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker daDateTimePicker;
        private System.Windows.Forms.DateTimePicker aDateTimePicker;
        private VistaButtonTest.VistaButton confermaButton;
        private VistaButtonTest.VistaButton esteateButton;
        private VistaButtonTest.VistaButton autunnoButton;
        private VistaButtonTest.VistaButton invernoButton;
        private VistaButtonTest.VistaButton primaveraButton;
        private System.Windows.Forms.Label label1;
        private VistaButtonTest.VistaButton aggAnnoButton;
        private VistaButtonTest.VistaButton togliAnnoButton;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox closePictureBox;
    }
}
