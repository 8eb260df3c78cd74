/*
 * Builds a five-sheet .xlsx workbook of per-client visit and spending statistics with the Open XML
 * SDK. The sheets cover regular clients, three tiers of dormant clients and clients with a single
 * visit. The method first picks a file name under rootDocumenti that IsFileLocked does not report
 * as locked. For each sheet it then adds a worksheet part, links it in the shared Sheets list
 * under the next SheetId, and fills a header row, one row per StatCli and a totals row. Year
 * columns are relative to the current year, and each dormant tier moves its year window one year
 * further back. Columns for the oldest year appear only when that year is not earlier than
 * DataMinima.Year.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Selrivik.Entity;
using iTextSharp.text;
using iTextSharp.text.pdf;
using System.Windows.Forms;
using System.IO;
using System.Xml.Serialization;
using Selrivik.Utility;
using System.Data.OleDb;
using Microsoft.Azure.NotificationHubs;
using DocumentFormat.OpenXml;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using DocumentFormat.OpenXml.Drawing.Charts;
using Application = System.Windows.Forms.Application;
using Row = DocumentFormat.OpenXml.Spreadsheet.Row;

namespace Selrivik.Utility
{
    public partial class StatistichePdfCreator
    {

        /// <summary>
        /// Writes the five lists to one workbook, one sheet each and always in the same order.
        /// Sheets are created even for empty lists, so the file always has five tabs. The count in
        /// each tab name comes from the list's Count. When OnlyClientiOnePost is true, the first
        /// four sheets get no rows at all and only the one-post sheet is filled. DataMinima is read
        /// only for its Year, which decides whether the dormant sheets get their extra older-year
        /// columns.
        /// </summary>
        private void ExportExcelOpenXML(List<StatCli> clientiAbituali, List<StatCli> clientiDormienti1, List<StatCli> clientiDormienti2, List<StatCli> clientiDormienti3, List<StatCli> clientiOnePost, DateTime DataMinima)
        {

            // The first choice is the plain name. If IsFileLocked reports that path as locked, the
            // loop tries name(1).xlsx, name(2).xlsx and so on. The pre-increment makes 1 the first
            // suffix, and the loop stops at the first path that is not reported as locked.
            string path = System.IO.Path.Combine(rootDocumenti, nomeFileExcelFrequenza + ".xlsx");
            int countFile = 0;
            while (IsFileLocked(path))
            {
                path = System.IO.Path.Combine(rootDocumenti, nomeFileExcelFrequenza + "(" + ++countFile + ").xlsx");
            }

            // SpreadsheetDocument.Create replaces a file that already exists at the chosen path.
            // The using block disposes the document at the end, which writes the package to disk,
            // so every part must be filled and saved before the block closes.
            using (SpreadsheetDocument document = SpreadsheetDocument.Create(path, SpreadsheetDocumentType.Workbook))
            {
                // A workbook part with an empty Workbook root must exist before any worksheet part
                // can be added under it and given a relationship id.
                WorkbookPart workbookPart = document.AddWorkbookPart();
                workbookPart.Workbook = new Workbook();

                WorksheetPart worksheetPart = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart.Worksheet = new Worksheet();

                // This single Sheets element is reused for all five sheets. Its order of Append
                // calls decides the tab order: regular, dormant 1, 2, 3, one post.
                Sheets sheets = workbookPart.Workbook.AppendChild<Sheets>(new Sheets());
                // Id is the relationship id that ties this entry to worksheetPart. SheetId values
                // 1 to 5 are assigned by hand and must stay unique across the five entries.
                Sheet sheet = new Sheet()
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart),
                    SheetId = 1,
                    Name = "Clienti Abituali (" + clientiAbituali.Count + ")"
                };
                sheets.Append(sheet);

                SheetData sheetData = worksheetPart.Worksheet.AppendChild<SheetData>(new SheetData());

                //Add a row to the cell table.
                Row row;
                // The row is created before the check so the variable exists. If the check fails
                // it is never appended and the sheet stays empty.
                row = new Row();

                // The year is read once, so every sheet and column in one export uses the same
                // reference year. YearLess1 is the previous year and serves as the boundary for
                // the regular-client columns.
                Int32 YearCurrent = DateTime.Now.Year;
                Int32 YearLess1 = YearCurrent - 1;

                // These three headers are stored on the instance, not in locals, so they keep
                // these values after the method returns. Every sheet below reuses them.
                this.headerGiorni = "Giorni Trascorsi";
                this.headerCli = "Cliente";
                this.headerCellulare = "Cell";
                string headerNato = "Data di Nascita";
                string headerResidente = "Residenza";
                string headerSesso = "Sesso";
                string headerMail = "Email";

                // header4 and header5 label the average columns on every sheet. header6 to
                // header13 belong to the regular-client layout. header12 and header13 are
                // reassigned later for each dormant tier, so their text depends on how far the
                // code has run.
                string header4 = "Frequenza Media Annuale";
                string header5 = "Spesa Media Annuale";
                string header6 = "Frequenza Media Annuale Fino Al " + YearLess1.ToString();
                string header7 = "Spesa Media Annuale Fino Al " + YearLess1.ToString();
                string header8 = "Frequenza Totale " + YearCurrent.ToString();
                string header9 = "Spesa Totale " + YearCurrent.ToString();
                string header10 = "Frequenza Totale " + YearLess1.ToString();
                string header11 = "Spesa Totale " + YearLess1.ToString();
                string header12 = "Frequenza Totale Anni < " + YearLess1.ToString();
                string header13 = "Spesa Totale Anni < " + YearLess1.ToString();

                // The header row and the data rows are written only when the list is not empty and
                // the export is not limited to one-post clients. Seventeen columns follow: seven
                // identity columns, four averages, then count and spend for the current year, the
                // previous year and all earlier years.
                if (clientiAbituali.Count > 0 && OnlyClientiOnePost == false)
                {
                    //Column Header
                    row.Append(
                        ConstructCell(this.headerGiorni, CellValues.String),
                        ConstructCell(this.headerCli, CellValues.String),
                        ConstructCell(headerNato, CellValues.String),
                        ConstructCell(headerResidente, CellValues.String),
                        ConstructCell(headerSesso, CellValues.String),
                        ConstructCell(headerMail, CellValues.String),
                        ConstructCell(this.headerCellulare, CellValues.String),
                        ConstructCell(header4, CellValues.String),
                        ConstructCell(header5, CellValues.String),
                        ConstructCell(header6, CellValues.String),
                        ConstructCell(header7, CellValues.String),
                        ConstructCell(header8, CellValues.String),
                        ConstructCell(header9, CellValues.String),
                        ConstructCell(header10, CellValues.String),
                        ConstructCell(header11, CellValues.String),
                        ConstructCell(header12, CellValues.String),
                        ConstructCell(header13, CellValues.String));
                    // The header row must be appended before the loop so it becomes the first row
                    // of the sheet. Rows are only appended and carry no explicit index, so their
                    // order in SheetData is their order in the sheet.
                    sheetData.AppendChild<Row>(row);

                    // There is one running total per numeric column, in the same column order as
                    // the header. Counts are summed as double and amounts as decimal to match the
                    // types added below.
                    double frequenzaTotale = 0;
                    decimal spesaTotale = 0;
                    double frequenzaTotale2 = 0;
                    decimal spesaTotale2 = 0;
                    double frequenzaTotale8 = 0;
                    decimal spesaTotale8 = 0;
                    double frequenzaTotale10 = 0;
                    decimal spesaTotale10 = 0;
                    double frequenzaTotale12 = 0;
                    decimal spesaTotale12 = 0;

                    //Add rows after Column Haader
                    foreach (StatCli statCli in clientiAbituali)
                    {
                        // A new Row is needed for each client. The header Row object has already
                        // been attached to sheetData and cannot be reused.
                        row = new Row();
                        // Each cell is written as a string. A missing Cliente shows "Cod <id> -
                        // Eliminato" and "-" placeholders. A DateTime.MinValue birth date is shown
                        // as empty. Null text fields become empty cells through ?? "". The ?:
                        // operator binds more loosely than ??, so a year missing from a dictionary
                        // yields plain "0", not "0.00". The last two cells add up only keys
                        // strictly below YearLess1. For example, entries of 2 at YearLess1-1 and 3
                        // at YearLess1-2 give 5.00, and the YearLess1 entry itself is left out.
                        row.Append(
                            ConstructCell(string.Concat(statCli.GiorniUltimaVisita), CellValues.String),
                            ConstructCell(statCli.Cliente != null ? statCli.Cliente.Nome + " " + statCli.Cliente.Cognome + " (" + statCli.idCliente + ")" : "Cod " + statCli.idCliente + " - Eliminato", CellValues.String),
                            ConstructCell(statCli.Cliente != null ? ((statCli.Cliente.DataNascita == DateTime.MinValue) ? "" : statCli.Cliente.DataNascita.ToShortDateString()) : "", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Indirizzo : "-") ?? "", CellValues.String),
                            ConstructCell(statCli.Cliente != null ? statCli.Cliente.Sesso.ToString() : "-", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Email : "-") ?? "", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Cellulare : "-") ?? "", CellValues.String),
                            ConstructCell(statCli.frequenzaMediaAnnua.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(statCli.spesaMediaAnnua.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(statCli.frequenzaMediaAnnuaWithoutLastYear.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(statCli.spesaMediaAnnuaWithoutLastYear.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(statCli.NumeroAzioniByAnno.ContainsKey(YearCurrent) ? statCli.NumeroAzioniByAnno[YearCurrent].ToString("F2") : "0" ?? "", CellValues.String),
                            ConstructCell(statCli.TotaleByAnno.ContainsKey(YearCurrent) ? statCli.TotaleByAnno[YearCurrent].ToString("F2") : "0" ?? "", CellValues.String),
                            ConstructCell(statCli.NumeroAzioniByAnno.ContainsKey(YearLess1) ? statCli.NumeroAzioniByAnno[YearLess1].ToString("F2") : "0" ?? "", CellValues.String),
                            ConstructCell(statCli.TotaleByAnno.ContainsKey(YearLess1) ? statCli.TotaleByAnno[YearLess1].ToString("F2") : "0" ?? "", CellValues.String),
                            ConstructCell(statCli.NumeroAzioniByAnno.Where(t => t.Key < YearLess1).Select(s => s.Value).Sum().ToString("F2") ?? "", CellValues.String),
                            ConstructCell(statCli.TotaleByAnno.Where(t => t.Key < YearLess1).Select(s => s.Value).Sum().ToString("F2") ?? "", CellValues.String));
                        sheetData.AppendChild<Row>(row);

                        // The totals repeat the same expressions as the cells above, so the final
                        // row is the column sum of the shown values. The exception is the
                        // precision lost by the F2 rounding in the displayed cells.
                        frequenzaTotale += statCli.frequenzaMediaAnnua;
                        spesaTotale += statCli.spesaMediaAnnua;
                        frequenzaTotale2 += statCli.frequenzaMediaAnnuaWithoutLastYear;
                        spesaTotale2 += statCli.spesaMediaAnnuaWithoutLastYear;
                        // A missing year counts as 0, matching the "0" shown in the corresponding
                        // cell.
                        frequenzaTotale8 += statCli.NumeroAzioniByAnno.ContainsKey(YearCurrent) ? statCli.NumeroAzioniByAnno[YearCurrent] : 0;
                        spesaTotale8 += statCli.TotaleByAnno.ContainsKey(YearCurrent) ? statCli.TotaleByAnno[YearCurrent] : 0;
                        frequenzaTotale10 += statCli.NumeroAzioniByAnno.ContainsKey(YearLess1) ? statCli.NumeroAzioniByAnno[YearLess1] : 0;
                        spesaTotale10 += statCli.TotaleByAnno.ContainsKey(YearLess1) ? statCli.TotaleByAnno[YearLess1] : 0;
                        frequenzaTotale12 += statCli.NumeroAzioniByAnno.Where(t => t.Key < YearLess1).Select(s => s.Value).Sum();
                        spesaTotale12 += statCli.TotaleByAnno.Where(t => t.Key < YearLess1).Select(s => s.Value).Sum();
                    }

                    // The totals row leaves the first seven identity columns empty, so each total
                    // sits under its own numeric column.
                    row = new Row();
                    row.Append(
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell(frequenzaTotale.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(frequenzaTotale2.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale2.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(frequenzaTotale8.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale8.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(frequenzaTotale10.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale10.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(frequenzaTotale12.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale12.ToString("F2") ?? "", CellValues.String));
                    sheetData.AppendChild<Row>(row);
                }
                

                //Save the worksheet in memory
                worksheetPart.Worksheet.Save();

                //Create a new worksheet
                WorksheetPart worksheetPart1;
                // Each later sheet repeats the same pattern: add a part, give it an empty
                // Worksheet, register it in sheets, then attach one SheetData to hold the rows.
                worksheetPart1 = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart1.Worksheet = new Worksheet();

                //Link the new worksheet to workbook and populate the sheets collection.
                Sheet sheet1;
                // SheetId 2. The tab name shows how many clients are in the first dormant tier,
                // even when the sheet is left empty.
                sheet1 = new Sheet()
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart1),
                    SheetId = 2,
                    Name = "Clienti Dormienti 1 (" + clientiDormienti1.Count + ")"
                };
                sheets.Append(sheet1);

                //Create a new sheetdata object
                SheetData sheetData1;
                sheetData1 = worksheetPart1.Worksheet.AppendChild<SheetData>(new SheetData());

                //Add a row to the cell table.
                Row row1;
                row1 = new Row();

                // The first dormant tier looks one year further back than the regular sheet. Its
                // optional columns cover YearLess2 and all years before it.
                Int32 YearLess2 = YearCurrent - 2;

                string header1_1 = "Frequenza Totale " + YearLess2.ToString();
                string header2_1 = "Spesa Totale " + YearLess2.ToString();
                // header12 and header13 are overwritten here for this tier. Any later use of them
                // sees the YearLess2 text until the next tier reassigns them.
                header12 = "Frequenza Totale Anni < " + YearLess2.ToString();
                header13 = "Spesa Totale Anni < " + YearLess2.ToString();

                // This sheet has 11 fixed columns. There are no current-year columns here, only
                // the averages and the previous year. Four more columns are added when YearLess2
                // is within the data range.
                if (clientiDormienti1.Count > 0 && OnlyClientiOnePost == false)
                {
                    row1.Append(
                        ConstructCell(this.headerGiorni, CellValues.String),
                        ConstructCell(this.headerCli, CellValues.String),
                        ConstructCell(headerNato, CellValues.String),
                        ConstructCell(headerResidente, CellValues.String),
                        ConstructCell(headerSesso, CellValues.String),
                        ConstructCell(headerMail, CellValues.String),
                        ConstructCell(this.headerCellulare, CellValues.String),
                        ConstructCell(header4, CellValues.String),
                        ConstructCell(header5, CellValues.String),
                        ConstructCell(header10, CellValues.String),
                        ConstructCell(header11, CellValues.String));

                    // When DataMinima.Year is later than YearLess2, there is no data that old and
                    // the four older-year headers are left out. The data rows and the totals row
                    // check the same condition, so all rows keep the same width.
                    if (YearLess2 >= DataMinima.Year)
                        row1.Append(
                            ConstructCell(header1_1, CellValues.String),
                            ConstructCell(header2_1, CellValues.String),
                            ConstructCell(header12, CellValues.String),
                            ConstructCell(header13, CellValues.String));



                    // Header first, then the client rows, then totals, as on the regular sheet.
                    sheetData1.AppendChild<Row>(row1);

                    // frequenzaTotale10 and frequenzaTotale12 here collect YearLess2 and the years
                    // before it, not the regular sheet's years. Each block declares its own
                    // locals, so no total carries over between sheets.
                    double frequenzaTotale = 0;
                    decimal spesaTotale = 0;
                    double frequenzaTotale1 = 0;
                    decimal spesaTotale1 = 0;
                    double frequenzaTotale10 = 0;
                    decimal spesaTotale10 = 0;
                    double frequenzaTotale12 = 0;
                    decimal spesaTotale12 = 0;

                    foreach (StatCli statCli in clientiDormienti1)
                    {

                        // The number of active years is the number of TotaleByAnno entries with a
                        // positive amount. It is the divisor for the average spend, and a zero
                        // count gives 0 instead of a division. For example, a Totale of 300 with
                        // yearly amounts 100, 200 and 0 gives 2 active years and 150.00.
                        Int32 TotAnniAttivi = statCli.TotaleByAnno.Where(w => w.Value > 0).Count();

                        row1 = new Row();
                        // On dormant sheets the averages are computed here, not read from statCli.
                        // Average frequency is NumeroAzioni divided, as a double, by the number of
                        // years with a positive action count. For example, 6 actions spread over 3
                        // such years give 2.00.
                        row1.Append(
                            ConstructCell(string.Concat(statCli.GiorniUltimaVisita), CellValues.String),
                            ConstructCell(statCli.Cliente != null ? statCli.Cliente.Nome + " " + statCli.Cliente.Cognome + " (" + statCli.idCliente + ")" : "Cod " + statCli.idCliente + " - Eliminato", CellValues.String),
                            ConstructCell(statCli.Cliente != null ? ((statCli.Cliente.DataNascita == DateTime.MinValue) ? "" : statCli.Cliente.DataNascita.ToShortDateString()) : "", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Indirizzo : "-") ?? "", CellValues.String),
                            ConstructCell(statCli.Cliente != null ? statCli.Cliente.Sesso.ToString() : "-", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Email : "-") ?? "", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Cellulare : "-") ?? "", CellValues.String),
                            ConstructCell(((double)statCli.NumeroAzioni / statCli.NumeroAzioniByAnno.Where(w => w.Value > 0).Count()).ToString("F2") ?? "", CellValues.String),
                            ConstructCell((TotAnniAttivi != 0 ? statCli.Totale / TotAnniAttivi : 0m).ToString("F2") ?? "", CellValues.String),
                            ConstructCell(statCli.NumeroAzioniByAnno.ContainsKey(YearLess1) ? statCli.NumeroAzioniByAnno[YearLess1].ToString("F2") : "0" ?? "", CellValues.String),
                            ConstructCell(statCli.TotaleByAnno.ContainsKey(YearLess1) ? statCli.TotaleByAnno[YearLess1].ToString("F2") : "0" ?? "", CellValues.String));

                        // The four extra cells are the YearLess2 count and spend, then the sums of
                        // all keys below YearLess2. They must follow the same condition as the
                        // header row so the columns stay aligned.
                        if (YearLess2 >= DataMinima.Year)
                            row1.Append(ConstructCell(statCli.NumeroAzioniByAnno.ContainsKey(YearLess2) ? statCli.NumeroAzioniByAnno[YearLess2].ToString("F2") : "0" ?? "", CellValues.String),
                                ConstructCell(statCli.TotaleByAnno.ContainsKey(YearLess2) ? statCli.TotaleByAnno[YearLess2].ToString("F2") : "0" ?? "", CellValues.String),
                                ConstructCell(statCli.NumeroAzioniByAnno.Where(t => t.Key < YearLess2).Select(s => s.Value).Sum().ToString("F2") ?? "", CellValues.String),
                                ConstructCell(statCli.TotaleByAnno.Where(t => t.Key < YearLess2).Select(s => s.Value).Sum().ToString("F2") ?? "", CellValues.String));

                        sheetData1.AppendChild<Row>(row1);

                        // Adds the same ratio shown in this row's frequency cell, so the total is
                        // a sum of per-client averages, not an average.
                        frequenzaTotale += ((double)statCli.NumeroAzioni / statCli.NumeroAzioniByAnno.Where(w => w.Value > 0).Count());
                        spesaTotale += TotAnniAttivi != 0 ? statCli.Totale / TotAnniAttivi : 0m;
                        // These totals mirror the YearLess1 cells. The next pair mirrors the
                        // YearLess2 cells, which are added to the totals even when their columns
                        // are hidden. In that case those totals are simply not written.
                        frequenzaTotale1 += statCli.NumeroAzioniByAnno.ContainsKey(YearLess1) ? statCli.NumeroAzioniByAnno[YearLess1] : 0;
                        spesaTotale1 += statCli.TotaleByAnno.ContainsKey(YearLess1) ? statCli.TotaleByAnno[YearLess1] : 0;
                        frequenzaTotale10 += statCli.NumeroAzioniByAnno.ContainsKey(YearLess2) ? statCli.NumeroAzioniByAnno[YearLess2] : 0;
                        spesaTotale10 += statCli.TotaleByAnno.ContainsKey(YearLess2) ? statCli.TotaleByAnno[YearLess2] : 0;
                        frequenzaTotale12 += statCli.NumeroAzioniByAnno.Where(t => t.Key < YearLess2).Select(s => s.Value).Sum();
                        spesaTotale12 += statCli.TotaleByAnno.Where(t => t.Key < YearLess2).Select(s => s.Value).Sum();


                    }

                    // The totals row has the same shape as the header: seven blanks, four fixed
                    // totals, and the four older-year totals only under the same condition.
                    row1 = new Row();
                    row1.Append(
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell(frequenzaTotale.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(frequenzaTotale1.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale1.ToString("F2") ?? "", CellValues.String));

                    if (YearLess2 >= DataMinima.Year)
                        row1.Append(
                            ConstructCell(frequenzaTotale10.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(spesaTotale10.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(frequenzaTotale12.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(spesaTotale12.ToString("F2") ?? "", CellValues.String));

                    // The totals row is appended last, so it is the final row of the sheet.
                    sheetData1.AppendChild<Row>(row1);
                }

                                
                //Save the worksheet in memory
                worksheetPart1.Worksheet.Save();

                //Create a new worksheet
                WorksheetPart worksheetPart2;
                // Third worksheet, for the second dormant tier, with SheetId 3.
                worksheetPart2 = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart2.Worksheet = new Worksheet();

                //Link the new worksheet to workbook and populate the sheets collection.
                Sheet sheet2;
                sheet2 = new Sheet()
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart2),
                    SheetId = 3,
                    Name = "Clienti Dormienti 2 (" + clientiDormienti2.Count + ")"
                };
                sheets.Append(sheet2);

                //Create a new sheetdata object
                SheetData sheetData2;
                // The SheetData is attached before any row is built. Rows appended to sheetData2
                // later are what this sheet contains.
                sheetData2 = worksheetPart2.Worksheet.AppendChild<SheetData>(new SheetData());

                // The second tier moves the window back once more. Its fixed year columns are
                // YearLess2, and its optional ones are YearLess3 and earlier.
                Int32 YearLess3 = YearCurrent - 3;

                // header1_2 and header2_2 are also reused by the third tier's fixed columns.
                // header1_1 and header2_1, declared in the first-tier block, label this sheet's
                // fixed YearLess2 columns. Moving or removing those declarations would break both
                // sheets.
                string header1_2 = "Frequenza Totale " + YearLess3.ToString();
                string header2_2 = "Spesa Totale " + YearLess3.ToString();
                header12 = "Frequenza Totale Anni < " + YearLess3.ToString();
                header13 = "Spesa Totale Anni < " + YearLess3.ToString();

                //Add a row to the cell table.
                Row row2;
                row2 = new Row();

                // The same guard as the other dormant sheets: nothing is written for an empty list
                // or when only one-post clients are exported.
                if (clientiDormienti2.Count > 0 && OnlyClientiOnePost == false)
                {
                    //Column Header
                    row2.Append(
                        ConstructCell(this.headerGiorni, CellValues.String),
                        ConstructCell(this.headerCli, CellValues.String),
                        ConstructCell(headerNato, CellValues.String),
                        ConstructCell(headerResidente, CellValues.String),
                        ConstructCell(headerSesso, CellValues.String),
                        ConstructCell(headerMail, CellValues.String),
                        ConstructCell(this.headerCellulare, CellValues.String),
                        ConstructCell(header4, CellValues.String),
                        ConstructCell(header5, CellValues.String),
                        ConstructCell(header1_1, CellValues.String),
                        ConstructCell(header2_1, CellValues.String));

                    // The optional columns appear only if YearLess3 is not before the first year
                    // in the data.
                    if (YearLess3 >= DataMinima.Year)
                        row2.Append(
                            ConstructCell(header1_2, CellValues.String),
                            ConstructCell(header2_2, CellValues.String),
                            ConstructCell(header12, CellValues.String),
                            ConstructCell(header13, CellValues.String));

                    sheetData2.AppendChild<Row>(row2);

                    double frequenzaTotale = 0;
                    decimal spesaTotale = 0;
                    double frequenzaTotale1 = 0;
                    decimal spesaTotale1 = 0;
                    double frequenzaTotale10 = 0;
                    decimal spesaTotale10 = 0;
                    double frequenzaTotale12 = 0;
                    decimal spesaTotale12 = 0;

                    // Each row uses the same identity cells and averages as the first tier, with
                    // the year columns shifted one year back.
                    foreach (StatCli statCli in clientiDormienti2)
                    {

                        // This is the same active-year count as in the first tier, and it is
                        // recomputed for each client.
                        Int32 TotAnniAttivi = statCli.TotaleByAnno.Where(w => w.Value > 0).Count();

                        row2 = new Row();
                        row2.Append(
                            ConstructCell(string.Concat(statCli.GiorniUltimaVisita), CellValues.String),
                            ConstructCell(statCli.Cliente != null ? statCli.Cliente.Nome + " " + statCli.Cliente.Cognome + " (" + statCli.idCliente + ")" : "Cod " + statCli.idCliente + " - Eliminato", CellValues.String),
                            ConstructCell(statCli.Cliente != null ? (statCli.Cliente.DataNascita == DateTime.MinValue ? "" : statCli.Cliente.DataNascita.ToShortDateString()) : "", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Indirizzo : "-") ?? "", CellValues.String),
                            ConstructCell(statCli.Cliente != null ? statCli.Cliente.Sesso.ToString() : "-", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Email : "-") ?? "", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Cellulare : "-") ?? "", CellValues.String),
                            ConstructCell(((double)statCli.NumeroAzioni / statCli.NumeroAzioniByAnno.Where(w => w.Value > 0).Count()).ToString("F2") ?? "", CellValues.String),
                            ConstructCell((TotAnniAttivi != 0 ? statCli.Totale / TotAnniAttivi : 0).ToString("F2") ?? "", CellValues.String),
                            ConstructCell(statCli.NumeroAzioniByAnno.ContainsKey(YearLess2) ? statCli.NumeroAzioniByAnno[YearLess2].ToString("F2") : "0" ?? "", CellValues.String),
                            ConstructCell(statCli.TotaleByAnno.ContainsKey(YearLess2) ? statCli.TotaleByAnno[YearLess2].ToString("F2") : "0" ?? "", CellValues.String));

                        // These are the YearLess3 values and the sums of keys below YearLess3,
                        // shown under the same condition as their headers.
                        if (YearLess3 >= DataMinima.Year)
                            row2.Append(ConstructCell(statCli.NumeroAzioniByAnno.ContainsKey(YearLess3) ? statCli.NumeroAzioniByAnno[YearLess3].ToString("F2") : "0" ?? "", CellValues.String),
                                ConstructCell(statCli.TotaleByAnno.ContainsKey(YearLess3) ? statCli.TotaleByAnno[YearLess3].ToString("F2") : "0" ?? "", CellValues.String),
                                ConstructCell(statCli.NumeroAzioniByAnno.Where(t => t.Key < YearLess3).Select(s => s.Value).Sum().ToString("F2") ?? "", CellValues.String),
                                ConstructCell(statCli.TotaleByAnno.Where(t => t.Key < YearLess3).Select(s => s.Value).Sum().ToString("F2") ?? "", CellValues.String));

                        sheetData2.AppendChild<Row>(row2);

                        // Frequency and spend totals add the per-client averages. The other pairs
                        // collect YearLess2, YearLess3 and the earlier years.
                        frequenzaTotale += ((double)statCli.NumeroAzioni / statCli.NumeroAzioniByAnno.Where(w => w.Value > 0).Count());
                        spesaTotale += TotAnniAttivi != 0 ? statCli.Totale / TotAnniAttivi : 0m;
                        frequenzaTotale1 += statCli.NumeroAzioniByAnno.ContainsKey(YearLess2) ? statCli.NumeroAzioniByAnno[YearLess2] : 0;
                        spesaTotale1 += statCli.TotaleByAnno.ContainsKey(YearLess2) ? statCli.TotaleByAnno[YearLess2] : 0;
                        frequenzaTotale10 += statCli.NumeroAzioniByAnno.ContainsKey(YearLess3) ? statCli.NumeroAzioniByAnno[YearLess3] : 0;
                        spesaTotale10 += statCli.TotaleByAnno.ContainsKey(YearLess3) ? statCli.TotaleByAnno[YearLess3] : 0;
                        frequenzaTotale12 += statCli.NumeroAzioniByAnno.Where(t => t.Key < YearLess3).Select(s => s.Value).Sum();
                        spesaTotale12 += statCli.TotaleByAnno.Where(t => t.Key < YearLess3).Select(s => s.Value).Sum();


                    }
                    // The totals row follows the header's shape, including the conditional four
                    // columns.
                    row2 = new Row();
                    row2.Append(
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell(frequenzaTotale.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(frequenzaTotale1.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale1.ToString("F2") ?? "", CellValues.String));

                    if (YearLess3 >= DataMinima.Year)
                        row2.Append(
                            ConstructCell(frequenzaTotale10.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(spesaTotale10.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(frequenzaTotale12.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(spesaTotale12.ToString("F2") ?? "", CellValues.String));

                    sheetData2.AppendChild<Row>(row2);
                }

                //Save the worksheet in memory
                worksheetPart2.Worksheet.Save();

                //Create a new worksheet
                WorksheetPart worksheetPart3;
                // Fourth worksheet, for the third dormant tier, with SheetId 4.
                worksheetPart3 = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart3.Worksheet = new Worksheet();

                //Link the new worksheet to workbook and populate the sheets collection.
                Sheet sheet3;
                sheet3 = new Sheet()
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart3),
                    SheetId = 4,
                    Name = "Clienti Dormienti 3 (" + clientiDormienti3.Count + ")"
                };
                sheets.Append(sheet3);

                //Create a new sheetdata object
                SheetData sheetData3;
                sheetData3 = worksheetPart3.Worksheet.AppendChild<SheetData>(new SheetData());

                // The third tier covers YearLess3 as its fixed year and YearLess4 and earlier as
                // the optional columns.
                Int32 YearLess4 = YearCurrent - 4;

                string header1_3 = "Frequenza Totale " + YearLess4.ToString();
                string header2_3 = "Spesa Totale " + YearLess4.ToString();
                // header12 and header13 get their last values here. From this point they describe
                // the years before YearLess4.
                header12 = "Frequenza Totale Anni < " + YearLess4.ToString();
                header13 = "Spesa Totale Anni < " + YearLess4.ToString();

                //Add a row to the cell table.
                Row row3;
                row3 = new Row();

                // The header reuses header1_2 and header2_2 from the second-tier block for the
                // fixed YearLess3 columns.
                if (clientiDormienti3.Count > 0 && OnlyClientiOnePost == false)
                {
                    //Column Header
                    row3.Append(
                        ConstructCell(this.headerGiorni, CellValues.String),
                        ConstructCell(this.headerCli, CellValues.String),
                        ConstructCell(headerNato, CellValues.String),
                        ConstructCell(headerResidente, CellValues.String),
                        ConstructCell(headerSesso, CellValues.String),
                        ConstructCell(headerMail, CellValues.String),
                        ConstructCell(this.headerCellulare, CellValues.String),
                        ConstructCell(header4, CellValues.String),
                        ConstructCell(header5, CellValues.String),
                        ConstructCell(header1_2, CellValues.String),
                        ConstructCell(header2_2, CellValues.String));

                    // If DataMinima.Year is after YearLess4, the sheet stops at 11 columns.
                    if (YearLess4 >= DataMinima.Year)
                        row3.Append(
                            ConstructCell(header1_3, CellValues.String),
                            ConstructCell(header2_3, CellValues.String),
                            ConstructCell(header12, CellValues.String),
                            ConstructCell(header13, CellValues.String));

                    sheetData3.AppendChild<Row>(row3);

                    double frequenzaTotale = 0;
                    decimal spesaTotale = 0;
                    double frequenzaTotale1 = 0;
                    decimal spesaTotale1 = 0;
                    double frequenzaTotale10 = 0;
                    decimal spesaTotale10 = 0;
                    double frequenzaTotale12 = 0;
                    decimal spesaTotale12 = 0;

                    // Rows are built the same way as in the other dormant tiers, one year further
                    // back.
                    foreach (StatCli statCli in clientiDormienti3)
                    {

                        // This divisor counts years with a positive amount. A client with no such
                        // year shows an average spend of 0.
                        Int32 TotAnniAttivi = statCli.TotaleByAnno.Where(w => w.Value > 0).Count();

                        row3 = new Row();
                        row3.Append(
                            ConstructCell(string.Concat(statCli.GiorniUltimaVisita), CellValues.String),
                            ConstructCell(statCli.Cliente != null ? statCli.Cliente.Nome + " " + statCli.Cliente.Cognome + " (" + statCli.idCliente + ")" : "Cod " + statCli.idCliente + " - Eliminato", CellValues.String),
                            ConstructCell(statCli.Cliente != null ? (statCli.Cliente.DataNascita == DateTime.MinValue ? "" : statCli.Cliente.DataNascita.ToShortDateString()) : "", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Indirizzo : "-") ?? "", CellValues.String),
                            ConstructCell(statCli.Cliente != null ? statCli.Cliente.Sesso.ToString() : "-", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Email : "-") ?? "", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Cellulare : "-") ?? "", CellValues.String),
                            ConstructCell(((double)statCli.NumeroAzioni / statCli.NumeroAzioniByAnno.Where(w => w.Value > 0).Count()).ToString("F2") ?? "", CellValues.String),
                            ConstructCell((TotAnniAttivi != 0 ? statCli.Totale / TotAnniAttivi : 0).ToString("F2") ?? "", CellValues.String),
                            ConstructCell(statCli.NumeroAzioniByAnno.ContainsKey(YearLess3) ? statCli.NumeroAzioniByAnno[YearLess3].ToString("F2") : "0" ?? "", CellValues.String),
                            ConstructCell(statCli.TotaleByAnno.ContainsKey(YearLess3) ? statCli.TotaleByAnno[YearLess3].ToString("F2") : "0" ?? "", CellValues.String));

                        // The optional cells repeat the header's condition so each row has the
                        // same number of columns as the header.
                        if (YearLess4 >= DataMinima.Year)
                            row3.Append(ConstructCell(statCli.NumeroAzioniByAnno.ContainsKey(YearLess4) ? statCli.NumeroAzioniByAnno[YearLess4].ToString("F2") : "0" ?? "", CellValues.String),
                                ConstructCell(statCli.TotaleByAnno.ContainsKey(YearLess4) ? statCli.TotaleByAnno[YearLess4].ToString("F2") : "0" ?? "", CellValues.String),
                                ConstructCell(statCli.NumeroAzioniByAnno.Where(t => t.Key < YearLess4).Select(s => s.Value).Sum().ToString("F2") ?? "", CellValues.String),
                                ConstructCell(statCli.TotaleByAnno.Where(t => t.Key < YearLess4).Select(s => s.Value).Sum().ToString("F2") ?? "", CellValues.String));

                        sheetData3.AppendChild<Row>(row3);

                        // This frequency total divides by the number of years whose action count
                        // is not zero. The displayed frequency cell counts years with a count
                        // above zero.
                        frequenzaTotale += ((double)statCli.NumeroAzioni / statCli.NumeroAzioniByAnno.Where(w => w.Value != 0).Count());
                        spesaTotale += TotAnniAttivi != 0 ? statCli.Totale / TotAnniAttivi : 0;
                        // The YearLess3 totals match the fixed year columns. The YearLess4 and
                        // earlier totals match the optional ones.
                        frequenzaTotale1 += statCli.NumeroAzioniByAnno.ContainsKey(YearLess3) ? statCli.NumeroAzioniByAnno[YearLess3] : 0;
                        spesaTotale1 += statCli.TotaleByAnno.ContainsKey(YearLess3) ? statCli.TotaleByAnno[YearLess3] : 0;
                        frequenzaTotale10 += statCli.NumeroAzioniByAnno.ContainsKey(YearLess4) ? statCli.NumeroAzioniByAnno[YearLess4] : 0;
                        spesaTotale10 += statCli.TotaleByAnno.ContainsKey(YearLess4) ? statCli.TotaleByAnno[YearLess4] : 0;
                        frequenzaTotale12 += statCli.NumeroAzioniByAnno.Where(t => t.Key < YearLess4).Select(s => s.Value).Sum();
                        spesaTotale12 += statCli.TotaleByAnno.Where(t => t.Key < YearLess4).Select(s => s.Value).Sum();


                    }
                    // The totals row is built the same way as the header, including the four
                    // conditional columns.
                    row3 = new Row();
                    row3.Append(
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell(frequenzaTotale.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(frequenzaTotale1.ToString("F2") ?? "", CellValues.String),
                        ConstructCell(spesaTotale1.ToString("F2") ?? "", CellValues.String));

                    if (YearLess4 >= DataMinima.Year)
                        row3.Append(
                            ConstructCell(frequenzaTotale10.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(spesaTotale10.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(frequenzaTotale12.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(spesaTotale12.ToString("F2") ?? "", CellValues.String));

                    sheetData3.AppendChild<Row>(row3);
                }

                //Save the worksheet in memory
                worksheetPart3.Worksheet.Save();

                //Create a new worksheet
                WorksheetPart worksheetPart4;
                // Fifth worksheet, for one-post clients, with SheetId 5.
                worksheetPart4 = workbookPart.AddNewPart<WorksheetPart>();
                worksheetPart4.Worksheet = new Worksheet();

                //Link the new worksheet to workbook and populate the sheets collection.
                Sheet sheet4;
                // This sheet is always created, and it is the only one filled when
                // OnlyClientiOnePost is true.
                sheet4 = new Sheet()
                {
                    Id = workbookPart.GetIdOfPart(worksheetPart4),
                    SheetId = 5,
                    Name = "Clienti One Post (" + clientiOnePost.Count + ")"
                };
                sheets.Append(sheet4);

                //Create a new sheetdata object
                SheetData sheetData4;
                sheetData4 = worksheetPart4.Worksheet.AppendChild<SheetData>(new SheetData());


                // The one-post layout has only two numeric columns: the amount spent and the date
                // of the visit.
                string header1_4 = "Spesa";
                string header2_4 = "Data";

                //Add a row to the cell table.
                Row row4;
                row4 = new Row();

                // This check ignores OnlyClientiOnePost, so the sheet is filled whenever the list
                // has entries.
                if (clientiOnePost.Count > 0)
                {
                    //Column Header
                    row4.Append(
                        ConstructCell(this.headerGiorni, CellValues.String),
                        ConstructCell(this.headerCli, CellValues.String),
                        ConstructCell(headerNato, CellValues.String),
                        ConstructCell(headerResidente, CellValues.String),
                        ConstructCell(headerSesso, CellValues.String),
                        ConstructCell(headerMail, CellValues.String),
                        ConstructCell(this.headerCellulare, CellValues.String),
                        ConstructCell(header1_4, CellValues.String),
                        ConstructCell(header2_4, CellValues.String));


                    sheetData4.AppendChild<Row>(row4);

                    // Only the spend has a total here. The date column gets an empty cell in the
                    // totals row.
                    decimal spesaTotale = 0;

                    foreach (StatCli statCli in clientiOnePost)
                    {
                        
                        row4 = new Row();
                        // Spend is the client's whole Totale. The date is rebuilt from today by
                        // going back GiorniUltimaVisita days and adding one. For example, a value
                        // of 10 gives today minus 9 days. It is then formatted with the current
                        // culture's short date pattern ("d").
                        row4.Append(
                            ConstructCell(string.Concat(statCli.GiorniUltimaVisita), CellValues.String),
                            ConstructCell(statCli.Cliente != null ? statCli.Cliente.Nome + " " + statCli.Cliente.Cognome + " (" + statCli.idCliente + ")" : "Cod " + statCli.idCliente + " - Eliminato", CellValues.String),
                            ConstructCell(statCli.Cliente != null ? (statCli.Cliente.DataNascita == DateTime.MinValue ? "" : statCli.Cliente.DataNascita.ToShortDateString()) : "", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Indirizzo : "-") ?? "", CellValues.String),
                            ConstructCell(statCli.Cliente != null ? statCli.Cliente.Sesso.ToString() : "-", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Email : "-") ?? "", CellValues.String),
                            ConstructCell((statCli.Cliente != null ? statCli.Cliente.Cellulare : "-") ?? "", CellValues.String),
                            ConstructCell(statCli.Totale.ToString("F2") ?? "", CellValues.String),
                            ConstructCell(DateTime.Now.AddDays((-1 * statCli.GiorniUltimaVisita) + 1).Date.ToString("d") ?? "", CellValues.String));

                                               

                        sheetData4.AppendChild<Row>(row4);

                        // The total adds the raw Totale values, not the rounded F2 strings.
                        spesaTotale += statCli.Totale;
                    }
                    // Seven blanks put the total under the Spesa column, and a final blank fills
                    // the Data column.
                    row4 = new Row();
                    row4.Append(
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell("", CellValues.String),
                        ConstructCell(spesaTotale.ToString("F2") ?? "", CellValues.String),
                        ConstructCell("", CellValues.String));

                    
                    // The totals row closes the sheet. Nothing is appended to sheetData4 after it.
                    sheetData4.AppendChild<Row>(row4);
                }

                //Save the worksheet in memory
                worksheetPart4.Worksheet.Save();

                //Save the workbook
                workbookPart.Workbook.Save();

            }
        }
    }
}
