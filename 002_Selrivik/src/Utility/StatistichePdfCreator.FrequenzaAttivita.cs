/*
 * Builds a client-activity PDF report with iTextSharp and then optionally uploads it, emails it,
 * opens it or sends an SMS about it. Clients are split into four recency bands by days since their
 * last visit, plus a zero-days group listed separately. Each band becomes an eight-column table
 * with per-client rows and a summary row. Band totals are accumulated into class fields that feed
 * a grand-totals table. A landscape page then holds a rendered treatment chart, and a final
 * portrait page lists clients registered in the period, grouped by month with per-month subtotals.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Selrivik.Logica;
using System.IO;
using System.Globalization;
using static Selrivik.DataAccess.Cache;
using System.Windows.Forms.DataVisualization.Charting;

namespace Selrivik.Utility
{
    public partial class StatistichePdfCreator
    {
        #region Preparazione Pdf e Envio
        /// <summary>
        /// Writes the whole report to disk, then runs the delivery steps chosen by the flags. The
        /// document is closed and the writer released before any of those steps, so each one
        /// receives a finished file path. Monthly figures divide by the class field intervalloMesi.
        /// For the decimal divisions this throws DivideByZeroException when the field is zero. The
        /// double divisions instead print Infinity or NaN. escludiInattivi only hides the zero-days
        /// table; those clients still count in the total shown under the title.
        /// </summary>
        private void PDFFrequenzaAttivita(Dictionary<int, StatCli> dictClientiNumGiorni, DateTime startDate, DateTime endDate, 
            bool invioEmail, bool visPdf, bool caricaOnline, bool invioSms, bool invioEmailLink, bool escludiInattivi = false)
        {
            // The target path starts as the annual file name under rootDocumenti, and the loop
            // below moves to a numbered variant while the current one is locked.
            String ul = Path.Combine(rootDocumenti, nomeFilePdfAnnuale + ".pdf");
            String temp2 = ul;
            int it = 0;
            // Pre-increment makes the first alternative "(1)", then "(2)" and so on, until
            // IsFileLocked reports a free name. That name is the one later passed to every
            // delivery step.
            while (IsFileLocked(temp2))
            {
                temp2 = Path.Combine(rootDocumenti, nomeFilePdfAnnuale + "(" + ++it + ")" + ".pdf");
            }
            ul = temp2;
            // A4 portrait with 15-point margins on every side. The page size is switched to
            // landscape and back again further down, around the chart page.
            documento = new Document(PageSize.A4, 15, 15, 15, 15);
            MemoryStream mstream = new MemoryStream();
            // FileMode.Create overwrites an existing unlocked file of the same name. The PdfWriter
            // writes straight to this file stream, not to mstream.
            FileStream file = new FileStream(ul, FileMode.Create);
            PdfWriter pdfWriter = PdfWriter.GetInstance(documento, file);

            // Asks the PDF viewer to open with the outline panel visible.
            pdfWriter.ViewerPreferences = PdfWriter.PageModeUseOutlines;
            // The pdfPage instance is registered as the writer's page event handler before Open,
            // so its events fire for every page. It is given a bold Courier header font.
            pdfPage page = new pdfPage();
            pdfWriter.PageEvent = page;
            page.HeaderFont = FontFactory.GetFont("Courier-Bold", 10, Font.BOLD);

            List<StatCli> listaAttivi;
            List<StatCli> listaAttivi30 = new List<StatCli>();
            List<StatCli> listaAttivi60 = new List<StatCli>();
            List<StatCli> listaAttivi90 = new List<StatCli>();
            clientiOltre = new List<StatCli>();
            listaAttivi = new List<StatCli>();
            List<StatCli> listaAttivi2 = new List<StatCli>();
            // This list feeds only the "new clients" page. It keeps clients whose registration
            // date falls in the inclusive range startDate..endDate, independent of the activity
            // bands.
            listaAttivi2 = dictClientiNumGiorni.Values.Where(w => w.DataRegistrazione >= startDate && w.DataRegistrazione <= endDate).ToList();

            // Only clients with a non-zero GiorniUltimaVisita are counted. This count is the "su
            // N" denominator in every band heading, so zero-days clients never enlarge it.
            contClientiConsiderati = 0;
            foreach (var dato in dictClientiNumGiorni.Values)
            {
                if (dato.GiorniUltimaVisita != 0)
                    contClientiConsiderati++;

                // Bands are closed on the upper bound: 30 days falls in the first band, 31 in the
                // second, 60 in the second and 61 in the third.
                if (dato.GiorniUltimaVisita > 0 && dato.GiorniUltimaVisita <= 30)
                {
                    listaAttivi30.Add(dato);
                }
                else if (dato.GiorniUltimaVisita > 30 && dato.GiorniUltimaVisita <= 60)
                {
                    listaAttivi60.Add(dato);
                }
                else if (dato.GiorniUltimaVisita > 60 && dato.GiorniUltimaVisita <= 90)
                {
                    listaAttivi90.Add(dato);
                }
                else if (dato.GiorniUltimaVisita != 0)
                {
                    clientiOltre.Add(dato);
                }
                else
                    listaAttivi.Add(dato);
            }

            // The four bands are sorted ascending by days since last visit, so the most recent
            // visitors come first in each table.
            listaAttivi30.Sort(delegate(StatCli x, StatCli y)
            {
                return x.GiorniUltimaVisita.CompareTo(y.GiorniUltimaVisita);
            });
            listaAttivi60.Sort(delegate(StatCli x, StatCli y)
            {
                return x.GiorniUltimaVisita.CompareTo(y.GiorniUltimaVisita);
            });
            listaAttivi90.Sort(delegate(StatCli x, StatCli y)
            {
                return x.GiorniUltimaVisita.CompareTo(y.GiorniUltimaVisita);
            });
            clientiOltre.Sort(delegate(StatCli x, StatCli y)
            {
                return x.GiorniUltimaVisita.CompareTo(y.GiorniUltimaVisita);
            });
            // The new-clients list and the zero-days list are sorted newest registration first.
            // The month grouping further down relies on this order, because a new group opens
            // whenever the month changes between consecutive rows.
            listaAttivi2.Sort(delegate(StatCli x, StatCli y)
            {
                return y.DataRegistrazione.CompareTo(x.DataRegistrazione);
            });
            listaAttivi.Sort(delegate(StatCli x, StatCli y)
            {
                return y.DataRegistrazione.CompareTo(x.DataRegistrazione);
            });


            // Metadata and content can be added only after Open. The header is set through the
            // page event handler, not AddHeader.
            documento.Open();
            documento.AddTitle("Titolo");
            documento.AddSubject("Subject");
            documento.AddKeywords("Key, Selrivik, Pdf, C#");
            documento.AddCreator("XY");
            documento.AddAuthor("SelrivikDot");
            documento.AddHeader("Header", "No Header");

            // These fonts are class fields, assigned here before any table is built. Every table
            // below reads them.
            titleFont = FontFactory.GetFont("Arial", 14, Font.BOLD);
            titleFont2 = FontFactory.GetFont("Arial", 12, Font.BOLD);
            subTitleFont = FontFactory.GetFont("Arial", 10, Font.BOLD);
            boldTableFont = FontFactory.GetFont("Arial", 9, Font.BOLD);
            endingMessageFont = FontFactory.GetFont("Arial", 8, Font.ITALIC);
            bodyFont = FontFactory.GetFont("Arial", 6, Font.NORMAL);
            headerTable = FontFactory.GetFont("Arial", 6, Font.BOLD);


            documento.Add(Chunk.Newline);
            documento.Add(new Paragraph(Azienda.RagioneSociale, titleFont2));
            // The period in the heading comes from the class fields DataInizio and DataFine, while
            // the new-clients filter above uses the startDate and endDate parameters.
            documento.Add(new Paragraph("Periodo di riferimento dal "+ DataInizio.ToShortDateString() +" al "+DataFine.ToShortDateString()+" ("+intervalloMesi+")", titleFont));
            // Counts every client in the dictionary, whatever band it falls in and whether or not
            // the inactive table is shown.
            documento.Add(new Paragraph("Totale clienti in anagrafica: " + dictClientiNumGiorni.Keys.Count, boldTableFont));

            documento.Add(new Paragraph("", boldTableFont));

            // Relative widths summing to 14, so the client-name column takes 3/14 of the table
            // width. The array length must match numeroColonne, or SetWidths rejects it.
            numeroColonne = 8;
            misureColonne = new int[] { 1, 3, 2, 1, 1, 2, 2, 2 };
            headerGiorni = "Giorni Trascorsi";
            headerCli = "Cliente";
            headerCellulare = "Cell";
            headerFrequenza = "Frequenza";
            headerFrequenzaAnnua = "Frequenza Media Mensile";
            headerSpesaMediaPerAzione = "Spesa Media Frequenza";
            headerSpesaMensile = "Spesa Media Mensile";
            headerTot = "Totale Pagato";

            // Grand totals are reset here and only the four recency bands add to them. Zero-days
            // clients never contribute to the Totali table.
            totNumeroAzioniTutti = 0.00m;
            totPagatoTutti = 0.00m;

            if (listaAttivi30.Count > 0)
            {
                // Per-band accumulators: numAttiviTemp sums visit counts and pTemp sums amounts
                // paid, both used only for this table's summary row.
                int numAttiviTemp = 0;
                decimal pTemp = 0.00m;
                int cont = 0;

                documento.Add(new Paragraph("Clienti Attivi negli ultimi 30 giorni (" + listaAttivi30.Count + " su " + contClientiConsiderati + ")", subTitleFont));
                

                // HorizontalAlignment 0 aligns the table to the left. Border value 1 gives default
                // cells only a top border. The table spans 92% of the usable width.
                PdfPTable tableBoldWhole = new PdfPTable(numeroColonne);
                tableBoldWhole.HorizontalAlignment = 0;
                tableBoldWhole.SpacingBefore = 10;
                tableBoldWhole.SpacingAfter = 10;
                tableBoldWhole.DefaultCell.Border = 1;
                tableBoldWhole.WidthPercentage = 92;
                tableBoldWhole.SetWidths(misureColonne);

                // Cells fill the table left to right, eight per row. Any edit to a row must keep
                // exactly eight cells, or every later cell shifts into the wrong column.
                tableBoldWhole.AddCell(new Phrase(headerGiorni, headerTable));
                tableBoldWhole.AddCell(new Phrase(headerCli, headerTable));
                tableBoldWhole.AddCell(new Phrase(headerCellulare, headerTable));
                tableBoldWhole.AddCell(new Phrase(headerFrequenza, headerTable));
                tableBoldWhole.AddCell(new Phrase(headerFrequenzaAnnua, headerTable));
                tableBoldWhole.AddCell(new Phrase(headerSpesaMediaPerAzione, headerTable));
                tableBoldWhole.AddCell(new Phrase(headerSpesaMensile, headerTable));
                tableBoldWhole.AddCell(new Phrase(headerTot, headerTable));

                foreach (var dato in listaAttivi30)
                {
                    cont++;
                    tableBoldWhole.AddCell(new Phrase(dato.GiorniUltimaVisita+"", bodyFont));
                    // A client with no Cliente object shows "-" in the name and phone cells. A
                    // null phone on an existing client shows an empty cell.
                    tableBoldWhole.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.ToString()) ?? "", bodyFont));
                    tableBoldWhole.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.Cellulare) ?? "", bodyFont));
                    tableBoldWhole.AddCell(new Phrase(dato.NumeroAzioni.ToString() ?? "", bodyFont));
                    // Visits per month equals the visit count over intervalloMesi. For example, 6
                    // visits over 12 months prints 0.50.
                    tableBoldWhole.AddCell(new Phrase(((double)dato.NumeroAzioni / (double)intervalloMesi).ToString("F2") ?? "", bodyFont));
                    tableBoldWhole.AddCell(new Phrase(dato.SpesaMediaPerAzione.ToString("C") ?? "", bodyFont));
                    // In this band the monthly spend is the client's Totale divided by
                    // intervalloMesi. For example, a Totale of 600 over 12 months prints 50 in the
                    // current culture's currency format.
                    tableBoldWhole.AddCell(new Phrase((dato.Totale / (decimal)intervalloMesi).ToString("C") ?? "", bodyFont));
                    tableBoldWhole.AddCell(new Phrase((dato.Totale).ToString("C") ?? "", bodyFont));

                    numAttiviTemp += dato.NumeroAzioni;
                    pTemp += dato.Totale;
                }
                totNumeroAzioniTutti += numAttiviTemp;
                totPagatoTutti += pTemp;

                // Summary row: three blank cells under days, name and phone, then the band's
                // aggregates in the bold header font.
                tableBoldWhole.AddCell(new Phrase("", bodyFont));
                tableBoldWhole.AddCell(new Phrase("", bodyFont));
                tableBoldWhole.AddCell(new Phrase("", bodyFont));
                tableBoldWhole.AddCell(new Phrase(numAttiviTemp + "", headerTable));
                tableBoldWhole.AddCell(new Phrase(((double)numAttiviTemp / (double)intervalloMesi).ToString("F2") ?? "", headerTable));
                // Average spend per visit for the band is total paid over total visits, guarded to
                // zero when there are no visits. For example, 300 paid over 6 visits gives 50.
                tableBoldWhole.AddCell(new Phrase((numAttiviTemp == 0 ? 0.0m : pTemp/numAttiviTemp).ToString("C") ?? "", headerTable));
                tableBoldWhole.AddCell(new Phrase((pTemp / (decimal)intervalloMesi).ToString("C") ?? "", headerTable));
                tableBoldWhole.AddCell(new Phrase((pTemp).ToString("C") ?? "", headerTable));

                documento.Add(tableBoldWhole);
            }


            // The 31–60 day band follows the same layout as the first, but its heading is added
            // after the table is configured. The table only enters the document at the end of the
            // block, so the heading still appears above it.
            if (listaAttivi60.Count > 0)
            {
                decimal pTemp = 0.00m;
                int numAttiviTemp = 0;

                PdfPTable tableBoldWhole2 = new PdfPTable(numeroColonne);
                tableBoldWhole2.HorizontalAlignment = 0;
                tableBoldWhole2.SpacingBefore = 10;
                tableBoldWhole2.SpacingAfter = 10;
                tableBoldWhole2.DefaultCell.Border = 1;
                tableBoldWhole2.WidthPercentage = 92;
                tableBoldWhole2.SetWidths(misureColonne);

                tableBoldWhole2.AddCell(new Phrase(headerGiorni, headerTable));
                tableBoldWhole2.AddCell(new Phrase(headerCli, headerTable));
                tableBoldWhole2.AddCell(new Phrase(headerCellulare, headerTable));
                tableBoldWhole2.AddCell(new Phrase(headerFrequenza, headerTable));
                tableBoldWhole2.AddCell(new Phrase(headerFrequenzaAnnua, headerTable));
                tableBoldWhole2.AddCell(new Phrase(headerSpesaMediaPerAzione, headerTable));
                tableBoldWhole2.AddCell(new Phrase(headerSpesaMensile, headerTable));
                tableBoldWhole2.AddCell(new Phrase(headerTot, headerTable));

                documento.Add(new Paragraph("Clienti che sono venuti al centro l'ultima volta più di 30 e meno di 60 giorni fa (" + listaAttivi60.Count + " su " + contClientiConsiderati + ")", subTitleFont));

                foreach (var dato in listaAttivi60)
                {
                    tableBoldWhole2.AddCell(new Phrase(dato.GiorniUltimaVisita+"", bodyFont));
                    tableBoldWhole2.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.ToString()) ?? "", bodyFont));
                    tableBoldWhole2.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.Cellulare) ?? "", bodyFont));
                    tableBoldWhole2.AddCell(new Phrase(dato.NumeroAzioni.ToString() ?? "", bodyFont));
                    tableBoldWhole2.AddCell(new Phrase(((double)dato.NumeroAzioni / (double)intervalloMesi).ToString("F2") ?? "", bodyFont));
                    tableBoldWhole2.AddCell(new Phrase(dato.SpesaMediaPerAzione.ToString("C") ?? "", bodyFont));
                    // From this band on, the monthly spend column divides the client's
                    // SpesaMensile by intervalloMesi rather than Totale.
                    tableBoldWhole2.AddCell(new Phrase((dato.SpesaMensile / (decimal)intervalloMesi).ToString("C") ?? "", bodyFont));
                    tableBoldWhole2.AddCell(new Phrase(dato.Totale.ToString("C") ?? "", bodyFont));

                    numAttiviTemp += dato.NumeroAzioni;
                    pTemp += dato.Totale;
                }

                // Band sums are folded into the class-level grand totals before the summary row is
                // written.
                totNumeroAzioniTutti += numAttiviTemp;
                totPagatoTutti += pTemp;

                tableBoldWhole2.AddCell(new Phrase("", bodyFont));
                tableBoldWhole2.AddCell(new Phrase("", bodyFont));
                tableBoldWhole2.AddCell(new Phrase("", bodyFont));
                tableBoldWhole2.AddCell(new Phrase(numAttiviTemp + "", headerTable));
                tableBoldWhole2.AddCell(new Phrase(((double)numAttiviTemp / (double)intervalloMesi).ToString("F2") ?? "", headerTable));
                tableBoldWhole2.AddCell(new Phrase((numAttiviTemp == 0 ? 0.00m : pTemp / numAttiviTemp).ToString("C") ?? "", headerTable));
                tableBoldWhole2.AddCell(new Phrase((pTemp / (decimal)intervalloMesi).ToString("C") ?? "", headerTable));
                tableBoldWhole2.AddCell(new Phrase((pTemp).ToString("C") ?? "", headerTable));

                documento.Add(tableBoldWhole2);
            }

            // The 61–90 day band follows the same layout. Here SetWidths is called before
            // WidthPercentage, which does not change the result.
            if (listaAttivi90.Count > 0)
            {
                decimal pTemp = 0.00m;
                int numAttiviTemp = 0;

                documento.Add(new Paragraph("Clienti che sono venuti al centro l'ultima volta più di 60 e meno di 90 giorni fa (" + listaAttivi90.Count + " su " + contClientiConsiderati + ")", subTitleFont));
                

                PdfPTable tableBoldWhole3 = new PdfPTable(numeroColonne);
                tableBoldWhole3.HorizontalAlignment = 0;
                tableBoldWhole3.SpacingBefore = 10;
                tableBoldWhole3.SpacingAfter = 10;
                tableBoldWhole3.DefaultCell.Border = 1;
                tableBoldWhole3.SetWidths(misureColonne);
                tableBoldWhole3.WidthPercentage = 92;

                tableBoldWhole3.AddCell(new Phrase(headerGiorni, headerTable));
                tableBoldWhole3.AddCell(new Phrase(headerCli, headerTable));
                tableBoldWhole3.AddCell(new Phrase(headerCellulare, headerTable));
                tableBoldWhole3.AddCell(new Phrase(headerFrequenza, headerTable));
                tableBoldWhole3.AddCell(new Phrase(headerFrequenzaAnnua, headerTable));
                tableBoldWhole3.AddCell(new Phrase(headerSpesaMediaPerAzione, headerTable));
                tableBoldWhole3.AddCell(new Phrase(headerSpesaMensile, headerTable));
                tableBoldWhole3.AddCell(new Phrase(headerTot, headerTable));
                foreach (var dato in listaAttivi90)
                {
                    tableBoldWhole3.AddCell(new Phrase(dato.GiorniUltimaVisita + "", bodyFont));
                    tableBoldWhole3.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.ToString()) ?? "", bodyFont));
                    tableBoldWhole3.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.Cellulare) ?? "", bodyFont));
                    tableBoldWhole3.AddCell(new Phrase(dato.NumeroAzioni.ToString() ?? "", bodyFont));
                    tableBoldWhole3.AddCell(new Phrase(((double)dato.NumeroAzioni / (double)intervalloMesi).ToString("F2") ?? "", bodyFont));
                    tableBoldWhole3.AddCell(new Phrase(dato.SpesaMediaPerAzione.ToString("C") ?? "", bodyFont));
                    tableBoldWhole3.AddCell(new Phrase((dato.SpesaMensile / (decimal)intervalloMesi).ToString("C") ?? "", bodyFont));
                    tableBoldWhole3.AddCell(new Phrase(dato.Totale.ToString("C") ?? "", bodyFont));
                    numAttiviTemp += dato.NumeroAzioni;
                    pTemp += dato.Totale;
                }

                totNumeroAzioniTutti += numAttiviTemp;
                totPagatoTutti += pTemp;

                tableBoldWhole3.AddCell(new Phrase("", bodyFont));
                tableBoldWhole3.AddCell(new Phrase("", bodyFont));
                tableBoldWhole3.AddCell(new Phrase("", bodyFont));
                tableBoldWhole3.AddCell(new Phrase(numAttiviTemp + "", headerTable));
                tableBoldWhole3.AddCell(new Phrase(((double)numAttiviTemp / (double)intervalloMesi).ToString("F2") ?? "", headerTable));
                tableBoldWhole3.AddCell(new Phrase((numAttiviTemp == 0 ? 0.0m : pTemp/numAttiviTemp).ToString("C") ?? "", headerTable));
                tableBoldWhole3.AddCell(new Phrase((pTemp / (decimal)intervalloMesi).ToString("C") ?? "", headerTable));
                tableBoldWhole3.AddCell(new Phrase((pTemp).ToString("C") ?? "", headerTable));

                documento.Add(tableBoldWhole3);
            }

            // The over-90 band also receives the negative-day clients sorted into it above.
            // Because of the ascending sort, those negatives appear first.
            if (clientiOltre.Count > 0)
            {
                decimal pTemp = 0.00m;

                int numAttiviTemp = 0;
                documento.Add(new Paragraph("Clienti che sono venuti al centro l'ultima volta più di 90 giorni fa (" + clientiOltre.Count + " su " + contClientiConsiderati + ")", subTitleFont));
                

                PdfPTable tableBoldWhole4 = new PdfPTable(numeroColonne);
                tableBoldWhole4.HorizontalAlignment = 0;
                tableBoldWhole4.SpacingBefore = 10;
                tableBoldWhole4.SpacingAfter = 10;
                tableBoldWhole4.DefaultCell.Border = 1;
                tableBoldWhole4.WidthPercentage = 92;
                tableBoldWhole4.SetWidths(misureColonne);

                tableBoldWhole4.AddCell(new Phrase(headerGiorni, headerTable));
                tableBoldWhole4.AddCell(new Phrase(headerCli, headerTable));
                tableBoldWhole4.AddCell(new Phrase(headerCellulare, headerTable));
                tableBoldWhole4.AddCell(new Phrase(headerFrequenza, headerTable));
                tableBoldWhole4.AddCell(new Phrase(headerFrequenzaAnnua, headerTable));
                tableBoldWhole4.AddCell(new Phrase(headerSpesaMediaPerAzione, headerTable));
                tableBoldWhole4.AddCell(new Phrase(headerSpesaMensile, headerTable));
                tableBoldWhole4.AddCell(new Phrase(headerTot, headerTable));
                foreach (var dato in clientiOltre)
                {
                    // Zero days never reach this band, because the split above routes them to
                    // listaAttivi. So this cell always shows the number.
                    tableBoldWhole4.AddCell(new Phrase((dato.GiorniUltimaVisita == 0) ? "" : dato.GiorniUltimaVisita + "", bodyFont));
                    tableBoldWhole4.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.ToString()) ?? "", bodyFont));
                    tableBoldWhole4.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.Cellulare) ?? "", bodyFont));
                    tableBoldWhole4.AddCell(new Phrase(dato.NumeroAzioni.ToString() ?? "", bodyFont));
                    tableBoldWhole4.AddCell(new Phrase(((double)dato.NumeroAzioni / (double)intervalloMesi).ToString("F2") ?? "", bodyFont));
                    tableBoldWhole4.AddCell(new Phrase(dato.SpesaMediaPerAzione.ToString("C") ?? "", bodyFont));
                    tableBoldWhole4.AddCell(new Phrase((dato.SpesaMensile / (decimal)intervalloMesi).ToString("C") ?? "", bodyFont));
                    tableBoldWhole4.AddCell(new Phrase(dato.Totale.ToString("C") ?? "", bodyFont));
                    numAttiviTemp += dato.NumeroAzioni;
                    pTemp += dato.Totale;
                }

                totNumeroAzioniTutti += numAttiviTemp;
                totPagatoTutti += pTemp;

                tableBoldWhole4.AddCell(new Phrase("", bodyFont));
                tableBoldWhole4.AddCell(new Phrase("", bodyFont));
                tableBoldWhole4.AddCell(new Phrase("", bodyFont));
                tableBoldWhole4.AddCell(new Phrase(numAttiviTemp + "", headerTable));
                tableBoldWhole4.AddCell(new Phrase(((double)numAttiviTemp / (double)intervalloMesi).ToString("F2") ?? "", headerTable));
                tableBoldWhole4.AddCell(new Phrase((numAttiviTemp == 0 ? 0.0m : pTemp / numAttiviTemp).ToString("C") ?? "", headerTable));
                tableBoldWhole4.AddCell(new Phrase((pTemp / (decimal)intervalloMesi).ToString("C") ?? "", headerTable));
                tableBoldWhole4.AddCell(new Phrase((pTemp).ToString("C") ?? "", headerTable));


                documento.Add(tableBoldWhole4);
            }

            // The totals table is always added, even when every band is empty. In that case it
            // shows zeros, and the per-visit average is guarded against division by zero.
            documento.Add(new Paragraph("Totali", subTitleFont));
            PdfPTable tableBoldWhole5 = new PdfPTable(numeroColonne);
            tableBoldWhole5.HorizontalAlignment = 0;
            tableBoldWhole5.SpacingBefore = 10;
            tableBoldWhole5.SpacingAfter = 10;
            tableBoldWhole5.DefaultCell.Border = 1;
            tableBoldWhole5.WidthPercentage = 92;
            tableBoldWhole5.SetWidths(misureColonne);

            // The header row leaves the first three columns blank so the totals line up under the
            // same columns as the band tables.
            tableBoldWhole5.AddCell(new Phrase("", headerTable));
            tableBoldWhole5.AddCell(new Phrase("", headerTable));
            tableBoldWhole5.AddCell(new Phrase("", headerTable));
            tableBoldWhole5.AddCell(new Phrase(headerFrequenza, headerTable));
            tableBoldWhole5.AddCell(new Phrase(headerFrequenzaAnnua, headerTable));
            tableBoldWhole5.AddCell(new Phrase(headerSpesaMediaPerAzione, headerTable));
            tableBoldWhole5.AddCell(new Phrase(headerSpesaMensile, headerTable));
            tableBoldWhole5.AddCell(new Phrase(headerTot, headerTable));

            tableBoldWhole5.AddCell(new Phrase("", bodyFont));
            tableBoldWhole5.AddCell(new Phrase("", bodyFont));
            tableBoldWhole5.AddCell(new Phrase("", bodyFont));
            tableBoldWhole5.AddCell(new Phrase(totNumeroAzioniTutti + "", bodyFont));
            // totNumeroAzioniTutti is decimal, so this division uses decimal arithmetic and throws
            // when intervalloMesi is zero. The per-band versions use double and do not throw.
            tableBoldWhole5.AddCell(new Phrase((totNumeroAzioniTutti / (decimal)intervalloMesi).ToString("F2") ?? "", bodyFont));
            tableBoldWhole5.AddCell(new Phrase((totNumeroAzioniTutti == 0.0m ? 0.0m : totPagatoTutti / totNumeroAzioniTutti).ToString("C") ?? "", bodyFont));
            tableBoldWhole5.AddCell(new Phrase((totPagatoTutti / (decimal)intervalloMesi).ToString("C") ?? "", bodyFont));
            tableBoldWhole5.AddCell(new Phrase((totPagatoTutti).ToString("C") ?? "", bodyFont));

            documento.Add(tableBoldWhole5);

            // With escludiInattivi set, the zero-days table is skipped entirely. No summary row is
            // written for it in either case.
            if (!escludiInattivi)
            {
                if (listaAttivi.Count > 0)
                {
                    documento.Add(new Paragraph("Clienti Non Attivi (" + listaAttivi.Count + ")", subTitleFont));
                    PdfPTable tableBoldWhole8 = new PdfPTable(numeroColonne);
                    tableBoldWhole8.HorizontalAlignment = 0;
                    tableBoldWhole8.SpacingBefore = 10;
                    tableBoldWhole8.SpacingAfter = 10;
                    tableBoldWhole8.DefaultCell.Border = 1;
                    tableBoldWhole8.WidthPercentage = 92;
                    tableBoldWhole8.SetWidths(misureColonne);

                    tableBoldWhole8.AddCell(new Phrase(headerGiorni, headerTable));
                    tableBoldWhole8.AddCell(new Phrase(headerCli, headerTable));
                    tableBoldWhole8.AddCell(new Phrase(headerCellulare, headerTable));
                    tableBoldWhole8.AddCell(new Phrase(headerFrequenza, headerTable));
                    tableBoldWhole8.AddCell(new Phrase(headerFrequenzaAnnua, headerTable));
                    tableBoldWhole8.AddCell(new Phrase(headerSpesaMediaPerAzione, headerTable));
                    tableBoldWhole8.AddCell(new Phrase(headerSpesaMensile, headerTable));
                    tableBoldWhole8.AddCell(new Phrase(headerTot, headerTable));

                    foreach (var dato in listaAttivi)
                    {
                        // Every entry in this list has zero days, so this cell is always blank.
                        tableBoldWhole8.AddCell(new Phrase((dato.GiorniUltimaVisita==0) ? "" : dato.GiorniUltimaVisita + "", bodyFont));
                        tableBoldWhole8.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.ToString()) ?? "", bodyFont));
                        tableBoldWhole8.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.Cellulare) ?? "", bodyFont));
                        tableBoldWhole8.AddCell(new Phrase(dato.NumeroAzioni.ToString() ?? "", bodyFont));
                        tableBoldWhole8.AddCell(new Phrase(((double)dato.NumeroAzioni / (double)intervalloMesi).ToString("F2") ?? "", bodyFont));
                        tableBoldWhole8.AddCell(new Phrase(dato.SpesaMediaPerAzione.ToString("C") ?? "", bodyFont));
                        tableBoldWhole8.AddCell(new Phrase((dato.SpesaMensile / (decimal)intervalloMesi).ToString("C") ?? "", bodyFont));
                        tableBoldWhole8.AddCell(new Phrase(dato.Totale.ToString("C") ?? "", bodyFont));
                    }
                    documento.Add(tableBoldWhole8);
                }
            }

            // The chart is built in code with a fixed 873x461 pixel size. It is rendered
            // off-screen to a PNG and never shown on a form.
            logger.Debug("Inizializza graficoChart2...", "PDFFrequenzaAttivita");

            graficoChart2 = new System.Windows.Forms.DataVisualization.Charting.Chart();
            graficoChart2.BackGradientStyle = System.Windows.Forms.DataVisualization.Charting.GradientStyle.TopBottom;
            graficoChart2.BackSecondaryColor = System.Drawing.Color.White;
            graficoChart2.BorderlineColor = System.Drawing.Color.LightGray;
            graficoChart2.BorderlineDashStyle = System.Windows.Forms.DataVisualization.Charting.ChartDashStyle.Solid;
            graficoChart2.BorderlineWidth = 2;
            graficoChart2.BorderSkin.PageColor = System.Drawing.Color.Transparent;
            graficoChart2.BorderSkin.SkinStyle = System.Windows.Forms.DataVisualization.Charting.BorderSkinStyle.Emboss;
            // chartArea1 is a class field that is renamed and attached to this freshly created
            // chart.
            chartArea1.Name = "area";

            graficoChart2.ChartAreas.Add(chartArea1);
            graficoChart2.Location = new System.Drawing.Point(1, 4);
            graficoChart2.MinimumSize = new System.Drawing.Size(0, 128);
            graficoChart2.Name = "graficoChart2";
            graficoChart2.Size = new System.Drawing.Size(873, 461);
            graficoChart2.TabIndex = 88;
            graficoChart2.Text = "chart1";

            // The chart is set up first. Then the category and treatment caches are loaded, and
            // only after that is PreparaListePerGrafico called with the class-level period dates.
            InizializzaGrafico(graficoChart2);

            VarieCtrl.SetCacheCatTrattamenti();
            TrattamentoCtrl.GetAll();

            PreparaListePerGrafico(DataInizio, DataFine);

            // SetPageSize only affects the next page, so NewPage must follow to start the
            // landscape page that holds the chart.
            documento.SetPageSize(PageSize.A4.Rotate());
            documento.NewPage();


            documento.Add(new Paragraph("Stat.Trattamenti raggruppati per categoria, da " + DataInizio.ToShortDateString() + " a " + DataFine.ToShortDateString(), titleFont));
            Image img2;

            // The chart is saved as PNG into a memory stream and handed to iTextSharp as bytes.
            // The stream is disposed only after Image.GetInstance has read it.
            using (System.IO.MemoryStream ms = new System.IO.MemoryStream())
            {
                graficoChart2.SaveImage(ms, System.Windows.Forms.DataVisualization.Charting.ChartImageFormat.Png);
                img2 = Image.GetInstance(ms.GetBuffer());
            }

            // Scales the image to fit within 700x500 points while keeping its aspect ratio. Border
            // value 15 draws all four sides (1+2+4+8).
            img2.ScaleToFit(700, 500);
            img2.Alignment = Image.ALIGN_CENTER;
            img2.IndentationLeft = 9f;
            img2.SpacingAfter = 9f;
            img2.Border = 15;
            img2.BorderWidth = 2;

            documento.Add(img2);

            // Switches back to A4 portrait for the new-clients page, again taking effect through
            // the NewPage call that follows.
            documento.SetPageSize(PageSize.A4);
            documento.NewPage();
            documento.Add(new Paragraph("Nuovi Clienti nel periodo compreso dal " + DataInizio.ToShortDateString() + " al " + DataFine.ToShortDateString(), subTitleFont));
            

            // This table has one more column than the band tables, for the client's source, so it
            // takes nine cells per row.
            PdfPTable tableBoldWhole9 = new PdfPTable(numeroColonne + 1);
            tableBoldWhole9.HorizontalAlignment = 0;
            tableBoldWhole9.SpacingBefore = 10;
            tableBoldWhole9.SpacingAfter = 10;
            tableBoldWhole9.DefaultCell.Border = 1;

            // The class field misureColonne is replaced by a nine-entry width array to match the
            // extra column. It keeps this value after the method returns.
            misureColonne = new int[] { 1, 3, 2, 2, 1, 1, 2, 2, 2 };
            tableBoldWhole9.SetWidths(misureColonne);

            tableBoldWhole9.WidthPercentage = 92;

            // The header row becomes row 0 of this table. As a result, the first month header can
            // never sit at index 0, which lets groupStart use 0 to mean "no group yet".
            tableBoldWhole9.AddCell(new Phrase("Giorni Registrazione", headerTable));
            tableBoldWhole9.AddCell(new Phrase(headerCli, headerTable));
            tableBoldWhole9.AddCell(new Phrase(headerCellulare, headerTable));
            tableBoldWhole9.AddCell(new Phrase("Fonte", headerTable));
            tableBoldWhole9.AddCell(new Phrase(headerFrequenza, headerTable));
            tableBoldWhole9.AddCell(new Phrase(headerFrequenzaAnnua, headerTable));
            tableBoldWhole9.AddCell(new Phrase(headerSpesaMediaPerAzione, headerTable));
            tableBoldWhole9.AddCell(new Phrase(headerSpesaMensile, headerTable));
            tableBoldWhole9.AddCell(new Phrase(headerTot, headerTable));

            if (listaAttivi2.Count > 0)
            {
                decimal pTemp = 0.00m;
                int numAttiviTemp = 0;

                // currMonth 0 never equals a real month (1–12), so the first client always opens a
                // group. groupStart records the row index of the current month header, and contC
                // counts clients in the current group.
                int currMonth = 0;
                int groupStart = 0;

                int contC = 0;
                foreach (var dato in listaAttivi2)
                {

                    // A month change first closes the previous group with its subtotal row, then
                    // back-fills its header with the client count, and finally opens a new header
                    // for this month.
                    if (currMonth != dato.DataRegistrazione.Month)
                    {
                        if (groupStart > 0)
                        {
                            tableBoldWhole9.AddCell(new Phrase("", bodyFont));
                            tableBoldWhole9.AddCell(new Phrase("", bodyFont));
                            tableBoldWhole9.AddCell(new Phrase("", bodyFont));
                            tableBoldWhole9.AddCell(new Phrase("Totali", headerTable));
                            tableBoldWhole9.AddCell(new Phrase(numAttiviTemp + "", headerTable));
                            tableBoldWhole9.AddCell(new Phrase(((double)numAttiviTemp / (double)intervalloMesi).ToString("F2") ?? "", headerTable));
                            tableBoldWhole9.AddCell(new Phrase((numAttiviTemp == 0 ? 0.0m : pTemp / numAttiviTemp).ToString("C") ?? "", headerTable));
                            tableBoldWhole9.AddCell(new Phrase((pTemp / (decimal)intervalloMesi).ToString("C") ?? "", headerTable));
                            tableBoldWhole9.AddCell(new Phrase((pTemp).ToString("C") ?? "", headerTable));
                        }

                        if (groupStart > 0)
                        {
                            // Rewrites the first cell of the previous month's header row,
                            // appending the client count to its existing text. For example, "Mese:
                            // marzo 2024" with 3 clients becomes "Mese: marzo 2024 (Num.Clienti:
                            // 3)".
                            tableBoldWhole9.Rows[groupStart].GetCells()[0].Phrase = new Phrase(tableBoldWhole9.Rows[groupStart].GetCells()[0].Phrase.Chunks[0].Content + " (Num.Clienti: " + contC + ")", headerTable);
                        }

                        // The month header is a single cell spanning all nine columns, so it
                        // completes a row by itself. The month name and year are formatted in the
                        // current UI culture.
                        PdfPCell cell2 = new PdfPCell(new Phrase("Mese: " + dato.DataRegistrazione.ToString("MMMM yyyy", CultureInfo.CurrentUICulture), headerTable));
                        cell2.Colspan = numeroColonne + 1;
                        tableBoldWhole9.AddCell(cell2);
                        currMonth = dato.DataRegistrazione.Month;
						contC = 0;
                        numAttiviTemp = 0;
                        pTemp = 0.00m;
                        // Rows.Count - 1 is the index of the header row just completed. The
                        // counters reset so the next subtotal covers only this month.
                        groupStart = tableBoldWhole9.Rows.Count - 1;
                    }
                    numAttiviTemp += dato.NumeroAzioni;
                    pTemp += dato.Totale;
					contC++;
                    // Days since registration counts the registration day itself, cast with
                    // truncation. A client registered today at midnight shows 1. One registered
                    // yesterday at 15:00 gives 0.375 + 1 and also shows 1.
                    tableBoldWhole9.AddCell(new Phrase((int)((DateTime.Now.Date - dato.DataRegistrazione).TotalDays + 1) + "", bodyFont));
                    tableBoldWhole9.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.ToString()) ?? "", bodyFont));
                    tableBoldWhole9.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.Cellulare) ?? "", bodyFont));
                    // Fonte is concatenated with an empty string, so a null or non-string source
                    // still produces text. A missing client shows "-".
                    tableBoldWhole9.AddCell(new Phrase((dato.Cliente == null ? "-" : dato.Cliente.Fonte + "") ?? "", bodyFont));
                    tableBoldWhole9.AddCell(new Phrase(dato.NumeroAzioni.ToString() ?? "", bodyFont));
                    tableBoldWhole9.AddCell(new Phrase(((double)dato.NumeroAzioni / (double)intervalloMesi).ToString("F2") ?? "", bodyFont));
                    tableBoldWhole9.AddCell(new Phrase(dato.SpesaMediaPerAzione.ToString("C") ?? "", bodyFont));
                    tableBoldWhole9.AddCell(new Phrase((dato.SpesaMensile / (decimal)intervalloMesi).ToString("C") ?? "", bodyFont));
                    tableBoldWhole9.AddCell(new Phrase(dato.Totale.ToString("C") ?? "", bodyFont));
                }
                // After the loop the last month's subtotal and header count have not been written
                // yet, because those are only emitted on a month change. This block writes them.
                tableBoldWhole9.AddCell(new Phrase("", bodyFont));
                tableBoldWhole9.AddCell(new Phrase("", bodyFont));
                tableBoldWhole9.AddCell(new Phrase("", bodyFont));
                tableBoldWhole9.AddCell(new Phrase("Totali", headerTable));
                tableBoldWhole9.AddCell(new Phrase(numAttiviTemp + "", headerTable));
                tableBoldWhole9.AddCell(new Phrase(((double)numAttiviTemp / (double)intervalloMesi).ToString("F2") ?? "", headerTable));
                tableBoldWhole9.AddCell(new Phrase((numAttiviTemp == 0 ? 0.0m : pTemp / numAttiviTemp).ToString("C") ?? "", headerTable));
                tableBoldWhole9.AddCell(new Phrase((pTemp / (decimal)intervalloMesi).ToString("C") ?? "", headerTable));
                tableBoldWhole9.AddCell(new Phrase((pTemp).ToString("C") ?? "", headerTable));

                // Always true once the loop has run at least once, because the first header row
                // index is at least 1.
                if (groupStart > 0)
                {
                    tableBoldWhole9.Rows[groupStart].GetCells()[0].Phrase = new Phrase(tableBoldWhole9.Rows[groupStart].GetCells()[0].Phrase.Chunks[0].Content + " (Num.Clienti: " + contC + ")", headerTable);
                }
            }

            // The table is added even when no client registered in the period, in which case only
            // its header row appears.
            documento.Add(tableBoldWhole9);
            // Closing the document flushes the PDF to the file stream. All delivery steps below
            // use the path ul.
            documento.Close();
            pdfWriter.Close();

            // Upload, email, email-with-link, display and SMS are independent flags and run in
            // this fixed order. Upload, link email and SMS all receive the online name
            // nomeOnlinePdfAnnuale.
            if (caricaOnline)
            {
                CaricaOnline(ul, nomeOnlinePdfAnnuale);
            }
            if (invioEmail)
            {
                InviaMail(ul);
            }
            if (invioEmailLink)
            {
                InviaMailConLink(ul, nomeOnlinePdfAnnuale);
            }
            if (visPdf)
            {
                // PdfCompletato subscribers are told the file is ready before it is opened. The
                // null-conditional call skips this when no one has subscribed.
                PdfCompletato?.Invoke(true, ul);
                // The file is opened with Process.Start, which uses the system's default PDF
                // handler, only when OpenSupportSite returns false.
                if (!OpenSupportSite(ul))
                {
                    Process.Start(ul);                    
                }
            }
            if (invioSms)
            {
                InvioSms(nomeOnlinePdfAnnuale);
            }
        }
        #endregion
    }
}
