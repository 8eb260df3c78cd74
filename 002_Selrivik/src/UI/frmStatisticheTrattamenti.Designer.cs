namespace Selrivik.UI {
    partial class frmStatisticheTrattamenti {
        /// <summary>
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione Windows Form

        private void InitializeComponent() {
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            this.infoGroupBox = new System.Windows.Forms.GroupBox();
            this.toPdfButton = new VistaButtonTest.VistaButton();
            this.datePanel = new System.Windows.Forms.Panel();
            this.lblA = new System.Windows.Forms.Label();
            this.lblDa = new System.Windows.Forms.Label();
            this.fineDataTime = new System.Windows.Forms.DateTimePicker();
            this.inizioDataTime = new System.Windows.Forms.DateTimePicker();
            this.stampaButton = new VistaButtonTest.VistaButton();
            this.panelSceltaCliente = new System.Windows.Forms.Panel();
            this.clientiLabel = new System.Windows.Forms.Label();
            this.clienteComboBox = new System.Windows.Forms.ComboBox();
            this.panelSingolo = new System.Windows.Forms.Panel();
            this.listaPacchettiCheckBox = new System.Windows.Forms.CheckBox();
            this.trattamentoLabel = new System.Windows.Forms.Label();
            this.trattamentiComboBox = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonSingoliTratt = new System.Windows.Forms.RadioButton();
            this.radioButtonRaggruppati = new System.Windows.Forms.RadioButton();
            this.panelRaggruppa = new System.Windows.Forms.Panel();
            this.groupTrattamentiRadioButton = new System.Windows.Forms.RadioButton();
            this.groupCategoriaRadioButton = new System.Windows.Forms.RadioButton();
            this.attenderePictureBox = new System.Windows.Forms.PictureBox();
            this.titoloLabel = new System.Windows.Forms.Label();
            this.groupBoxGrafico2 = new System.Windows.Forms.GroupBox();
            this.ordineComboBox = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelGrafico2 = new System.Windows.Forms.Panel();
            this.graficoChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.labelAvviso = new System.Windows.Forms.Label();
            this.valAlMinCheckBox = new System.Windows.Forms.CheckBox();
            this.minutiCheckBox = new System.Windows.Forms.CheckBox();
            this.incassiCheckBox = new System.Windows.Forms.CheckBox();
            this.quantitaCheckBox = new System.Windows.Forms.CheckBox();
            this.cuElencoDettPreventivi1 = new Selrivik.UI.cuElencoDettPreventivi();
            this.listaGroupBox = new System.Windows.Forms.GroupBox();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.infoGroupBox.SuspendLayout();
            this.datePanel.SuspendLayout();
            this.panelSceltaCliente.SuspendLayout();
            this.panelSingolo.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panelRaggruppa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attenderePictureBox)).BeginInit();
            this.groupBoxGrafico2.SuspendLayout();
            this.panelGrafico2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.graficoChart2)).BeginInit();
            this.listaGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // infoGroupBox
            // 
            this.infoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoGroupBox.Controls.Add(this.toPdfButton);
            this.infoGroupBox.Controls.Add(this.datePanel);
            this.infoGroupBox.Controls.Add(this.stampaButton);
            this.infoGroupBox.Controls.Add(this.panelSceltaCliente);
            this.infoGroupBox.Controls.Add(this.panelSingolo);
            this.infoGroupBox.Controls.Add(this.panel2);
            this.infoGroupBox.Controls.Add(this.panelRaggruppa);
            this.infoGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoGroupBox.ForeColor = System.Drawing.Color.Purple;
            this.infoGroupBox.Location = new System.Drawing.Point(3, 35);
            this.infoGroupBox.Name = "infoGroupBox";
            this.infoGroupBox.Size = new System.Drawing.Size(1151, 117);
            this.infoGroupBox.TabIndex = 88;
            this.infoGroupBox.TabStop = false;
            this.infoGroupBox.Text = "Imposta";
            // 
            // toPdfButton
            // 
            this.toPdfButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.toPdfButton.BackColor = System.Drawing.Color.Transparent;
            this.toPdfButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.toPdfButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.toPdfButton.ButtonText = "Esporta in Pdf...";
            this.toPdfButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toPdfButton.Image = global::Selrivik.Properties.Resources.pdf;
            this.toPdfButton.ImageSize = new System.Drawing.Size(16, 16);
            this.toPdfButton.Location = new System.Drawing.Point(999, 82);
            this.toPdfButton.Name = "toPdfButton";
            this.toPdfButton.Size = new System.Drawing.Size(142, 29);
            this.toPdfButton.TabIndex = 140;
            this.toPdfButton.Click += new System.EventHandler(this.toPdfButton_Click);
            // 
            // datePanel
            // 
            this.datePanel.Controls.Add(this.lblA);
            this.datePanel.Controls.Add(this.lblDa);
            this.datePanel.Controls.Add(this.fineDataTime);
            this.datePanel.Controls.Add(this.inizioDataTime);
            this.datePanel.Location = new System.Drawing.Point(592, 25);
            this.datePanel.Name = "datePanel";
            this.datePanel.Size = new System.Drawing.Size(228, 67);
            this.datePanel.TabIndex = 139;
            // 
            // lblA
            // 
            this.lblA.AutoSize = true;
            this.lblA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblA.Location = new System.Drawing.Point(13, 43);
            this.lblA.Name = "lblA";
            this.lblA.Size = new System.Drawing.Size(17, 15);
            this.lblA.TabIndex = 125;
            this.lblA.Text = "A:";
            // 
            // lblDa
            // 
            this.lblDa.AutoSize = true;
            this.lblDa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDa.Location = new System.Drawing.Point(3, 8);
            this.lblDa.Name = "lblDa";
            this.lblDa.Size = new System.Drawing.Size(26, 15);
            this.lblDa.TabIndex = 124;
            this.lblDa.Text = "Da:";
            // 
            // fineDataTime
            // 
            this.fineDataTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fineDataTime.Location = new System.Drawing.Point(33, 41);
            this.fineDataTime.Name = "fineDataTime";
            this.fineDataTime.Size = new System.Drawing.Size(189, 21);
            this.fineDataTime.TabIndex = 123;
            this.fineDataTime.ValueChanged += new System.EventHandler(this.fineDataTime_ValueChanged);
            // 
            // inizioDataTime
            // 
            this.inizioDataTime.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inizioDataTime.Location = new System.Drawing.Point(33, 5);
            this.inizioDataTime.Name = "inizioDataTime";
            this.inizioDataTime.Size = new System.Drawing.Size(189, 21);
            this.inizioDataTime.TabIndex = 122;
            this.inizioDataTime.ValueChanged += new System.EventHandler(this.inizioDataTime_ValueChanged);
            // 
            // stampaButton
            // 
            this.stampaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.stampaButton.BackColor = System.Drawing.Color.Transparent;
            this.stampaButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.stampaButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.stampaButton.ButtonText = "Stampa...";
            this.stampaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.stampaButton.Image = global::Selrivik.Properties.Resources.fileprint;
            this.stampaButton.ImageSize = new System.Drawing.Size(16, 16);
            this.stampaButton.Location = new System.Drawing.Point(1092, 19);
            this.stampaButton.Name = "stampaButton";
            this.stampaButton.Size = new System.Drawing.Size(116, 29);
            this.stampaButton.TabIndex = 138;
            this.stampaButton.Visible = false;
            this.stampaButton.Click += new System.EventHandler(this.stampaButton_Click);
            // 
            // panelSceltaCliente
            // 
            this.panelSceltaCliente.Controls.Add(this.clientiLabel);
            this.panelSceltaCliente.Controls.Add(this.clienteComboBox);
            this.panelSceltaCliente.Location = new System.Drawing.Point(827, 25);
            this.panelSceltaCliente.Name = "panelSceltaCliente";
            this.panelSceltaCliente.Size = new System.Drawing.Size(259, 29);
            this.panelSceltaCliente.TabIndex = 137;
            // 
            // clientiLabel
            // 
            this.clientiLabel.AutoSize = true;
            this.clientiLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clientiLabel.Location = new System.Drawing.Point(7, 5);
            this.clientiLabel.Name = "clientiLabel";
            this.clientiLabel.Size = new System.Drawing.Size(44, 15);
            this.clientiLabel.TabIndex = 129;
            this.clientiLabel.Text = "Clienti:";
            // 
            // clienteComboBox
            // 
            this.clienteComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.clienteComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clienteComboBox.FormattingEnabled = true;
            this.clienteComboBox.Location = new System.Drawing.Point(59, 2);
            this.clienteComboBox.Name = "clienteComboBox";
            this.clienteComboBox.Size = new System.Drawing.Size(184, 23);
            this.clienteComboBox.TabIndex = 128;
            this.clienteComboBox.SelectedIndexChanged += new System.EventHandler(this.clienteComboBox_SelectedIndexChanged_1);
            // 
            // panelSingolo
            // 
            this.panelSingolo.Controls.Add(this.listaPacchettiCheckBox);
            this.panelSingolo.Controls.Add(this.trattamentoLabel);
            this.panelSingolo.Controls.Add(this.trattamentiComboBox);
            this.panelSingolo.Location = new System.Drawing.Point(165, 56);
            this.panelSingolo.Name = "panelSingolo";
            this.panelSingolo.Size = new System.Drawing.Size(417, 55);
            this.panelSingolo.TabIndex = 135;
            // 
            // listaPacchettiCheckBox
            // 
            this.listaPacchettiCheckBox.AutoSize = true;
            this.listaPacchettiCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaPacchettiCheckBox.Location = new System.Drawing.Point(10, 32);
            this.listaPacchettiCheckBox.Name = "listaPacchettiCheckBox";
            this.listaPacchettiCheckBox.Size = new System.Drawing.Size(389, 17);
            this.listaPacchettiCheckBox.TabIndex = 133;
            this.listaPacchettiCheckBox.Text = "Visualizza elenco dei pacchetti aperti che includono il trattamento selezionato";
            this.listaPacchettiCheckBox.UseVisualStyleBackColor = true;
            this.listaPacchettiCheckBox.CheckedChanged += new System.EventHandler(this.listaPacchettiCheckBox_CheckedChanged);
            // 
            // trattamentoLabel
            // 
            this.trattamentoLabel.AutoSize = true;
            this.trattamentoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trattamentoLabel.Location = new System.Drawing.Point(3, 10);
            this.trattamentoLabel.Name = "trattamentoLabel";
            this.trattamentoLabel.Size = new System.Drawing.Size(73, 15);
            this.trattamentoLabel.TabIndex = 131;
            this.trattamentoLabel.Text = "Trattamento";
            // 
            // trattamentiComboBox
            // 
            this.trattamentiComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.trattamentiComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.trattamentiComboBox.FormattingEnabled = true;
            this.trattamentiComboBox.Location = new System.Drawing.Point(84, 5);
            this.trattamentiComboBox.Name = "trattamentiComboBox";
            this.trattamentiComboBox.Size = new System.Drawing.Size(330, 23);
            this.trattamentiComboBox.TabIndex = 130;
            this.trattamentiComboBox.SelectedIndexChanged += new System.EventHandler(this.trattamentiComboBox_SelectedIndexChanged_1);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonSingoliTratt);
            this.panel2.Controls.Add(this.radioButtonRaggruppati);
            this.panel2.Location = new System.Drawing.Point(5, 25);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(151, 84);
            this.panel2.TabIndex = 134;
            // 
            // radioButtonSingoliTratt
            // 
            this.radioButtonSingoliTratt.AutoSize = true;
            this.radioButtonSingoliTratt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonSingoliTratt.Location = new System.Drawing.Point(7, 49);
            this.radioButtonSingoliTratt.Name = "radioButtonSingoliTratt";
            this.radioButtonSingoliTratt.Size = new System.Drawing.Size(136, 19);
            this.radioButtonSingoliTratt.TabIndex = 1;
            this.radioButtonSingoliTratt.TabStop = true;
            this.radioButtonSingoliTratt.Text = "Singolo Trattamento";
            this.radioButtonSingoliTratt.UseVisualStyleBackColor = true;
            this.radioButtonSingoliTratt.CheckedChanged += new System.EventHandler(this.radioButtonSingoli_CheckedChanged);
            // 
            // radioButtonRaggruppati
            // 
            this.radioButtonRaggruppati.AutoSize = true;
            this.radioButtonRaggruppati.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioButtonRaggruppati.Location = new System.Drawing.Point(7, 3);
            this.radioButtonRaggruppati.Name = "radioButtonRaggruppati";
            this.radioButtonRaggruppati.Size = new System.Drawing.Size(97, 19);
            this.radioButtonRaggruppati.TabIndex = 0;
            this.radioButtonRaggruppati.TabStop = true;
            this.radioButtonRaggruppati.Text = "Raggruppato";
            this.radioButtonRaggruppati.UseVisualStyleBackColor = true;
            this.radioButtonRaggruppati.CheckedChanged += new System.EventHandler(this.radioButtonRaggruppati_CheckedChanged);
            // 
            // panelRaggruppa
            // 
            this.panelRaggruppa.Controls.Add(this.groupTrattamentiRadioButton);
            this.panelRaggruppa.Controls.Add(this.groupCategoriaRadioButton);
            this.panelRaggruppa.Location = new System.Drawing.Point(165, 25);
            this.panelRaggruppa.Name = "panelRaggruppa";
            this.panelRaggruppa.Size = new System.Drawing.Size(361, 25);
            this.panelRaggruppa.TabIndex = 133;
            // 
            // groupTrattamentiRadioButton
            // 
            this.groupTrattamentiRadioButton.AutoSize = true;
            this.groupTrattamentiRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupTrattamentiRadioButton.Location = new System.Drawing.Point(130, 3);
            this.groupTrattamentiRadioButton.Name = "groupTrattamentiRadioButton";
            this.groupTrattamentiRadioButton.Size = new System.Drawing.Size(87, 19);
            this.groupTrattamentiRadioButton.TabIndex = 127;
            this.groupTrattamentiRadioButton.Text = "Trattamenti";
            this.groupTrattamentiRadioButton.UseVisualStyleBackColor = true;
            this.groupTrattamentiRadioButton.CheckedChanged += new System.EventHandler(this.groupTrattamentiRadioButton_CheckedChanged);
            // 
            // groupCategoriaRadioButton
            // 
            this.groupCategoriaRadioButton.AutoSize = true;
            this.groupCategoriaRadioButton.Checked = true;
            this.groupCategoriaRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupCategoriaRadioButton.Location = new System.Drawing.Point(6, 3);
            this.groupCategoriaRadioButton.Name = "groupCategoriaRadioButton";
            this.groupCategoriaRadioButton.Size = new System.Drawing.Size(78, 19);
            this.groupCategoriaRadioButton.TabIndex = 126;
            this.groupCategoriaRadioButton.TabStop = true;
            this.groupCategoriaRadioButton.Text = "Categoria";
            this.groupCategoriaRadioButton.UseVisualStyleBackColor = true;
            // 
            // attenderePictureBox
            // 
            this.attenderePictureBox.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.attenderePictureBox.Image = global::Selrivik.Properties.Resources.attendere;
            this.attenderePictureBox.Location = new System.Drawing.Point(517, 334);
            this.attenderePictureBox.Name = "attenderePictureBox";
            this.attenderePictureBox.Size = new System.Drawing.Size(128, 128);
            this.attenderePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.attenderePictureBox.TabIndex = 88;
            this.attenderePictureBox.TabStop = false;
            this.attenderePictureBox.Visible = false;
            // 
            // titoloLabel
            // 
            this.titoloLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.titoloLabel.BackColor = System.Drawing.Color.Purple;
            this.titoloLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titoloLabel.ForeColor = System.Drawing.Color.White;
            this.titoloLabel.Location = new System.Drawing.Point(3, 3);
            this.titoloLabel.Name = "titoloLabel";
            this.titoloLabel.Size = new System.Drawing.Size(1151, 29);
            this.titoloLabel.TabIndex = 0;
            this.titoloLabel.Text = "Statistiche Trattamenti Effettuati";
            this.titoloLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBoxGrafico2
            // 
            this.groupBoxGrafico2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxGrafico2.Controls.Add(this.ordineComboBox);
            this.groupBoxGrafico2.Controls.Add(this.label1);
            this.groupBoxGrafico2.Controls.Add(this.panelGrafico2);
            this.groupBoxGrafico2.Controls.Add(this.valAlMinCheckBox);
            this.groupBoxGrafico2.Controls.Add(this.minutiCheckBox);
            this.groupBoxGrafico2.Controls.Add(this.incassiCheckBox);
            this.groupBoxGrafico2.Controls.Add(this.quantitaCheckBox);
            this.groupBoxGrafico2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBoxGrafico2.ForeColor = System.Drawing.Color.Purple;
            this.groupBoxGrafico2.Location = new System.Drawing.Point(3, 152);
            this.groupBoxGrafico2.Name = "groupBoxGrafico2";
            this.groupBoxGrafico2.Size = new System.Drawing.Size(884, 525);
            this.groupBoxGrafico2.TabIndex = 131;
            this.groupBoxGrafico2.TabStop = false;
            this.groupBoxGrafico2.Text = "Grafico";
            // 
            // ordineComboBox
            // 
            this.ordineComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ordineComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ordineComboBox.FormattingEnabled = true;
            this.ordineComboBox.Location = new System.Drawing.Point(509, 19);
            this.ordineComboBox.Name = "ordineComboBox";
            this.ordineComboBox.Size = new System.Drawing.Size(174, 21);
            this.ordineComboBox.TabIndex = 133;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(428, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 15);
            this.label1.TabIndex = 132;
            this.label1.Text = "Ordina per:";
            // 
            // panelGrafico2
            // 
            this.panelGrafico2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelGrafico2.AutoScroll = true;
            this.panelGrafico2.BackColor = System.Drawing.Color.Transparent;
            this.panelGrafico2.Controls.Add(this.graficoChart2);
            this.panelGrafico2.Controls.Add(this.labelAvviso);
            this.panelGrafico2.Location = new System.Drawing.Point(3, 41);
            this.panelGrafico2.Name = "panelGrafico2";
            this.panelGrafico2.Size = new System.Drawing.Size(877, 478);
            this.panelGrafico2.TabIndex = 0;
            // 
            // graficoChart2
            // 
            this.graficoChart2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.graficoChart2.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            this.graficoChart2.BackSecondaryColor = System.Drawing.Color.White;
            this.graficoChart2.BorderlineColor = System.Drawing.Color.LightGray;
            this.graficoChart2.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            this.graficoChart2.BorderlineWidth = 2;
            this.graficoChart2.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            this.graficoChart2.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            chartArea1.Name = "area";
            this.graficoChart2.ChartAreas.Add(chartArea1);
            this.graficoChart2.Location = new System.Drawing.Point(1, 4);
            this.graficoChart2.MinimumSize = new System.Drawing.Size(0, 128);
            this.graficoChart2.Name = "graficoChart2";
            this.graficoChart2.Size = new System.Drawing.Size(873, 461);
            this.graficoChart2.TabIndex = 88;
            this.graficoChart2.Text = "chart1";
            this.graficoChart2.MouseHover += new System.EventHandler(this.graficoChart2_MouseHover);
            // 
            // labelAvviso
            // 
            this.labelAvviso.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAvviso.ForeColor = System.Drawing.Color.Purple;
            this.labelAvviso.Location = new System.Drawing.Point(3, 461);
            this.labelAvviso.Name = "labelAvviso";
            this.labelAvviso.Size = new System.Drawing.Size(402, 13);
            this.labelAvviso.TabIndex = 1;
            this.labelAvviso.Text = "* il riepilogo comprende: trattamenti effettuati e vendita al banco (esclusi gli omaggi)";
            this.labelAvviso.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // valAlMinCheckBox
            // 
            this.valAlMinCheckBox.AutoSize = true;
            this.valAlMinCheckBox.Checked = true;
            this.valAlMinCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.valAlMinCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.valAlMinCheckBox.ForeColor = System.Drawing.Color.Purple;
            this.valAlMinCheckBox.Location = new System.Drawing.Point(296, 19);
            this.valAlMinCheckBox.Name = "valAlMinCheckBox";
            this.valAlMinCheckBox.Size = new System.Drawing.Size(101, 19);
            this.valAlMinCheckBox.TabIndex = 97;
            this.valAlMinCheckBox.Text = "Valore al Min.";
            this.valAlMinCheckBox.UseVisualStyleBackColor = true;
            this.valAlMinCheckBox.CheckedChanged += new System.EventHandler(this.valAlMinCheckBox_CheckedChanged);
            // 
            // minutiCheckBox
            // 
            this.minutiCheckBox.AutoSize = true;
            this.minutiCheckBox.Checked = true;
            this.minutiCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.minutiCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minutiCheckBox.ForeColor = System.Drawing.Color.Purple;
            this.minutiCheckBox.Location = new System.Drawing.Point(200, 19);
            this.minutiCheckBox.Name = "minutiCheckBox";
            this.minutiCheckBox.Size = new System.Drawing.Size(60, 19);
            this.minutiCheckBox.TabIndex = 96;
            this.minutiCheckBox.Text = "Minuti";
            this.minutiCheckBox.UseVisualStyleBackColor = true;
            this.minutiCheckBox.CheckedChanged += new System.EventHandler(this.minutiCheckBox_CheckedChanged_1);
            // 
            // incassiCheckBox
            // 
            this.incassiCheckBox.AutoSize = true;
            this.incassiCheckBox.Checked = true;
            this.incassiCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.incassiCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.incassiCheckBox.ForeColor = System.Drawing.Color.Purple;
            this.incassiCheckBox.Location = new System.Drawing.Point(15, 19);
            this.incassiCheckBox.Name = "incassiCheckBox";
            this.incassiCheckBox.Size = new System.Drawing.Size(61, 19);
            this.incassiCheckBox.TabIndex = 94;
            this.incassiCheckBox.Text = "Valore";
            this.incassiCheckBox.UseVisualStyleBackColor = true;
            this.incassiCheckBox.CheckedChanged += new System.EventHandler(this.incassiCheckBox_CheckedChanged_1);
            // 
            // quantitaCheckBox
            // 
            this.quantitaCheckBox.AutoSize = true;
            this.quantitaCheckBox.Checked = true;
            this.quantitaCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.quantitaCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.quantitaCheckBox.ForeColor = System.Drawing.Color.Purple;
            this.quantitaCheckBox.Location = new System.Drawing.Point(102, 19);
            this.quantitaCheckBox.Name = "quantitaCheckBox";
            this.quantitaCheckBox.Size = new System.Drawing.Size(72, 19);
            this.quantitaCheckBox.TabIndex = 95;
            this.quantitaCheckBox.Text = "Quantità";
            this.quantitaCheckBox.UseVisualStyleBackColor = true;
            this.quantitaCheckBox.CheckedChanged += new System.EventHandler(this.quantitaCheckBox_CheckedChanged_1);
            // 
            // cuElencoDettPreventivi1
            // 
            this.cuElencoDettPreventivi1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cuElencoDettPreventivi1.Location = new System.Drawing.Point(8, 31);
            this.cuElencoDettPreventivi1.Margin = new System.Windows.Forms.Padding(5);
            this.cuElencoDettPreventivi1.Name = "cuElencoDettPreventivi1";
            this.cuElencoDettPreventivi1.Size = new System.Drawing.Size(240, 486);
            this.cuElencoDettPreventivi1.TabIndex = 132;
            // 
            // listaGroupBox
            // 
            this.listaGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listaGroupBox.Controls.Add(this.cuElencoDettPreventivi1);
            this.listaGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaGroupBox.ForeColor = System.Drawing.Color.Purple;
            this.listaGroupBox.Location = new System.Drawing.Point(893, 152);
            this.listaGroupBox.Name = "listaGroupBox";
            this.listaGroupBox.Size = new System.Drawing.Size(256, 525);
            this.listaGroupBox.TabIndex = 133;
            this.listaGroupBox.TabStop = false;
            this.listaGroupBox.Text = "Informazioni Trattamento nei Pacchetti";
            // 
            // frmStatisticheTrattamenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1161, 680);
            this.Controls.Add(this.attenderePictureBox);
            this.Controls.Add(this.listaGroupBox);
            this.Controls.Add(this.groupBoxGrafico2);
            this.Controls.Add(this.titoloLabel);
            this.Controls.Add(this.infoGroupBox);
            this.Name = "frmStatisticheTrattamenti";
            this.Text = "Statistiche Trattamenti";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.SizeChanged += new System.EventHandler(this.frmStatisticheTrattamenti_SizeChanged);
            this.infoGroupBox.ResumeLayout(false);
            this.datePanel.ResumeLayout(false);
            this.datePanel.PerformLayout();
            this.panelSceltaCliente.ResumeLayout(false);
            this.panelSceltaCliente.PerformLayout();
            this.panelSingolo.ResumeLayout(false);
            this.panelSingolo.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panelRaggruppa.ResumeLayout(false);
            this.panelRaggruppa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attenderePictureBox)).EndInit();
            this.groupBoxGrafico2.ResumeLayout(false);
            this.groupBoxGrafico2.PerformLayout();
            this.panelGrafico2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.graficoChart2)).EndInit();
            this.listaGroupBox.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox infoGroupBox;
        private System.Windows.Forms.Label titoloLabel;
        private System.Windows.Forms.Label lblA;
        private System.Windows.Forms.Label lblDa;
        private System.Windows.Forms.DateTimePicker fineDataTime;
        private System.Windows.Forms.DateTimePicker inizioDataTime;
        private System.Windows.Forms.PictureBox attenderePictureBox;
        private System.Windows.Forms.RadioButton groupTrattamentiRadioButton;
        private System.Windows.Forms.RadioButton groupCategoriaRadioButton;
        private System.Windows.Forms.ComboBox clienteComboBox;
        private System.Windows.Forms.Label clientiLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panelRaggruppa;
        private System.Windows.Forms.ComboBox trattamentiComboBox;
        private System.Windows.Forms.Panel panelSingolo;
        private System.Windows.Forms.Label trattamentoLabel;
        private System.Windows.Forms.RadioButton radioButtonSingoliTratt;
        private System.Windows.Forms.RadioButton radioButtonRaggruppati;
        private System.Windows.Forms.GroupBox groupBoxGrafico2;
        private System.Windows.Forms.Panel panelGrafico2;
        private System.Windows.Forms.DataVisualization.Charting.Chart graficoChart2;
        private System.Windows.Forms.Label labelAvviso;
        private System.Windows.Forms.CheckBox valAlMinCheckBox;
        private System.Windows.Forms.CheckBox minutiCheckBox;
        private System.Windows.Forms.CheckBox quantitaCheckBox;
        private System.Windows.Forms.CheckBox incassiCheckBox;
        private System.Windows.Forms.Panel panelSceltaCliente;
        private VistaButtonTest.VistaButton stampaButton;
        private System.Windows.Forms.ComboBox ordineComboBox;
        private System.Windows.Forms.Label label1;
        private cuElencoDettPreventivi cuElencoDettPreventivi1;
        private System.Windows.Forms.GroupBox listaGroupBox;
        private System.Windows.Forms.CheckBox listaPacchettiCheckBox;
        private System.Windows.Forms.Panel datePanel;
        private VistaButtonTest.VistaButton toPdfButton;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
    }
}
