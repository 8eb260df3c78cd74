/*
 * Builds a landscape A4 PDF report on how often and how much clients were active each year, then
 * runs the follow-up actions the caller asks for. The caller passes five client lists that are
 * already split. The shared OnlyClientiOnePost flag picks what gets written: either up to four
 * frequency sections (clients active in the current year, and clients whose last activity was one,
 * two or three years earlier) or one section for clients who came only once. Each section is a
 * PdfPTable, and its header, data rows and totals row must each have exactly numeroColonne cells.
 * That count and the column weights live in class members that are set again or narrowed between
 * sections. Only after the document and writer are closed do the follow-up steps run, in this
 * order: upload, email, email with link, display, SMS.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using iTextSharp.text;
using iTextSharp.text.pdf;
using Selrivik.Entity;

namespace Selrivik.Utility
{
    public partial class StatistichePdfCreator
    {
        /// <summary>
        /// clientiAbituali feeds the active-this-year section, clientiDormienti1/2/3 feed the
        /// sections for last activity one, two and three years before the current year, and
        /// clientiOnePost feeds the single-visit section. TotaleClienti is printed as passed, while
        /// contClienti is reduced before it is printed. DataMinima's year sets the start of the
        /// stated period and decides which older-year columns appear. The five flags choose which
        /// follow-up actions run after the file is closed.
        /// </summary>
        private void PDFFrequenzaAnnua(
            List<StatCli> clientiAbituali,
            List<StatCli> clientiDormienti1,
            List<StatCli> clientiDormienti2,
            List<StatCli> clientiDormienti3,
            List<StatCli> clientiOnePost,
            bool invioEmail,
            bool visPdf,
            bool caricaOnline,
            bool invioSms,
            bool invioEmailLink,
            int TotaleClienti,
            int contClienti,
            DateTime DataMinima)
        {
            // Wraps the whole build and all follow-up actions, so a failure at any step, including
            // opening the file or uploading it, reaches the catch at the end and goes back to the
            // caller.
            try
            {
                // A4 rotated to landscape gives the width the 17-column table needs. Margins are
                // 10 points on every side. The document is kept in a class member, not in a local.
                documento = new Document(PageSize.A4.Rotate());
                documento.SetMargins(10, 10, 10, 10);
                // The target path is rootDocumenti plus nomeFilePdfFrequenza plus .pdf.
                // pdfPathTemp starts from it and changes only if that file is reported locked.
                var pdfPathOriginal = Path.Combine(rootDocumenti, nomeFilePdfFrequenza + ".pdf");
                var pdfPathTemp = pdfPathOriginal;
                // Counter for fallback names. It is pre-incremented inside the loop, so the first
                // fallback gets the suffix (1), not (0).
                var contaCopieLocked = 0;
                // Tries names until IsFileLocked reports a free one. If nomeFilePdfFrequenza.pdf
                // is locked, it tries nomeFilePdfFrequenza(1).pdf, then
                // nomeFilePdfFrequenza(2).pdf, and so on. Each name is rebuilt from the base name,
                // so suffixes never stack into forms like (1)(2).
                while (IsFileLocked(pdfPathTemp))
                {
                    pdfPathTemp = Path.Combine(rootDocumenti, nomeFilePdfFrequenza + "(" + (++contaCopieLocked) + ")" + ".pdf");
                }

                // pdfPath is the path that is finally used. The file stream, the upload, both
                // emails, the completion callback and the viewer all receive it, so they may get a
                // suffixed name rather than the base one.
                var pdfPath = pdfPathTemp;

                //Creating an instance of the PDF Writer
                var fs = new FileStream(pdfPath, FileMode.Create);

                // The FileStream above uses FileMode.Create, so an unlocked file with the chosen
                // name is overwritten. GetInstance binds the document to this stream. That binding
                // has to exist before documento.Open so that the opened document writes into the
                // file.
                var writer = PdfWriter.GetInstance(documento, fs);
                // Asks PDF viewers to show the outline (bookmarks) panel when the file is opened.
                writer.ViewerPreferences = PdfWriter.PageModeUseOutlines;
                // pdfPage receives the writer's page events. HeaderFont is set after the
                // registration and still takes effect, because the writer holds the same object.
                // It is set before documento.Open, so it is in place ahead of the first page
                // event.
                var pevent = new pdfPage();
                writer.PageEvent = pevent;
                pevent.HeaderFont = FontFactory.GetFont("Courier-Bold", 10, iTextSharp.text.Font.BOLD);
                //Open document
                documento.Open();

                // Document information fields. These are fixed strings and do not depend on the
                // report's data.
                documento.AddTitle("Titolo");
                documento.AddSubject("Subject");

                //AddKeywords
                documento.AddKeywords("Key, Selrivik, Pdf, C#");

                //AddCreator
                documento.AddCreator("ZT");

                //AddAuthor
                documento.AddAuthor("SelveVik");

                //AddHeader - Name/Value pair
                documento.AddHeader("Header", "No Header");

                // The fonts are class members, so every table in every section below uses these
                // same instances. Data cells and header/totals cells are all 6-point Arial;
                // headers and totals are bold.
                titleFont = FontFactory.GetFont("Arial", 14, iTextSharp.text.Font.BOLD);
                titleFont2 = FontFactory.GetFont("Arial", 12, iTextSharp.text.Font.BOLD);
                subTitleFont = FontFactory.GetFont("Arial", 10, iTextSharp.text.Font.BOLD);
                boldTableFont = FontFactory.GetFont("Arial", 9, iTextSharp.text.Font.BOLD);
                endingMessageFont = FontFactory.GetFont("Arial", 8, iTextSharp.text.Font.ITALIC);
                bodyFont = FontFactory.GetFont("Arial", 6, iTextSharp.text.Font.NORMAL);
                headerTable = FontFactory.GetFont("Arial", 6, iTextSharp.text.Font.BOLD);

                // Outside one-post mode the single-visit clients are not printed, so they are
                // removed from contClienti before it appears in the heading and in each section's
                // "su N" count. Example: contClienti 120 with 20 single-visit clients prints as
                // 100. In one-post mode the value stays as passed.
                if (!OnlyClientiOnePost)
                    contClienti -= clientiOnePost.Count;

                documento.Add(Chunk.Newline);
                // The first line of the report is the company name, read from the shared Azienda
                // cache.
                documento.Add(new Paragraph(Selrivik.DataAccess.Cache.Azienda.RagioneSociale, titleFont2));
                // The stated period always starts on 01/01 of DataMinima's year, whatever
                // DataMinima's day and month are. It ends at the class member DataFine, printed as
                // a short date.
                documento.Add(new Paragraph("Frequenza attività dei clienti svolte nel periodo dal " + new DateTime(DataMinima.Year, 1, 1, 0, 0, 0).ToString("dd/MM/yyyy") + " al " + DataFine.ToShortDateString(), titleFont));
                // Shows TotaleClienti unchanged and contClienti after the adjustment above.
                documento.Add(new Paragraph("Totale contatti in anagrafica: " + TotaleClienti + ", Totale clienti con attività nel periodo selezionato: " + contClienti.ToString(), boldTableFont));
                // A paragraph holding a single space adds one blank line, at the bold table font's
                // height, before the first section.
                documento.Add(new Paragraph(" ", boldTableFont));

                // Layout of the active-clients table, stored in shared members that later sections
                // overwrite. SetWidths treats the numbers as relative weights. They sum to 24, so
                // Cliente and Email each get 3/24 of the table width and every numeric column gets
                // 1/24.
                numeroColonne = 17;
                misureColonne = new int[] { 1, 3, 2, 2, 1, 3, 2, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };
                headerGiorni = "Giorni Trascorsi";
                headerCli = "Cliente";
                headerCellulare = "Cell";
                // The year columns are anchored to the system clock's current year (call it Y),
                // not to DataFine or DataMinima. YearLess1 is Y-1.
                var yearNow = DateTime.Now.Year;
                var YearLess1 = yearNow - 1;

                string headerNascita = "Data di Nascita";
                string headerRessidenza = "Residenza";
                string headerSesso = "Sesso";
                string headerEmail = "Email";
                // Both average headers are reused unchanged by every frequency section, including
                // the dormant ones, where the averages are computed in the loop instead of read
                // from StatCli.
                string headerAvgFreqCurrYear = "Frequenza Media Annuale ";
                string headerAvgSpesaCurrYear = "Spesa Media Annuale ";
                string headerAvgFreqLastYear = "Frequenza Media Annuale Fino Al " + YearLess1;
                string headerAvgSpesaLastYear = "Spesa Media Annuale Fino Al " + YearLess1;

                // Single-year total headers for Y and Y-1. The pair after them covers every year
                // strictly before Y-1.
                string headerFreqThisYear = "Frequenza Totale " + yearNow.ToString();
                string headerSpesaThisYear = "Spesa Totale " + yearNow.ToString();
                string headerFreqLastYear = "Frequenza Totale " + YearLess1.ToString();
                string headerSpesaLastYear = "Spesa Totale " + YearLess1.ToString();
                // This bucket header pair is reassigned before each later section, so its "Anni <"
                // bound always follows that section's oldest single-year column.
                string headerFreqBefLastYear = "Frequenza Totale Anni < " + YearLess1.ToString();
                string headerSpesaBefLastYear = "Spesa Totale Anni < " + YearLess1.ToString();

                //clienti ancora attivi
                if (clientiAbituali.Count > 0 && !OnlyClientiOnePost)
                {
                    // Reached only when clientiAbituali has entries and the report is not in
                    // one-post mode. The ten accumulators build the totals row, each adding up one
                    // numeric column over all rows. Averages are therefore summed across clients,
                    // not averaged again.
                    double totFreqMedia = 0;
                    decimal totSpesaMedia = 0;

                    double totFreqMediaLastYear = 0;
                    decimal totSpesaMediaLastYear = 0;

                    double totFreqTotThisYear = 0;
                    decimal totSpesaTotThisYear = 0;

                    double totFreqTotLastYear = 0;
                    decimal totSpesaTotLastYear = 0;

                    double totFreqTotBeforeLastYear = 0;
                    decimal totSpesaTotBeforeLastYear = 0;

                    // Section heading: clients active in Y, with this list's size out of the
                    // adjusted contClienti.
                    documento.Add(new Paragraph("Clienti Attivi nel " + yearNow + " (hanno eseguito almeno un trattamento nell'anno " + yearNow + ") (" + clientiAbituali.Count + " su " + contClienti + ")", subTitleFont));

                    // Every table in this method is set up the same way: left-aligned, 10 points
                    // of space above and below, and 92% of the width between the margins.
                    var table = new PdfPTable(numeroColonne);
                    table.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.SpacingBefore = 10;
                    table.SpacingAfter = 10;
                    // In iTextSharp a border value of 1 is the top-edge flag, so default cells
                    // draw only a line along their top.
                    table.DefaultCell.Border = 1;
                    table.WidthPercentage = 92;
                    // misureColonne must hold exactly numeroColonne weights. Here that is 17
                    // weights for 17 columns.
                    table.SetWidths(misureColonne);

                    // Header row of 17 cells, in the same order the data rows fill them. A
                    // PdfPTable moves to a new row after every numeroColonne cells. Adding or
                    // removing a column therefore means changing the header, each data row, the
                    // totals row, numeroColonne and misureColonne together.
                    table.AddCell(new Phrase(headerGiorni, headerTable));
                    table.AddCell(new Phrase(headerCli, headerTable));
                    table.AddCell(new Phrase(headerNascita, headerTable));
                    table.AddCell(new Phrase(headerRessidenza, headerTable));
                    table.AddCell(new Phrase(headerSesso, headerTable));
                    table.AddCell(new Phrase(headerEmail, headerTable));
                    table.AddCell(new Phrase(headerCellulare, headerTable));
                    table.AddCell(new Phrase(headerAvgFreqCurrYear, headerTable));
                    table.AddCell(new Phrase(headerAvgSpesaCurrYear, headerTable));
                    table.AddCell(new Phrase(headerAvgFreqLastYear, headerTable));
                    table.AddCell(new Phrase(headerAvgSpesaLastYear, headerTable));
                    table.AddCell(new Phrase(headerFreqThisYear, headerTable));
                    table.AddCell(new Phrase(headerSpesaThisYear, headerTable));
                    table.AddCell(new Phrase(headerFreqLastYear, headerTable));
                    table.AddCell(new Phrase(headerSpesaLastYear, headerTable));
                    table.AddCell(new Phrase(headerFreqBefLastYear, headerTable));
                    table.AddCell(new Phrase(headerSpesaBefLastYear, headerTable));


                    // Each client adds exactly 17 cells: seven descriptive cells and ten numeric
                    // ones.
                    foreach (var cli in clientiAbituali)
                    {
                        // Concatenating with an empty string turns the day count into a plain
                        // number with no number formatting.
                        table.AddCell(new Phrase(cli.GiorniUltimaVisita + "", bodyFont));
                        // A row whose Cliente is null is still printed, for example as "Cod 42 -
                        // Eliminato" when idCliente is 42. Otherwise the cell shows name, surname
                        // and the id in brackets.
                        table.AddCell(new Phrase(cli.Cliente == null ? "Cod " + cli.idCliente + " - Eliminato" : cli.Cliente.Nome + " " + cli.Cliente.Cognome + " (" + cli.idCliente + ")", bodyFont));
                        // A birth date is shown only when it is set and its year is after 1800. An
                        // unset or placeholder date leaves the cell empty instead of printing a
                        // meaningless year.
                        if (cli.Cliente != null && cli.Cliente.DataNascita != DateTime.MinValue && cli.Cliente.DataNascita.Year > 1800)
                            table.AddCell(new Phrase(cli.Cliente.DataNascita.ToShortDateString(), bodyFont));
                        else
                            table.AddCell(new Phrase("", bodyFont));
                        // A deleted client gets "-" in each personal-data cell, so the row still
                        // has its full cell count.
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Indirizzo, bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Sesso.ToString(), bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Email, bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Cellulare, bodyFont));
                        // Averages come precomputed from StatCli and are printed with two decimals
                        // in the current culture's format.
                        table.AddCell(new Phrase("" + cli.frequenzaMediaAnnua.ToString("F2"), bodyFont));
                        table.AddCell(new Phrase("" + cli.spesaMediaAnnua.ToString("F2"), bodyFont));

                        table.AddCell(new Phrase("" + cli.frequenzaMediaAnnuaWithoutLastYear, bodyFont));
                        table.AddCell(new Phrase("" + cli.spesaMediaAnnuaWithoutLastYear.ToString("F2"), bodyFont));

                        // A year missing from a dictionary prints the literal "0" and raises no
                        // KeyNotFoundException. A year that is present prints with two decimals,
                        // so 3 becomes 3.00.
                        table.AddCell(new Phrase("" + (cli.NumeroAzioniByAnno.ContainsKey(yearNow) ? cli.NumeroAzioniByAnno[yearNow].ToString("F2") : "0"), bodyFont));
                        table.AddCell(new Phrase("" + (cli.TotaleByAnno.ContainsKey(yearNow) ? cli.TotaleByAnno[yearNow].ToString("F2") : "0"), bodyFont));

                        table.AddCell(new Phrase("" + (cli.NumeroAzioniByAnno.ContainsKey(YearLess1) ? cli.NumeroAzioniByAnno[YearLess1].ToString("F2") : "0"), bodyFont));
                        table.AddCell(new Phrase("" + (cli.TotaleByAnno.ContainsKey(YearLess1) ? cli.TotaleByAnno[YearLess1].ToString("F2") : "0"), bodyFont));

                        // Adds up every year strictly before Y-1, that is Y-2 and earlier. Sum
                        // over an empty selection is 0, so a client with no older years prints
                        // 0.00.
                        table.AddCell(new Phrase((cli.NumeroAzioniByAnno.Where(t => t.Key < YearLess1).Select(s => s.Value).Sum()).ToString("F2"), bodyFont));
                        table.AddCell(new Phrase((cli.TotaleByAnno.Where(t => t.Key < YearLess1).Select(s => s.Value).Sum()).ToString("F2"), bodyFont));


                        // The totals repeat the same lookups as the cells above, so each total
                        // matches the column it sits under.
                        totFreqMedia += cli.frequenzaMediaAnnua;
                        totSpesaMedia += cli.spesaMediaAnnua;

                        totFreqMediaLastYear += cli.frequenzaMediaAnnuaWithoutLastYear;
                        totSpesaMediaLastYear += cli.spesaMediaAnnuaWithoutLastYear;

                        // ContainsKey guards keep a missing year from throwing and count it as
                        // zero.
                        totFreqTotThisYear += cli.NumeroAzioniByAnno.ContainsKey(yearNow) ? cli.NumeroAzioniByAnno[yearNow] : 0;
                        totSpesaTotThisYear += cli.TotaleByAnno.ContainsKey(yearNow) ? cli.TotaleByAnno[yearNow] : 0;

                        totFreqTotLastYear += cli.NumeroAzioniByAnno.ContainsKey(YearLess1) ? cli.NumeroAzioniByAnno[YearLess1] : 0;
                        totSpesaTotLastYear += cli.TotaleByAnno.ContainsKey(YearLess1) ? cli.TotaleByAnno[YearLess1] : 0;

                        // Uses the same strict "less than Y-1" bound as the row cell, so the
                        // bucket total matches its column.
                        totFreqTotBeforeLastYear += cli.NumeroAzioniByAnno.Where(t => t.Key < YearLess1).Select(s => s.Value).Sum();
                        totSpesaTotBeforeLastYear += cli.TotaleByAnno.Where(t => t.Key < YearLess1).Select(s => s.Value).Sum();
                    }

                    // Seven empty cells fill the descriptive columns so the ten totals land under
                    // the ten numeric headers: 7 + 10 = 17.
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    // Totals use the bold header font, which sets them apart from the data rows.
                    table.AddCell(new Phrase("" + totFreqMedia.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaMedia.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totFreqMediaLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaMediaLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totFreqTotThisYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaTotThisYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totFreqTotLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaTotLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totFreqTotBeforeLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaTotBeforeLastYear.ToString("F2"), headerTable));
                    // The table is added to the document only once all rows and the totals are in
                    // it. An empty list skips the whole section, heading included.
                    documento.Add(table);
                }


                // Layout for the dormant-client tables: seven descriptive columns, two averages,
                // two for the section's own year, two for the year before it, and two for all
                // earlier years, giving 7+2+2+2+2 = 15. The weights sum to 22.
                numeroColonne = 15;
                misureColonne = new int[] { 1, 3, 2, 2, 1, 3, 2, 1, 1, 1, 1, 1, 1, 1, 1 };

                // Y-2 is the year before Y-1, the year the first dormant section is about.
                var YearLess2 = yearNow - 2;

                string headerFreqYearLess2 = "Frequenza Totale " + YearLess2.ToString();
                string headerSpesaYearLess2 = "Spesa Totale " + YearLess2.ToString();

                //sistemo le colonne da stamapre se sarebbe da stampare l'anno precedento all'inizio dei dati o no
                if (YearLess2 < DataMinima.Year)
                {
                    // If Y-2 falls before the first data year, the four older columns would always
                    // be empty, so the table drops to 11 columns (7+2+2). numeroColonne is never
                    // set back to 15 in the later sections. Once narrowed it stays narrowed, which
                    // matches because Y-3 and Y-4 are then also before the first data year.
                    // Example: with DataMinima in Y-1, this sets 11 and the next two sections keep
                    // 11.
                    numeroColonne = 11;
                    misureColonne = new int[] { 1, 3, 2, 2, 1, 3, 2, 1, 1, 1, 1 };
                }

                // From here on, the bucket header means the years before Y-2.
                headerFreqBefLastYear = "Frequenza Totale Anni < " + YearLess2.ToString();
                headerSpesaBefLastYear = "Spesa Totale Anni < " + YearLess2.ToString();

                // Clients whose last activity was in Y-1. The section prints only outside one-post
                // mode and only when the list is not empty.
                if (clientiDormienti1.Count > 0 && !OnlyClientiOnePost)
                {
                    // Each dormant section starts on a new page. The active section does not force
                    // one before it.
                    documento.NewPage();

                    // What each accumulator adds up here: totFreqTotLastYear and
                    // totSpesaTotLastYear take the two average columns. The
                    // totFreqTotBeforeLastYear/totSpesaTotBeforeLastYear pair takes year Y-1. The
                    // pair ending in 1 takes year Y-2. The pair ending in 2 takes all years before
                    // Y-2. The frequency accumulators other than the first are integers, fed with
                    // per-year action counts.
                    var totFreqTotLastYear = 0.0;
                    var totSpesaTotLastYear = 0M;

                    var totFreqTotBeforeLastYear = 0;
                    var totSpesaTotBeforeLastYear = 0M;

                    var totFreqTotBeforeLastYear1 = 0;
                    var totSpesaTotBeforeLastYear1 = 0M;

                    var totFreqTotBeforeLastYear2 = 0;
                    var totSpesaTotBeforeLastYear2 = 0M;

                    // The heading counts this list against the adjusted contClienti.
                    documento.Add(new Paragraph("Elenco clienti che hanno svolto la loro ultima attività nell'anno " + YearLess1 + ". Totale " + clientiDormienti1.Count + " su  " + contClienti + " clienti con attività nel periodo selezionato", subTitleFont));

                    // numeroColonne is 15 or 11 at this point, as decided by the YearLess2 test
                    // above.
                    var table = new PdfPTable(numeroColonne);
                    table.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.SpacingBefore = 10;
                    table.SpacingAfter = 10;
                    table.DefaultCell.Border = 1;
                    table.WidthPercentage = 92;
                    table.SetWidths(misureColonne);

                    // Header cells: 11 always, plus four when Y-2 is not before the first data
                    // year. This matches the 15 or 11 chosen for numeroColonne under the same
                    // condition.
                    table.AddCell(new Phrase(headerGiorni, headerTable));
                    table.AddCell(new Phrase(headerCli, headerTable));
                    table.AddCell(new Phrase(headerNascita, headerTable));
                    table.AddCell(new Phrase(headerRessidenza, headerTable));
                    table.AddCell(new Phrase(headerSesso, headerTable));
                    table.AddCell(new Phrase(headerEmail, headerTable));
                    table.AddCell(new Phrase(headerCellulare, headerTable));
                    table.AddCell(new Phrase(headerAvgFreqCurrYear, headerTable));
                    table.AddCell(new Phrase(headerAvgSpesaCurrYear, headerTable));
                    table.AddCell(new Phrase(headerFreqLastYear, headerTable));
                    table.AddCell(new Phrase(headerSpesaLastYear, headerTable));
                    // Uses the opposite test to the narrowing above, so the four optional headers
                    // appear exactly when numeroColonne was left at 15.
                    if (YearLess2 >= DataMinima.Year)
                    {
                        table.AddCell(new Phrase(headerFreqYearLess2, headerTable));
                        table.AddCell(new Phrase(headerSpesaYearLess2, headerTable));

                        table.AddCell(new Phrase(headerFreqBefLastYear, headerTable));
                        table.AddCell(new Phrase(headerSpesaBefLastYear, headerTable));
                    }
                    // Each row adds 11 or 15 cells, under the same YearLess2 test as the header.
                    foreach (var cli in clientiDormienti1)
                    {
                        // Counts the years with a positive spend. It is the divisor for the
                        // average spend, and a count of zero prints an average of 0 instead of
                        // dividing.
                        var yearsCount = cli.TotaleByAnno.Where(w => w.Value > 0).Count();
                        table.AddCell(new Phrase(cli.GiorniUltimaVisita + "", bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "Cod " + cli.idCliente + " - Eliminato" : cli.Cliente.Nome + " " + cli.Cliente.Cognome + " (" + cli.idCliente + ")", bodyFont));
                        if (cli.Cliente != null && cli.Cliente.DataNascita != DateTime.MinValue && cli.Cliente.DataNascita.Year > 1800)
                            table.AddCell(new Phrase(cli.Cliente.DataNascita.ToShortDateString(), bodyFont));
                        else
                            table.AddCell(new Phrase("", bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Indirizzo, bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Sesso.ToString(), bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Email, bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Cellulare, bodyFont));
                        // The average frequency is computed here rather than read from StatCli:
                        // total actions divided by the number of years with a positive action
                        // count. Example: NumeroAzioni 6, with 4 actions in Y-1 and 2 in Y-3,
                        // gives 6 / 2 = 3.00. This divisor counts years with actions, while the
                        // spend divisor counts years with spend, so the two can differ for the
                        // same client.
                        table.AddCell(new Phrase("" + ((double)cli.NumeroAzioni / cli.NumeroAzioniByAnno.Where(s => s.Value > 0).Count()).ToString("F2"), bodyFont));
                        // Example: a Totale of 300 spread over two years with positive spend
                        // prints 150.00.
                        table.AddCell(new Phrase("" + (yearsCount > 0 ? (cli.Totale / yearsCount) : 0).ToString("F2"), bodyFont));
                        // Values for Y-1, the year this section is about. A missing key prints
                        // "0".
                        table.AddCell(new Phrase("" + (cli.NumeroAzioniByAnno.ContainsKey(YearLess1) ? cli.NumeroAzioniByAnno[YearLess1].ToString("F2") : "0"), bodyFont));
                        table.AddCell(new Phrase("" + (cli.TotaleByAnno.ContainsKey(YearLess1) ? cli.TotaleByAnno[YearLess1].ToString("F2") : "0"), bodyFont));
                        // The Y-2 columns and the before-Y-2 bucket are added only when Y-2 is
                        // inside the data range.
                        if (YearLess2 >= DataMinima.Year)
                        {
                            table.AddCell(new Phrase("" + (cli.NumeroAzioniByAnno.ContainsKey(YearLess2) ? cli.NumeroAzioniByAnno[YearLess2].ToString("F2") : "0"), bodyFont));
                            table.AddCell(new Phrase("" + (cli.TotaleByAnno.ContainsKey(YearLess2) ? cli.TotaleByAnno[YearLess2].ToString("F2") : "0"), bodyFont));

                            // Bucket of all years strictly before Y-2. It is 0.00 when the client
                            // has none.
                            table.AddCell(new Phrase((cli.NumeroAzioniByAnno.Where(t => t.Key < YearLess2).Select(s => s.Value).Sum()).ToString("F2"), bodyFont));
                            table.AddCell(new Phrase((cli.TotaleByAnno.Where(t => t.Key < YearLess2).Select(s => s.Value).Sum()).ToString("F2"), bodyFont));
                        }

                        // The totals repeat the row computations. They are accumulated even when
                        // the older columns are hidden, but printed only under the same condition
                        // further down.
                        totFreqTotLastYear += (double)cli.NumeroAzioni / cli.NumeroAzioniByAnno.Where(w => w.Value > 0).Count(); ;
                        totSpesaTotLastYear += yearsCount > 0 ? (cli.Totale / yearsCount) : 0;
                        // Year Y-1 action counts go into an integer accumulator, which is printed
                        // with two decimals in the totals row.
                        totFreqTotBeforeLastYear += (cli.NumeroAzioniByAnno.ContainsKey(YearLess1) ? cli.NumeroAzioniByAnno[YearLess1] : 0);
                        totSpesaTotBeforeLastYear += (cli.TotaleByAnno.ContainsKey(YearLess1) ? cli.TotaleByAnno[YearLess1] : 0);

                        // Year Y-2 totals, printed only with the optional columns.
                        totFreqTotBeforeLastYear1 += (cli.NumeroAzioniByAnno.ContainsKey(YearLess2) ? cli.NumeroAzioniByAnno[YearLess2] : 0);
                        totSpesaTotBeforeLastYear1 += (cli.TotaleByAnno.ContainsKey(YearLess2) ? cli.TotaleByAnno[YearLess2] : 0);

                        // Bucket totals for the years before Y-2.
                        totFreqTotBeforeLastYear2 += cli.NumeroAzioniByAnno.Where(t => t.Key < YearLess2).Select(s => s.Value).Sum();
                        totSpesaTotBeforeLastYear2 += cli.TotaleByAnno.Where(t => t.Key < YearLess2).Select(s => s.Value).Sum();
                    }

                    // Seven blanks plus four totals that are always present give 11 cells. Four
                    // more are added only with the optional columns, so the totals row always
                    // matches numeroColonne.
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    // The two average totals are sums of per-client averages.
                    table.AddCell(new Phrase("" + totFreqTotLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaTotLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totFreqTotBeforeLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaTotBeforeLastYear.ToString("F2"), headerTable));
                    // Same YearLess2 test as the header and the rows, so the totals row stays
                    // aligned.
                    if (YearLess2 >= DataMinima.Year)
                    {
                        table.AddCell(new Phrase("" + totFreqTotBeforeLastYear1.ToString("F2"), headerTable));
                        table.AddCell(new Phrase("" + totSpesaTotBeforeLastYear1.ToString("F2"), headerTable));

                        table.AddCell(new Phrase("" + totFreqTotBeforeLastYear2.ToString("F2"), headerTable));
                        table.AddCell(new Phrase("" + totSpesaTotBeforeLastYear2.ToString("F2"), headerTable));
                    }
                    documento.Add(table);
                }

                // The second dormant section is about Y-2, so its optional columns are Y-3 and the
                // years before Y-3.
                var YearLess3 = yearNow - 3;

                string headerFreqYearLess3 = "Frequenza Totale " + YearLess3.ToString();
                string headerSpesaYearLess3 = "Spesa Totale " + YearLess3.ToString();

                // From here on, the bucket header means the years before Y-3.
                headerFreqBefLastYear = "Frequenza Totale Anni < " + YearLess3.ToString();
                headerSpesaBefLastYear = "Spesa Totale Anni < " + YearLess3.ToString();

                //sistemo le colonne da stamapre se sarebbe da stampare l'anno precedento all'inizio dei dati o no
                if (YearLess3 < DataMinima.Year)
                {
                    // Narrows to 11 columns when Y-3 falls before the first data year. If the
                    // previous step already narrowed, this assigns the same values again.
                    numeroColonne = 11;
                    misureColonne = new int[] { 1, 3, 2, 2, 1, 3, 2, 1, 1, 1, 1 };
                }


                // Clients whose last activity was in Y-2, again only outside one-post mode and
                // only when the list is not empty.
                if (clientiDormienti2.Count > 0 && !OnlyClientiOnePost)
                {
                    documento.NewPage();

                    // Same accumulator roles as in the Y-1 section, shifted back one year: the
                    // averages, year Y-2, year Y-3, and all years before Y-3.
                    var totFreqTotLastYear = 0.0;
                    var totSpesaTotLastYear = 0M;

                    var totFreqTotBeforeLastYear = 0;
                    var totSpesaTotBeforeLastYear = 0M;

                    var totFreqTotBeforeLastYear1 = 0;
                    var totSpesaTotBeforeLastYear1 = 0M;

                    var totFreqTotBeforeLastYear2 = 0;
                    var totSpesaTotBeforeLastYear2 = 0M;

                    // The heading names Y-2 as the year of last activity and counts against the
                    // adjusted contClienti.
                    documento.Add(new Paragraph("Elenco clienti che hanno svolto la loro ultima attività nel " + (YearLess2) + ". Totale " + clientiDormienti2.Count + " su " + contClienti + " clienti con attività nel periodo selezionato", subTitleFont));

                    // numeroColonne is 15 or 11 here, following the YearLess3 test just above.
                    var table = new PdfPTable(numeroColonne);
                    table.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.SpacingBefore = 10;
                    table.SpacingAfter = 10;
                    table.DefaultCell.Border = 1;
                    table.WidthPercentage = 92;
                    table.SetWidths(misureColonne);

                    table.AddCell(new Phrase(headerGiorni, headerTable));
                    table.AddCell(new Phrase(headerCli, headerTable));
                    table.AddCell(new Phrase(headerNascita, headerTable));
                    table.AddCell(new Phrase(headerRessidenza, headerTable));
                    table.AddCell(new Phrase(headerSesso, headerTable));
                    table.AddCell(new Phrase(headerEmail, headerTable));
                    table.AddCell(new Phrase(headerCellulare, headerTable));
                    table.AddCell(new Phrase(headerAvgFreqCurrYear, headerTable));
                    table.AddCell(new Phrase(headerAvgSpesaCurrYear, headerTable));
                    // The fixed year columns now show Y-2, reusing the header strings built for
                    // the previous section.
                    table.AddCell(new Phrase(headerFreqYearLess2, headerTable));
                    table.AddCell(new Phrase(headerSpesaYearLess2, headerTable));

                    // The optional columns are gated on Y-3, the same condition that set
                    // numeroColonne.
                    if (YearLess3 >= DataMinima.Year)
                    {
                        table.AddCell(new Phrase(headerFreqYearLess3, headerTable));
                        table.AddCell(new Phrase(headerSpesaYearLess3, headerTable));
                        table.AddCell(new Phrase(headerFreqBefLastYear, headerTable));
                        table.AddCell(new Phrase(headerSpesaBefLastYear, headerTable));
                    }

                    // Each row adds 11 or 15 cells, matching the header.
                    foreach (var cli in clientiDormienti2)
                    {
                        // Years with positive spend, the divisor for the average spend. It is
                        // guarded against zero.
                        var yearsCount = cli.TotaleByAnno.Where(w => w.Value > 0).Count();

                        table.AddCell(new Phrase(cli.GiorniUltimaVisita + "", bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "Cod " + cli.idCliente + " - Eliminato" : cli.Cliente.Nome + " " + cli.Cliente.Cognome + " (" + cli.idCliente + ")", bodyFont));
                        if (cli.Cliente != null && cli.Cliente.DataNascita != DateTime.MinValue && cli.Cliente.DataNascita.Year > 1800)
                            table.AddCell(new Phrase(cli.Cliente.DataNascita.ToShortDateString(), bodyFont));
                        else
                            table.AddCell(new Phrase("", bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Indirizzo, bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Sesso.ToString(), bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Email, bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Cellulare, bodyFont));
                        // Averages are computed the same way as in the Y-1 section: total actions
                        // over years with actions, and total spend over years with spend.
                        table.AddCell(new Phrase("" + ((double)cli.NumeroAzioni / cli.NumeroAzioniByAnno.Where(s => s.Value > 0).Count()).ToString("F2"), bodyFont));
                        table.AddCell(new Phrase("" + (yearsCount > 0 ? (cli.Totale / yearsCount) : 0).ToString("F2"), bodyFont));
                        // Values for Y-2. A missing key prints "0".
                        table.AddCell(new Phrase("" + (cli.NumeroAzioniByAnno.ContainsKey(YearLess2) ? cli.NumeroAzioniByAnno[YearLess2].ToString("F2") : "0"), bodyFont));
                        table.AddCell(new Phrase("" + (cli.TotaleByAnno.ContainsKey(YearLess2) ? cli.TotaleByAnno[YearLess2].ToString("F2") : "0"), bodyFont));

                        if (YearLess3 >= DataMinima.Year)
                        {
                            // Y-3 values and the before-Y-3 bucket, present only when Y-3 is in
                            // the data range.
                            table.AddCell(new Phrase("" + (cli.NumeroAzioniByAnno.ContainsKey(YearLess3) ? cli.NumeroAzioniByAnno[YearLess3].ToString("F2") : "0"), bodyFont));
                            table.AddCell(new Phrase("" + (cli.TotaleByAnno.ContainsKey(YearLess3) ? cli.TotaleByAnno[YearLess3].ToString("F2") : "0"), bodyFont));

                            table.AddCell(new Phrase((cli.NumeroAzioniByAnno.Where(t => t.Key < YearLess3).Select(s => s.Value).Sum()).ToString("F2"), bodyFont));
                            table.AddCell(new Phrase((cli.TotaleByAnno.Where(t => t.Key < YearLess3).Select(s => s.Value).Sum()).ToString("F2"), bodyFont));
                        }


                        // Totals mirror the row cells and are accumulated whether or not the
                        // optional columns are shown.
                        totFreqTotLastYear += (double)cli.NumeroAzioni / cli.NumeroAzioniByAnno.Where(w => w.Value > 0).Count(); ;
                        totSpesaTotLastYear += yearsCount > 0 ? (cli.Totale / yearsCount) : 0;
                        // Per-year action counts for Y-2 go into an integer accumulator.
                        totFreqTotBeforeLastYear += (cli.NumeroAzioniByAnno.ContainsKey(YearLess2) ? cli.NumeroAzioniByAnno[YearLess2] : 0);
                        totSpesaTotBeforeLastYear += (cli.TotaleByAnno.ContainsKey(YearLess2) ? cli.TotaleByAnno[YearLess2] : 0);

                        // Y-3 totals, printed only with the optional columns.
                        totFreqTotBeforeLastYear1 += (cli.NumeroAzioniByAnno.ContainsKey(YearLess3) ? cli.NumeroAzioniByAnno[YearLess3] : 0);
                        totSpesaTotBeforeLastYear1 += (cli.TotaleByAnno.ContainsKey(YearLess3) ? cli.TotaleByAnno[YearLess3] : 0);

                        // Bucket totals for the years before Y-3.
                        totFreqTotBeforeLastYear2 += cli.NumeroAzioniByAnno.Where(t => t.Key < YearLess3).Select(s => s.Value).Sum();
                        totSpesaTotBeforeLastYear2 += cli.TotaleByAnno.Where(t => t.Key < YearLess3).Select(s => s.Value).Sum();

                    }

                    // Totals row of 11 or 15 cells, laid out like the previous section's.
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("" + totFreqTotLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaTotLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totFreqTotBeforeLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaTotBeforeLastYear.ToString("F2"), headerTable));
                    // Same YearLess3 test as the header and the rows.
                    if (YearLess3 >= DataMinima.Year)
                    {
                        table.AddCell(new Phrase("" + totFreqTotBeforeLastYear1.ToString("F2"), headerTable));
                        table.AddCell(new Phrase("" + totSpesaTotBeforeLastYear1.ToString("F2"), headerTable));

                        table.AddCell(new Phrase("" + totFreqTotBeforeLastYear2.ToString("F2"), headerTable));
                        table.AddCell(new Phrase("" + totSpesaTotBeforeLastYear2.ToString("F2"), headerTable));
                    }
                    documento.Add(table);
                }


                // The last dormant section is about Y-3, so its optional columns cover Y-4 and the
                // years before Y-4.
                var YearLess4 = yearNow - 4;

                string headerFreqYearLess4 = "Frequenza Totale " + YearLess4.ToString();
                string headerSpesaYearLess4 = "Spesa Totale " + YearLess4.ToString();

                // From here on, the bucket header means the years before Y-4.
                headerFreqBefLastYear = "Frequenza Totale Anni < " + YearLess4.ToString();
                headerSpesaBefLastYear = "Spesa Totale Anni < " + YearLess4.ToString();


                //sistemo le colonne da stamapre se sarebbe da stampare l'anno precedento all'inizio dei dati o no
                if (YearLess4 < DataMinima.Year)
                {
                    // Narrows to 11 columns when Y-4 falls before the first data year. This is
                    // always the case once an earlier section has narrowed.
                    numeroColonne = 11;
                    misureColonne = new int[] { 1, 3, 2, 2, 1, 3, 2, 1, 1, 1, 1 };
                }

                // Clients whose last activity was in Y-3.
                if (clientiDormienti3.Count > 0 && !OnlyClientiOnePost)
                {
                    documento.NewPage();

                    // Accumulator roles for this section: the averages, year Y-3, year Y-4, and
                    // all years before Y-4.
                    var totFreqTotLastYear = 0.0;
                    var totSpesaTotLastYear = 0M;

                    var totFreqTotBeforeLastYear = 0;
                    var totSpesaTotBeforeLastYear = 0M;

                    var totFreqTotBeforeLastYear1 = 0;
                    var totSpesaTotBeforeLastYear1 = 0M;

                    var totFreqTotBeforeLastYear2 = 0;
                    var totSpesaTotBeforeLastYear2 = 0M;

                    // The heading names Y-3 as the year of last activity.
                    documento.Add(new Paragraph("Elenco clienti che hanno svolto la loro ultima attività nel " + (YearLess3) + ". Totale " + clientiDormienti3.Count + " su " + contClienti + " clienti con attività nel periodo selezionato", subTitleFont));

                    var table = new PdfPTable(numeroColonne);
                    table.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.SpacingBefore = 10;
                    table.SpacingAfter = 10;
                    table.DefaultCell.Border = 1;
                    table.WidthPercentage = 92;
                    table.SetWidths(misureColonne);

                    table.AddCell(new Phrase(headerGiorni, headerTable));
                    table.AddCell(new Phrase(headerCli, headerTable));
                    table.AddCell(new Phrase(headerNascita, headerTable));
                    table.AddCell(new Phrase(headerRessidenza, headerTable));
                    table.AddCell(new Phrase(headerSesso, headerTable));
                    table.AddCell(new Phrase(headerEmail, headerTable));
                    table.AddCell(new Phrase(headerCellulare, headerTable));
                    table.AddCell(new Phrase(headerAvgFreqCurrYear, headerTable));
                    table.AddCell(new Phrase(headerAvgSpesaCurrYear, headerTable));
                    // The fixed year columns now show Y-3.
                    table.AddCell(new Phrase(headerFreqYearLess3, headerTable));
                    table.AddCell(new Phrase(headerSpesaYearLess3, headerTable));
                    // The optional columns are gated on Y-4, matching the numeroColonne decision
                    // above.
                    if (YearLess4 >= DataMinima.Year)
                    {
                        table.AddCell(new Phrase(headerFreqYearLess4, headerTable));
                        table.AddCell(new Phrase(headerSpesaYearLess4, headerTable));
                        table.AddCell(new Phrase(headerFreqBefLastYear, headerTable));
                        table.AddCell(new Phrase(headerSpesaBefLastYear, headerTable));
                    }

                    // Each row adds 11 or 15 cells, matching the header.
                    foreach (var cli in clientiDormienti3)
                    {
                        var yearsCount = cli.TotaleByAnno.Where(w => w.Value > 0).Count();

                        table.AddCell(new Phrase(cli.GiorniUltimaVisita + "", bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "Cod " + cli.idCliente + " - Eliminato" : cli.Cliente.Nome + " " + cli.Cliente.Cognome + " (" + cli.idCliente + ")", bodyFont));
                        if (cli.Cliente != null && cli.Cliente.DataNascita != DateTime.MinValue && cli.Cliente.DataNascita.Year > 1800)
                            table.AddCell(new Phrase(cli.Cliente.DataNascita.ToShortDateString(), bodyFont));
                        else
                            table.AddCell(new Phrase("", bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Indirizzo, bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Sesso.ToString(), bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Email, bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Cellulare, bodyFont));
                        // Averages are computed as in the earlier dormant sections.
                        table.AddCell(new Phrase("" + ((double)cli.NumeroAzioni / cli.NumeroAzioniByAnno.Where(s => s.Value > 0).Count()).ToString("F2"), bodyFont));
                        table.AddCell(new Phrase("" + (yearsCount > 0 ? (cli.Totale / yearsCount) : 0).ToString("F2"), bodyFont));
                        // Values for Y-3. A missing key prints "0".
                        table.AddCell(new Phrase("" + (cli.NumeroAzioniByAnno.ContainsKey(YearLess3) ? cli.NumeroAzioniByAnno[YearLess3].ToString("F2") : "0"), bodyFont));
                        table.AddCell(new Phrase("" + (cli.TotaleByAnno.ContainsKey(YearLess3) ? cli.TotaleByAnno[YearLess3].ToString("F2") : "0"), bodyFont));

                        // Y-4 values and the before-Y-4 bucket, only when Y-4 is in the data
                        // range.
                        if (YearLess4 >= DataMinima.Year)
                        {
                            table.AddCell(new Phrase("" + (cli.NumeroAzioniByAnno.ContainsKey(YearLess4) ? cli.NumeroAzioniByAnno[YearLess4].ToString("F2") : "0"), bodyFont));
                            table.AddCell(new Phrase("" + (cli.TotaleByAnno.ContainsKey(YearLess4) ? cli.TotaleByAnno[YearLess4].ToString("F2") : "0"), bodyFont));

                            table.AddCell(new Phrase((cli.NumeroAzioniByAnno.Where(t => t.Key < YearLess4).Select(s => s.Value).Sum()).ToString("F2"), bodyFont));
                            table.AddCell(new Phrase((cli.TotaleByAnno.Where(t => t.Key < YearLess4).Select(s => s.Value).Sum()).ToString("F2"), bodyFont));
                        }


                        // Totals mirror the row cells and are accumulated even when the optional
                        // columns are hidden.
                        totFreqTotLastYear += (double)cli.NumeroAzioni / cli.NumeroAzioniByAnno.Where(w => w.Value != 0).Count(); ;
                        totSpesaTotLastYear += yearsCount > 0 ? (cli.Totale / yearsCount) : 0;
                        // Year Y-3 totals, always printed.
                        totFreqTotBeforeLastYear += (cli.NumeroAzioniByAnno.ContainsKey(YearLess3) ? cli.NumeroAzioniByAnno[YearLess3] : 0);
                        totSpesaTotBeforeLastYear += (cli.TotaleByAnno.ContainsKey(YearLess3) ? cli.TotaleByAnno[YearLess3] : 0);

                        // Year Y-4 totals, printed only with the optional columns.
                        totFreqTotBeforeLastYear1 += (cli.NumeroAzioniByAnno.ContainsKey(YearLess4) ? cli.NumeroAzioniByAnno[YearLess4] : 0);
                        totSpesaTotBeforeLastYear1 += (cli.TotaleByAnno.ContainsKey(YearLess4) ? cli.TotaleByAnno[YearLess4] : 0);

                        // Bucket totals for the years before Y-4.
                        totFreqTotBeforeLastYear2 += (cli.NumeroAzioniByAnno.Where(t => t.Key < YearLess4).Select(s => s.Value).Sum());
                        totSpesaTotBeforeLastYear2 += (cli.TotaleByAnno.Where(t => t.Key < YearLess4).Select(s => s.Value).Sum());

                    }

                    // Totals row of 11 or 15 cells, gated on the same YearLess4 test.
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("" + totFreqTotLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaTotLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totFreqTotBeforeLastYear.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("" + totSpesaTotBeforeLastYear.ToString("F2"), headerTable));
                    if (YearLess4 >= DataMinima.Year)
                    {
                        table.AddCell(new Phrase("" + totFreqTotBeforeLastYear1.ToString("F2"), headerTable));
                        table.AddCell(new Phrase("" + totSpesaTotBeforeLastYear1.ToString("F2"), headerTable));

                        table.AddCell(new Phrase("" + totFreqTotBeforeLastYear2.ToString("F2"), headerTable));
                        table.AddCell(new Phrase("" + totSpesaTotBeforeLastYear2.ToString("F2"), headerTable));
                    }
                    documento.Add(table);
                }

                // Single-visit table layout: seven descriptive columns plus spend and last-action
                // date, 9 cells per row. The weights sum to 22, with the two added columns
                // weighted 4 each.
                numeroColonne = 9;
                misureColonne = new int[] { 1, 3, 2, 2, 1, 3, 2, 4, 4 };
                headerGiorni = "Giorni Trascorsi";
                headerCli = "Cliente";
                headerCellulare = "Cell";
                // Two headers used only by the single-visit table.
                var headerSpesa = "Spesa";
                var headerDataUltimaAzione = "Data Ultima Azione";

                //clienti solo una volta
                if (clientiOnePost.Count > 0 && OnlyClientiOnePost)
                {
                    // Runs only in one-post mode, the reverse of the four sections above. The
                    // single accumulator adds up Totale over the listed clients.
                    decimal totSpesaOnePost = 0m;
                    // No NewPage is called here. In one-post mode this is the only section, so it
                    // follows the report heading directly. Its heading shows only the list size,
                    // not contClienti.
                    documento.Add(new Paragraph("Clienti venuti una sola volta in istituto. Totale " + clientiOnePost.Count, subTitleFont));

                    // Table setup is the same as in the other sections, but with 9 columns.
                    var table = new PdfPTable(numeroColonne);
                    table.HorizontalAlignment = Element.ALIGN_LEFT;
                    table.SpacingBefore = 10;
                    table.SpacingAfter = 10;
                    table.DefaultCell.Border = 1;
                    table.WidthPercentage = 92;
                    table.SetWidths(misureColonne);

                    // Header row of 9 cells: the seven shared descriptive headers, then spend and
                    // date.
                    table.AddCell(new Phrase(headerGiorni, headerTable));
                    table.AddCell(new Phrase(headerCli, headerTable));
                    table.AddCell(new Phrase(headerNascita, headerTable));
                    table.AddCell(new Phrase(headerRessidenza, headerTable));
                    table.AddCell(new Phrase(headerSesso, headerTable));
                    table.AddCell(new Phrase(headerEmail, headerTable));
                    table.AddCell(new Phrase(headerCellulare, headerTable));

                    table.AddCell(new Phrase(headerSpesa, headerTable));
                    table.AddCell(new Phrase(headerDataUltimaAzione, headerTable));


                    // Each client adds exactly 9 cells.
                    foreach (var cli in clientiOnePost)
                    {
                        table.AddCell(new Phrase(cli.GiorniUltimaVisita + "", bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "Cod " + cli.idCliente + " - Eliminato" : cli.Cliente.Nome + " " + cli.Cliente.Cognome + " (" + cli.idCliente + ")", bodyFont));
                        if (cli.Cliente != null && cli.Cliente.DataNascita != DateTime.MinValue && cli.Cliente.DataNascita.Year > 1800)
                            table.AddCell(new Phrase(cli.Cliente.DataNascita.ToShortDateString(), bodyFont));
                        else
                            table.AddCell(new Phrase("", bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Indirizzo, bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Sesso.ToString(), bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Email, bodyFont));
                        table.AddCell(new Phrase(cli.Cliente == null ? "-" : cli.Cliente.Cellulare, bodyFont));

                        // The client's Totale, printed with two decimals.
                        table.AddCell(new Phrase("" + (cli.Totale).ToString("F2"), bodyFont));
                        // The date of the last action is rebuilt from the elapsed days: today
                        // minus GiorniUltimaVisita plus one day, with the time dropped, printed in
                        // the culture's short date pattern. Example: GiorniUltimaVisita 10 gives
                        // the date nine days ago, and 1 gives today.
                        table.AddCell(new Phrase("" + (DateTime.Now.AddDays((-1 * cli.GiorniUltimaVisita) + 1).Date.ToString("d")), bodyFont));

                        // Adds each client's Totale for the totals row.
                        totSpesaOnePost += cli.Totale;
                    }

                    // Seven blanks, then the spend total under Spesa, then an empty cell under the
                    // date column: 9 cells in all.
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("", bodyFont));
                    table.AddCell(new Phrase("" + totSpesaOnePost.ToString("F2"), headerTable));
                    table.AddCell(new Phrase("", bodyFont));

                    documento.Add(table);
                }

                // Closing the document finishes the PDF. All follow-up steps below run after this
                // point, so each of them works on the completed file at pdfPath.
                documento.Close();
                // The writer is closed after the document.
                writer.Close();

                // The follow-up actions run in a fixed order. The upload comes before the link
                // email and the SMS, and all three use the same online name,
                // nomeOnlinePdfFrequenza.
                if (caricaOnline)
                {
                    CaricaOnline(pdfPath, nomeOnlinePdfFrequenza);
                }

                // This email is given the local file path.
                if (invioEmail)
                {
                    InviaMail(pdfPath);
                }

                // This email is given the local path and the online name.
                if (invioEmailLink)
                {
                    InviaMailConLink(pdfPath, nomeOnlinePdfFrequenza);
                }

                // Display step. It first notifies any PdfCompletato handler with true and the
                // final path, then tries OpenSupportSite. The file is started directly only when
                // OpenSupportSite returns false.
                if (visPdf)
                {
                    // The null check skips the notification when no handler is attached.
                    if (PdfCompletato != null)
                        PdfCompletato(true, pdfPath);

                    if (!OpenSupportSite(pdfPath))
                    {
                        // Fallback: starts the file path itself with Process.Start.
                        System.Diagnostics.Process.Start(pdfPath);
                    }
                }

                // The SMS step receives only the online name, not the local path.
                if (invioSms)
                {
                    InvioSms(nomeOnlinePdfFrequenza);
                }

            }
            catch (Exception ex)
            {
                // Every failure from the build or the follow-up steps is thrown back to the
                // caller.
                throw ex;
            }

        }
    }
}
