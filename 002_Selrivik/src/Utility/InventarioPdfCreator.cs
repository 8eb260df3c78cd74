/*
 * Builds a PDF inventory report of every product with iTextSharp, then can upload it, email it and
 * open it for the user. The constructor picks a free output path. CreaPdf writes the file: it
 * sorts products by brand, adds one table row per product and inserts a value subtotal whenever
 * the brand changes. When the file is closed, CreaPdf runs the upload, email and display steps
 * according to its flags. The nested pdfPage class draws each page's logo, header and footer.
 * StatCli is a per-customer totals holder.
 */
namespace Selrivik.Utility
{
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using System.IO;
    using System.Reflection;
    using System.Threading.Tasks;
    using System.Windows.Forms;
    using Selrivik.DataAccess;
    using Selrivik.Entity;
    using Selrivik.Logica;
    using Selrivik.serviceGen;
    using Selrivik.UI;
    using Prodotto = Selrivik.Entity.Prodotto;

    internal class InventarioPdfCreator
    {
        /// <summary>
        /// iText document that CreaPdf creates, opens and closes. Every Add call on it must happen
        /// between Open and Close.
        /// </summary>
        private iTextSharp.text.Document documento;
        /// <summary>
        /// Output file chosen by the constructor. CreaPdf writes it, and the upload, both mail
        /// methods and the viewer all read it from here.
        /// </summary>
        private string pathFilePdf;
        private DateTime dataDa;
        private DateTime dataA;
        /// <summary>
        /// Whole months between dataDa and dataA, worked out in CreaPdf and never less than 1.
        /// </summary>
        private int intervalloMesi;
        private string nomeOnline;
        /// <summary>
        /// Column title texts, assigned in CreaPdf. The field names do not match what they hold;
        /// for example headerGiorni holds "Codice" and headerTot holds "Marca".
        /// </summary>
        private string headerGiorni;
        private string headerCli;
        private string headerCellulare;
        private string headerPrezzoVend;
        private string headerPrezzoAcquisto;
        private string headerFrequenzaAnnua;
        private string headerSpesaMediaPerAzione;
        private string headerSpesaMensile;
        private string headerTot;
        private string headerCab;
        private string headerAnnullato;
        private int contClientiConsiderati;
        private List<StatCli> clientiOltre;
        private iTextSharp.text.Font titleFont;
        private iTextSharp.text.Font titleFont2;
        private iTextSharp.text.Font subTitleFont;
        private iTextSharp.text.Font boldTableFont;
        private iTextSharp.text.Font endingMessageFont;
        private iTextSharp.text.Font bodyFont;
        /// <summary>
        /// Same 6pt face as bodyFont, but drawn in pure red. It is used for rows whose stock is
        /// below zero.
        /// </summary>
        private iTextSharp.text.Font bodyFontRosso;
        private iTextSharp.text.Font headerTable;
        /// <summary>
        /// Relative column widths, one per column, so its length must equal numeroColonne. The
        /// second entry (description) is three times as wide as the others.
        /// </summary>
        private int[] misureColonne;
        private int numeroColonne;
        /// <summary>
        /// Both totals are reset to zero at the start of each CreaPdf run.
        /// </summary>
        private decimal totNumeroAzioniTutti;
        private decimal totPagatoTutti;

        /// <summary>
        /// Sole recipient of both mail methods. It must be set before calling CreaPdf with either
        /// email flag.
        /// </summary>
        public string EmailInvio { get; set; }
        public string Cellulare { get; set; }

        /// <summary>
        /// Raised only when CreaPdf runs with visPdf, just before the file is opened for viewing.
        /// </summary>
        public event PdfCompletatoHandler PdfCompletato;

        /// <summary>
        /// Logger named after this class, taken from the declaring type of the current method.
        /// </summary>
        private static Logger logger = Logger.GetLog(MethodInfo.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Chooses the local output path up front, so later steps all share one file name.
        /// </summary>
        public InventarioPdfCreator()
        {
            // File name used only for the upload in CaricaOnline. It is built from
            // Cache.Azienda.Codice and PartitaIva.
            this.nomeOnline = string.Concat(new object[] { "inventario_", Cache.Azienda.Codice, "_", Cache.Azienda.PartitaIva, ".pdf" });
            string path = "inventario2017";
            this.pathFilePdf = System.IO.Path.Combine(Cache.PathV6, (path + ".pdf") );
            string str2 = this.pathFilePdf;
            int num = 0;
            // If the base name is held open by another process, tries "(1)", "(2)" and so on until
            // a name is free or missing. For example, if the base file is open in a viewer and
            // "(1)" does not exist, "(1)" is used.
            while (this.IsFileLocked(str2))
            {
                str2 = System.IO.Path.Combine(Cache.PathV6, path + "(" + (++num) + ").pdf");
            }
            this.pathFilePdf = str2;
        }

        /// <summary>
        /// Returns true once the file is written and the follow-up steps have run, and false if any
        /// exception occurs (it is logged). invioEmail and invioEmail2 choose one of the two mail
        /// texts. caricaOnline starts a background upload. visPdf shows a wait form and then opens
        /// the file.
        /// </summary>
        public bool CreaPdf(bool invioEmail, bool visPdf, bool caricaOnline, bool invioSms, bool invioEmail2, bool escludiInattivi = false)
        {            
            try
            {
                // The wait form is shown only in interactive mode, and the finally block closes it
                // again.
                if (visPdf)
                {
                    frmAttesa.Apri();
                }

                this.dataDa = new DateTime(2017, 1, 1, 0, 0, 0);
                this.dataA = new DateTime(0x7e1, 12, 0x1f, 0x17, 0x3b, 0x3b);
                // Month difference plus twelve per year of difference. For example, month 1 to
                // month 12 of the same year gives 11, and a dataA day after the 15th rounds it up
                // to 12.
                this.intervalloMesi = (this.dataA.Month - this.dataDa.Month) + (12 * (this.dataA.Year - this.dataDa.Year));
                if (this.dataA.Day > 15)
                {
                    this.intervalloMesi++;
                }
                // Keeps the interval at least 1 when both dates fall in the same month with dataA
                // on or before the 15th.
                if (this.intervalloMesi == 0)
                {
                    this.intervalloMesi = 1;
                }
                // A4 page with 15pt margins on every side.
                this.documento = new iTextSharp.text.Document(PageSize.A4, 15f, 15f, 15f, 15f);
                new MemoryStream();
                // FileMode.Create replaces any file already at the path the constructor chose.
                FileStream os = new FileStream(this.pathFilePdf, FileMode.Create);
                iTextSharp.text.pdf.PdfWriter writer = iTextSharp.text.pdf.PdfWriter.GetInstance(this.documento, os);
                writer.ViewerPreferences = 128;
                pdfPage page = new pdfPage();
                // pdfPage must be attached before Open so that its OnOpenDocument runs and sets up
                // the font and template that the page handlers use.
                writer.PageEvent = page;
                // HeaderFont is the only pdfPage property set here. Title, HeaderLeft and
                // HeaderRight stay null, so pdfPage draws no title or header table.
                page.HeaderFont = iTextSharp.text.FontFactory.GetFont("Courier-Bold", 10f, 1);
                this.documento.Open();
                this.documento.AddTitle("Titolo");
                this.documento.AddSubject("Subject");
                this.documento.AddKeywords("Key, Selrivik, Pdf, C#");
                this.documento.AddCreator("RP");
                this.documento.AddAuthor("SelrivikDot");
                this.documento.AddHeader("Header", "No Header");
                this.titleFont = iTextSharp.text.FontFactory.GetFont("Arial", 14f, 1);
                this.titleFont2 = iTextSharp.text.FontFactory.GetFont("Arial", 12f, 1);
                this.subTitleFont = iTextSharp.text.FontFactory.GetFont("Arial", 10f, 1);
                this.boldTableFont = iTextSharp.text.FontFactory.GetFont("Arial", 9f, 1);
                this.endingMessageFont = iTextSharp.text.FontFactory.GetFont("Arial", 8f, 2);
                this.bodyFont = iTextSharp.text.FontFactory.GetFont("Arial", 6f, 0);
                this.bodyFontRosso = iTextSharp.text.FontFactory.GetFont("Arial", 6f, 0);
                this.bodyFontRosso.Color = new BaseColor(0xff, 0, 0);
                this.headerTable = iTextSharp.text.FontFactory.GetFont("Arial", 6f, 1);


                // Loads every product. The count printed in the titles includes all of them.
                List<Prodotto> listaProdotto = ProdottoCtrl.GetAll();

                // Sorts by brand, with products that have no brand first. The subtotal logic below
                // depends on products of the same brand being next to each other.
                listaProdotto.Sort(delegate (Prodotto x, Prodotto y) {
                    if (x.Casa == null && y.Casa == null) return 0;
                    else if (x.Casa == null) return -1;
                    else if (y.Casa == null) return 1;
                    else return x.Casa.CompareTo(y.Casa);
                });

                //Titoli Documento
                this.documento.Add(new Paragraph(Cache.Azienda.RagioneSociale, titleFont2));
                this.documento.Add(new Paragraph("Inventario al 31/12/2017", titleFont));
                this.documento.Add(new Paragraph("Totale prodotti in inventario: " + listaProdotto.Count, boldTableFont));

                this.numeroColonne = 11;
                this.misureColonne = new int[] { 1, 3, 1, 1, 1, 1, 1,1,1,1,1 };
                this.headerGiorni = "Codice";
                this.headerCli = "Descrizione";
                this.headerCellulare = "Giacenza";
                this.headerPrezzoVend = "Prezzo Vendita";
                this.headerPrezzoAcquisto = "Prezzo Acquisto";
                this.headerFrequenzaAnnua = "Subtotale";
                this.headerSpesaMediaPerAzione = "Scorta Minima";
                this.headerSpesaMensile = "Categoria";
                this.headerTot = "Marca";
                this.headerCab = "Cabina";
                this.headerAnnullato = "Annullato";

                this.totNumeroAzioniTutti = 0M;
                this.totPagatoTutti = 0M;

                // With no products the table is skipped, and the PDF holds only the three title
                // lines.
                if (listaProdotto.Count > 0)
                {
                    int cont = 0;
                    PdfPTable table = new PdfPTable(this.numeroColonne);
                    table.HorizontalAlignment = 0;
                    table.SpacingBefore = 10f;
                    table.SpacingAfter = 10f;
                    // DefaultCell settings apply only to cells added as a Phrase. The PdfPCell
                    // summary rows keep their own borders.
                    table.DefaultCell.Border = 1;
                    table.WidthPercentage = 92f;
                    // Column count and widths must agree; SetWidths receives one entry per column.
                    table.SetWidths(this.misureColonne);
                    // The first row added holds the column titles, in the same order as the data
                    // cells below.
                    table.AddCell(new Phrase(this.headerGiorni, this.headerTable));
                    table.AddCell(new Phrase(this.headerCli, this.headerTable));
                    table.AddCell(new Phrase(this.headerCellulare, this.headerTable));
                    table.AddCell(new Phrase(this.headerPrezzoVend, this.headerTable));
                    table.AddCell(new Phrase(this.headerPrezzoAcquisto, this.headerTable));
                    table.AddCell(new Phrase(this.headerFrequenzaAnnua, this.headerTable));
                    table.AddCell(new Phrase(this.headerSpesaMediaPerAzione, this.headerTable));
                    table.AddCell(new Phrase(this.headerSpesaMensile, this.headerTable));
                    table.AddCell(new Phrase(this.headerTot, this.headerTable));
                    table.AddCell(new Phrase(this.headerCab, this.headerTable));
                    table.AddCell(new Phrase(this.headerAnnullato, this.headerTable));

                    // Brand of the previous row. A change in it triggers the subtotal row for the
                    // brand just finished.
                    string casa = null;

                    // Running purchase value per brand, keyed by brand text. An empty key collects
                    // products without a brand.
                    Dictionary<string, double> casaValori = new Dictionary<string, double>();


                    double totValoreMagazzino = 0;
                    //Riempimento tabella
                    foreach (Prodotto p in listaProdotto)
                    {
                        cont++;
                        // Turns a null or blank brand into an empty string. This lets it serve as
                        // a dictionary key and compare equal to other brandless products.
                        if(string.IsNullOrWhiteSpace(p.Casa))
                        {
                            p.Casa = "";
                        }


                        // On the first product there is no previous brand, so it starts as the
                        // current one, and no subtotal is written before the first row.
                        if (casa == null) casa = p.Casa;
                        if(!casaValori.ContainsKey(p.Casa)) casaValori.Add(p.Casa, 0);




                        Font currentFont;
                        // A new brand closes the previous group: its subtotal row and a blank
                        // spacer come before the current product's row. For brands A, A, B, the
                        // subtotal for A is written just before the B row.
                        if (casa != p.Casa)
                        {
                            //Aggiungo riga riepilogativa Casa
                            PdfPCell cellFax = new PdfPCell(new Phrase("Valore di magazzino per la marca " + (string.IsNullOrWhiteSpace(casa) ? "Non Specificata" : casa) + ": " + casaValori[casa].ToString("C"), subTitleFont));
                            // The summary cell spans the whole width of the table.
                            cellFax.Colspan = this.numeroColonne + 1;
                            cellFax.HorizontalAlignment = Element.ALIGN_RIGHT;
                            table.AddCell(cellFax);

                            PdfPCell cellEmpty = new PdfPCell(new Phrase(" ", subTitleFont));
                            cellEmpty.Colspan = this.numeroColonne + 1;
                            table.AddCell(cellEmpty);

                        }

                        // Negative stock rows are shown in red, matching the footnote pdfPage
                        // writes at the foot of each page.
                        if (p.Giacenza < 0)
                        {
                            currentFont = this.bodyFontRosso;
                        }
                        else
                        {
                            currentFont = this.bodyFont;
                        }

                        table.AddCell(new Phrase(p.Codice ?? "", currentFont));
                        table.AddCell(new Phrase(p.Descrizione ?? "", currentFont));
                        // Concatenating with "" turns the stock number into text.
                        table.AddCell(new Phrase(p.Giacenza + "", currentFont));
                        table.AddCell(new Phrase(p.Prezzo.ToString("C") ?? "", currentFont));
                        table.AddCell(new Phrase(p.PrezzoAcquisto.ToString("C") ?? "", currentFont));
                        //Calcolo Subtotale
                        if (p.Giacenza >= 0)
                        {
                            table.AddCell(new Phrase(((double)p.PrezzoAcquisto * p.Giacenza).ToString("C") ?? "", currentFont));
                            casaValori[p.Casa] += (double)p.PrezzoAcquisto * p.Giacenza;
                            totValoreMagazzino += (double)p.PrezzoAcquisto * p.Giacenza;
                        }
                        else
                        {
                            table.AddCell(new Phrase((0.ToString("C") ?? ""), currentFont));
                        }                        
                        // SottoScorta fills the "Scorta Minima" column.
                        table.AddCell(new Phrase(p.SottoScorta + "", currentFont));
                        if(p.Categoria != null)
                            table.AddCell(new Phrase(p.Categoria.Descrizione ?? "", currentFont));
                        else
                            table.AddCell(new Phrase("", currentFont));

                        table.AddCell(new Phrase(p.Casa ?? "", currentFont));
                        // This column is titled "Cabina" but is filled from IsUsoInterno.
                        table.AddCell(new Phrase((p.IsUsoInterno ? "Si" : "No") ?? "", currentFont));
                        table.AddCell(new Phrase((p.IsAnnullato ? "Si" : "No") ?? "", currentFont));
                        // Records this row's brand, so the next product can detect a brand change.
                        casa = p.Casa;
                    }


                    // Closes the last brand group. casa is set here because this branch runs only
                    // with at least one product.
                    PdfPCell cell1 = new PdfPCell(new Phrase("Valore di magazzino per la marca " + (string.IsNullOrWhiteSpace(casa) ? "Non Specificata" : casa) + ": " + casaValori[casa].ToString("C"), subTitleFont));
                    cell1.Colspan = this.numeroColonne + 1;
                    cell1.HorizontalAlignment = Element.ALIGN_RIGHT;
                    table.AddCell(cell1);

                    PdfPCell cellEmpty1 = new PdfPCell(new Phrase(" ", subTitleFont));
                    cellEmpty1.Colspan = this.numeroColonne + 1;
                    table.AddCell(cellEmpty1);


                    // Grand total is the sum of every non-negative-stock subtotal, in currency
                    // format.
                    PdfPCell cellTOT = new PdfPCell(new Phrase("Valore di magazzino Totale " + (totValoreMagazzino).ToString("C"), subTitleFont));
                    cellTOT.Colspan = this.numeroColonne + 1;
                    cellTOT.HorizontalAlignment = Element.ALIGN_RIGHT;
                    table.AddCell(cellTOT);

                    this.documento.Add(table);
                }


                // The document and writer are closed before any upload, mail or viewing, so those
                // steps read a finished file.
                this.documento.Close();
                writer.Close();
                if (caricaOnline)
                {
                    this.CaricaOnline();
                }
                // invioEmail takes precedence; InviaMail2 runs only when invioEmail is false and
                // invioEmail2 is true.
                if (invioEmail)
                {
                    this.InviaMail();
                }
                else if (invioEmail2)
                {
                    this.InviaMail2();
                }

                // Tells subscribers the path first, then tries the default browser, and falls back
                // to letting the shell open the file.
                if (visPdf)
                {
                    if (PdfCompletato != null)
                        PdfCompletato(true, this.pathFilePdf);

                    if (!this.OpenSupportSite(this.pathFilePdf))
                    {
                        Process.Start(this.pathFilePdf);
                    }
                }
                // Reached only if writing and every requested follow-up step completed without
                // throwing.
                return true;
            }
            catch (Exception exception)
            {
                // Any exception from writing, mailing or opening ends here. The wait form is
                // closed, the error is logged and false is returned.
                if (visPdf)
                {
                    frmAttesa.Chiudi();
                }
                logger.Error(exception, "CreaPdf");
                return false;
            }
            finally
            {
                // Runs on both paths, so the wait form never stays open after CreaPdf returns.
                if (visPdf)
                {
                    frmAttesa.Chiudi();
                }

            }
        }

        /// <summary>
        /// Sends the finished PDF as an HTML mail attachment to EmailInvio. The body describes the
        /// report as new, with brand and cancelled-product details.
        /// </summary>
        private void InviaMail2()
        {
            logger.Debug("InviaMail2 email in corso...", "InviaMail2");
            EmailCtrl.ImpostazioniIniziale();
            // Send returns a text that is blank on success. Any non-blank text is logged as the
            // error.
            string str = new EmailCtrl
            {
                Body = " Gentile " + Cache.Azienda.RagioneSociale + ",<br> questa mail è stata generata automaticamente dal tuo Software Selrivik <br>NUOVO report inventario, per un servizio piu' completo abbiamo ixverento il report con ulteriori informazioni come la marca ed i totali per marca, gli Annullati Il report è stato realizzato per consentirti di visualizzare l'inventario dei prodotti alla data del 31/12/2017 ed agevolarti nell'invio al tuo commercialista<br><br>Siamo a tua disposizione per qualsiasi chiarimento ai numeri: 0810000001, 0810000002, 3400000003 <br>Gestionali Associati srl",
                Sender = "logengine@gestionale.example",
                Recipient = new List<string> { this.EmailInvio },
                Subject = "Selrivik - Nuovo report Inventario al  31-12-2017",
                AttachmentFile = this.pathFilePdf,
                IsHtml = true
            }.Send(EmailCtrl.ConfigurazioniEmail["smtpGoogle"]);

            if (!string.IsNullOrWhiteSpace(str))
            {
                logger.Error("Errore invio email Inventario: " + str, null, "InviaMail2");
            }
        }

        /// <summary>
        /// Same as InviaMail2 but with the shorter standard body and subject. Run after the file is
        /// closed.
        /// </summary>
        private void InviaMail()
        {
            logger.Debug("InviaMail email in corso...", "InviaMail");
            EmailCtrl.ImpostazioniIniziale();
            string str = new EmailCtrl
            {
                Body = "Gentile " + Cache.Azienda.RagioneSociale + ",<br> questa mail è stata generata automaticamente dal tuo Software Selrivik <br>Il report è stato realizzato per consentirti di visualizzare l'inventario dei prodotti alla data del 31/12/2017 ed agevolarti nell'invio al tuo commercialista<br>Siamo a tua disposizione per qualsiasi chiarimento ai numeri: 0810000001, 0810000002, 3400000003",
                Sender = "logengine@gestionale.example",
                Recipient = new List<string> { this.EmailInvio },
                Subject = "Selrivik - Inventario al  31-12-2017",
                AttachmentFile = this.pathFilePdf,
                IsHtml = true
            }.Send(EmailCtrl.ConfigurazioniEmail["smtpGoogle"]);
            if (!string.IsNullOrWhiteSpace(str))
            {
                logger.Error("Errore invio email Inventario: " + str, null, "InviaMail");
            }
        }

        /// <summary>
        /// Starts a fire-and-forget upload of the local PDF under nomeOnline. The try covers only
        /// starting the task; reading the file and calling the service happen later on a pool
        /// thread.
        /// </summary>
        private void CaricaOnline()
        {
            try
            {
                if (!string.IsNullOrWhiteSpace(this.pathFilePdf))
                {
                    Task.Factory.StartNew(delegate
                    {
                        RispostaMsg msg;
                        ServiceGenClient client = new ServiceGenClient();
                        // The whole file is read into memory and sent as a single byte array.
                        byte[] buffer = File.ReadAllBytes(this.pathFilePdf);
                        string fileName = System.IO.Path.Combine(@"D:\inetpub\assistenzagestionale\inventario\", this.nomeOnline);
                        client.UF(buffer, fileName, out msg);
                        return;
                    });
                }
            }
            catch (Exception exception)
            {
                logger.Error(exception, "CaricaOnline");
            }
        }

        /// <summary>
        /// Opens a local path in the system's default browser. It returns true once the browser
        /// process starts, and false when no browser is found.
        /// </summary>
        internal bool OpenSupportSite(string url)
        {
            Uri uri = new Uri(url);
            string fragment = uri.AbsoluteUri;
            string systemDefaultBrowser = utility.GetSystemDefaultBrowser();
            // GetSystemDefaultBrowser signals failure with text containing "ERROR".
            if (!systemDefaultBrowser.Contains("ERROR"))
            {
                Process process = new Process();
                process.StartInfo.FileName = systemDefaultBrowser;
                process.StartInfo.Arguments = fragment;
                process.Start();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Reports whether another process holds the file. A missing file counts as not locked, and
        /// an IOException on an exclusive read open counts as locked.
        /// </summary>
        protected virtual bool IsFileLocked(string path)
        {
            FileInfo fileInfo = new FileInfo(path);

            FileStream stream = null;

            // A missing file is free to use, so the constructor's name search stops there.
            if (!File.Exists(path))
            {
                return false;
            }

            try
            {
                //Don't change FileAccess to ReadWrite, because if a file is in readonly, it fails
                stream = fileInfo.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (IOException)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                // Releases the probe handle so that the check itself never leaves the file locked.
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        #region Classi Interne
        /// <summary>
        /// Signature of PdfCompletato: a success flag and the path of the written PDF.
        /// </summary>
        public delegate void PdfCompletatoHandler(bool success, string path);

        /// <summary>
        ///     Gestisce gli eventi del documento Pdf e le procedure di Headers, Footers
        /// </summary>
        private class pdfPage : PdfPageEventHelper
        {
            /// <summary>
            /// Set up once per document in OnOpenDocument and shared by the start- and end-page
            /// handlers.
            /// </summary>
            private PdfContentByte cb;
            private PdfTemplate template;
            /// <summary>
            /// Reset when the document opens.
            /// </summary>
            private DateTime PrintTime = DateTime.Now;
            private BaseFont bf;

            private string _Title;
            private string _HeaderLeft;
            private string _HeaderRight;
            private iTextSharp.text.Font _HeaderFont;
            private iTextSharp.text.Font _FooterFont;

            public string Title
            {
                get
                {
                    return _Title;
                }
                set
                {
                    _Title = value;
                }
            }
            public string HeaderLeft
            {
                get
                {
                    return _HeaderLeft;
                }
                set
                {
                    _HeaderLeft = value;
                }
            }
            public string HeaderRight
            {
                get
                {
                    return _HeaderRight;
                }
                set
                {
                    _HeaderRight = value;
                }
            }
            public iTextSharp.text.Font HeaderFont
            {
                get
                {
                    return _HeaderFont;
                }
                set
                {
                    _HeaderFont = value;
                }
            }
            public iTextSharp.text.Font FooterFont
            {
                get
                {
                    return _FooterFont;
                }
                set
                {
                    _FooterFont = value;
                }
            }

            /// <summary>
            /// Runs once when the document opens. It creates the Helvetica base font, takes the
            /// writer's direct content and makes a 50x50 template. OnEndPage needs all three.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, iTextSharp.text.Document document)
            {
                try
                {
                    PrintTime = DateTime.Now;
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, BaseFont.NOT_EMBEDDED);
                    cb = writer.DirectContent;
                    template = cb.CreateTemplate(50, 50);
                }
                catch (DocumentException)
                {
                }
                catch (System.IO.IOException)
                {
                }
            }

            /// <summary>
            /// Runs at the start of every page. It puts the logo into the page flow and then draws
            /// the optional title and header directly on the page.
            /// </summary>
            public override void OnStartPage(PdfWriter writer, iTextSharp.text.Document document)
            {
                base.OnStartPage(writer, document);

                Rectangle pageSize = document.PageSize;

                //Logo Selrivik
                MemoryStream logo = new MemoryStream();
                // Converts the logo resource to JPEG bytes so iTextSharp can build an image from
                // them.
                Selrivik.Properties.Resources.V.Save(logo, System.Drawing.Imaging.ImageFormat.Jpeg);
                Image V = iTextSharp.text.Image.GetInstance(logo.ToArray());
                V.ScaleToFit(40, 40);
                V.Alignment = Element.ALIGN_BOTTOM;
                // Because the logo is added through document.Add, it sits above the content at the
                // top of each page.
                document.Add(V);

                // Title is drawn only when it is neither null nor empty. In CreaPdf it is never
                // set, so it is skipped.
                if (Title != string.Empty && Title != null)
                {
                    cb.BeginText();
                    cb.SetFontAndSize(bf, 15);
                    cb.SetRgbColorFill(50, 50, 200);
                    cb.SetTextMatrix(pageSize.GetLeft(40), pageSize.GetTop(40));
                    cb.ShowText(Title);
                    cb.EndText();
                }

                // Concatenating two nulls gives an empty string. With neither header text set, as
                // in CreaPdf, no header table is drawn.
                if ((HeaderLeft + HeaderRight) != string.Empty && (HeaderLeft + HeaderRight) != null)
                {
                    PdfPTable HeaderTable = new PdfPTable(2);
                    HeaderTable.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    HeaderTable.TotalWidth = pageSize.Width - 80;
                    // The two columns get equal 45 shares of the page width.
                    HeaderTable.SetWidthPercentage(new float[] { 45, 45 }, pageSize);

                    PdfPCell cell = new PdfPCell(new Phrase(8, HeaderLeft, HeaderFont));
                    cell.Padding = 5;
                    cell.PaddingBottom = 8;
                    cell.BorderWidthRight = 0;
                    HeaderTable.AddCell(cell);

                    PdfPCell cell1 = new PdfPCell(new Phrase(8, HeaderRight, HeaderFont));
                    cell1.HorizontalAlignment = Element.ALIGN_RIGHT;
                    cell1.Padding = 5;
                    cell1.PaddingBottom = 8;
                    cell1.BorderWidthLeft = 0;
                    HeaderTable.AddCell(cell1);

                    cb.SetRgbColorFill(0, 0, 0);
                    // Writes the header rows at an absolute position, 40pt from the left and 50pt
                    // below the top, outside the normal flow.
                    HeaderTable.WriteSelectedRows(0, -1, pageSize.GetLeft(40), pageSize.GetTop(50), cb);
                }
            }

            /// <summary>
            /// Runs at the end of every page. It places the page-count template and the red-rows
            /// footnote near the bottom edge.
            /// </summary>
            public override void OnEndPage(PdfWriter writer, iTextSharp.text.Document document)
            {
                base.OnEndPage(writer, document);

                
                int pageN = writer.PageNumber;
                string text = "Page " + pageN + " of ";
                // Measures "Page N of " at 9pt, so the template is placed just past where that
                // text ends.
                float len = bf.GetWidthPoint(text, 9);

                Rectangle pageSize = document.PageSize;

                cb.SetRgbColorFill(100, 100, 100);
                // The grey fill set here also applies to the footnote text below.
                cb.AddTemplate(template, pageSize.GetLeft(40) + len, pageSize.GetBottom(10));


                //Avviso in fondo
                cb.BeginText();
                cb.SetFontAndSize(bf, 4);
                // The footnote is right-aligned 40pt from the right edge at 4pt size, on the same
                // baseline as the template.
                cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, "* In rosso sono evidenziati gli articoli con giacenza inferiore a 0", pageSize.GetRight(40), pageSize.GetBottom(10), 0);
                cb.EndText();
            }

            public override void OnCloseDocument(PdfWriter writer, iTextSharp.text.Document document)
            {
                base.OnCloseDocument(writer, document);
            }
        }

        /// <summary>
        /// Per-customer totals. Its computed properties derive from the two sale/payment sums and
        /// the action count.
        /// </summary>
        private class StatCli
        {
            public int idCliente { get; set; }
            public Entity.Cliente Cliente { get; set; }
            public int GiorniUltimaVisita { get; set; }
            public decimal TotaleVendite { get; set; }
            public decimal TotalePagamenti { get; set; }
            public int NumeroAzioni { get; set; }
            /// <summary>
            /// Sum of sales and payments, for example 120 + 30 = 150.
            /// </summary>
            public decimal Totale
            {
                get
                {
                    return this.TotaleVendite + this.TotalePagamenti;
                }
            }
            /// <summary>
            /// Average per action, and 0 when there are no actions to avoid dividing by zero. For
            /// example, (120 + 30) / 3 = 50.
            /// </summary>
            public decimal SpesaMediaPerAzione
            {
                get
                {
                    if (this.NumeroAzioni == 0)
                    {
                        return 0M;
                    }
                    return (this.TotaleVendite + this.TotalePagamenti) / ((decimal)this.NumeroAzioni);
                }
            }
            /// <summary>
            /// Returns the same sum as Totale, with no division by months.
            /// </summary>
            public decimal SpesaMensile
            {
                get { return this.TotaleVendite + this.TotalePagamenti; }
            }
            public DateTime DataRegistrazione { get; set; }

            public StatCli()
            {
            }

        }


        
        #endregion

    }
}
