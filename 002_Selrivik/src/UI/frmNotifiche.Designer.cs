namespace Selrivik.UI
{
    partial class frmNotifiche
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotifiche));
            this.titoloLabel = new System.Windows.Forms.Label();
            this.notificheGroupBox = new System.Windows.Forms.GroupBox();
            this.cambioAziendaButton = new System.Windows.Forms.Button();
            this.codiceAziendaTextBox = new System.Windows.Forms.TextBox();
            this.infoLabel = new System.Windows.Forms.Label();
            this.pushTestCheckBox = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.notificaPopupCheckBox = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tipoNotificaLabel = new System.Windows.Forms.Label();
            this.galleryRadioButton = new System.Windows.Forms.RadioButton();
            this.testoRadioButton = new System.Windows.Forms.RadioButton();
            this.couponRadioButton = new System.Windows.Forms.RadioButton();
            this.webRadioButton = new System.Windows.Forms.RadioButton();
            this.listinoRadioButton = new System.Windows.Forms.RadioButton();
            this.testoNotificaLabel = new System.Windows.Forms.Label();
            this.titoloNotificaLabel = new System.Windows.Forms.Label();
            this.descrizioneTextBox = new System.Windows.Forms.TextBox();
            this.titoloTextBox = new System.Windows.Forms.TextBox();
            this.inviaButton = new VistaButtonTest.VistaButton();
            this.listaGroupBox = new System.Windows.Forms.GroupBox();
            this.notificheOListView = new BrightIdeasSoftware.ObjectListView();
            this.dataColumn = new BrightIdeasSoftware.OLVColumn();
            this.tagColumn = new BrightIdeasSoftware.OLVColumn();
            this.titoloColumn = new BrightIdeasSoftware.OLVColumn();
            this.descrizioneColumn = new BrightIdeasSoftware.OLVColumn();
            this.DataUltimoInvioColumn = new BrightIdeasSoftware.OLVColumn();
            this.inviaColumn = new BrightIdeasSoftware.OLVColumn();
            this.cancellaColumn = new BrightIdeasSoftware.OLVColumn();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.notificheGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.listaGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.notificheOListView)).BeginInit();
            this.SuspendLayout();
            // 
            // titoloLabel
            // 
            this.titoloLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.titoloLabel.BackColor = System.Drawing.Color.Purple;
            this.titoloLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titoloLabel.ForeColor = System.Drawing.Color.White;
            this.titoloLabel.Location = new System.Drawing.Point(4, 5);
            this.titoloLabel.Name = "titoloLabel";
            this.titoloLabel.Size = new System.Drawing.Size(739, 29);
            this.titoloLabel.TabIndex = 10;
            this.titoloLabel.Text = "Centro Notifiche";
            this.titoloLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // notificheGroupBox
            // 
            this.notificheGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.notificheGroupBox.Controls.Add(this.cambioAziendaButton);
            this.notificheGroupBox.Controls.Add(this.codiceAziendaTextBox);
            this.notificheGroupBox.Controls.Add(this.infoLabel);
            this.notificheGroupBox.Controls.Add(this.pushTestCheckBox);
            this.notificheGroupBox.Controls.Add(this.button1);
            this.notificheGroupBox.Controls.Add(this.notificaPopupCheckBox);
            this.notificheGroupBox.Controls.Add(this.panel1);
            this.notificheGroupBox.Controls.Add(this.testoNotificaLabel);
            this.notificheGroupBox.Controls.Add(this.titoloNotificaLabel);
            this.notificheGroupBox.Controls.Add(this.descrizioneTextBox);
            this.notificheGroupBox.Controls.Add(this.titoloTextBox);
            this.notificheGroupBox.Controls.Add(this.inviaButton);
            this.notificheGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notificheGroupBox.ForeColor = System.Drawing.Color.Purple;
            this.notificheGroupBox.Location = new System.Drawing.Point(4, 35);
            this.notificheGroupBox.Name = "notificheGroupBox";
            this.notificheGroupBox.Size = new System.Drawing.Size(739, 221);
            this.notificheGroupBox.TabIndex = 11;
            this.notificheGroupBox.TabStop = false;
            this.notificheGroupBox.Text = "Notifiche";
            // 
            // cambioAziendaButton
            // 
            this.cambioAziendaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cambioAziendaButton.Location = new System.Drawing.Point(200, 16);
            this.cambioAziendaButton.Name = "cambioAziendaButton";
            this.cambioAziendaButton.Size = new System.Drawing.Size(122, 23);
            this.cambioAziendaButton.TabIndex = 150;
            this.cambioAziendaButton.Text = "cambia azienda";
            this.cambioAziendaButton.UseVisualStyleBackColor = true;
            this.cambioAziendaButton.Visible = false;
            this.cambioAziendaButton.Click += new System.EventHandler(this.button2_Click);
            // 
            // codiceAziendaTextBox
            // 
            this.codiceAziendaTextBox.Location = new System.Drawing.Point(94, 16);
            this.codiceAziendaTextBox.Name = "codiceAziendaTextBox";
            this.codiceAziendaTextBox.Size = new System.Drawing.Size(100, 26);
            this.codiceAziendaTextBox.TabIndex = 149;
            this.codiceAziendaTextBox.Visible = false;
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel.Location = new System.Drawing.Point(3, 194);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(35, 13);
            this.infoLabel.TabIndex = 148;
            this.infoLabel.Text = "label1";
            this.infoLabel.Visible = false;
            // 
            // pushTestCheckBox
            // 
            this.pushTestCheckBox.AutoSize = true;
            this.pushTestCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pushTestCheckBox.Location = new System.Drawing.Point(655, 88);
            this.pushTestCheckBox.Name = "pushTestCheckBox";
            this.pushTestCheckBox.Size = new System.Drawing.Size(74, 17);
            this.pushTestCheckBox.TabIndex = 147;
            this.pushTestCheckBox.Text = "Push Test";
            this.pushTestCheckBox.UseVisualStyleBackColor = true;
            this.pushTestCheckBox.Visible = false;
            this.pushTestCheckBox.CheckedChanged += new System.EventHandler(this.pushTestCheckBox_CheckedChanged);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.Location = new System.Drawing.Point(655, 33);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 146;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // notificaPopupCheckBox
            // 
            this.notificaPopupCheckBox.AutoSize = true;
            this.notificaPopupCheckBox.Checked = true;
            this.notificaPopupCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.notificaPopupCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notificaPopupCheckBox.Location = new System.Drawing.Point(491, 190);
            this.notificaPopupCheckBox.Name = "notificaPopupCheckBox";
            this.notificaPopupCheckBox.Size = new System.Drawing.Size(98, 17);
            this.notificaPopupCheckBox.TabIndex = 145;
            this.notificaPopupCheckBox.Text = "Notifica PopUp";
            this.notificaPopupCheckBox.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tipoNotificaLabel);
            this.panel1.Controls.Add(this.galleryRadioButton);
            this.panel1.Controls.Add(this.testoRadioButton);
            this.panel1.Controls.Add(this.couponRadioButton);
            this.panel1.Controls.Add(this.webRadioButton);
            this.panel1.Controls.Add(this.listinoRadioButton);
            this.panel1.Location = new System.Drawing.Point(488, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(140, 129);
            this.panel1.TabIndex = 144;
            // 
            // tipoNotificaLabel
            // 
            this.tipoNotificaLabel.AutoSize = true;
            this.tipoNotificaLabel.Location = new System.Drawing.Point(3, 5);
            this.tipoNotificaLabel.Name = "tipoNotificaLabel";
            this.tipoNotificaLabel.Size = new System.Drawing.Size(128, 20);
            this.tipoNotificaLabel.TabIndex = 5;
            this.tipoNotificaLabel.Text = "Tipo di Notifica";
            // 
            // galleryRadioButton
            // 
            this.galleryRadioButton.AutoSize = true;
            this.galleryRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.galleryRadioButton.Location = new System.Drawing.Point(17, 105);
            this.galleryRadioButton.Name = "galleryRadioButton";
            this.galleryRadioButton.Size = new System.Drawing.Size(63, 19);
            this.galleryRadioButton.TabIndex = 4;
            this.galleryRadioButton.TabStop = true;
            this.galleryRadioButton.Text = "Gallery";
            this.galleryRadioButton.UseVisualStyleBackColor = true;
            // 
            // testoRadioButton
            // 
            this.testoRadioButton.AutoSize = true;
            this.testoRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testoRadioButton.Location = new System.Drawing.Point(17, 30);
            this.testoRadioButton.Name = "testoRadioButton";
            this.testoRadioButton.Size = new System.Drawing.Size(55, 19);
            this.testoRadioButton.TabIndex = 3;
            this.testoRadioButton.TabStop = true;
            this.testoRadioButton.Text = "Testo";
            this.testoRadioButton.UseVisualStyleBackColor = true;
            // 
            // couponRadioButton
            // 
            this.couponRadioButton.AutoSize = true;
            this.couponRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.couponRadioButton.Location = new System.Drawing.Point(17, 80);
            this.couponRadioButton.Name = "couponRadioButton";
            this.couponRadioButton.Size = new System.Drawing.Size(68, 19);
            this.couponRadioButton.TabIndex = 2;
            this.couponRadioButton.TabStop = true;
            this.couponRadioButton.Text = "Coupon";
            this.couponRadioButton.UseVisualStyleBackColor = true;
            // 
            // webRadioButton
            // 
            this.webRadioButton.AutoSize = true;
            this.webRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.webRadioButton.Location = new System.Drawing.Point(87, 71);
            this.webRadioButton.Name = "webRadioButton";
            this.webRadioButton.Size = new System.Drawing.Size(50, 19);
            this.webRadioButton.TabIndex = 1;
            this.webRadioButton.TabStop = true;
            this.webRadioButton.Text = "Web";
            this.webRadioButton.UseVisualStyleBackColor = true;
            this.webRadioButton.Visible = false;
            // 
            // listinoRadioButton
            // 
            this.listinoRadioButton.AutoSize = true;
            this.listinoRadioButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listinoRadioButton.Location = new System.Drawing.Point(17, 55);
            this.listinoRadioButton.Name = "listinoRadioButton";
            this.listinoRadioButton.Size = new System.Drawing.Size(61, 19);
            this.listinoRadioButton.TabIndex = 0;
            this.listinoRadioButton.TabStop = true;
            this.listinoRadioButton.Text = "Listino";
            this.listinoRadioButton.UseVisualStyleBackColor = true;
            // 
            // testoNotificaLabel
            // 
            this.testoNotificaLabel.AutoSize = true;
            this.testoNotificaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.testoNotificaLabel.Location = new System.Drawing.Point(62, 92);
            this.testoNotificaLabel.Name = "testoNotificaLabel";
            this.testoNotificaLabel.Size = new System.Drawing.Size(40, 15);
            this.testoNotificaLabel.TabIndex = 143;
            this.testoNotificaLabel.Text = "Testo:";
            // 
            // titoloNotificaLabel
            // 
            this.titoloNotificaLabel.AutoSize = true;
            this.titoloNotificaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titoloNotificaLabel.Location = new System.Drawing.Point(62, 54);
            this.titoloNotificaLabel.Name = "titoloNotificaLabel";
            this.titoloNotificaLabel.Size = new System.Drawing.Size(40, 15);
            this.titoloNotificaLabel.TabIndex = 142;
            this.titoloNotificaLabel.Text = "Titolo:";
            // 
            // descrizioneTextBox
            // 
            this.descrizioneTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.descrizioneTextBox.Location = new System.Drawing.Point(104, 89);
            this.descrizioneTextBox.Multiline = true;
            this.descrizioneTextBox.Name = "descrizioneTextBox";
            this.descrizioneTextBox.Size = new System.Drawing.Size(323, 101);
            this.descrizioneTextBox.TabIndex = 141;
            // 
            // titoloTextBox
            // 
            this.titoloTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.titoloTextBox.Location = new System.Drawing.Point(104, 51);
            this.titoloTextBox.Name = "titoloTextBox";
            this.titoloTextBox.Size = new System.Drawing.Size(237, 21);
            this.titoloTextBox.TabIndex = 140;
            // 
            // inviaButton
            // 
            this.inviaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.inviaButton.BackColor = System.Drawing.Color.Transparent;
            this.inviaButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.inviaButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.inviaButton.ButtonText = "Invia";
            this.inviaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.inviaButton.Image = global::Selrivik.Properties.Resources.icona_invia;
            this.inviaButton.ImageSize = new System.Drawing.Size(16, 16);
            this.inviaButton.Location = new System.Drawing.Point(627, 183);
            this.inviaButton.Name = "inviaButton";
            this.inviaButton.Size = new System.Drawing.Size(104, 32);
            this.inviaButton.TabIndex = 139;
            this.inviaButton.Click += new System.EventHandler(this.inviaButton_Click);
            // 
            // listaGroupBox
            // 
            this.listaGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.listaGroupBox.Controls.Add(this.notificheOListView);
            this.listaGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaGroupBox.ForeColor = System.Drawing.Color.Purple;
            this.listaGroupBox.Location = new System.Drawing.Point(4, 256);
            this.listaGroupBox.Name = "listaGroupBox";
            this.listaGroupBox.Size = new System.Drawing.Size(739, 255);
            this.listaGroupBox.TabIndex = 140;
            this.listaGroupBox.TabStop = false;
            this.listaGroupBox.Text = "Lista notifiche";
            // 
            // notificheOListView
            // 
            this.notificheOListView.AllColumns.Add(this.dataColumn);
            this.notificheOListView.AllColumns.Add(this.tagColumn);
            this.notificheOListView.AllColumns.Add(this.titoloColumn);
            this.notificheOListView.AllColumns.Add(this.descrizioneColumn);
            this.notificheOListView.AllColumns.Add(this.DataUltimoInvioColumn);
            this.notificheOListView.AllColumns.Add(this.inviaColumn);
            this.notificheOListView.AllColumns.Add(this.cancellaColumn);
            this.notificheOListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.notificheOListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.notificheOListView.CellEditUseWholeCell = false;
            this.notificheOListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dataColumn,
            this.tagColumn,
            this.titoloColumn,
            this.descrizioneColumn,
            this.DataUltimoInvioColumn,
            this.inviaColumn,
            this.cancellaColumn});
            this.notificheOListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.notificheOListView.EmptyListMsg = "Nessuna notifica";
            this.notificheOListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notificheOListView.FullRowSelect = true;
            this.notificheOListView.HideSelection = false;
            this.notificheOListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.notificheOListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.notificheOListView.Location = new System.Drawing.Point(6, 25);
            this.notificheOListView.MultiSelect = false;
            this.notificheOListView.Name = "notificheOListView";
            this.notificheOListView.OwnerDrawnHeader = true;
            this.notificheOListView.ShowGroups = false;
            this.notificheOListView.ShowImagesOnSubItems = true;
            this.notificheOListView.ShowItemToolTips = true;
            this.notificheOListView.Size = new System.Drawing.Size(725, 216);
            this.notificheOListView.TabIndex = 124;
            this.notificheOListView.UnfocusedSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.notificheOListView.UnfocusedSelectedForeColor = System.Drawing.Color.White;
            this.notificheOListView.UseAlternatingBackColors = true;
            this.notificheOListView.UseCompatibleStateImageBehavior = false;
            this.notificheOListView.UseFiltering = true;
            this.notificheOListView.UseHotItem = true;
            this.notificheOListView.UseHyperlinks = true;
            this.notificheOListView.View = System.Windows.Forms.View.Details;
            this.notificheOListView.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.notificheOListView_CellClick);
            // 
            // dataColumn
            // 
            this.dataColumn.AspectName = "DataInserimento";
            this.dataColumn.AspectToStringFormat = "{0: dd/MM/yyyy HH:mm:ss}";
            this.dataColumn.Text = "Data Inserimento";
            this.dataColumn.Width = 130;
            // 
            // tagColumn
            // 
            this.tagColumn.AspectName = "Tag";
            this.tagColumn.Text = "Tipo";
            // 
            // titoloColumn
            // 
            this.titoloColumn.AspectName = "Titolo";
            this.titoloColumn.Text = "Titolo";
            this.titoloColumn.Width = 80;
            // 
            // descrizioneColumn
            // 
            this.descrizioneColumn.AspectName = "Descrizione";
            this.descrizioneColumn.Text = "Descrizione";
            this.descrizioneColumn.Width = 200;
            // 
            // DataUltimoInvioColumn
            // 
            this.DataUltimoInvioColumn.AspectName = "";
            this.DataUltimoInvioColumn.AspectToStringFormat = "{0: dd/MM/yyyy HH:mm:ss}";
            this.DataUltimoInvioColumn.Text = "Data Ultima Notifica";
            this.DataUltimoInvioColumn.Width = 130;
            // 
            // inviaColumn
            // 
            this.inviaColumn.Text = "";
            this.inviaColumn.Width = 40;
            // 
            // cancellaColumn
            // 
            this.cancellaColumn.Text = "";
            this.cancellaColumn.Width = 40;
            // 
            // timer1
            // 
            this.timer1.Interval = 20000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmNotifiche
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(747, 518);
            this.Controls.Add(this.listaGroupBox);
            this.Controls.Add(this.notificheGroupBox);
            this.Controls.Add(this.titoloLabel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmNotifiche";
            this.Text = "Notifiche";
            this.notificheGroupBox.ResumeLayout(false);
            this.notificheGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.listaGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.notificheOListView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label titoloLabel;
        private System.Windows.Forms.GroupBox notificheGroupBox;
        private VistaButtonTest.VistaButton inviaButton;
        private System.Windows.Forms.GroupBox listaGroupBox;
        private System.Windows.Forms.Label testoNotificaLabel;
        private System.Windows.Forms.Label titoloNotificaLabel;
        private System.Windows.Forms.TextBox descrizioneTextBox;
        private System.Windows.Forms.TextBox titoloTextBox;
        private BrightIdeasSoftware.ObjectListView notificheOListView;
        private BrightIdeasSoftware.OLVColumn dataColumn;
        private BrightIdeasSoftware.OLVColumn tagColumn;
        private BrightIdeasSoftware.OLVColumn titoloColumn;
        private BrightIdeasSoftware.OLVColumn descrizioneColumn;
        private BrightIdeasSoftware.OLVColumn DataUltimoInvioColumn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label tipoNotificaLabel;
        private System.Windows.Forms.RadioButton galleryRadioButton;
        private System.Windows.Forms.RadioButton testoRadioButton;
        private System.Windows.Forms.RadioButton couponRadioButton;
        private System.Windows.Forms.RadioButton webRadioButton;
        private System.Windows.Forms.RadioButton listinoRadioButton;
        private System.Windows.Forms.CheckBox notificaPopupCheckBox;
        private BrightIdeasSoftware.OLVColumn inviaColumn;
        private BrightIdeasSoftware.OLVColumn cancellaColumn;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox pushTestCheckBox;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.TextBox codiceAziendaTextBox;
        private System.Windows.Forms.Button cambioAziendaButton;
    }
}
