/*
 * A WinForms user control that lists appointments in an ObjectListView grid. The grid has icon
 * columns for the web and SMS flags, a column that joins the treatment names, and a green
 * highlight on the nearest upcoming appointment. The constructor builds the designer layout, then
 * sets localized header texts, then wires the aspect getters, renderers and row-format handler. A
 * caller may assign ListaAppuntamenti before calling CaricaAppuntamenti; if it is still null, the
 * load fetches appointments through AppuntamentoCtrl.GetByData for the current time.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using BrightIdeasSoftware;
using System.Drawing;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Stringhe;

namespace Selrivik.UI {
    public class olvAppuntamenti : UserControl {
        /// <summary>
        /// Set during a load to the appointment with the earliest DataInizio after now, then
        /// matched by reference in appListView_FormatRow.
        /// </summary>
        Appuntamento appPiuVicinoAdOggi;
        /// <summary>
        /// Incremented once per IsWeb appointment on each load.
        /// </summary>
        Int32 contAppuntamentiWeb;
        AppuntamentoCtrl appuntamentoCtrl;
        List<Appuntamento> listaAppuntamenti;
        private IContainer components;
        private ObjectListView appuntamentiOListView;
        private OLVColumn dataAppuntamentoColumn;
        private OLVColumn durataTotaleAppuntamentoColumn;
        private OLVColumn numCellAppuntamentoColumn;
        private OLVColumn eseguitoAppuntamentoColumn;
        private OLVColumn smsInviatoColumn;
        private OLVColumn dettagliAppColumn;
        private OLVColumn webColumn;
        private OLVColumn clienteColumn;
        private OLVColumn dataRegistratoColumn;

        public List<Appuntamento> ListaAppuntamenti {
            get { return listaAppuntamenti; }
            set { listaAppuntamenti = value; }
        }

        /// <summary>
        /// Assigning this after construction replaces the text TestiUI set from
        /// Testi.NessunAppuntamento.
        /// </summary>
        public String MexListaVuota {
            get { return appuntamentiOListView.EmptyListMsg; }
            set { appuntamentiOListView.EmptyListMsg = value; }
        }

        public olvAppuntamenti() {
            InitializeComponent();
            TestiUI();
            InizializzaAppuntamentiListView();
        }

        public void TestiUI() {
            appuntamentiOListView.EmptyListMsg = Testi.NessunAppuntamento;
            dataAppuntamentoColumn.Text = Testi.DataAppuntamento;
            clienteColumn.Text = Testi.Cliente;
            durataTotaleAppuntamentoColumn.Text = Testi.durata;
            numCellAppuntamentoColumn.Text = Testi.numCell;
            eseguitoAppuntamentoColumn.Text = Testi.Eseguito;
            smsInviatoColumn.Text = Testi.smsInviato;
            dettagliAppColumn.Text = Testi.dettagliAppuntmaneto;
        }

        public void CaricaAppuntamenti() {
            CaricaInfoAppuntamenti();
        }

        private void InizializzaAppuntamentiListView() {
            appuntamentiOListView.FormatRow += new EventHandler<FormatRowEventArgs>(appListView_FormatRow);
            // Joins treatment names with ", ", using idTrattamento when Trattamento is null, then
            // removes the trailing separator. For example, details "Taglio" and an unnamed id 5
            // give "Taglio, 5". A null row or no details gives "".
            dettagliAppColumn.AspectGetter = delegate(Object x) {
                if (x != null && ((Appuntamento)x).Dettagli != null && ((Appuntamento)x).Dettagli.Count > 0) {
                    String output = "";
                    foreach (AppuntamentoDettaglio app in ((Appuntamento)x).Dettagli) {
                        if (app.Trattamento != null) {
                            output += app.Trattamento.Nome + ", ";
                        } else {
                            output += app.idTrattamento + ", ";
                        }
                    }
                    if (output.EndsWith(", ")) {
                        return output.Remove(output.Length - 2, 2);
                    }
                    return output;
                }
                return "";
            };

            // "x" is the key MappedImageRenderer maps to the web icon, while null leaves the cell
            // blank.
            webColumn.AspectGetter = delegate(Object x) {
                if (((Appuntamento)x).IsWeb) {
                    return "x";
                }
                return null;
            };
            webColumn.Renderer = new MappedImageRenderer("x", Properties.Resources.web1);

            smsInviatoColumn.AspectGetter = delegate(Object x) {
                if (((Appuntamento)x).IsSmsInviato) {
                    return "x";
                }
                return null;
            };
            smsInviatoColumn.Renderer = new MappedImageRenderer("x", Properties.Resources.smsInviato);
            // This column's aspect is the IsEseguito property, so boolean true is mapped to the
            // icon.
            eseguitoAppuntamentoColumn.Renderer = new MappedImageRenderer(true, Properties.Resources.eseguito);

            clienteColumn.AspectGetter = delegate(Object x) {
                if (((Appuntamento)x).Cliente != null) {
                    return ((Appuntamento)x).Cliente;
                }
                return null;
            };
            // DateTime.MinValue means there is no web booking date, and returning null keeps the
            // cell blank instead of showing that minimum date.
            dataRegistratoColumn.AspectGetter = delegate(Object x) {
                if (((Appuntamento)x).DataPrenotazioneWeb != DateTime.MinValue) {
                    return ((Appuntamento)x).DataPrenotazioneWeb;
                }
                return null;
            };
        }

        /// <summary>
        /// Called as each row is formatted, this colours only the row whose object is the same
        /// instance as appPiuVicinoAdOggi.
        /// </summary>
        void appListView_FormatRow(object sender, FormatRowEventArgs e) {
            if (appPiuVicinoAdOggi == null) {
                return;
            }
            if (e.Item.RowObject == null) {
                return;
            }
            if ((Appuntamento)e.Item.RowObject == appPiuVicinoAdOggi) {
                e.Item.BackColor = Color.GreenYellow;
            }
        }

        private void CaricaInfoAppuntamenti() {
            appuntamentoCtrl = new AppuntamentoCtrl();
            if (listaAppuntamenti == null) {
                listaAppuntamenti = new List<Appuntamento>();
                listaAppuntamenti = appuntamentoCtrl.GetByData(DateTime.Now, null);
            }

            // Starting at MaxValue lets the first future appointment win, and the strict
            // comparison keeps the earlier of two equal times. For example, at 10:00 with rows at
            // 9:00, 11:30 and 11:00, the 11:00 row is chosen.
            DateTime datApp = DateTime.MaxValue;
            foreach (var app in listaAppuntamenti) {
                if (app.DataInizio > DateTime.Now && app.DataInizio < datApp) {
                    appPiuVicinoAdOggi = app;
                    datApp = app.DataInizio;
                }
                if (app.IsWeb) {
                    contAppuntamentiWeb++;
                }
            }
            // Stops before touching the grid if the control has already been disposed.
            if (IsDisposed) {
                return;
            }
            appuntamentiOListView.SetObjects(listaAppuntamenti);
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Defines the column order and widths; the header texts set here are replaced by TestiUI
        /// right after.
        /// </summary>
        private void InitializeComponent() {
            this.appuntamentiOListView = new BrightIdeasSoftware.ObjectListView();
            this.dataAppuntamentoColumn = new BrightIdeasSoftware.OLVColumn();
            this.clienteColumn = new BrightIdeasSoftware.OLVColumn();
            this.durataTotaleAppuntamentoColumn = new BrightIdeasSoftware.OLVColumn();
            this.numCellAppuntamentoColumn = new BrightIdeasSoftware.OLVColumn();
            this.eseguitoAppuntamentoColumn = new BrightIdeasSoftware.OLVColumn();
            this.smsInviatoColumn = new BrightIdeasSoftware.OLVColumn();
            this.dettagliAppColumn = new BrightIdeasSoftware.OLVColumn();
            this.dataRegistratoColumn = new BrightIdeasSoftware.OLVColumn();
            this.webColumn = new BrightIdeasSoftware.OLVColumn();
            ((System.ComponentModel.ISupportInitialize)(this.appuntamentiOListView)).BeginInit();
            this.SuspendLayout();
            // 
            // appuntamentiOListView
            // 
            this.appuntamentiOListView.AllColumns.Add(this.dataAppuntamentoColumn);
            this.appuntamentiOListView.AllColumns.Add(this.clienteColumn);
            this.appuntamentiOListView.AllColumns.Add(this.durataTotaleAppuntamentoColumn);
            this.appuntamentiOListView.AllColumns.Add(this.numCellAppuntamentoColumn);
            this.appuntamentiOListView.AllColumns.Add(this.eseguitoAppuntamentoColumn);
            this.appuntamentiOListView.AllColumns.Add(this.smsInviatoColumn);
            this.appuntamentiOListView.AllColumns.Add(this.dettagliAppColumn);
            this.appuntamentiOListView.AllColumns.Add(this.dataRegistratoColumn);
            this.appuntamentiOListView.AllColumns.Add(this.webColumn);
            this.appuntamentiOListView.AlternateRowBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(215)))), ((int)(((byte)(226)))));
            this.appuntamentiOListView.CellEditUseWholeCell = false;
            this.appuntamentiOListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.dataAppuntamentoColumn,
            this.clienteColumn,
            this.durataTotaleAppuntamentoColumn,
            this.numCellAppuntamentoColumn,
            this.eseguitoAppuntamentoColumn,
            this.smsInviatoColumn,
            this.dettagliAppColumn,
            this.dataRegistratoColumn,
            this.webColumn});
            this.appuntamentiOListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.appuntamentiOListView.EmptyListMsg = "Nessun Appuntamento";
            this.appuntamentiOListView.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.appuntamentiOListView.FullRowSelect = true;
            this.appuntamentiOListView.HideSelection = false;
            this.appuntamentiOListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.appuntamentiOListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.appuntamentiOListView.Location = new System.Drawing.Point(0, 0);
            this.appuntamentiOListView.MultiSelect = false;
            this.appuntamentiOListView.Name = "appuntamentiOListView";
            this.appuntamentiOListView.OwnerDrawnHeader = true;
            this.appuntamentiOListView.ShowGroups = false;
            this.appuntamentiOListView.ShowImagesOnSubItems = true;
            this.appuntamentiOListView.ShowItemToolTips = true;
            this.appuntamentiOListView.Size = new System.Drawing.Size(711, 233);
            this.appuntamentiOListView.TabIndex = 81;
            this.appuntamentiOListView.UnfocusedSelectedBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(255)))));
            this.appuntamentiOListView.UnfocusedSelectedForeColor = System.Drawing.Color.White;
            this.appuntamentiOListView.UseAlternatingBackColors = true;
            this.appuntamentiOListView.UseCompatibleStateImageBehavior = false;
            this.appuntamentiOListView.UseFiltering = true;
            this.appuntamentiOListView.UseHotItem = true;
            this.appuntamentiOListView.UseHyperlinks = true;
            this.appuntamentiOListView.View = System.Windows.Forms.View.Details;
            // 
            // dataAppuntamentoColumn
            // 
            this.dataAppuntamentoColumn.AspectName = "DataInizio";
            this.dataAppuntamentoColumn.AspectToStringFormat = "{0: dd/MM/yyyy HH:mm}";
            this.dataAppuntamentoColumn.Text = "Data Appuntamento";
            this.dataAppuntamentoColumn.Width = 109;
            // 
            // clienteColumn
            // 
            this.clienteColumn.Text = "Cliente";
            this.clienteColumn.Width = 120;
            // 
            // durataTotaleAppuntamentoColumn
            // 
            this.durataTotaleAppuntamentoColumn.AspectName = "DurataTotale";
            this.durataTotaleAppuntamentoColumn.Text = "Durata";
            this.durataTotaleAppuntamentoColumn.Width = 55;
            // 
            // numCellAppuntamentoColumn
            // 
            this.numCellAppuntamentoColumn.AspectName = "NumCellulare";
            this.numCellAppuntamentoColumn.Text = "Num Cell";
            this.numCellAppuntamentoColumn.Width = 81;
            // 
            // eseguitoAppuntamentoColumn
            // 
            this.eseguitoAppuntamentoColumn.AspectName = "IsEseguito";
            this.eseguitoAppuntamentoColumn.CheckBoxes = true;
            this.eseguitoAppuntamentoColumn.Text = "Eseguito";
            // 
            // smsInviatoColumn
            // 
            this.smsInviatoColumn.AspectName = "IsSmsInviato";
            this.smsInviatoColumn.CheckBoxes = true;
            this.smsInviatoColumn.Text = "Sms Inviato";
            this.smsInviatoColumn.Width = 74;
            // 
            // dettagliAppColumn
            // 
            this.dettagliAppColumn.Text = "Dettagli Appuntamento";
            this.dettagliAppColumn.Width = 260;
            // 
            // dataRegistratoColumn
            // 
            this.dataRegistratoColumn.AspectName = "";
            this.dataRegistratoColumn.AspectToStringFormat = "{0: dd/MM/yyyy HH:mm}";
            this.dataRegistratoColumn.Text = "Data Prenotazione";
            this.dataRegistratoColumn.Width = 109;
            // 
            // webColumn
            // 
            this.webColumn.Text = "Web";
            // 
            // olvAppuntamenti
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.appuntamentiOListView);
            this.Name = "olvAppuntamenti";
            this.Size = new System.Drawing.Size(711, 236);
            ((System.ComponentModel.ISupportInitialize)(this.appuntamentiOListView)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
