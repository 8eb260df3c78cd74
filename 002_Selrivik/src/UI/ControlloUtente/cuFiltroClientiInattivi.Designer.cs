namespace Selrivik.UI.ControlloUtente
{
	partial class cuFiltroClientiInattivi
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cuFiltroClientiInattivi));
            this.inattivoDaGiorniTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.clientiFiltratiLabel = new System.Windows.Forms.Label();
            this.smsCheckBox = new System.Windows.Forms.CheckBox();
            this.emailCheckBox = new System.Windows.Forms.CheckBox();
            this.orarioInvioDateTimePicker = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.testiSmsComboBox = new System.Windows.Forms.ComboBox();
            this.testiemailComboBox = new System.Windows.Forms.ComboBox();
            this.abilitatoCheckBox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.inviaButton = new VistaButtonTest.VistaButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.impSmsPictureBox = new System.Windows.Forms.PictureBox();
            this.filtro1PictureBox = new System.Windows.Forms.PictureBox();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.impSmsPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtro1PictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // inattivoDaGiorniTextBox
            // 
            this.inattivoDaGiorniTextBox.BackColor = System.Drawing.Color.White;
            this.inattivoDaGiorniTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inattivoDaGiorniTextBox.ForeColor = System.Drawing.Color.Purple;
            this.inattivoDaGiorniTextBox.Location = new System.Drawing.Point(305, 15);
            this.inattivoDaGiorniTextBox.Name = "inattivoDaGiorniTextBox";
            this.inattivoDaGiorniTextBox.Size = new System.Drawing.Size(45, 23);
            this.inattivoDaGiorniTextBox.TabIndex = 8;
            this.inattivoDaGiorniTextBox.TextChanged += new System.EventHandler(this.inattivoDaGiorniTextBox_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Purple;
            this.label1.Location = new System.Drawing.Point(166, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(133, 20);
            this.label1.TabIndex = 9;
            this.label1.Text = "Giorni di inattività:";
            // 
            // clientiFiltratiLabel
            // 
            this.clientiFiltratiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clientiFiltratiLabel.ForeColor = System.Drawing.Color.Purple;
            this.clientiFiltratiLabel.Location = new System.Drawing.Point(166, 51);
            this.clientiFiltratiLabel.Name = "clientiFiltratiLabel";
            this.clientiFiltratiLabel.Size = new System.Drawing.Size(348, 20);
            this.clientiFiltratiLabel.TabIndex = 10;
            this.clientiFiltratiLabel.Text = "200 CLIENTI INATTIVI da {15} giorni";
            // 
            // smsCheckBox
            // 
            this.smsCheckBox.AutoSize = true;
            this.smsCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.smsCheckBox.ForeColor = System.Drawing.Color.Purple;
            this.smsCheckBox.Location = new System.Drawing.Point(253, 87);
            this.smsCheckBox.Name = "smsCheckBox";
            this.smsCheckBox.Size = new System.Drawing.Size(87, 21);
            this.smsCheckBox.TabIndex = 11;
            this.smsCheckBox.Text = "Invia Sms";
            this.smsCheckBox.UseVisualStyleBackColor = true;
            // 
            // emailCheckBox
            // 
            this.emailCheckBox.AutoSize = true;
            this.emailCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.emailCheckBox.ForeColor = System.Drawing.Color.Purple;
            this.emailCheckBox.Location = new System.Drawing.Point(539, 88);
            this.emailCheckBox.Name = "emailCheckBox";
            this.emailCheckBox.Size = new System.Drawing.Size(94, 21);
            this.emailCheckBox.TabIndex = 12;
            this.emailCheckBox.Text = "Invia Email";
            this.emailCheckBox.UseVisualStyleBackColor = true;
            // 
            // orarioInvioDateTimePicker
            // 
            this.orarioInvioDateTimePicker.CalendarMonthBackground = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.orarioInvioDateTimePicker.CustomFormat = "HH:mm";
            this.orarioInvioDateTimePicker.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.orarioInvioDateTimePicker.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.orarioInvioDateTimePicker.Location = new System.Drawing.Point(290, 129);
            this.orarioInvioDateTimePicker.Name = "orarioInvioDateTimePicker";
            this.orarioInvioDateTimePicker.ShowUpDown = true;
            this.orarioInvioDateTimePicker.Size = new System.Drawing.Size(105, 23);
            this.orarioInvioDateTimePicker.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Purple;
            this.label2.Location = new System.Drawing.Point(203, 132);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 17);
            this.label2.TabIndex = 14;
            this.label2.Text = "Orario Invio";
            // 
            // testiSmsComboBox
            // 
            this.testiSmsComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.testiSmsComboBox.FormattingEnabled = true;
            this.testiSmsComboBox.Location = new System.Drawing.Point(337, 87);
            this.testiSmsComboBox.Name = "testiSmsComboBox";
            this.testiSmsComboBox.Size = new System.Drawing.Size(121, 21);
            this.testiSmsComboBox.TabIndex = 15;
            // 
            // testiemailComboBox
            // 
            this.testiemailComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.testiemailComboBox.FormattingEnabled = true;
            this.testiemailComboBox.Location = new System.Drawing.Point(629, 88);
            this.testiemailComboBox.Name = "testiemailComboBox";
            this.testiemailComboBox.Size = new System.Drawing.Size(121, 21);
            this.testiemailComboBox.TabIndex = 16;
            // 
            // abilitatoCheckBox
            // 
            this.abilitatoCheckBox.AutoSize = true;
            this.abilitatoCheckBox.Checked = true;
            this.abilitatoCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.abilitatoCheckBox.Location = new System.Drawing.Point(878, 15);
            this.abilitatoCheckBox.Name = "abilitatoCheckBox";
            this.abilitatoCheckBox.Size = new System.Drawing.Size(53, 17);
            this.abilitatoCheckBox.TabIndex = 19;
            this.abilitatoCheckBox.Text = "Attivo";
            this.abilitatoCheckBox.UseVisualStyleBackColor = true;
            this.abilitatoCheckBox.CheckedChanged += new System.EventHandler(this.abilitatoCheckBox_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.inviaButton);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.pictureBox1);
            this.panel1.Controls.Add(this.impSmsPictureBox);
            this.panel1.Controls.Add(this.testiemailComboBox);
            this.panel1.Controls.Add(this.testiSmsComboBox);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.orarioInvioDateTimePicker);
            this.panel1.Controls.Add(this.emailCheckBox);
            this.panel1.Controls.Add(this.smsCheckBox);
            this.panel1.Controls.Add(this.clientiFiltratiLabel);
            this.panel1.Controls.Add(this.inattivoDaGiorniTextBox);
            this.panel1.Controls.Add(this.filtro1PictureBox);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(872, 162);
            this.panel1.TabIndex = 20;
            // 
            // inviaButton
            // 
            this.inviaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.inviaButton.BackColor = System.Drawing.Color.Transparent;
            this.inviaButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.inviaButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.inviaButton.ButtonText = "Lista Clienti";
            this.inviaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inviaButton.Image = global::Selrivik.Properties.Resources.File_icon;
            this.inviaButton.ImageSize = new System.Drawing.Size(16, 16);
            this.inviaButton.Location = new System.Drawing.Point(520, 47);
            this.inviaButton.Name = "inviaButton";
            this.inviaButton.Size = new System.Drawing.Size(113, 32);
            this.inviaButton.TabIndex = 141;
            this.inviaButton.Visible = false;
            this.inviaButton.Click += new System.EventHandler(this.inviaButton_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Selrivik.Properties.Resources.pen;
            this.pictureBox1.Location = new System.Drawing.Point(755, 79);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox1.TabIndex = 18;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseClick);
            this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            // 
            // impSmsPictureBox
            // 
            this.impSmsPictureBox.Image = global::Selrivik.Properties.Resources.pen;
            this.impSmsPictureBox.Location = new System.Drawing.Point(463, 79);
            this.impSmsPictureBox.Name = "impSmsPictureBox";
            this.impSmsPictureBox.Size = new System.Drawing.Size(40, 40);
            this.impSmsPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.impSmsPictureBox.TabIndex = 17;
            this.impSmsPictureBox.TabStop = false;
            this.impSmsPictureBox.Click += new System.EventHandler(this.impSmsPictureBox_Click);
            this.impSmsPictureBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.impSmsPictureBox_MouseClick);
            this.impSmsPictureBox.MouseLeave += new System.EventHandler(this.impSmsPictureBox_MouseLeave);
            this.impSmsPictureBox.MouseHover += new System.EventHandler(this.impSmsPictureBox_MouseHover);
            // 
            // filtro1PictureBox
            // 
            this.filtro1PictureBox.Image = ((System.Drawing.Image)(resources.GetObject("filtro1PictureBox.Image")));
            this.filtro1PictureBox.Location = new System.Drawing.Point(10, 5);
            this.filtro1PictureBox.Name = "filtro1PictureBox";
            this.filtro1PictureBox.Size = new System.Drawing.Size(175, 181);
            this.filtro1PictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.filtro1PictureBox.TabIndex = 7;
            this.filtro1PictureBox.TabStop = false;
            // 
            // cuFiltroClientiInattivi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.abilitatoCheckBox);
            this.Name = "cuFiltroClientiInattivi";
            this.Size = new System.Drawing.Size(934, 172);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.impSmsPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filtro1PictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}

		#endregion

        private System.Windows.Forms.PictureBox filtro1PictureBox;
        private System.Windows.Forms.TextBox inattivoDaGiorniTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label clientiFiltratiLabel;
        private System.Windows.Forms.CheckBox smsCheckBox;
        private System.Windows.Forms.CheckBox emailCheckBox;
        private System.Windows.Forms.DateTimePicker orarioInvioDateTimePicker;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox testiSmsComboBox;
        private System.Windows.Forms.ComboBox testiemailComboBox;
        private System.Windows.Forms.PictureBox impSmsPictureBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox abilitatoCheckBox;
        private System.Windows.Forms.Panel panel1;
        private VistaButtonTest.VistaButton inviaButton;
	}
}
