namespace Selrivik.UI
{
    partial class frmSchedaObiettivi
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSchedaObiettivi));
            this.obiettiviListView = new BrightIdeasSoftware.ObjectListView();
            this.numObiColumn = new BrightIdeasSoftware.OLVColumn();
            this.numeroObiettivoColumn = new BrightIdeasSoftware.OLVColumn();
            this.clienteColumn = new BrightIdeasSoftware.OLVColumn();
            this.orarioAppColumn = new BrightIdeasSoftware.OLVColumn();
            this.trattamentoColumn = new BrightIdeasSoftware.OLVColumn();
            this.prezzoAlMinutoTrattColumn = new BrightIdeasSoftware.OLVColumn();
            this.prezzoAlMinutoColumn = new BrightIdeasSoftware.OLVColumn();
            this.prezzoListinoColumn = new BrightIdeasSoftware.OLVColumn();
            this.obiettivoColumn = new BrightIdeasSoftware.OLVColumn();
            this.siColumn = new BrightIdeasSoftware.OLVColumn();
            this.noColumn = new BrightIdeasSoftware.OLVColumn();
            this.delColumn = new BrightIdeasSoftware.OLVColumn();
            this.noteColumn = new BrightIdeasSoftware.OLVColumn();
            this.noteAppuntamentoObiColumn = new BrightIdeasSoftware.OLVColumn();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.storicoOListView = new BrightIdeasSoftware.ObjectListView();
            this.dataStoricoColumn = new BrightIdeasSoftware.OLVColumn();
            this.descrizioneStoricoColumn = new BrightIdeasSoftware.OLVColumn();
            this.tipoStoricoColumn = new BrightIdeasSoftware.OLVColumn();
            this.lblStoricoProdTratt = new System.Windows.Forms.Label();
            this.lblObiettiviPrecedenti = new System.Windows.Forms.Label();
            this.dataTimePicker = new System.Windows.Forms.DateTimePicker();
            this.obiettiviPrecOListView = new BrightIdeasSoftware.ObjectListView();
            this.dataColumn = new BrightIdeasSoftware.OLVColumn();
            this.obiettiviColumn = new BrightIdeasSoftware.OLVColumn();
            this.raggiuntoColumn = new BrightIdeasSoftware.OLVColumn();
            this.notaColumn = new BrightIdeasSoftware.OLVColumn();
            this.operatoriComboBox = new System.Windows.Forms.ComboBox();
            this.operatoreLabel = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.storicoGroupBox = new System.Windows.Forms.GroupBox();
            this.storicoSplitContainer = new System.Windows.Forms.SplitContainer();
            this.label2 = new System.Windows.Forms.Label();
            this.obiettiviGroupBox = new System.Windows.Forms.GroupBox();
            this.includiReceptionCheckBox = new System.Windows.Forms.CheckBox();
            this.obiettiviRaggDaOperatorelabelValue = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.infoTotObiLabelValue = new System.Windows.Forms.Label();
            this.infoTotObiLabel = new System.Windows.Forms.Label();
            this.anteprimaButton = new VistaButtonTest.VistaButton();
            this.stampaButton = new VistaButtonTest.VistaButton();
            this.label4 = new System.Windows.Forms.Label();
            this.luogoNascitaLabel = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.infoFidelityPictureBox = new System.Windows.Forms.PictureBox();
            this.minGiornoButton = new VistaButtonTest.VistaButton();
            this.addGiornoButton = new VistaButtonTest.VistaButton();
            this.olvComplex = new BrightIdeasSoftware.ObjectListView();
            this.personColumn = new BrightIdeasSoftware.OLVColumn();
            this.occupationColumn = new BrightIdeasSoftware.OLVColumn();
            this.columnCookingSkill = new BrightIdeasSoftware.OLVColumn();
            this.birthdayColumn = new BrightIdeasSoftware.OLVColumn();
            this.hourlyRateColumn = new BrightIdeasSoftware.OLVColumn();
            this.moneyImageColumn = new BrightIdeasSoftware.OLVColumn();
            this.daysSinceBirthColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvJokeColumn = new BrightIdeasSoftware.OLVColumn();
            this.olvMarriedColumn = new BrightIdeasSoftware.OLVColumn();
            this.infoGroupBox = new System.Windows.Forms.GroupBox();
            this.noteGroupBox = new System.Windows.Forms.GroupBox();
            this.notaAppDaSelezionareLabel = new System.Windows.Forms.Label();
            this.noteAppTextBox = new System.Windows.Forms.TextBox();
            this.notaLabel = new System.Windows.Forms.Label();
            this.noteCliTextBox = new System.Windows.Forms.TextBox();
            this.fotoCliente1 = new fotoCliente();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.infoToolStripStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.linkVcStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.obiettiviListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.storicoOListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obiettiviPrecOListView)).BeginInit();
            this.storicoGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storicoSplitContainer)).BeginInit();
            this.storicoSplitContainer.Panel1.SuspendLayout();
            this.storicoSplitContainer.Panel2.SuspendLayout();
            this.storicoSplitContainer.SuspendLayout();
            this.obiettiviGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFidelityPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvComplex)).BeginInit();
            this.infoGroupBox.SuspendLayout();
            this.noteGroupBox.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // obiettiviListView
            // 
            this.obiettiviListView.AllColumns.Add(this.numObiColumn);
            this.obiettiviListView.AllColumns.Add(this.numeroObiettivoColumn);
            this.obiettiviListView.AllColumns.Add(this.clienteColumn);
            this.obiettiviListView.AllColumns.Add(this.orarioAppColumn);
            this.obiettiviListView.AllColumns.Add(this.trattamentoColumn);
            this.obiettiviListView.AllColumns.Add(this.prezzoAlMinutoTrattColumn);
            this.obiettiviListView.AllColumns.Add(this.prezzoAlMinutoColumn);
            this.obiettiviListView.AllColumns.Add(this.prezzoListinoColumn);
            this.obiettiviListView.AllColumns.Add(this.obiettivoColumn);
            this.obiettiviListView.AllColumns.Add(this.siColumn);
            this.obiettiviListView.AllColumns.Add(this.noColumn);
            this.obiettiviListView.AllColumns.Add(this.delColumn);
            this.obiettiviListView.AllColumns.Add(this.noteColumn);
            this.obiettiviListView.AllColumns.Add(this.noteAppuntamentoObiColumn);
            this.obiettiviListView.AllowColumnReorder = true;
            this.obiettiviListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(215)))), ((int)(((byte)(226)))));
            this.obiettiviListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obiettiviListView.CellEditActivation = BrightIdeasSoftware.ObjectListView.CellEditActivateMode.SingleClick;
            this.obiettiviListView.CellEditUseWholeCell = false;
            this.obiettiviListView.CheckedAspectName = "IsActive";
            this.obiettiviListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.numObiColumn,
            this.numeroObiettivoColumn,
            this.clienteColumn,
            this.orarioAppColumn,
            this.trattamentoColumn,
            this.prezzoAlMinutoTrattColumn,
            this.prezzoAlMinutoColumn,
            this.prezzoListinoColumn,
            this.obiettivoColumn,
            this.siColumn,
            this.noColumn,
            this.delColumn,
            this.noteColumn,
            this.noteAppuntamentoObiColumn});
            this.obiettiviListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.obiettiviListView.EmptyListMsg = "Non ci sono Obiettivi";
            this.obiettiviListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.obiettiviListView.FullRowSelect = true;
            this.obiettiviListView.HeaderWordWrap = true;
            this.obiettiviListView.HideSelection = false;
            this.obiettiviListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.obiettiviListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.obiettiviListView.Location = new System.Drawing.Point(7, 108);
            this.obiettiviListView.MultiSelect = false;
            this.obiettiviListView.Name = "obiettiviListView";
            this.obiettiviListView.OwnerDraw = false;
            this.obiettiviListView.ShowGroups = false;
            this.obiettiviListView.ShowImagesOnSubItems = true;
            this.obiettiviListView.ShowItemToolTips = true;
            this.obiettiviListView.Size = new System.Drawing.Size(1212, 277);
            this.obiettiviListView.SmallImageList = this.imageList1;
            this.obiettiviListView.TabIndex = 83;
            this.obiettiviListView.UnfocusedSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.obiettiviListView.UnfocusedSelectedForeColor = System.Drawing.Color.White;
            this.obiettiviListView.UseAlternatingBackColors = true;
            this.obiettiviListView.UseCompatibleStateImageBehavior = false;
            this.obiettiviListView.UseFiltering = true;
            this.obiettiviListView.UseHotItem = true;
            this.obiettiviListView.UseHyperlinks = true;
            this.obiettiviListView.View = System.Windows.Forms.View.Details;
            this.obiettiviListView.CellEditFinishing += new BrightIdeasSoftware.CellEditEventHandler(this.obiettiviListView_CellEditFinishing);
            this.obiettiviListView.CellEditStarting += new BrightIdeasSoftware.CellEditEventHandler(this.obiettiviListView_CellEditStarting);
            this.obiettiviListView.CellEditValidating += new BrightIdeasSoftware.CellEditEventHandler(this.obiettiviListView_CellEditValidating);
            this.obiettiviListView.CellClick += new System.EventHandler<BrightIdeasSoftware.CellClickEventArgs>(this.obiettiviListView_CellClick);
            this.obiettiviListView.SubItemChecking += new System.EventHandler<BrightIdeasSoftware.SubItemCheckingEventArgs>(this.obiettiviListView_SubItemChecking);
            this.obiettiviListView.SelectedIndexChanged += new System.EventHandler(this.obiettiviListView_SelectedIndexChanged);
            // 
            // numObiColumn
            // 
            this.numObiColumn.AspectName = "Numero";
            this.numObiColumn.MaximumWidth = 0;
            this.numObiColumn.Text = "Numero";
            this.numObiColumn.Width = 0;
            // 
            // numeroObiettivoColumn
            // 
            this.numeroObiettivoColumn.AspectName = "Numero";
            this.numeroObiettivoColumn.Text = "Num";
            this.numeroObiettivoColumn.Width = 50;
            // 
            // clienteColumn
            // 
            this.clienteColumn.AspectName = "Cliente";
            this.clienteColumn.IsEditable = false;
            this.clienteColumn.Text = "Cliente";
            this.clienteColumn.Width = 153;
            // 
            // orarioAppColumn
            // 
            this.orarioAppColumn.IsEditable = false;
            this.orarioAppColumn.Text = "Orario";
            this.orarioAppColumn.Width = 50;
            // 
            // trattamentoColumn
            // 
            this.trattamentoColumn.AspectName = "";
            this.trattamentoColumn.IsEditable = false;
            this.trattamentoColumn.Text = "Trattamento";
            this.trattamentoColumn.Width = 250;
            // 
            // prezzoAlMinutoTrattColumn
            // 
            this.prezzoAlMinutoTrattColumn.AspectName = "CostoAlMin";
            this.prezzoAlMinutoTrattColumn.IsEditable = false;
            this.prezzoAlMinutoTrattColumn.Text = "Guadagno/Min Trattamento";
            this.prezzoAlMinutoTrattColumn.Width = 100;
            // 
            // prezzoAlMinutoColumn
            // 
            this.prezzoAlMinutoColumn.AspectName = "CostoMedioAlMin";
            this.prezzoAlMinutoColumn.HeaderForeColor = System.Drawing.Color.Purple;
            this.prezzoAlMinutoColumn.IsEditable = false;
            this.prezzoAlMinutoColumn.Text = "Guadagno/Min Appuntamento";
            this.prezzoAlMinutoColumn.Width = 100;
            // 
            // prezzoListinoColumn
            // 
            this.prezzoListinoColumn.AspectToStringFormat = "{0:C}";
            this.prezzoListinoColumn.IsEditable = false;
            this.prezzoListinoColumn.Text = "Prezzo Vendita";
            // 
            // obiettivoColumn
            // 
            this.obiettivoColumn.AspectName = "Descrizione";
            this.obiettivoColumn.Text = "Obiettivo";
            this.obiettivoColumn.ToolTipText = "Cliccare nella riga interessate per inserire o modificare l\'obiettivo";
            this.obiettivoColumn.Width = 258;
            // 
            // siColumn
            // 
            this.siColumn.AspectName = "IsRaggiunto";
            this.siColumn.CheckBoxes = true;
            this.siColumn.Text = "Si";
            this.siColumn.Width = 28;
            // 
            // noColumn
            // 
            this.noColumn.AspectName = "IsNotRaggiunto";
            this.noColumn.CheckBoxes = true;
            this.noColumn.Text = "No";
            this.noColumn.Width = 30;
            // 
            // delColumn
            // 
            this.delColumn.IsEditable = false;
            this.delColumn.Text = "";
            this.delColumn.ToolTipText = "Cancella";
            this.delColumn.Width = 22;
            // 
            // noteColumn
            // 
            this.noteColumn.AspectName = "Nota";
            this.noteColumn.Text = "Note";
            this.noteColumn.Width = 234;
            // 
            // noteAppuntamentoObiColumn
            // 
            this.noteAppuntamentoObiColumn.IsEditable = false;
            this.noteAppuntamentoObiColumn.Text = "Note App";
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "compass");
            this.imageList1.Images.SetKeyName(1, "down");
            this.imageList1.Images.SetKeyName(2, "user");
            this.imageList1.Images.SetKeyName(3, "find");
            this.imageList1.Images.SetKeyName(4, "folder");
            this.imageList1.Images.SetKeyName(5, "movie");
            this.imageList1.Images.SetKeyName(6, "music");
            this.imageList1.Images.SetKeyName(7, "no");
            this.imageList1.Images.SetKeyName(8, "readonly");
            this.imageList1.Images.SetKeyName(9, "public");
            this.imageList1.Images.SetKeyName(10, "recycle");
            this.imageList1.Images.SetKeyName(11, "spanner");
            this.imageList1.Images.SetKeyName(12, "star");
            this.imageList1.Images.SetKeyName(13, "tick");
            this.imageList1.Images.SetKeyName(14, "archive");
            this.imageList1.Images.SetKeyName(15, "system");
            this.imageList1.Images.SetKeyName(16, "hidden");
            this.imageList1.Images.SetKeyName(17, "temporary");
            // 
            // storicoOListView
            // 
            this.storicoOListView.AllColumns.Add(this.dataStoricoColumn);
            this.storicoOListView.AllColumns.Add(this.descrizioneStoricoColumn);
            this.storicoOListView.AllColumns.Add(this.tipoStoricoColumn);
            this.storicoOListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.storicoOListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.storicoOListView.CellEditUseWholeCell = false;
            this.storicoOListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dataStoricoColumn,
            this.descrizioneStoricoColumn,
            this.tipoStoricoColumn});
            this.storicoOListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.storicoOListView.EmptyListMsg = "Seleziona un Obiettivo";
            this.storicoOListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.storicoOListView.FullRowSelect = true;
            this.storicoOListView.HideSelection = false;
            this.storicoOListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.storicoOListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.storicoOListView.Location = new System.Drawing.Point(3, 19);
            this.storicoOListView.MultiSelect = false;
            this.storicoOListView.Name = "storicoOListView";
            this.storicoOListView.OwnerDrawnHeader = true;
            this.storicoOListView.ShowGroups = false;
            this.storicoOListView.ShowImagesOnSubItems = true;
            this.storicoOListView.ShowItemToolTips = true;
            this.storicoOListView.Size = new System.Drawing.Size(355, 281);
            this.storicoOListView.TabIndex = 118;
            this.storicoOListView.UnfocusedSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.storicoOListView.UnfocusedSelectedForeColor = System.Drawing.Color.White;
            this.storicoOListView.UseAlternatingBackColors = true;
            this.storicoOListView.UseCompatibleStateImageBehavior = false;
            this.storicoOListView.UseFiltering = true;
            this.storicoOListView.UseHotItem = true;
            this.storicoOListView.UseHyperlinks = true;
            this.storicoOListView.View = System.Windows.Forms.View.Details;
            this.storicoOListView.FormatRow += new System.EventHandler<BrightIdeasSoftware.FormatRowEventArgs>(this.storicoOListView_FormatRow);
            // 
            // dataStoricoColumn
            // 
            this.dataStoricoColumn.AspectName = "";
            this.dataStoricoColumn.AspectToStringFormat = "{0: dd/MM/yyyy}";
            this.dataStoricoColumn.Text = "Data";
            this.dataStoricoColumn.Width = 75;
            // 
            // descrizioneStoricoColumn
            // 
            this.descrizioneStoricoColumn.AspectName = "";
            this.descrizioneStoricoColumn.Text = "Descrizione";
            this.descrizioneStoricoColumn.Width = 220;
            // 
            // tipoStoricoColumn
            // 
            this.tipoStoricoColumn.Text = "";
            this.tipoStoricoColumn.Width = 30;
            // 
            // lblStoricoProdTratt
            // 
            this.lblStoricoProdTratt.AutoSize = true;
            this.lblStoricoProdTratt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStoricoProdTratt.Location = new System.Drawing.Point(18, 0);
            this.lblStoricoProdTratt.Name = "lblStoricoProdTratt";
            this.lblStoricoProdTratt.Size = new System.Drawing.Size(234, 15);
            this.lblStoricoProdTratt.TabIndex = 119;
            this.lblStoricoProdTratt.Text = "Storico Prodotti comprati e trattamenti fatti";
            this.lblStoricoProdTratt.Click += new System.EventHandler(this.lblStoricoProdTratt_Click);
            // 
            // lblObiettiviPrecedenti
            // 
            this.lblObiettiviPrecedenti.AutoSize = true;
            this.lblObiettiviPrecedenti.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblObiettiviPrecedenti.Location = new System.Drawing.Point(11, 0);
            this.lblObiettiviPrecedenti.Name = "lblObiettiviPrecedenti";
            this.lblObiettiviPrecedenti.Size = new System.Drawing.Size(112, 15);
            this.lblObiettiviPrecedenti.TabIndex = 120;
            this.lblObiettiviPrecedenti.Text = "Obiettivi Precedenti";
            this.lblObiettiviPrecedenti.Click += new System.EventHandler(this.lblObiettiviPrecedenti_Click);
            // 
            // dataTimePicker
            // 
            this.dataTimePicker.Location = new System.Drawing.Point(108, 38);
            this.dataTimePicker.Name = "dataTimePicker";
            this.dataTimePicker.Size = new System.Drawing.Size(199, 20);
            this.dataTimePicker.TabIndex = 121;
            this.dataTimePicker.ValueChanged += new System.EventHandler(this.dataTimePicker_ValueChanged);
            // 
            // obiettiviPrecOListView
            // 
            this.obiettiviPrecOListView.AllColumns.Add(this.dataColumn);
            this.obiettiviPrecOListView.AllColumns.Add(this.obiettiviColumn);
            this.obiettiviPrecOListView.AllColumns.Add(this.raggiuntoColumn);
            this.obiettiviPrecOListView.AllColumns.Add(this.notaColumn);
            this.obiettiviPrecOListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.obiettiviPrecOListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obiettiviPrecOListView.CellEditUseWholeCell = false;
            this.obiettiviPrecOListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dataColumn,
            this.obiettiviColumn,
            this.raggiuntoColumn,
            this.notaColumn});
            this.obiettiviPrecOListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.obiettiviPrecOListView.EmptyListMsg = "Seleziona un Obiettivo";
            this.obiettiviPrecOListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.obiettiviPrecOListView.FullRowSelect = true;
            this.obiettiviPrecOListView.HideSelection = false;
            this.obiettiviPrecOListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.obiettiviPrecOListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.obiettiviPrecOListView.Location = new System.Drawing.Point(3, 19);
            this.obiettiviPrecOListView.MultiSelect = false;
            this.obiettiviPrecOListView.Name = "obiettiviPrecOListView";
            this.obiettiviPrecOListView.OwnerDrawnHeader = true;
            this.obiettiviPrecOListView.ShowGroups = false;
            this.obiettiviPrecOListView.ShowImagesOnSubItems = true;
            this.obiettiviPrecOListView.ShowItemToolTips = true;
            this.obiettiviPrecOListView.Size = new System.Drawing.Size(383, 281);
            this.obiettiviPrecOListView.TabIndex = 123;
            this.obiettiviPrecOListView.UnfocusedSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.obiettiviPrecOListView.UnfocusedSelectedForeColor = System.Drawing.Color.White;
            this.obiettiviPrecOListView.UseAlternatingBackColors = true;
            this.obiettiviPrecOListView.UseCompatibleStateImageBehavior = false;
            this.obiettiviPrecOListView.UseFiltering = true;
            this.obiettiviPrecOListView.UseHotItem = true;
            this.obiettiviPrecOListView.UseHyperlinks = true;
            this.obiettiviPrecOListView.View = System.Windows.Forms.View.Details;
            // 
            // dataColumn
            // 
            this.dataColumn.AspectName = "Data";
            this.dataColumn.AspectToStringFormat = "{0: dd/MM/yyyy}";
            this.dataColumn.Text = "Data";
            this.dataColumn.Width = 80;
            // 
            // obiettiviColumn
            // 
            this.obiettiviColumn.AspectName = "Descrizione";
            this.obiettiviColumn.Text = "Obiettivo";
            this.obiettiviColumn.Width = 200;
            // 
            // raggiuntoColumn
            // 
            this.raggiuntoColumn.AspectName = "";
            this.raggiuntoColumn.AspectToStringFormat = "";
            this.raggiuntoColumn.Text = "Raggiunto?";
            this.raggiuntoColumn.Width = 75;
            // 
            // notaColumn
            // 
            this.notaColumn.AspectName = "Nota";
            this.notaColumn.Text = "Note";
            this.notaColumn.Width = 200;
            // 
            // operatoriComboBox
            // 
            this.operatoriComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.operatoriComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.operatoriComboBox.FormattingEnabled = true;
            this.operatoriComboBox.Location = new System.Drawing.Point(609, 35);
            this.operatoriComboBox.Name = "operatoriComboBox";
            this.operatoriComboBox.Size = new System.Drawing.Size(254, 21);
            this.operatoriComboBox.TabIndex = 126;
            // 
            // operatoreLabel
            // 
            this.operatoreLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.operatoreLabel.ForeColor = System.Drawing.Color.Purple;
            this.operatoreLabel.Location = new System.Drawing.Point(413, 38);
            this.operatoreLabel.Name = "operatoreLabel";
            this.operatoreLabel.Size = new System.Drawing.Size(190, 16);
            this.operatoreLabel.TabIndex = 127;
            this.operatoreLabel.Text = "Segli Operatore:";
            this.operatoreLabel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoLabel.ForeColor = System.Drawing.Color.Fuchsia;
            this.infoLabel.Location = new System.Drawing.Point(19, 88);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(195, 13);
            this.infoLabel.TabIndex = 129;
            this.infoLabel.Text = "Clicca nella griglia per modificare";
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // storicoGroupBox
            // 
            this.storicoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.storicoGroupBox.Controls.Add(this.storicoSplitContainer);
            this.storicoGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.storicoGroupBox.Location = new System.Drawing.Point(472, 411);
            this.storicoGroupBox.Name = "storicoGroupBox";
            this.storicoGroupBox.Size = new System.Drawing.Size(759, 324);
            this.storicoGroupBox.TabIndex = 130;
            this.storicoGroupBox.TabStop = false;
            this.storicoGroupBox.Text = "Storico Cliente Selezionato";
            // 
            // storicoSplitContainer
            // 
            this.storicoSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.storicoSplitContainer.Location = new System.Drawing.Point(4, 18);
            this.storicoSplitContainer.Name = "storicoSplitContainer";
            // 
            // storicoSplitContainer.Panel1
            // 
            this.storicoSplitContainer.Panel1.Controls.Add(this.obiettiviPrecOListView);
            this.storicoSplitContainer.Panel1.Controls.Add(this.lblObiettiviPrecedenti);
            // 
            // storicoSplitContainer.Panel2
            // 
            this.storicoSplitContainer.Panel2.Controls.Add(this.label2);
            this.storicoSplitContainer.Panel2.Controls.Add(this.storicoOListView);
            this.storicoSplitContainer.Panel2.Controls.Add(this.lblStoricoProdTratt);
            this.storicoSplitContainer.Size = new System.Drawing.Size(751, 300);
            this.storicoSplitContainer.SplitterDistance = 389;
            this.storicoSplitContainer.TabIndex = 124;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.SandyBrown;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(299, 5);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(43, 13);
            this.label2.TabIndex = 120;
            this.label2.Text = "Prodotti";
            // 
            // obiettiviGroupBox
            // 
            this.obiettiviGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obiettiviGroupBox.Controls.Add(this.includiReceptionCheckBox);
            this.obiettiviGroupBox.Controls.Add(this.obiettiviRaggDaOperatorelabelValue);
            this.obiettiviGroupBox.Controls.Add(this.label1);
            this.obiettiviGroupBox.Controls.Add(this.infoTotObiLabelValue);
            this.obiettiviGroupBox.Controls.Add(this.infoTotObiLabel);
            this.obiettiviGroupBox.Controls.Add(this.anteprimaButton);
            this.obiettiviGroupBox.Controls.Add(this.stampaButton);
            this.obiettiviGroupBox.Controls.Add(this.label4);
            this.obiettiviGroupBox.Controls.Add(this.luogoNascitaLabel);
            this.obiettiviGroupBox.Controls.Add(this.pictureBox1);
            this.obiettiviGroupBox.Controls.Add(this.infoLabel);
            this.obiettiviGroupBox.Controls.Add(this.infoFidelityPictureBox);
            this.obiettiviGroupBox.Controls.Add(this.operatoreLabel);
            this.obiettiviGroupBox.Controls.Add(this.dataTimePicker);
            this.obiettiviGroupBox.Controls.Add(this.operatoriComboBox);
            this.obiettiviGroupBox.Controls.Add(this.minGiornoButton);
            this.obiettiviGroupBox.Controls.Add(this.addGiornoButton);
            this.obiettiviGroupBox.Controls.Add(this.obiettiviListView);
            this.obiettiviGroupBox.Controls.Add(this.olvComplex);
            this.obiettiviGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.obiettiviGroupBox.Location = new System.Drawing.Point(4, 5);
            this.obiettiviGroupBox.Name = "obiettiviGroupBox";
            this.obiettiviGroupBox.Size = new System.Drawing.Size(1227, 407);
            this.obiettiviGroupBox.TabIndex = 131;
            this.obiettiviGroupBox.TabStop = false;
            this.obiettiviGroupBox.Text = "Obiettivi";
            // 
            // includiReceptionCheckBox
            // 
            this.includiReceptionCheckBox.AutoSize = true;
            this.includiReceptionCheckBox.Checked = true;
            this.includiReceptionCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.includiReceptionCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.includiReceptionCheckBox.Location = new System.Drawing.Point(579, 16);
            this.includiReceptionCheckBox.Name = "includiReceptionCheckBox";
            this.includiReceptionCheckBox.Size = new System.Drawing.Size(119, 17);
            this.includiReceptionCheckBox.TabIndex = 141;
            this.includiReceptionCheckBox.Text = "Includi Receptionist";
            this.includiReceptionCheckBox.UseVisualStyleBackColor = true;
            this.includiReceptionCheckBox.Visible = false;
            this.includiReceptionCheckBox.CheckedChanged += new System.EventHandler(this.includiReceptionCheckBox_CheckedChanged);
            // 
            // obiettiviRaggDaOperatorelabelValue
            // 
            this.obiettiviRaggDaOperatorelabelValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obiettiviRaggDaOperatorelabelValue.AutoSize = true;
            this.obiettiviRaggDaOperatorelabelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.obiettiviRaggDaOperatorelabelValue.Location = new System.Drawing.Point(358, 388);
            this.obiettiviRaggDaOperatorelabelValue.Name = "obiettiviRaggDaOperatorelabelValue";
            this.obiettiviRaggDaOperatorelabelValue.Size = new System.Drawing.Size(13, 13);
            this.obiettiviRaggDaOperatorelabelValue.TabIndex = 140;
            this.obiettiviRaggDaOperatorelabelValue.Text = "0";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(185, 388);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(178, 13);
            this.label1.TabIndex = 139;
            this.label1.Text = "Obiettivi Raggiunti da sempre:";
            // 
            // infoTotObiLabelValue
            // 
            this.infoTotObiLabelValue.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.infoTotObiLabelValue.AutoSize = true;
            this.infoTotObiLabelValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoTotObiLabelValue.Location = new System.Drawing.Point(147, 388);
            this.infoTotObiLabelValue.Name = "infoTotObiLabelValue";
            this.infoTotObiLabelValue.Size = new System.Drawing.Size(13, 13);
            this.infoTotObiLabelValue.TabIndex = 138;
            this.infoTotObiLabelValue.Text = "0";
            // 
            // infoTotObiLabel
            // 
            this.infoTotObiLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.infoTotObiLabel.AutoSize = true;
            this.infoTotObiLabel.Location = new System.Drawing.Point(7, 388);
            this.infoTotObiLabel.Name = "infoTotObiLabel";
            this.infoTotObiLabel.Size = new System.Drawing.Size(144, 13);
            this.infoTotObiLabel.TabIndex = 137;
            this.infoTotObiLabel.Text = "Obiettivi Raggiunti oggi:";
            // 
            // anteprimaButton
            // 
            this.anteprimaButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.anteprimaButton.BackColor = System.Drawing.Color.Transparent;
            this.anteprimaButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.anteprimaButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.anteprimaButton.ButtonText = "Preview...";
            this.anteprimaButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.anteprimaButton.Image = global::Selrivik.Properties.Resources.File_icon;
            this.anteprimaButton.ImageSize = new System.Drawing.Size(16, 16);
            this.anteprimaButton.Location = new System.Drawing.Point(1103, 15);
            this.anteprimaButton.Name = "anteprimaButton";
            this.anteprimaButton.Size = new System.Drawing.Size(115, 29);
            this.anteprimaButton.TabIndex = 136;
            this.anteprimaButton.Click += new System.EventHandler(this.anteprimaButton_Click);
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
            this.stampaButton.Location = new System.Drawing.Point(1103, 52);
            this.stampaButton.Name = "stampaButton";
            this.stampaButton.Size = new System.Drawing.Size(116, 29);
            this.stampaButton.TabIndex = 134;
            this.stampaButton.Click += new System.EventHandler(this.stampaButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label4.Location = new System.Drawing.Point(495, 86);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(514, 15);
            this.label4.TabIndex = 133;
            this.label4.Text = "Il prezzo medio al minuto è calcolato in base alla media dei minuti nel singolo appuntamento";
            // 
            // luogoNascitaLabel
            // 
            this.luogoNascitaLabel.AutoSize = true;
            this.luogoNascitaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.luogoNascitaLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.luogoNascitaLabel.Location = new System.Drawing.Point(99, 16);
            this.luogoNascitaLabel.Name = "luogoNascitaLabel";
            this.luogoNascitaLabel.Size = new System.Drawing.Size(213, 15);
            this.luogoNascitaLabel.TabIndex = 132;
            this.luogoNascitaLabel.Text = "Appuntamenti ed Obiettivi del giorno...";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Selrivik.Properties.Resources.Get_Info_icon;
            this.pictureBox1.Location = new System.Drawing.Point(478, 86);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.TabIndex = 130;
            this.pictureBox1.TabStop = false;
            // 
            // infoFidelityPictureBox
            // 
            this.infoFidelityPictureBox.Image = global::Selrivik.Properties.Resources.Get_Info_icon;
            this.infoFidelityPictureBox.Location = new System.Drawing.Point(4, 86);
            this.infoFidelityPictureBox.Name = "infoFidelityPictureBox";
            this.infoFidelityPictureBox.Size = new System.Drawing.Size(16, 16);
            this.infoFidelityPictureBox.TabIndex = 128;
            this.infoFidelityPictureBox.TabStop = false;
            // 
            // minGiornoButton
            // 
            this.minGiornoButton.BackColor = System.Drawing.Color.Transparent;
            this.minGiornoButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.minGiornoButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.minGiornoButton.ButtonText = "<<";
            this.minGiornoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minGiornoButton.Location = new System.Drawing.Point(22, 35);
            this.minGiornoButton.Name = "minGiornoButton";
            this.minGiornoButton.Size = new System.Drawing.Size(80, 26);
            this.minGiornoButton.TabIndex = 117;
            this.minGiornoButton.Click += new System.EventHandler(this.minGiornoButton_Click);
            // 
            // addGiornoButton
            // 
            this.addGiornoButton.BackColor = System.Drawing.Color.Transparent;
            this.addGiornoButton.BaseColor = System.Drawing.Color.DarkViolet;
            this.addGiornoButton.ButtonColor = System.Drawing.Color.DarkViolet;
            this.addGiornoButton.ButtonText = ">>";
            this.addGiornoButton.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.addGiornoButton.Location = new System.Drawing.Point(313, 35);
            this.addGiornoButton.Name = "addGiornoButton";
            this.addGiornoButton.Size = new System.Drawing.Size(82, 26);
            this.addGiornoButton.TabIndex = 116;
            this.addGiornoButton.Click += new System.EventHandler(this.addGiornoButton_Click);
            // 
            // olvComplex
            // 
            this.olvComplex.AllColumns.Add(this.personColumn);
            this.olvComplex.AllColumns.Add(this.occupationColumn);
            this.olvComplex.AllColumns.Add(this.columnCookingSkill);
            this.olvComplex.AllColumns.Add(this.birthdayColumn);
            this.olvComplex.AllColumns.Add(this.hourlyRateColumn);
            this.olvComplex.AllColumns.Add(this.moneyImageColumn);
            this.olvComplex.AllColumns.Add(this.daysSinceBirthColumn);
            this.olvComplex.AllColumns.Add(this.olvJokeColumn);
            this.olvComplex.AllColumns.Add(this.olvMarriedColumn);
            this.olvComplex.AllowColumnReorder = true;
            this.olvComplex.AllowDrop = true;
            this.olvComplex.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(240)))), ((int)(((byte)(220)))));
            this.olvComplex.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.olvComplex.BackColor = System.Drawing.SystemColors.Window;
            this.olvComplex.CellEditUseWholeCell = false;
            this.olvComplex.CheckBoxes = true;
            this.olvComplex.CheckedAspectName = "IsActive";
            this.olvComplex.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.personColumn,
            this.occupationColumn,
            this.columnCookingSkill,
            this.birthdayColumn,
            this.hourlyRateColumn,
            this.moneyImageColumn,
            this.daysSinceBirthColumn,
            this.olvJokeColumn,
            this.olvMarriedColumn});
            this.olvComplex.Cursor = System.Windows.Forms.Cursors.Default;
            this.olvComplex.EmptyListMsg = "";
            this.olvComplex.FullRowSelect = true;
            this.olvComplex.GroupWithItemCountFormat = "{0} ({1} people)";
            this.olvComplex.GroupWithItemCountSingularFormat = "{0} ({1} person)";
            this.olvComplex.HeaderWordWrap = true;
            this.olvComplex.HideSelection = false;
            this.olvComplex.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.olvComplex.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.olvComplex.Location = new System.Drawing.Point(196, 357);
            this.olvComplex.Name = "olvComplex";
            this.olvComplex.OverlayImage.Alignment = System.Drawing.ContentAlignment.BottomLeft;
            this.olvComplex.OverlayText.Alignment = System.Drawing.ContentAlignment.TopRight;
            this.olvComplex.OverlayText.BorderColor = System.Drawing.Color.DarkRed;
            this.olvComplex.OverlayText.BorderWidth = 4F;
            this.olvComplex.OverlayText.InsetX = 10;
            this.olvComplex.OverlayText.InsetY = 35;
            this.olvComplex.OverlayText.Rotation = 20;
            this.olvComplex.OverlayText.Text = "";
            this.olvComplex.OverlayText.TextColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.olvComplex.SelectColumnsOnRightClickBehaviour = BrightIdeasSoftware.ObjectListView.ColumnSelectBehaviour.Submenu;
            this.olvComplex.ShowCommandMenuOnRightClick = true;
            this.olvComplex.ShowGroups = false;
            this.olvComplex.ShowImagesOnSubItems = true;
            this.olvComplex.ShowItemCountOnGroups = true;
            this.olvComplex.ShowItemToolTips = true;
            this.olvComplex.Size = new System.Drawing.Size(835, 7);
            this.olvComplex.SmallImageList = this.imageList1;
            this.olvComplex.TabIndex = 135;
            this.olvComplex.UseAlternatingBackColors = true;
            this.olvComplex.UseCellFormatEvents = true;
            this.olvComplex.UseCompatibleStateImageBehavior = false;
            this.olvComplex.UseFilterIndicator = true;
            this.olvComplex.UseFiltering = true;
            this.olvComplex.UseHotItem = true;
            this.olvComplex.UseHyperlinks = true;
            this.olvComplex.UseSubItemCheckBoxes = true;
            this.olvComplex.View = System.Windows.Forms.View.Details;
            // 
            // personColumn
            // 
            this.personColumn.AspectName = "Name";
            this.personColumn.ButtonPadding = new System.Drawing.Size(10, 10);
            this.personColumn.HeaderCheckBox = true;
            this.personColumn.HeaderCheckState = System.Windows.Forms.CheckState.Checked;
            this.personColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.personColumn.Text = "Person";
            this.personColumn.ToolTipText = "Tooltip for Person column. This was configurated in the IDE. (Hold down Control to see a different tooltip)";
            this.personColumn.UseInitialLetterForGroup = true;
            this.personColumn.Width = 150;
            // 
            // occupationColumn
            // 
            this.occupationColumn.AspectName = "Occupation";
            this.occupationColumn.ButtonPadding = new System.Drawing.Size(10, 10);
            this.occupationColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.occupationColumn.Hyperlink = true;
            this.occupationColumn.IsTileViewColumn = true;
            this.occupationColumn.Text = "Occupation";
            this.occupationColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.occupationColumn.Width = 92;
            // 
            // columnCookingSkill
            // 
            this.columnCookingSkill.AspectName = "CulinaryRating";
            this.columnCookingSkill.ButtonPadding = new System.Drawing.Size(10, 10);
            this.columnCookingSkill.GroupWithItemCountFormat = "{0} ({1} candidates)";
            this.columnCookingSkill.GroupWithItemCountSingularFormat = "{0} (only {1} candidate)";
            this.columnCookingSkill.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnCookingSkill.Text = "Cooking skill";
            this.columnCookingSkill.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.columnCookingSkill.ToolTipText = "Group on this column to see full group formatting possibilities";
            this.columnCookingSkill.Width = 85;
            // 
            // birthdayColumn
            // 
            this.birthdayColumn.AspectName = "BirthDate";
            this.birthdayColumn.AspectToStringFormat = "{0:D}";
            this.birthdayColumn.ButtonPadding = new System.Drawing.Size(10, 10);
            this.birthdayColumn.GroupWithItemCountFormat = "{0} has {1} birthdays";
            this.birthdayColumn.GroupWithItemCountSingularFormat = "{0} has only {1} birthday";
            this.birthdayColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.birthdayColumn.IsTileViewColumn = true;
            this.birthdayColumn.Text = "Birthday";
            this.birthdayColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.birthdayColumn.Width = 111;
            // 
            // hourlyRateColumn
            // 
            this.hourlyRateColumn.AspectName = "GetRate";
            this.hourlyRateColumn.AspectToStringFormat = "{0:C}";
            this.hourlyRateColumn.ButtonPadding = new System.Drawing.Size(10, 10);
            this.hourlyRateColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hourlyRateColumn.IsTileViewColumn = true;
            this.hourlyRateColumn.Text = "Hourly Rate";
            this.hourlyRateColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.hourlyRateColumn.Width = 71;
            // 
            // moneyImageColumn
            // 
            this.moneyImageColumn.ButtonPadding = new System.Drawing.Size(10, 10);
            this.moneyImageColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.moneyImageColumn.IsEditable = false;
            this.moneyImageColumn.Text = "Salary";
            this.moneyImageColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.moneyImageColumn.Width = 55;
            // 
            // daysSinceBirthColumn
            // 
            this.daysSinceBirthColumn.ButtonPadding = new System.Drawing.Size(10, 10);
            this.daysSinceBirthColumn.IsEditable = false;
            this.daysSinceBirthColumn.Text = "Days Since Birth";
            this.daysSinceBirthColumn.Width = 81;
            // 
            // olvJokeColumn
            // 
            this.olvJokeColumn.AspectName = "CanTellJokes";
            this.olvJokeColumn.ButtonPadding = new System.Drawing.Size(10, 10);
            this.olvJokeColumn.CheckBoxes = true;
            this.olvJokeColumn.HeaderCheckBox = true;
            this.olvJokeColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvJokeColumn.IsHeaderVertical = true;
            this.olvJokeColumn.Text = "Jokes?";
            this.olvJokeColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.olvJokeColumn.ToolTipText = "Tells Jokes?";
            this.olvJokeColumn.Width = 46;
            // 
            // olvMarriedColumn
            // 
            this.olvMarriedColumn.AspectName = "MaritalStatus";
            this.olvMarriedColumn.ButtonPadding = new System.Drawing.Size(10, 10);
            this.olvMarriedColumn.HeaderTextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvMarriedColumn.IsTileViewColumn = true;
            this.olvMarriedColumn.Text = "Married?";
            this.olvMarriedColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.olvMarriedColumn.ToolTipText = "Just to show how to do it, if you hold down Control when grouping by this column, the  groups and items within each group will be sorted by their SECOND letter";
            // 
            // infoGroupBox
            // 
            this.infoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.infoGroupBox.Controls.Add(this.noteGroupBox);
            this.infoGroupBox.Controls.Add(this.notaLabel);
            this.infoGroupBox.Controls.Add(this.noteCliTextBox);
            this.infoGroupBox.Controls.Add(this.fotoCliente1);
            this.infoGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.infoGroupBox.Location = new System.Drawing.Point(4, 411);
            this.infoGroupBox.Name = "infoGroupBox";
            this.infoGroupBox.Size = new System.Drawing.Size(463, 324);
            this.infoGroupBox.TabIndex = 132;
            this.infoGroupBox.TabStop = false;
            this.infoGroupBox.Text = "Info Cliente Selezionato";
            // 
            // noteGroupBox
            // 
            this.noteGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.noteGroupBox.Controls.Add(this.notaAppDaSelezionareLabel);
            this.noteGroupBox.Controls.Add(this.noteAppTextBox);
            this.noteGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteGroupBox.Location = new System.Drawing.Point(218, 16);
            this.noteGroupBox.Name = "noteGroupBox";
            this.noteGroupBox.Size = new System.Drawing.Size(242, 228);
            this.noteGroupBox.TabIndex = 133;
            this.noteGroupBox.TabStop = false;
            this.noteGroupBox.Text = "Note Appuntamento Selezionato";
            // 
            // notaAppDaSelezionareLabel
            // 
            this.notaAppDaSelezionareLabel.ForeColor = System.Drawing.Color.Purple;
            this.notaAppDaSelezionareLabel.Location = new System.Drawing.Point(28, 51);
            this.notaAppDaSelezionareLabel.Name = "notaAppDaSelezionareLabel";
            this.notaAppDaSelezionareLabel.Size = new System.Drawing.Size(148, 69);
            this.notaAppDaSelezionareLabel.TabIndex = 0;
            this.notaAppDaSelezionareLabel.Text = "Selezionare un obiettivo per visualizzare la nota dell\'appuntamento";
            // 
            // noteAppTextBox
            // 
            this.noteAppTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.noteAppTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteAppTextBox.Location = new System.Drawing.Point(6, 16);
            this.noteAppTextBox.Multiline = true;
            this.noteAppTextBox.Name = "noteAppTextBox";
            this.noteAppTextBox.ReadOnly = true;
            this.noteAppTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.noteAppTextBox.Size = new System.Drawing.Size(230, 206);
            this.noteAppTextBox.TabIndex = 128;
            // 
            // notaLabel
            // 
            this.notaLabel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.notaLabel.AutoSize = true;
            this.notaLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notaLabel.Location = new System.Drawing.Point(6, 236);
            this.notaLabel.Name = "notaLabel";
            this.notaLabel.Size = new System.Drawing.Size(30, 13);
            this.notaLabel.TabIndex = 128;
            this.notaLabel.Text = "Note";
            // 
            // noteCliTextBox
            // 
            this.noteCliTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.noteCliTextBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.noteCliTextBox.Location = new System.Drawing.Point(9, 250);
            this.noteCliTextBox.Multiline = true;
            this.noteCliTextBox.Name = "noteCliTextBox";
            this.noteCliTextBox.ReadOnly = true;
            this.noteCliTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.noteCliTextBox.Size = new System.Drawing.Size(446, 68);
            this.noteCliTextBox.TabIndex = 127;
            // 
            // fotoCliente1
            // 
            this.fotoCliente1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.fotoCliente1.BackColor = System.Drawing.Color.Transparent;
            this.fotoCliente1.cliente = null;
            this.fotoCliente1.Location = new System.Drawing.Point(6, 20);
            this.fotoCliente1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.fotoCliente1.Name = "fotoCliente1";
            this.fotoCliente1.Size = new System.Drawing.Size(206, 196);
            this.fotoCliente1.TabIndex = 126;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.infoToolStripStatusLabel,
            this.toolStripStatusLabel1,
            this.linkVcStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 738);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1235, 22);
            this.statusStrip1.TabIndex = 133;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // infoToolStripStatusLabel
            // 
            this.infoToolStripStatusLabel.Name = "infoToolStripStatusLabel";
            this.infoToolStripStatusLabel.Size = new System.Drawing.Size(10, 17);
            this.infoToolStripStatusLabel.Text = " ";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(1200, 17);
            this.toolStripStatusLabel1.Spring = true;
            // 
            // linkVcStatusLabel
            // 
            this.linkVcStatusLabel.IsLink = true;
            this.linkVcStatusLabel.Name = "linkVcStatusLabel";
            this.linkVcStatusLabel.Size = new System.Drawing.Size(10, 17);
            this.linkVcStatusLabel.Text = " ";
            this.linkVcStatusLabel.Click += new System.EventHandler(this.linkVcStatusLabel_Click);
            // 
            // frmSchedaObiettivi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1235, 760);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.storicoGroupBox);
            this.Controls.Add(this.infoGroupBox);
            this.Controls.Add(this.obiettiviGroupBox);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "frmSchedaObiettivi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Scheda Obiettivi";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmSchedaObiettivi_FormClosing);
            this.Shown += new System.EventHandler(this.frmSchedaObiettivi_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.obiettiviListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.storicoOListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obiettiviPrecOListView)).EndInit();
            this.storicoGroupBox.ResumeLayout(false);
            this.storicoSplitContainer.Panel1.ResumeLayout(false);
            this.storicoSplitContainer.Panel1.PerformLayout();
            this.storicoSplitContainer.Panel2.ResumeLayout(false);
            this.storicoSplitContainer.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.storicoSplitContainer)).EndInit();
            this.storicoSplitContainer.ResumeLayout(false);
            this.obiettiviGroupBox.ResumeLayout(false);
            this.obiettiviGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.infoFidelityPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvComplex)).EndInit();
            this.infoGroupBox.ResumeLayout(false);
            this.infoGroupBox.PerformLayout();
            this.noteGroupBox.ResumeLayout(false);
            this.noteGroupBox.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private BrightIdeasSoftware.ObjectListView obiettiviListView;
        private BrightIdeasSoftware.OLVColumn clienteColumn;
        private BrightIdeasSoftware.OLVColumn trattamentoColumn;
        private BrightIdeasSoftware.OLVColumn obiettivoColumn;
        private BrightIdeasSoftware.OLVColumn siColumn;
        private BrightIdeasSoftware.OLVColumn noColumn;
        private BrightIdeasSoftware.OLVColumn noteColumn;
        private BrightIdeasSoftware.OLVColumn prezzoAlMinutoColumn;
        private VistaButtonTest.VistaButton addGiornoButton;
        private VistaButtonTest.VistaButton minGiornoButton;
        private BrightIdeasSoftware.ObjectListView storicoOListView;
        private System.Windows.Forms.Label lblStoricoProdTratt;
        private System.Windows.Forms.Label lblObiettiviPrecedenti;
        private System.Windows.Forms.DateTimePicker dataTimePicker;
        private BrightIdeasSoftware.OLVColumn prezzoAlMinutoTrattColumn;
        private BrightIdeasSoftware.OLVColumn dataStoricoColumn;
        private BrightIdeasSoftware.ObjectListView obiettiviPrecOListView;
        private BrightIdeasSoftware.OLVColumn dataColumn;
        private BrightIdeasSoftware.OLVColumn numObiColumn;
        private BrightIdeasSoftware.OLVColumn numeroObiettivoColumn;
        private BrightIdeasSoftware.OLVColumn descrizioneStoricoColumn;
        private BrightIdeasSoftware.OLVColumn tipoStoricoColumn;
        private System.Windows.Forms.ComboBox operatoriComboBox;
        private System.Windows.Forms.Label operatoreLabel;
        private System.Windows.Forms.PictureBox infoFidelityPictureBox;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.GroupBox storicoGroupBox;
        private System.Windows.Forms.GroupBox obiettiviGroupBox;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label luogoNascitaLabel;
        private BrightIdeasSoftware.OLVColumn obiettiviColumn;
        private BrightIdeasSoftware.OLVColumn raggiuntoColumn;
        private System.Windows.Forms.GroupBox infoGroupBox;
        private BrightIdeasSoftware.OLVColumn orarioAppColumn;
        private VistaButtonTest.VistaButton stampaButton;
        private System.Windows.Forms.ImageList imageList1;
        private BrightIdeasSoftware.ObjectListView olvComplex;
        private BrightIdeasSoftware.OLVColumn personColumn;
        private BrightIdeasSoftware.OLVColumn occupationColumn;
        private BrightIdeasSoftware.OLVColumn columnCookingSkill;
        private BrightIdeasSoftware.OLVColumn birthdayColumn;
        private BrightIdeasSoftware.OLVColumn hourlyRateColumn;
        private BrightIdeasSoftware.OLVColumn moneyImageColumn;
        private BrightIdeasSoftware.OLVColumn daysSinceBirthColumn;
        private BrightIdeasSoftware.OLVColumn olvJokeColumn;
        private BrightIdeasSoftware.OLVColumn olvMarriedColumn;
        private VistaButtonTest.VistaButton anteprimaButton;
        private System.Windows.Forms.Label infoTotObiLabelValue;
        private System.Windows.Forms.Label infoTotObiLabel;
        private System.Windows.Forms.Label obiettiviRaggDaOperatorelabelValue;
        private System.Windows.Forms.Label label1;
        private BrightIdeasSoftware.OLVColumn prezzoListinoColumn;
        private System.Windows.Forms.SplitContainer storicoSplitContainer;
        private fotoCliente fotoCliente1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox includiReceptionCheckBox;
        private BrightIdeasSoftware.OLVColumn delColumn;
        private System.Windows.Forms.Label notaLabel;
        private System.Windows.Forms.TextBox noteCliTextBox;
        private System.Windows.Forms.GroupBox noteGroupBox;
        private System.Windows.Forms.TextBox noteAppTextBox;
        private System.Windows.Forms.Label notaAppDaSelezionareLabel;
        private BrightIdeasSoftware.OLVColumn noteAppuntamentoObiColumn;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel infoToolStripStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel linkVcStatusLabel;
        private BrightIdeasSoftware.OLVColumn notaColumn;
    }
}
