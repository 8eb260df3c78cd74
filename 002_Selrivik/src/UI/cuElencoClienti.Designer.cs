namespace Selrivik.UI
{
    partial class cuElencoClienti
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.clientiOListView = new BrightIdeasSoftware.ObjectListView();
            this.cognomeColumn = new BrightIdeasSoftware.OLVColumn();
            this.nomeColumn = new BrightIdeasSoftware.OLVColumn();
            this.cellulareColumn = new BrightIdeasSoftware.OLVColumn();
            this.fidelityCardColumn = new BrightIdeasSoftware.OLVColumn();
            this.emailColumn = new BrightIdeasSoftware.OLVColumn();
            this.indirizzoColumn = new BrightIdeasSoftware.OLVColumn();
            this.dataProdColumn = new BrightIdeasSoftware.OLVColumn();
            this.descrizioneProdColumn = new BrightIdeasSoftware.OLVColumn();
            this.prezzoProdColumn = new BrightIdeasSoftware.OLVColumn();
            this.quantitaProdColumn = new BrightIdeasSoftware.OLVColumn();
            this.totaleProdColumn = new BrightIdeasSoftware.OLVColumn();
            this.operatoreProdColumn = new BrightIdeasSoftware.OLVColumn();
            this.tipoProdColumn = new BrightIdeasSoftware.OLVColumn();
            this.ricercaBaseTextBox = new System.Windows.Forms.TextBox();
            this.cercaLabel = new System.Windows.Forms.Label();
            this.closePictureBox = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.clientiOListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // clientiOListView
            // 
            this.clientiOListView.AllColumns.Add(this.cognomeColumn);
            this.clientiOListView.AllColumns.Add(this.nomeColumn);
            this.clientiOListView.AllColumns.Add(this.cellulareColumn);
            this.clientiOListView.AllColumns.Add(this.fidelityCardColumn);
            this.clientiOListView.AllColumns.Add(this.emailColumn);
            this.clientiOListView.AllColumns.Add(this.indirizzoColumn);
            this.clientiOListView.AlternateRowBackColor = System.Drawing.Color.LemonChiffon;
            this.clientiOListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clientiOListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.cognomeColumn,
            this.nomeColumn,
            this.cellulareColumn,
            this.fidelityCardColumn,
            this.emailColumn,
            this.indirizzoColumn});
            this.clientiOListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.clientiOListView.EmptyListMsg = "Nessun Cliente";
            this.clientiOListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.clientiOListView.FullRowSelect = true;
            this.clientiOListView.HideSelection = false;
            this.clientiOListView.Location = new System.Drawing.Point(0, 27);
            this.clientiOListView.MultiSelect = false;
            this.clientiOListView.Name = "clientiOListView";
            this.clientiOListView.OwnerDraw = true;
            this.clientiOListView.OwnerDrawnHeader = true;
            this.clientiOListView.ShowGroups = false;
            this.clientiOListView.ShowImagesOnSubItems = true;
            this.clientiOListView.ShowItemToolTips = true;
            this.clientiOListView.Size = new System.Drawing.Size(595, 353);
            this.clientiOListView.TabIndex = 83;
            this.clientiOListView.UnfocusedSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.clientiOListView.UnfocusedSelectedForeColor = System.Drawing.Color.White;
            this.clientiOListView.UseAlternatingBackColors = true;
            this.clientiOListView.UseCompatibleStateImageBehavior = false;
            this.clientiOListView.UseFiltering = true;
            this.clientiOListView.UseHotItem = true;
            this.clientiOListView.UseHyperlinks = true;
            this.clientiOListView.View = System.Windows.Forms.View.Details;
            this.clientiOListView.DoubleClick += new System.EventHandler(this.clientiOListView_DoubleClick);
            this.clientiOListView.MouseHover += new System.EventHandler(this.clientiOListView_MouseHover);
            // 
            // cognomeColumn
            // 
            this.cognomeColumn.AspectName = "Cognome";
            this.cognomeColumn.Text = "Cognome";
            this.cognomeColumn.Width = 120;
            // 
            // nomeColumn
            // 
            this.nomeColumn.AspectName = "Nome";
            this.nomeColumn.Text = "Nome";
            this.nomeColumn.Width = 120;
            // 
            // cellulareColumn
            // 
            this.cellulareColumn.AspectName = "Cellulare";
            this.cellulareColumn.Text = "Cellulare";
            this.cellulareColumn.Width = 120;
            // 
            // fidelityCardColumn
            // 
            this.fidelityCardColumn.AspectName = "";
            this.fidelityCardColumn.Text = "Fidelity";
            // 
            // emailColumn
            // 
            this.emailColumn.AspectName = "Email";
            this.emailColumn.Text = "Email";
            // 
            // indirizzoColumn
            // 
            this.indirizzoColumn.AspectName = "Indirizzo";
            this.indirizzoColumn.Text = "Indirizzo";
            this.indirizzoColumn.Width = 106;
            // 
            // dataProdColumn
            // 
            this.dataProdColumn.AspectName = "";
            this.dataProdColumn.AspectToStringFormat = "{0: dd/MM/yyyy}";
            this.dataProdColumn.DisplayIndex = 0;
            this.dataProdColumn.Text = "Data";
            this.dataProdColumn.Width = 86;
            // 
            // descrizioneProdColumn
            // 
            this.descrizioneProdColumn.AspectName = "";
            this.descrizioneProdColumn.DisplayIndex = 1;
            this.descrizioneProdColumn.Text = "Descrizione";
            this.descrizioneProdColumn.Width = 160;
            // 
            // prezzoProdColumn
            // 
            this.prezzoProdColumn.AspectName = "";
            this.prezzoProdColumn.AspectToStringFormat = "{0:C}";
            this.prezzoProdColumn.DisplayIndex = 2;
            this.prezzoProdColumn.Text = "Prezzo";
            this.prezzoProdColumn.Width = 50;
            // 
            // quantitaProdColumn
            // 
            this.quantitaProdColumn.AspectName = "";
            this.quantitaProdColumn.DisplayIndex = 3;
            this.quantitaProdColumn.Text = "Quantità";
            // 
            // totaleProdColumn
            // 
            this.totaleProdColumn.AspectName = "";
            this.totaleProdColumn.AspectToStringFormat = "{0:C}";
            this.totaleProdColumn.DisplayIndex = 4;
            this.totaleProdColumn.Text = "Totale";
            // 
            // operatoreProdColumn
            // 
            this.operatoreProdColumn.AspectName = "";
            this.operatoreProdColumn.DisplayIndex = 5;
            this.operatoreProdColumn.Text = "Operatore";
            this.operatoreProdColumn.Width = 70;
            // 
            // tipoProdColumn
            // 
            this.tipoProdColumn.DisplayIndex = 6;
            this.tipoProdColumn.Text = "Tipo";
            this.tipoProdColumn.Width = 65;
            // 
            // ricercaBaseTextBox
            // 
            this.ricercaBaseTextBox.Location = new System.Drawing.Point(53, 2);
            this.ricercaBaseTextBox.Name = "ricercaBaseTextBox";
            this.ricercaBaseTextBox.Size = new System.Drawing.Size(487, 20);
            this.ricercaBaseTextBox.TabIndex = 84;
            this.ricercaBaseTextBox.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ricercaBaseTextBox_MouseClick);
            this.ricercaBaseTextBox.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // cercaLabel
            // 
            this.cercaLabel.AutoSize = true;
            this.cercaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cercaLabel.ForeColor = System.Drawing.Color.Transparent;
            this.cercaLabel.Location = new System.Drawing.Point(10, 4);
            this.cercaLabel.Name = "cercaLabel";
            this.cercaLabel.Size = new System.Drawing.Size(39, 15);
            this.cercaLabel.TabIndex = 85;
            this.cercaLabel.Text = "Cerca";
            // 
            // closePictureBox
            // 
            this.closePictureBox.BackColor = System.Drawing.Color.GhostWhite;
            this.closePictureBox.Image = global::Selrivik.Properties.Resources.xrossa;
            this.closePictureBox.Location = new System.Drawing.Point(520, 3);
            this.closePictureBox.Name = "closePictureBox";
            this.closePictureBox.Size = new System.Drawing.Size(17, 17);
            this.closePictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.closePictureBox.TabIndex = 86;
            this.closePictureBox.TabStop = false;
            this.closePictureBox.Click += new System.EventHandler(this.closePictureBox_Click);
            // 
            // cuElencoClienti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkViolet;
            this.Controls.Add(this.closePictureBox);
            this.Controls.Add(this.cercaLabel);
            this.Controls.Add(this.ricercaBaseTextBox);
            this.Controls.Add(this.clientiOListView);
            this.Name = "cuElencoClienti";
            this.Size = new System.Drawing.Size(598, 383);
            ((System.ComponentModel.ISupportInitialize)(this.clientiOListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.closePictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BrightIdeasSoftware.ObjectListView clientiOListView;
        private BrightIdeasSoftware.OLVColumn dataProdColumn;
        private BrightIdeasSoftware.OLVColumn descrizioneProdColumn;
        private BrightIdeasSoftware.OLVColumn prezzoProdColumn;
        private BrightIdeasSoftware.OLVColumn quantitaProdColumn;
        private BrightIdeasSoftware.OLVColumn totaleProdColumn;
        private BrightIdeasSoftware.OLVColumn operatoreProdColumn;
        private BrightIdeasSoftware.OLVColumn tipoProdColumn;
        private BrightIdeasSoftware.OLVColumn fidelityCardColumn;
        private System.Windows.Forms.TextBox ricercaBaseTextBox;
        private BrightIdeasSoftware.OLVColumn cognomeColumn;
        private BrightIdeasSoftware.OLVColumn nomeColumn;
        private BrightIdeasSoftware.OLVColumn cellulareColumn;
        private BrightIdeasSoftware.OLVColumn emailColumn;
        private BrightIdeasSoftware.OLVColumn indirizzoColumn;
        private System.Windows.Forms.Label cercaLabel;
        private System.Windows.Forms.PictureBox closePictureBox;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
