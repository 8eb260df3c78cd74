using iTextSharp.text;
using iTextSharp.text.pdf;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
#if ITEXT_PDF_PARSER // iTextSharp 5's pdf.parser is not in the served port: ExportPDFToExcel (no caller) stays out of the build
using iTextSharp.text.pdf.parser;
#endif
using System.IO;

namespace Selrivik.Utility
{
    public partial class StatistichePdfCreator
    {
        /// <summary>
        /// Fills the five lists from the dictionary values and returns how many customers were
        /// placed in them.
        /// </summary>
        private static int ListeFrequenza(
            System.Collections.Generic.Dictionary<int, StatCli> dictClientiNumGiorni,
            out System.Collections.Generic.List<StatCli> clientiAbituali,
            out System.Collections.Generic.List<StatCli> clientiDormienti1,
            out System.Collections.Generic.List<StatCli> clientiDormienti2,
            out System.Collections.Generic.List<StatCli> clientiDormienti3,
            out System.Collections.Generic.List<StatCli> clientiOnePost)
        {
            clientiAbituali = new System.Collections.Generic.List<StatCli>();
            clientiDormienti1 = new System.Collections.Generic.List<StatCli>();
            clientiDormienti2 = new System.Collections.Generic.List<StatCli>();
            clientiDormienti3 = new System.Collections.Generic.List<StatCli>();
            clientiOnePost = new System.Collections.Generic.List<StatCli>();

            // The dormancy checks run widest window first, so each customer lands in one list
            // only. With a current year of 2024, a customer with no actions in 2022–2024 goes to
            // Dormienti3. Otherwise, one with none in 2023–2024 goes to Dormienti2. Otherwise, one
            // with none in 2024 goes to Dormienti1. Everyone else counts as regular.
            int currentYear = DateTime.Now.Year;
            int YearLess1 = currentYear - 1;
            int YearLess2 = currentYear - 2;
            int YearLess3 = currentYear - 3;
            int totClienti = 0;

            foreach (StatCli value in dictClientiNumGiorni.Values)
            {
                // Customers with zero or negative days since the last visit are skipped entirely,
                // so they appear in no list and are not counted.
                if (value.GiorniUltimaVisita > 0)
                {
                    // This is tested before the dormancy checks, so a single-action customer goes
                    // only into the one-visit list, however long ago the visit was.
                    if (value.NumeroAzioni == 1)
                    {
                        clientiOnePost.Add(value);
                    }

                    // Dormienti3
                    else if (value.NumeroAzioniByAnno.Where(t => t.Key > YearLess3).Select(s => s.Value).Sum() <= 0)
                    {
                        clientiDormienti3.Add(value);
                    }

                    // Dormienti2
                    else if (value.NumeroAzioniByAnno.Where(t => t.Key > YearLess2).Select(s => s.Value).Sum() <= 0)
                    {
                        clientiDormienti2.Add(value);
                    }

                    // Dormienti1
                    else if (value.NumeroAzioniByAnno.Where(t => t.Key > YearLess1).Select(s => s.Value).Sum() <= 0)
                    {
                        clientiDormienti1.Add(value);
                    }

                    // Clienti Abituali
                    else
                    {
                        clientiAbituali.Add(value);
                    }

                    // The total counts only customers placed in a list.
                    totClienti++;
                }
            }

            // ORDINARE le liste in ordine di data ultima visita!!
            clientiOnePost.Sort(delegate (StatCli x, StatCli y)
            {
                // The sort is ascending, so the customer seen most recently comes first.
                return x.GiorniUltimaVisita.CompareTo(y.GiorniUltimaVisita);
            });

            clientiDormienti1.Sort(delegate (StatCli x, StatCli y)
            {
                return x.GiorniUltimaVisita.CompareTo(y.GiorniUltimaVisita);
            });

            clientiDormienti2.Sort(delegate (StatCli x, StatCli y)
            {
                return x.GiorniUltimaVisita.CompareTo(y.GiorniUltimaVisita);
            });

            clientiDormienti3.Sort(delegate (StatCli x, StatCli y)
            {
                return x.GiorniUltimaVisita.CompareTo(y.GiorniUltimaVisita);
            });

            clientiAbituali.Sort(delegate (StatCli x, StatCli y)
            {
                return x.GiorniUltimaVisita.CompareTo(y.GiorniUltimaVisita);
            });

            return totClienti;
        }

#if ITEXT_PDF_PARSER
        /// <summary>
        /// Writes the plain text of every page of the PDF, in page order, to the given path.
        /// </summary>
        private void ExportPDFToExcel(string fileName, string pathExcel)
        {
            StringBuilder text = new StringBuilder();

            PdfReader reader = new PdfReader(fileName);
            // iTextSharp numbers pages from 1, so the loop includes NumberOfPages.
            for (int i = 1; i <= reader.NumberOfPages; i++)
            {
                ITextExtractionStrategy strategy = new LocationTextExtractionStrategy();
                string currentText = PdfTextExtractor.GetTextFromPage(reader, i, strategy);

                text.Append(currentText);
            }

            reader.Close(); 
            

            System.IO.File.WriteAllText(pathExcel, text.ToString());
        }
#endif
      
    }
}
