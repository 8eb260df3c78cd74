namespace Selrivik.UI
{
    partial class cuElencoObiettivi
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
            this.panel1 = new System.Windows.Forms.Panel();
            this.obiettiviOListView = new BrightIdeasSoftware.ObjectListView();
            this.dataObiColumn = new BrightIdeasSoftware.OLVColumn();
            this.obiettiviObiColumn = new BrightIdeasSoftware.OLVColumn();
            this.raggiuntoObiColumn = new BrightIdeasSoftware.OLVColumn();
            this.noteObiColumn = new BrightIdeasSoftware.OLVColumn();
            this.operatoreColumn = new BrightIdeasSoftware.OLVColumn();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obiettiviOListView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.obiettiviOListView);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(665, 308);
            this.panel1.TabIndex = 0;
            // 
            // obiettiviOListView
            // 
            this.obiettiviOListView.AllColumns.Add(this.dataObiColumn);
            this.obiettiviOListView.AllColumns.Add(this.obiettiviObiColumn);
            this.obiettiviOListView.AllColumns.Add(this.raggiuntoObiColumn);
            this.obiettiviOListView.AllColumns.Add(this.noteObiColumn);
            this.obiettiviOListView.AllColumns.Add(this.operatoreColumn);
            this.obiettiviOListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.obiettiviOListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obiettiviOListView.CellEditUseWholeCell = false;
            this.obiettiviOListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dataObiColumn,
            this.obiettiviObiColumn,
            this.raggiuntoObiColumn,
            this.noteObiColumn,
            this.operatoreColumn});
            this.obiettiviOListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.obiettiviOListView.EmptyListMsg = "Nessun Obiettivo";
            this.obiettiviOListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.obiettiviOListView.FullRowSelect = true;
            this.obiettiviOListView.HideSelection = false;
            this.obiettiviOListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.obiettiviOListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.obiettiviOListView.Location = new System.Drawing.Point(0, 0);
            this.obiettiviOListView.MultiSelect = false;
            this.obiettiviOListView.Name = "obiettiviOListView";
            this.obiettiviOListView.OwnerDrawnHeader = true;
            this.obiettiviOListView.ShowGroups = false;
            this.obiettiviOListView.ShowImagesOnSubItems = true;
            this.obiettiviOListView.ShowItemToolTips = true;
            this.obiettiviOListView.Size = new System.Drawing.Size(664, 308);
            this.obiettiviOListView.TabIndex = 124;
            this.obiettiviOListView.UnfocusedSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.obiettiviOListView.UnfocusedSelectedForeColor = System.Drawing.Color.White;
            this.obiettiviOListView.UseAlternatingBackColors = true;
            this.obiettiviOListView.UseCompatibleStateImageBehavior = false;
            this.obiettiviOListView.UseFiltering = true;
            this.obiettiviOListView.UseHotItem = true;
            this.obiettiviOListView.UseHyperlinks = true;
            this.obiettiviOListView.View = System.Windows.Forms.View.Details;
            // 
            // dataObiColumn
            // 
            this.dataObiColumn.AspectName = "Data";
            this.dataObiColumn.AspectToStringFormat = "{0: dd/MM/yyyy}";
            this.dataObiColumn.Text = "Data";
            this.dataObiColumn.Width = 80;
            // 
            // obiettiviObiColumn
            // 
            this.obiettiviObiColumn.AspectName = "Descrizione";
            this.obiettiviObiColumn.Text = "Obiettivo";
            this.obiettiviObiColumn.Width = 210;
            // 
            // raggiuntoObiColumn
            // 
            this.raggiuntoObiColumn.AspectName = "";
            this.raggiuntoObiColumn.Text = "Raggiunto?";
            this.raggiuntoObiColumn.Width = 80;
            // 
            // noteObiColumn
            // 
            this.noteObiColumn.AspectName = "Nota";
            this.noteObiColumn.Text = "Note";
            this.noteObiColumn.Width = 211;
            // 
            // operatoreColumn
            // 
            this.operatoreColumn.Text = "Operatore";
            this.operatoreColumn.Width = 152;
            // 
            // cuElencoObiettivi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Name = "cuElencoObiettivi";
            this.Size = new System.Drawing.Size(665, 308);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obiettiviOListView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private BrightIdeasSoftware.ObjectListView obiettiviOListView;
        private BrightIdeasSoftware.OLVColumn dataObiColumn;
        private BrightIdeasSoftware.OLVColumn obiettiviObiColumn;
        private BrightIdeasSoftware.OLVColumn raggiuntoObiColumn;
        private BrightIdeasSoftware.OLVColumn noteObiColumn;
        private BrightIdeasSoftware.OLVColumn operatoreColumn;
    }
}
