/*
 * Builds the pieces of a statistics PDF report and sends it out. PreparaListePerGrafico sums
 * counter sales and performed treatments into per-client, per-category and per-treatment
 * aggregates, then passes the category list to ImpostaListaGrafico, which fills the pie series on
 * graficoChart2. That series depends on the "area" chart area and "Default" legend that
 * InizializzaGrafico creates. The nested pdfPage class draws the logo, title, header table and
 * footer note on every page of an iTextSharp document. CaricaOnline uploads the finished file
 * under a name, and InvioSms and InviaMailConLink send a short link built from that same name,
 * while InviaMail attaches the file and records success in IsEmailInviata.
 */
namespace Selrivik.Utility
{
    using DocumentFormat.OpenXml;
    using DocumentFormat.OpenXml.Packaging;
    using DocumentFormat.OpenXml.Spreadsheet;
    using iTextSharp.text;
    using iTextSharp.text.pdf;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.IO;
    using System.Security;
    using System.Windows.Forms.DataVisualization.Charting;
    using Selrivik;
    using Selrivik.DataAccess;
    using Selrivik.Entity;
    using Selrivik.Logica;
    using Color = System.Drawing.Color;

    public partial class StatistichePdfCreator
    {
        /// <summary>
        /// Shared by all instances; the reflected declaring type of the static initializer is this
        /// class, so log entries are tagged with its name.
        /// </summary>
        private static Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        /// <summary>
        /// Wraps a text value and its Open XML data type into a spreadsheet cell, so the caller
        /// decides whether the text is read as a number, string or other type.
        /// </summary>
        private DocumentFormat.OpenXml.Spreadsheet.Cell ConstructCell(string value, CellValues dataType)
        {
            return new DocumentFormat.OpenXml.Spreadsheet.Cell()
            {
                CellValue = new CellValue(value),
                DataType = new EnumValue<CellValues>(dataType)
            };
        }

        /// <summary>
        /// Opens the given address in the default browser by starting the browser's executable with
        /// the address as its command-line argument. It returns true once the process has started,
        /// without waiting for it, and false when the browser lookup fails.
        /// </summary>
        internal bool OpenSupportSite(string url)
        {
            // A relative or malformed address throws UriFormatException here, before any process
            // is started; AbsoluteUri then gives the normalized, escaped form that is passed on.
            Uri uri = new Uri(url);

            string website = uri.AbsoluteUri;

            string str2 = utility.GetSystemDefaultBrowser();

            // The lookup reports failure through text containing "ERROR" rather than an exception,
            // so only that marker is checked.
            if (!str2.Contains("ERROR"))
            {
                System.Diagnostics.Process process = new System.Diagnostics.Process();
                // FileName is the browser path returned above, and the URL becomes its only
                // argument.
                var start = new System.Diagnostics.ProcessStartInfo { FileName = str2, Arguments = website };
                process.StartInfo = start;
                process.Start();
                return true;
            }

            return false;
        }

        /// <summary>
        /// Invia sms all'utente
        /// </summary>
        /// <param name="nome">nome del file del PDF</param>
        private void InvioSms(string nome)
        {
            try
            {
                // A null, empty or whitespace-only number skips sending and only logs; every
                // exception from link creation or sending is caught below, so this method never
                // throws.
                if (!String.IsNullOrWhiteSpace(Cellulare))
                {
                    Sms sms = new Sms("<SMS_USERNAME>", "<SMS_PASSWORD>");

                    sms.Destinatari = new string[] { Cellulare };
                    // The link points at the same file name that CaricaOnline uploads, so the SMS
                    // only leads to the report once that upload has finished.
                    var shortLink = utility.CreaShortLink("http://www.stats-portal.example/statfre/" + nome);
                    sms.Testo = @"Gentile cliente, Selrivik ti invia il link per visualizzare il pdf delle statistiche frequenza e pagamenti, clicca il link: " + shortLink;
                    // The reply text from the gateway is only logged, so a rejected message is not
                    // reported to the caller.
                    string res = sms.Send(false);
                    logger.Debug("rispostaInvioSms " + res, "InvioSms");
                }
                else
                {
                    logger.Debug("Cellulare vuoto", "InvioSms");
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "InvioSms");
            }
        }

        /// <summary>
        /// Uploads the PDF at path in the background under the given name, so the caller does not
        /// wait for the transfer. A null, empty or whitespace-only path does nothing.
        /// </summary>
        private void CaricaOnline(string path, string nome)
        {
            try
            {
                if (!String.IsNullOrWhiteSpace(path))
                {
                    // Spawn a new task to upload the file
                    System.Threading.Tasks.Task.Factory.StartNew(delegate ()
                    {
                        serviceGen.ServiceGenClient client = new serviceGen.ServiceGenClient();
                        serviceGen.RispostaMsg r;

                        // The whole file is read into memory and sent as one byte array, so the
                        // upload size is bounded by available memory.
                        byte[] aba = File.ReadAllBytes(path);
                        // The remote name joins a fixed server folder with nome; the out reply r
                        // is not read.
                        client.UF(aba, Path.Combine(@"D:\inetpub\stats-portal\statfre\", nome), out r);
                    });
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "CaricaOnline");
            }
        }

        /// <summary>
        /// Emails the PDF at path as an attachment to EmailInvio and sets IsEmailInviata from the
        /// outcome.
        /// </summary>
        private void InviaMail(string path)
        {
            // Runs before the ConfigurazioniEmail lookup below, so the "smtpGoogle" entry is read
            // after initialization.
            EmailCtrl.ImpostazioniIniziale();

            string esito = new Selrivik.Utility.EmailCtrl
            {
                Body = "Gentile " + DataAccess.Cache.Azienda.RagioneSociale + " abbiamo sviluppato per lei un nuovo report dal " +
                "quale crediamo potrà ricavarne alcune informazioni importanti inerenti la gestione del suo centro. Sicuri di un positivo riscontro, " +
                "siamo a vs disposizione per qualsiasi chiarimento ai numeri: 0000000001, 0000000002, 0000000003",
                Sender = "logengine@mailer.example",
                Recipient = new List<String>() { this.EmailInvio },
                Subject = "Statistiche Frequenze",
                AttachmentFile = path,
                IsHtml = true
            }.Send(EmailCtrl.ConfigurazioniEmail["smtpGoogle"]);

            // Send reports success with a null or blank string and failure with an error text; the
            // error is logged without an exception object.
            if (!String.IsNullOrWhiteSpace(esito))
            {
                logger.Error("Errore invio email frequenze: " + esito, (Exception)null, "InviaMail");
                IsEmailInviata = false;
            }
            else
            {
                IsEmailInviata = true;
            }
        }

        /// <summary>
        /// Same sending flow as InviaMail, but the HTML body also carries a short link to the
        /// uploaded copy of the report under nome, next to the attachment.
        /// </summary>
        private void InviaMailConLink(string path, string nome)
        {
            // The link is built before the mail settings are initialized, so if link creation
            // throws, no mail is sent and IsEmailInviata is left unchanged.
            var shortLink = utility.CreaShortLink("http://www.stats-portal.example/statfre/" + nome);
            EmailCtrl.ImpostazioniIniziale();

            string esito = new Selrivik.Utility.EmailCtrl
            {
                Body = "Gentile " + DataAccess.Cache.Azienda.RagioneSociale + " ci scusiamo per il disagio abbiamo perfezionato il report <br>" +
                        " le inviamo un report aggiornato, lo può trovare in allegato o cliccare sul link <br>" +
                "<br>Clicca qui: <a href='" + shortLink + "'>Statistiche frequenza</a> ",
                Sender = "logengine@mailer.example",
                Recipient = new List<String>() { this.EmailInvio },
                Subject = "Statistiche Frequenze",
                AttachmentFile = path,
                IsHtml = true
            }.Send(EmailCtrl.ConfigurazioniEmail["smtpGoogle"]);

            if (!String.IsNullOrWhiteSpace(esito))
            {
                logger.Error("Errore invio email frequenze con link: " + esito, (Exception)null, "InviaMailConLink");
                IsEmailInviata = false;
            }
            else
            {
                IsEmailInviata = true;
            }
        }

        /// <summary>
        /// Page event handler for iTextSharp: OnOpenDocument prepares the font, content layer and
        /// template that OnStartPage and OnEndPage then use on every page.
        /// </summary>
        private class pdfPage : PdfPageEventHelper
        {
            /// <summary>
            /// Direct content layer of the writer, drawn above the normal flow of the document; it
            /// is set in OnOpenDocument, so the page events need that method to have run first.
            /// </summary>
            private PdfContentByte cb;
            /// <summary>
            /// Fixed 50 by 50 point template placed in the footer of every page.
            /// </summary>
            private PdfTemplate template;
            /// <summary>
            /// Helvetica with CP1252 encoding, not embedded; shared by the title and footer text.
            /// </summary>
            private BaseFont bf = null;

            #region Fields

            private string _Title;
            private string _HeaderLeft;
            private string _HeaderRight;

            private iTextSharp.text.Font _HeaderFont;
            private iTextSharp.text.Font _FooterFont;

            #endregion Fields

            #region Properties

            public string Title
            {
                get { return _Title; }
                set { _Title = value; }
            }

            public string HeaderLeft
            {
                get { return _HeaderLeft; }
                set { _HeaderLeft = value; }
            }

            public string HeaderRight
            {
                get { return _HeaderRight; }
                set { _HeaderRight = value; }
            }

            public iTextSharp.text.Font HeaderFont
            {
                get { return _HeaderFont; }
                set { _HeaderFont = value; }
            }

            public iTextSharp.text.Font FooterFont
            {
                get { return _FooterFont; }
                set { _FooterFont = value; }
            }

            #endregion Properties

            #region Override Methods

            /// <summary>
            /// Both exception types are swallowed, so if font or template creation fails, the
            /// fields keep their earlier values and the page events run with them.
            /// </summary>
            public override void OnOpenDocument(PdfWriter writer, iTextSharp.text.Document document)
            {
                try
                {
                    PrintTime = DateTime.Now;
                    bf = BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.CP1252, false);

                    // The template is created on the same content layer that the page events draw
                    // on, so it can be placed on every page.
                    cb = writer.DirectContent;
                    template = cb.CreateTemplate(50, 50);
                }
                catch (DocumentException)
                {
                }
                catch (IOException)
                {
                }
            }

            /// <summary>
            /// Runs at the start of each page, placing the logo in the document flow and then
            /// drawing the title and header table at fixed positions on the direct content.
            /// </summary>
            public override void OnStartPage(PdfWriter writer, iTextSharp.text.Document document)
            {
                base.OnStartPage(writer, document);

                iTextSharp.text.Rectangle pageSize = document.PageSize;

                PdfPTable headerTbl = new PdfPTable(1);
                // The resource image is re-encoded as JPEG into memory on every page so that
                // iTextSharp can load it from a byte array.
                MemoryStream logo = new MemoryStream();
                Selrivik.Properties.Resources.V.Save(logo, ImageFormat.Jpeg);
                iTextSharp.text.Image gif = iTextSharp.text.Image.GetInstance(logo.ToArray());
                // Fits the logo inside 40 by 40 points while keeping its aspect ratio; right
                // alignment with text wrap lets following content flow beside it.
                gif.ScaleToFit(40f, 40f);
                gif.Alignment = iTextSharp.text.Image.ALIGN_RIGHT | iTextSharp.text.Image.TEXTWRAP;

                // Added through document.Add, so the logo takes space in the page content, unlike
                // the title and table, which are drawn directly on cb.
                document.Add(gif);

                // The title is drawn only when it is neither null nor empty, at 15 pt, 40 points
                // in from the left and 40 down from the top.
                if (this.Title != string.Empty && this.Title != null)
                {
                    cb.BeginText();
                    cb.SetFontAndSize(bf, 15);
                    cb.SetRgbColorFill(50, 50, 200);
                    cb.SetTextMatrix(pageSize.GetLeft(40), pageSize.GetTop(40));
                    cb.ShowText(this.Title);
                    cb.EndText();
                }

                // String concatenation treats null as empty, so the header table is drawn when
                // either HeaderLeft or HeaderRight has text.
                if (this.HeaderLeft + this.HeaderRight != string.Empty && this.HeaderLeft + this.HeaderRight != null)
                {
                    // Two cells with relative widths 45 and 45 give equal columns; TotalWidth is
                    // the page width minus 40 points on each side.
                    PdfPTable table = new PdfPTable(2);
                    table.DefaultCell.VerticalAlignment = Element.ALIGN_MIDDLE;
                    table.TotalWidth = pageSize.Width - 80;
                    table.SetWidthPercentage(new float[] { 45, 45 }, pageSize);

                    PdfPCell cell = new PdfPCell(new Phrase(8, HeaderLeft, HeaderFont));
                    cell.Padding = 5;
                    cell.PaddingBottom = 8;
                    // The inner borders are removed on both cells, so the two halves read as a
                    // single framed box.
                    cell.BorderWidthRight = 0;
                    table.AddCell(cell);

                    cell = new PdfPCell(new Phrase(8, HeaderRight, HeaderFont));
                    cell.HorizontalAlignment = Element.ALIGN_RIGHT;
                    cell.Padding = 5;
                    cell.PaddingBottom = 8;
                    cell.BorderWidthLeft = 0;
                    table.AddCell(cell);

                    cb.SetRgbColorFill(0, 0, 0);
                    // Rows 0 to -1 means all rows; the table is written straight onto cb 40 points
                    // from the left and 50 from the top, outside the document flow.
                    table.WriteSelectedRows(0, -1, pageSize.GetLeft(40), pageSize.GetTop(50), cb);
                }
            }

            private DateTime PrintTime = DateTime.Now;

            /// <summary>
            /// Draws the footer of each page: the template near the bottom left and a small
            /// right-aligned note about how frequency is calculated.
            /// </summary>
            public override void OnEndPage(PdfWriter writer, iTextSharp.text.Document document)
            {
                base.OnEndPage(writer, document);

                // len is the width of "Page N of " at 9 pt; it is used only to shift the template
                // right by that amount from the left margin, so the offset grows with the page
                // number's digits.
                int pageN = writer.PageNumber;
                String text = "Page " + pageN + " of ";
                float len = bf.GetWidthPoint(text, 9);

                iTextSharp.text.Rectangle pageSize = document.PageSize;

                cb.SetRgbColorFill(100, 100, 100);

                cb.AddTemplate(template, pageSize.GetLeft(40) + len, pageSize.GetBottom(10));

                //scritta su note statistiche frequenza

                cb.BeginText();
                // The note uses a 4 pt font and is right-aligned 40 points from the right edge, on
                // the same baseline as the template, 10 points above the bottom.
                cb.SetFontAndSize(bf, 4);
                cb.ShowTextAligned(PdfContentByte.ALIGN_RIGHT, "* La Frequenza è calcolata considerando le vendite al banco, i pagamenti ed i trattamenti effettuati", pageSize.GetRight(40), pageSize.GetBottom(10), 0);
                cb.EndText();
            }

            public override void OnCloseDocument(PdfWriter writer, iTextSharp.text.Document document)
            {
                base.OnCloseDocument(writer, document);
            }

            #endregion Override Methods
        }

        private partial class StatCli
        {
            public int idCliente { get; set; }
            public Cliente Cliente { get; set; }
            public int GiorniUltimaVisita { get; set; }

            /// <summary>
            /// Totale and SpesaMensile both return sales plus payments, and the per-action and
            /// per-year averages below are computed from that same sum.
            /// </summary>
            public decimal TotaleVendite { get; set; }
            public decimal TotalePagamenti { get; set; }
            public decimal Totale { get { return TotaleVendite + TotalePagamenti; } }

            public int NumeroAzioni { get; set; }
            /// <summary>
            /// Returns 0 when there are no actions, which avoids a decimal division by zero; for
            /// example, 300 spent over 4 actions gives 75.
            /// </summary>
            public decimal SpesaMediaPerAzione
            {
                get
                {
                    if (NumeroAzioni == 0)
                        return 0;
                    return (TotaleVendite + TotalePagamenti) / NumeroAzioni;
                }
            }
            public decimal SpesaMensile { get { return this.TotaleVendite + this.TotalePagamenti; } }
            public DateTime DataRegistrazione { get; set; }
            public DateTime DataPrimaAttivita { get; set; }
            /// <summary>
            /// The division is done in double, so the fractional part is kept. For
            /// example, 7 actions over 2 years gives 3.5.
            /// </summary>
            public double frequenzaMediaAnnua { get { return (double)this.NumeroAzioni / this.NumeroAnni; } }
            /// <summary>
            /// Decimal division, so unlike the double frequency above, a NumeroAnni of 0 throws
            /// DivideByZeroException here.
            /// </summary>
            public decimal spesaMediaAnnua { get { return this.Totale / this.NumeroAnni; } }

            /// <summary>
            /// Returns 0 when there is at most one year, because removing the current year would
            /// leave no years to divide by, and also when the per-year dictionary has not been
            /// created.
            /// </summary>
            public double frequenzaMediaAnnuaWithoutLastYear
            {
                get
                {
                    int anno = DateTime.Now.Year;
                    int numAnni = this.NumeroAnni - 1;
                    if (this.NumeroAzioniByAnno == null || numAnni <= 0)
                        return 0;
                    // Leaves out the current year's actions, so a year still in progress does not
                    // lower the average. For example, 10 actions over 3 years with 4 this year
                    // gives (10 - 4) / 2 = 3. The indexer needs the current year as a key, which
                    // InizializzaDizionari adds. The division is done in double, so the
                    // fractional part is kept.
                    return (double)(this.NumeroAzioni - this.NumeroAzioniByAnno[anno]) / numAnni;
                }
            }
            /// <summary>
            /// Same rule as the frequency version for money: for example, a total of 900 over 3
            /// years with 300 this year gives (900 - 300) / 2 = 300. The indexer throws
            /// KeyNotFoundException if the current year is not a key.
            /// </summary>
            public decimal spesaMediaAnnuaWithoutLastYear
            {
                get
                {
                    int anno = DateTime.Now.Year;
                    int numAnni = this.NumeroAnni - 1;
                    if (this.TotaleByAnno == null || numAnni <= 0)
                        return 0;
                    return (this.Totale - this.TotaleByAnno[anno]) / numAnni;
                }
            }
            /// <summary>
            /// Counts calendar years from the year of the first activity up to the current year,
            /// inclusive. For example, first activity in the previous year gives 2. When that span
            /// is over 4, the value switches to intervalloMesi / 12 with integer division, so 30
            /// months gives 2.
            /// </summary>
            public int NumeroAnni
            {
                get
                {
                    if (DateTime.Now.Year - DataPrimaAttivita.Year + 1 > 4)
                        return intervalloMesi / 12;
                    else
                        return DateTime.Now.Year - DataPrimaAttivita.Year + 1;
                }
            }

            /// <summary>
            /// Keyed by calendar year; InizializzaDizionari fills it with zeros for each year
            /// counted by NumeroAnni.
            /// </summary>
            public Dictionary<int, int> NumeroAzioniByAnno { get; set; }
        }

        /// <summary>
        /// Creates the per-year dictionaries if missing and adds a zero entry for each of the last
        /// NumeroAnni years, ending with the current year. For example, NumeroAnni 3 adds the
        /// current year and the two before it.
        /// </summary>
        private void InizializzaDizionari(StatCli cli)
        {
            if (cli.NumeroAzioniByAnno == null)
            {
                cli.NumeroAzioniByAnno = new Dictionary<int, int>();
            }
            if (cli.TotaleByAnno == null)
            {
                cli.TotaleByAnno = new Dictionary<int, decimal>();
            }
            // Dictionary.Add throws ArgumentException on a key that is already present, so this
            // must run only once per client on dictionaries that do not yet hold those years.
            for (int i = cli.NumeroAnni; i > 0; i--)
            {
                cli.NumeroAzioniByAnno.Add(DateTime.Now.Year - i + 1, 0);
                cli.TotaleByAnno.Add(DateTime.Now.Year - i + 1, 0);
            }
        }

        /// <summary>
        /// One aggregate row for the chart; the same type holds per-category, per-treatment or
        /// per-client totals depending on which dictionary in PreparaListePerGrafico created it.
        /// </summary>
        private class GraficoElemento
        {
            public double quantitaCatVenduti { get; set; }
            public decimal valoreCatTotale { get; set; }
            public double minutiCatTotale { get; set; }
            /// <summary>
            /// Value per minute of treatment time, 0 when no minutes were recorded; for example,
            /// 120 over 60 minutes gives 2.
            /// </summary>
            public decimal guadagnoCat { get { return (minutiCatTotale != 0) ? (decimal)((double)this.valoreCatTotale / this.minutiCatTotale) : 0; } }
            /// <summary>
            /// Decimal division, so a quantity of 0 throws DivideByZeroException; callers need at
            /// least one unit sold.
            /// </summary>
            public decimal valoreUnitario { get { return this.valoreCatTotale / (decimal)this.quantitaCatVenduti; } }

            public CategoriaTrattamenti CategoriaTrattamento { get; set; }
            public int idCategoria { get; set; }

            public Trattamento Trattamento { get; set; }
            public double quantitaTrattVenduti { get; set; }
            public decimal valoreTrattTotale { get; set; }
            public double minutiTrattTotale { get; set; }
            public decimal guadagnoTratt { get { return (minutiTrattTotale != 0) ? (decimal)((double)this.valoreTrattTotale / this.minutiTrattTotale) : 0; } }

            public Cliente Cliente { get; set; }
            public int idCliente { get; set; }
        }

        /// <summary>
        /// Aggregates counter sale lines and performed treatments between the two dates, then hands
        /// the chosen list and the counted clients to ImpostaListaGrafico.
        /// </summary>
        private void PreparaListePerGrafico(DateTime dataInizio, DateTime dataFine)
        {
            // These flags are fixed to true, and cliente has id 0, so both data loads use the
            // all-clients queries and the list charted is lstCategorie.
            Boolean perCategoria = true;

            Boolean soloCliente = true;
            Trattamento trattamento = null;
            Cliente cliente = new Cliente() { id = 0 };

            logger.Debug("carica grafico " +
                "DataInizio: " + dataInizio +
                ", dataFine: " + dataFine, "PreparaListePerGrafico");


            // Each dictionary looks up an aggregate by client id, category id or treatment id.
            // Every new aggregate is also appended to the matching list, so each list holds the
            // same objects in order of first appearance.
            Dictionary<int, GraficoElemento> lstGraficoTratt = new Dictionary<int, GraficoElemento>();
            Dictionary<int, GraficoElemento> lstGraficoAutomatico = new Dictionary<int, GraficoElemento>();
            Dictionary<int, GraficoElemento> lstGraficoCliente = new Dictionary<int, GraficoElemento>();

            List<GraficoElemento> lstClienti = new List<GraficoElemento>();
            List<GraficoElemento> lstCategorie = new List<GraficoElemento>();
            List<GraficoElemento> lstTrattamenti = new List<GraficoElemento>();

            // Counts rows per client id, so each client with an id adds to
            // numClientiInListaClassifica only once.
            Dictionary<Int32, Int32> contaTrattamentiByCliente = new Dictionary<int, int>();
            // Reset on every call because both loops below increment this shared field.
            numClientiInListaClassifica = 0;

            // Sale lines are handled in their own try, so an exception stops only the rest of this
            // loop; aggregates already summed are kept and the performed treatments are still
            // processed.
            try
            {
                List<VenditaBancoDettaglio> dettagli = null;
                if (soloCliente)
                {
                    if (cliente.id <= 0)
                        dettagli = VenditaBancoCtrl.GetDettagliAll(dataInizio, dataFine);
                    else
                        dettagli = VenditaBancoCtrl.GetDettagli(cliente, dataInizio, dataFine);
                }
                else
                    dettagli = VenditaBancoCtrl.GetDettagliByTrattamento(trattamento, dataInizio, dataFine);


                foreach (VenditaBancoDettaglio dettaglio in dettagli)
                {
                    // Filters out rows of identified clients only when cliente.id is -1; with
                    // cliente.id 0 as set above, no row is skipped here.
                    if (soloCliente && cliente.id == -1 && dettaglio.VenditaBanco.idCliente > 0) continue;

                    // Only lines with a loaded treatment count, and sales whose payment type is
                    // the gift or the fidelity type are excluded from every total.
                    if (dettaglio.idTrattamento > 0 && dettaglio.Trattamento != null && dettaglio.VenditaBanco.idTipoPag != VarieCtrl.TipoPagamentoOmaggio.id && dettaglio.VenditaBanco.idTipoPag != VarieCtrl.TipoPagamentoFidelity.id)
                    {
                        //Conta clienti per categoria/trattamento
                        if (dettaglio.VenditaBanco.idCliente == 0)
                        {
                            // Rows without a client (id 0) are counted each time, while identified
                            // clients are counted once. For example, two anonymous lines and three
                            // lines of one client add 3.
                            numClientiInListaClassifica++;
                        }
                        else
                        {
                            if (!contaTrattamentiByCliente.ContainsKey(dettaglio.VenditaBanco.idCliente))
                            {
                                numClientiInListaClassifica++;
                                contaTrattamentiByCliente.Add(dettaglio.VenditaBanco.idCliente, 1);
                            }
                            else
                                contaTrattamentiByCliente[dettaglio.VenditaBanco.idCliente]++;
                        }

                        //Per cliente
                        if (!lstGraficoCliente.ContainsKey(dettaglio.VenditaBanco.idCliente))
                        {
                            // The client is loaded only when its aggregate is first created; later
                            // lines for that client reuse it.
                            dettaglio.VenditaBanco.SetCliente();
                            lstGraficoCliente.Add(dettaglio.VenditaBanco.idCliente, new GraficoElemento());
                            lstGraficoCliente[dettaglio.VenditaBanco.idCliente].Cliente = dettaglio.VenditaBanco.Cliente;
                            lstGraficoCliente[dettaglio.VenditaBanco.idCliente].Trattamento = dettaglio.Trattamento;
                            if (dettaglio.Trattamento != null)
                            {
                                lstGraficoCliente[dettaglio.VenditaBanco.idCliente].idCategoria = dettaglio.Trattamento.idCategoria;
                                lstGraficoCliente[dettaglio.VenditaBanco.idCliente].CategoriaTrattamento = dettaglio.Trattamento.Categoria;
                            }
                            lstClienti.Add(lstGraficoCliente[dettaglio.VenditaBanco.idCliente]);
                        }
                        // Minutes are the treatment duration times the quantity; for example, a 30
                        // minute treatment sold twice adds 60.
                        lstGraficoCliente[dettaglio.VenditaBanco.idCliente].minutiTrattTotale += dettaglio.Trattamento.Durata * dettaglio.Quantita;
                        lstGraficoCliente[dettaglio.VenditaBanco.idCliente].valoreTrattTotale += dettaglio.Totale;
                        lstGraficoCliente[dettaglio.VenditaBanco.idCliente].quantitaTrattVenduti += dettaglio.Quantita;

                        //Dati per categoria trattamento
                        if (!lstGraficoTratt.ContainsKey(dettaglio.Trattamento.idCategoria))
                        {
                            // The category aggregate keeps both the category object and its id, so
                            // CaricaCategorieGrafico can still label a category whose object is
                            // missing.
                            lstGraficoTratt.Add(dettaglio.Trattamento.idCategoria, new GraficoElemento());
                            lstGraficoTratt[dettaglio.Trattamento.idCategoria].CategoriaTrattamento = dettaglio.Trattamento.Categoria;
                            lstGraficoTratt[dettaglio.Trattamento.idCategoria].idCategoria = dettaglio.Trattamento.idCategoria;
                            lstCategorie.Add(lstGraficoTratt[dettaglio.Trattamento.idCategoria]);
                        }
                        lstGraficoTratt[dettaglio.Trattamento.idCategoria].quantitaCatVenduti += dettaglio.Quantita;
                        lstGraficoTratt[dettaglio.Trattamento.idCategoria].valoreCatTotale += dettaglio.Totale;
                        if (dettaglio.Trattamento != null)
                            lstGraficoTratt[dettaglio.Trattamento.idCategoria].minutiCatTotale += dettaglio.Trattamento.Durata * dettaglio.Quantita;

                        //Dati per singolo trattamento
                        if (!lstGraficoAutomatico.ContainsKey(dettaglio.Trattamento.id))
                        {
                            // Keyed by treatment id, so the same treatment appearing in sales and
                            // in performed treatments adds into one aggregate.
                            lstGraficoAutomatico.Add(dettaglio.Trattamento.id, new GraficoElemento());
                            lstGraficoAutomatico[dettaglio.Trattamento.id].Trattamento = dettaglio.Trattamento;
                            lstTrattamenti.Add(lstGraficoAutomatico[dettaglio.Trattamento.id]);
                        }
                        lstGraficoAutomatico[dettaglio.Trattamento.id].quantitaTrattVenduti += dettaglio.Quantita;
                        lstGraficoAutomatico[dettaglio.Trattamento.id].valoreTrattTotale += dettaglio.Totale;

                        if (dettaglio.Trattamento != null)
                            lstGraficoAutomatico[dettaglio.Trattamento.id].minutiTrattTotale += dettaglio.Trattamento.Durata * dettaglio.Quantita;
                    }
                }
            }
            catch (Exception er)
            {
                logger.Error("Errore caricamento grafico da vendita al banco per tutti i clienti", er, "PreparaListePerGrafico");
            }

            // Unlike the sale lines, this load is outside any try, so a failure while fetching
            // performed treatments propagates to the caller.
            List<Effettuato> effettuati = new List<Effettuato>();
            if (soloCliente)
            {
                if (cliente.id <= 0)
                    effettuati = EffettuatoCtrl.GetAll(dataInizio, dataFine);
                else
                    effettuati = EffettuatoCtrl.Get(cliente, dataInizio, dataFine, null);
            }
            else
                effettuati = EffettuatoCtrl.Get(null, dataInizio, dataFine, trattamento);


            // Performed treatments go through the same three aggregates as the sale lines, adding
            // to totals already built there, with no payment-type filter.
            try
            {
                foreach (Effettuato effettuato in effettuati)
                {
                    if (soloCliente && cliente.id == -1 && effettuato.idCliente > 0) continue;

                    // Rows without a treatment id or loaded treatment are skipped entirely and are
                    // not counted as clients.
                    if (effettuato.idTrattamento > 0 && effettuato.Trattamento != null)
                    {
                        //Conta clienti per categoria/trattamento
                        if (effettuato.idCliente == 0)
                        {
                            numClientiInListaClassifica++;
                        }
                        else
                        {
                            if (!contaTrattamentiByCliente.ContainsKey(effettuato.idCliente))
                            {
                                numClientiInListaClassifica++;
                                contaTrattamentiByCliente.Add(effettuato.idCliente, 1);
                            }
                            else
                                contaTrattamentiByCliente[effettuato.idCliente]++;
                        }

                        //Dati paziente
                        if (!lstGraficoCliente.ContainsKey(effettuato.idCliente))
                        {
                            effettuato.SetCliente();
                            lstGraficoCliente.Add(effettuato.idCliente, new GraficoElemento());
                            lstGraficoCliente[effettuato.idCliente].idCliente = effettuato.idCliente;
                            lstGraficoCliente[effettuato.idCliente].Cliente = effettuato.Cliente;
                            lstGraficoCliente[effettuato.idCliente].Trattamento = effettuato.Trattamento;
                            if (effettuato.Trattamento != null)
                            {
                                lstGraficoCliente[effettuato.idCliente].idCategoria = effettuato.Trattamento.idCategoria;
                                lstGraficoCliente[effettuato.idCliente].CategoriaTrattamento = effettuato.Trattamento.Categoria;
                            }
                            lstClienti.Add(lstGraficoCliente[effettuato.idCliente]);
                        }
                        // For each client, the treatment and category totals both receive the same
                        // quantity and value from a performed treatment.
                        lstGraficoCliente[effettuato.idCliente].quantitaTrattVenduti += effettuato.Quantita;
                        lstGraficoCliente[effettuato.idCliente].valoreTrattTotale += effettuato.Totale;
                        lstGraficoCliente[effettuato.idCliente].quantitaCatVenduti += effettuato.Quantita;
                        lstGraficoCliente[effettuato.idCliente].valoreCatTotale += effettuato.Totale;
                        if (effettuato.Trattamento != null)
                        {
                            lstGraficoCliente[effettuato.idCliente].minutiTrattTotale += effettuato.Trattamento.Durata * effettuato.Quantita;
                            // Performed treatments add the treatment duration once per row for
                            // category minutes, while treatment minutes are multiplied by the
                            // quantity.
                            lstGraficoCliente[effettuato.idCliente].minutiCatTotale += effettuato.Trattamento.Durata;
                        }

                        //Dati per tipo trattamento
                        if (!lstGraficoTratt.ContainsKey(effettuato.Trattamento.idCategoria))
                        {
                            lstGraficoTratt.Add(effettuato.Trattamento.idCategoria, new GraficoElemento());
                            lstGraficoTratt[effettuato.Trattamento.idCategoria].CategoriaTrattamento = effettuato.Trattamento.Categoria;
                            lstGraficoTratt[effettuato.Trattamento.idCategoria].idCategoria = effettuato.Trattamento.idCategoria;
                            lstCategorie.Add(lstGraficoTratt[effettuato.Trattamento.idCategoria]);
                        }
                        lstGraficoTratt[effettuato.Trattamento.idCategoria].quantitaCatVenduti += effettuato.Quantita;
                        lstGraficoTratt[effettuato.Trattamento.idCategoria].valoreCatTotale += effettuato.Totale;
                        if (effettuato.Trattamento != null)
                            lstGraficoTratt[effettuato.Trattamento.idCategoria].minutiCatTotale += effettuato.Trattamento.Durata;

                        //Dati trattamenti
                        if (!lstGraficoAutomatico.ContainsKey(effettuato.Trattamento.id))
                        {
                            lstGraficoAutomatico.Add(effettuato.Trattamento.id, new GraficoElemento());
                            lstGraficoAutomatico[effettuato.Trattamento.id].Trattamento = effettuato.Trattamento;
                            lstTrattamenti.Add(lstGraficoAutomatico[effettuato.Trattamento.id]);
                        }
                        lstGraficoAutomatico[effettuato.Trattamento.id].quantitaTrattVenduti += effettuato.Quantita;
                        lstGraficoAutomatico[effettuato.Trattamento.id].valoreTrattTotale += effettuato.Totale;
                        if (effettuato.Trattamento != null)
                            lstGraficoAutomatico[effettuato.Trattamento.id].minutiTrattTotale += effettuato.Trattamento.Durata * effettuato.Quantita;
                    }
                }
            }
            catch (Exception er)
            {
                logger.Error("Errore caricamento grafico da trattamenti effettuati per tutti i clienti", er, "PreparaListePerGrafico");
            }

            // Client lists are charted only when soloCliente is false; otherwise perCategoria
            // picks categories or single treatments.
            List<GraficoElemento> lista = null;
            if (soloCliente)
            {
                if (perCategoria)
                    lista = lstCategorie;
                else
                    lista = lstTrattamenti;
            }
            else
                lista = lstClienti;


            // The element count is passed on, but the chart code uses only the list.
            ImpostaListaGrafico(lista, numClientiInListaClassifica);
        }

        #region Gestione del grafico

        /// <summary>
        /// Adds a chart area named "area", only if the chart does not already have one, and a
        /// legend named "Default"; ImpostaListaGrafico attaches its series to those two names, so
        /// this must run first.
        /// </summary>
        private void InizializzaGrafico(Chart objChart)
        {
            ChartArea myChartArea = new ChartArea();
            myChartArea.Name = "area";
            myChartArea.Position.Auto = true;
            myChartArea.InnerPlotPosition.Auto = true;
            myChartArea.BackColor = Color.Beige;
            myChartArea.AxisX.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            myChartArea.AxisX.LineColor = Color.FromArgb(64, 64, 64, 64);
            myChartArea.AxisX.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);
            myChartArea.AxisY.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            myChartArea.AxisY.LineColor = Color.FromArgb(64, 64, 64, 64);
            myChartArea.AxisY.MajorGrid.LineColor = Color.FromArgb(64, 64, 64, 64);

            // The axis settings below use the area found by name, so they apply whether it was
            // just added or already present.
            if (objChart.ChartAreas.FindByName("area") == null)
            {
                objChart.ChartAreas.Add(myChartArea);
            }
            // An interval of 1 gives each X category its own label, and the end labels of the axis
            // are hidden.
            objChart.ChartAreas["area"].AxisX.LabelStyle.IsEndLabelVisible = false;
            objChart.ChartAreas["area"].AxisX.Interval = 1;//Qui indico l'intervallo di caratteri da visualizzare

            // "D" formats X labels as whole numbers and "C0" formats Y labels as currency without
            // decimals.
            objChart.ChartAreas["area"].AxisX.LabelStyle.Format = "D";
            objChart.ChartAreas["area"].AxisY.LabelStyle.Format = "C0";

            // The legend is docked to the left of "area" and aligned far, with fixed-size text.
            Legend legend = new Legend();
            //Imposto la legenda e l'asse di riferimento
            legend.DockedToChartArea = "area";
            legend.Alignment = System.Drawing.StringAlignment.Far;
            legend.Docking = Docking.Left;
            legend.BackColor = Color.Transparent;
            legend.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, FontStyle.Bold);
            legend.ForeColor = Color.FromArgb(64, 64, 64);
            legend.IsTextAutoFit = false;
            legend.Name = "Default";
            objChart.Legends.Add(legend);
        }

        /// <summary>
        /// Rebuilds the pie series on graficoChart2 from the given elements and sets the Y axis
        /// maximum from the largest quantity.
        /// </summary>
        private void ImpostaListaGrafico(List<GraficoElemento> listaElementi, int numClientiInLista)
        {
            // Clearing first removes any series from an earlier call, so adding the named series
            // again does not clash.
            graficoChart2.Series.Clear();
            graficoChart2.Series.Add(ImpostaSerie(nomeSerieQuantita, "area", "Default", "#66FF66"));
            graficoChart2.Series[nomeSerieQuantita].SmartLabelStyle.AllowOutsidePlotArea = LabelOutsidePlotAreaStyle.Yes;
            graficoChart2.Series[nomeSerieQuantita].SmartLabelStyle.IsMarkerOverlappingAllowed = false;
            graficoChart2.Series[nomeSerieQuantita].SmartLabelStyle.MovingDirection = LabelAlignmentStyles.Right;
            graficoChart2.Series[nomeSerieQuantita].SmartLabelStyle.Enabled = true;
            graficoChart2.Series[nomeSerieQuantita].IsValueShownAsLabel = true;
            graficoChart2.Series[nomeSerieQuantita].LabelForeColor = Color.Black;
            graficoChart2.Series[nomeSerieQuantita].ToolTip = "#VALX: #VAL";
            // Pie labels are drawn outside the slices and joined to them by black lines, and the
            // tooltip shows the X name and value.
            graficoChart2.Series[nomeSerieQuantita]["PieLabelStyle"] = "Outside";
            graficoChart2.Series[nomeSerieQuantita]["PieLineColor"] = "Black";

            // The list is sorted in place twice; the second sort decides the final order,
            // ascending by treatment quantity, and that order is the order of the pie slices.
            listaElementi.Sort(delegate (GraficoElemento x, GraficoElemento y)
            {
                return (x.quantitaCatVenduti).CompareTo(y.quantitaCatVenduti);
            });
            listaElementi.Sort(delegate (GraficoElemento x, GraficoElemento y)
            {
                return (x.quantitaTrattVenduti).CompareTo(y.quantitaTrattVenduti);
            });

            // Starts at 0, so a negative maximum leaves the axis based on 0.
            Decimal valMinimoY = 0;
            Decimal[] maxValues = CaricaCategorieGrafico(listaElementi);
            if (valMinimoY < maxValues[1]) valMinimoY = maxValues[1];

            // Rounds the maximum plus one, with halves away from zero; for example, 7.4 gives 8
            // and 7.5 gives 9.
            graficoChart2.ChartAreas["area"].AxisY.Maximum = (double)Math.Round(valMinimoY + 1, 0, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Adds one pie point per element, with the category quantity as the value, and returns the
        /// largest value, quantity, minutes and value per minute seen.
        /// </summary>
        private Decimal[] CaricaCategorieGrafico(List<GraficoElemento> listaElementi)
        {
            // Indexes are 0 value, 1 quantity, 2 minutes, 3 value per minute; all start at 0, so
            // negative figures never lower them.
            Decimal[] maxValues = new Decimal[4];
            try
            {
                foreach (GraficoElemento item in listaElementi)
                {
                    Decimal valore = item.valoreCatTotale;
                    Double quantita = item.quantitaCatVenduti;
                    Double minuti = item.minutiCatTotale;
                    decimal guadagnoMin = item.guadagnoCat;

                    if (maxValues[0] < valore) maxValues[0] = valore;
                    if (maxValues[1] < (decimal)quantita) maxValues[1] = (decimal)quantita;
                    if (maxValues[2] < (decimal)minuti) maxValues[2] = (decimal)minuti;
                    if (maxValues[3] < guadagnoMin) maxValues[3] = guadagnoMin;

                    // A category with value but no quantity is plotted as 1 so it still shows a
                    // slice; the maximum above was already recorded with the original 0.
                    if (valore > 0 && quantita == 0)
                    {
                        quantita = 1;
                    }

                    // The label is the category description; a category id with no loaded category
                    // shows as deleted, and id 0 or less shows as having no category.
                    string nomeTrattamento;
                    if (item.CategoriaTrattamento != null)
                        nomeTrattamento = item.CategoriaTrattamento.Descrizione;
                    else if (item.idCategoria > 0)
                        nomeTrattamento = "Categoria Cancellata";
                    else
                        nomeTrattamento = "Senza Categoria";

                    graficoChart2.Series[nomeSerieQuantita].Points.AddXY(nomeTrattamento, quantita);
                }
                return maxValues;
            }
            catch (Exception er)
            {
                // On error the points already added stay on the series and the maxima gathered so
                // far are returned, so the caller still sets an axis maximum.
                logger.Error(er, "CaricaCategorieGrafico");
                return maxValues;
            }
        }

        /// <summary>
        /// Creates a pie series bound to the given chart area, with a colour parsed from a string
        /// such as "#66FF66".
        /// </summary>
        private Series ImpostaSerie(string nome, string nomeArea, string legenda, string colore)
        {
            Series serie = new Series();
            serie.Name = nome;
            serie.BorderColor = Color.FromArgb(180, 026, 059, 105);
            serie.BorderWidth = 1;
            serie.ChartArea = nomeArea;
            serie.ChartType = SeriesChartType.Pie;
            System.Drawing.ColorConverter cc = new System.Drawing.ColorConverter();
            // A colour string that cannot be parsed is ignored, leaving the series' default
            // colour.
            try
            {
                serie.Color = (Color)cc.ConvertFromString(colore);
            }
            catch
            {
            }
            serie.MarkerSize = 4;
            serie.MarkerStyle = MarkerStyle.Diamond;
            serie.ShadowColor = System.Drawing.Color.Black;
            serie.ShadowOffset = 2;
            serie.XValueType = ChartValueType.Auto;
            serie.YValueType = ChartValueType.Auto;
            // The legend is assigned only for a non-blank name, otherwise the series keeps its
            // default legend setting.
            if (!string.IsNullOrWhiteSpace(legenda))
            {
                serie.Legend = legenda;
            }

            return serie;
        }

        #endregion
    }
}
