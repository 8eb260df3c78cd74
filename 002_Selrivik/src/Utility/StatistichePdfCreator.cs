/*
 * Builds per-client activity statistics for a period and passes them to the report generators of
 * this partial class. CreaPdf is the entry point. It shows the wait form and calls statistichePDF,
 * which merges counter sales, payments and performed activities into one StatCli per client id.
 * That dictionary then goes to the activity-frequency report and, for the yearly report, through
 * ListeFrequenza to PDFFrequenzaAnnua and ExportExcelOpenXML. The period comes from DataInizio and
 * DataFine, which the constructor presets, and the two report flags choose which outputs run;
 * statistichePDF also sets the static month count intervalloMesi and returns the earliest record
 * date through DataMinima.
 */
using iTextSharp.text;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Selrivik.DataAccess;
using Selrivik.Entity;
using Selrivik.Logica;
using Selrivik.Stringhe;
using Selrivik.UI;
using System.Windows.Forms.DataVisualization.Charting;

namespace Selrivik.Utility
{
    public partial class StatistichePdfCreator
    {
        #region Variabili

        public event PdfCompletatoHandler PdfCompletato;

        //Property
        public string EmailInvio { get; set; }

        public string Cellulare { get; set; }

        /// <summary>
        /// Turns on the activity-frequency report in CreaPdf; the constructor sets it to true.
        /// </summary>
        public bool FrequenzaAttivita { get; internal set; }

        /// <summary>
        /// Turns on the yearly report in CreaPdf, which also writes the Excel export from the same
        /// filtered lists.
        /// </summary>
        public bool FrequenzaAnnuale { get; internal set; }

        /// <summary>
        /// Lower bound handed to statistichePDF, where it drives the queries and is the cut-off for
        /// setting DataRegistrazione.
        /// </summary>
        public DateTime DataInizio { get; set; }

        public DateTime DataFine { get; set; }

        /// <summary>
        /// Passed only to PDFFrequenzaAttivita; the yearly report and the Excel export do not
        /// receive it.
        /// </summary>
        public bool EscludiInattivi { get; internal set; }

        public bool OnlyClientiOnePost { get; set; }

        public bool IsEmailInviata { get; internal set; }

        //Private
        private Document documento;
        private String rootDocumenti;
        private String nomeFilePdfAnnuale;
        private String nomeFilePdfFrequenza;
        private String nomeFileExcelFrequenza;
        /// <summary>
        /// Months covered by the period, computed in statistichePDF; being static, it is shared by
        /// every instance and keeps the value from the latest run.
        /// </summary>
        private static int intervalloMesi;

        private string nomeOnlinePdfAnnuale;
        private string nomeOnlinePdfFrequenza;
        private string nomeOnlineExcel;

        //Intestazioni
        string headerGiorni;
        string headerCli;
        string headerCellulare;

        string headerFrequenza;
        string headerFrequenzaAnnua;
        string headerSpesaMediaPerAzione;
        string headerSpesaMensile;
        string headerTot;

        private int contClientiConsiderati;
        private List<StatCli> clientiOltre;

        Font titleFont;
        Font titleFont2;
        Font subTitleFont;
        Font boldTableFont;
        Font endingMessageFont;
        Font bodyFont;
        Font headerTable;

        private Chart graficoChart2;

        private ChartArea chartArea1 = new ChartArea();
        private string nomeSerieQuantita = Testi.Quantita;

        private int[] misureColonne;
        private int numeroColonne;
        private decimal totNumeroAzioniTutti;
        private decimal totPagatoTutti;

        private int numClientiInListaClassifica;

        #endregion Variabili

        #region Costruttore

        public StatistichePdfCreator()
        {
            // Names for the uploaded files, built from the Codice and PartitaIva of Cache.Azienda,
            // so each company gets its own remote file names.
            nomeOnlinePdfAnnuale = "stat_frequenza_" + Cache.Azienda.Codice +
                "_" + Cache.Azienda.PartitaIva + ".pdf";
            nomeOnlinePdfFrequenza = "stat_frequenza_annuale_" + Cache.Azienda.Codice +
                "_" + Cache.Azienda.PartitaIva + ".pdf";
            nomeOnlineExcel = "";

            // Local base names without extension; the folder comes from Cache.PathV6 below.
            nomeFilePdfAnnuale = "stat_frequenza";
            nomeFilePdfFrequenza = "stat_frequenza_annuale";
            nomeFileExcelFrequenza = "stat_frequenza_annuale";

            rootDocumenti = Cache.PathV6;

            // The remote commands set nothing else: both reports, over this year and the three before
            // (the yearly report's classes go back three years).
            FrequenzaAttivita = FrequenzaAnnuale = true;
            DataInizio = new DateTime(DateTime.Now.Year - 3, 1, 1);
            DataFine = DateTime.Now;
        }

        #endregion Costruttore

        #region Metodi

        /// <summary>
        /// A missing file counts as not locked, and any IOException while opening it for exclusive
        /// reading counts as locked.
        /// </summary>
        protected virtual bool IsFileLocked(string path)
        {
            FileInfo file = new FileInfo(path);
            FileStream stream = null;

            if (!File.Exists(path))
            {
                return false;
            }

            try
            {
                // FileShare.None makes the open fail while any other handle is open, which is the
                // signal this check relies on; the finally block closes the probe stream so the
                // check leaves no handle behind.
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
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
                if (stream != null)
                    stream.Close();
            }

            //file is not locked
            return false;
        }

        /// <summary>
        /// The delivery flags are passed through unchanged to the report methods. Any exception is
        /// logged and swallowed, so callers never see a failure, and the wait form is closed on
        /// both paths.
        /// </summary>
        public void CreaPdf(bool invioEmail, bool visPdf, bool caricaOnline, bool invioSms, bool invioEmailLink)
        {
            try
            {
                frmAttesa.Apri();

                // One dictionary built once feeds both reports, so both see the same client set
                // and the same counts.
                Dictionary<int, StatCli> clienti = statistichePDF(DataInizio, DataFine, out DateTime DataMinima);

                if (FrequenzaAttivita)

                    PDFFrequenzaAttivita(clienti, DataInizio, DataFine, invioEmail, visPdf, caricaOnline, invioSms, invioEmailLink, EscludiInattivi);

                if ((FrequenzaAnnuale))
                {
                    List<StatCli> clientiFiltratiFrequenza = null;
                    List<StatCli> clientiFiltratiSpesaMediaPerAzione = null;
                    List<StatCli> clientiFiltratiSpesaMensile = null;
                    List<StatCli> clientiFiltratiTotalePagamenti = null;
                    List<StatCli> clientiFiltratiTotalePagamentiTotalmenteFalsati = null;
                    // This local shadows the field of the same name. ListeFrequenza returns the
                    // count of clients considered and fills the five lists through out parameters,
                    // and the count reaches PDFFrequenzaAnnua only as an argument.
                    int contClientiConsiderati = ListeFrequenza(clienti, out clientiFiltratiFrequenza, out clientiFiltratiSpesaMediaPerAzione,
                        out clientiFiltratiSpesaMensile, out clientiFiltratiTotalePagamenti, out clientiFiltratiTotalePagamentiTotalmenteFalsati);

                    PDFFrequenzaAnnua(clientiFiltratiFrequenza, clientiFiltratiSpesaMediaPerAzione, clientiFiltratiSpesaMensile,
                        clientiFiltratiTotalePagamenti, clientiFiltratiTotalePagamentiTotalmenteFalsati, invioEmail, visPdf, caricaOnline,
                        invioSms, invioEmailLink, clienti.Keys.Count, contClientiConsiderati, DataMinima);

                    // Reuses the same five lists and DataMinima, so the spreadsheet matches the
                    // yearly PDF.
                    ExportExcelOpenXML(clientiFiltratiFrequenza, clientiFiltratiSpesaMediaPerAzione, clientiFiltratiSpesaMensile,
                        clientiFiltratiTotalePagamenti, clientiFiltratiTotalePagamentiTotalmenteFalsati, DataMinima);
                }
            }
            catch (Exception ex)
            {
                frmAttesa.Chiudi();

                logger.Error(ex, "CreaPdf");
            }
            finally
            {
                frmAttesa.Chiudi();
            }
        }

        /// <summary>
        /// Null bounds default to DateTime.MinValue and the current time. The result has one entry
        /// per client id, with action counts, totals, per-year figures and days since the last
        /// visit.
        /// </summary>
        private Dictionary<int, StatCli> statistichePDF(DateTime? startDate, DateTime? endDate, out DateTime DataMinima)
        {
            try
            {
                DateTime gStartDate = (startDate.HasValue) ? (DateTime)startDate : DateTime.MinValue;
                DateTime gEndDate = (endDate.HasValue) ? (DateTime)endDate : DateTime.Now;

                // Whole-month span. From January 1 three years back to March 20 of this year it is
                // 3 - 1 + 12 * 3 = 38, and then 39 because day 20 is past the 15th.
                intervalloMesi = gEndDate.Month - gStartDate.Month + 12 * (gEndDate.Year - gStartDate.Year);

                //se il giorno della data fine è superiore al 15 aggiungo un mese
                if (gEndDate.Day > 15)
                    intervalloMesi++;

                // A period inside one month that ends by the 15th gives 0 and is raised to 1; an
                // end before the start leaves a negative value unchanged.
                if (intervalloMesi == 0)
                    intervalloMesi = 1;

                TrattamentoCtrl.GetAll();
                ProdottoCtrl.GetAll();
                OperatoreCtrl.GetAll(true);

                // MaxValue means "no record yet". Each dated record below can lower it, and it
                // stays MaxValue when nothing is found.
                DataMinima = DateTime.MaxValue;

                ClienteCtrl ctrCli = new ClienteCtrl();

                List<Cliente> elenco = ctrCli.GetClientiAll();

                // Filled in stages. A first pass creates an entry for every id seen in the three
                // sources and records the earliest date. The client list then attaches the Cliente
                // object and resets the per-year dictionaries. Finally, counting passes add up
                // actions and amounts.
                Dictionary<int, StatCli> clienti = new Dictionary<int, StatCli>();

                //Trovo tutti i clienti che hanno vendite, pagamenti o attività effettuate nel periodo

                List<VenditaBanco> vendite = VenditaBancoCtrl.GetByData(startDate, endDate);

                // This first pass accepts any id, including 0 or below; the counting passes later
                // skip such ids. DataPrimaAttivita uses DateTime.MinValue as "unset", which is why
                // the second test is needed.
                foreach (VenditaBanco ven in vendite)
                {
                    if (!clienti.ContainsKey(ven.idCliente))
                        clienti.Add(ven.idCliente, new StatCli() { idCliente = ven.idCliente });

                    //salvo la primaAttivita su tutte le vendite
                    if (clienti[ven.idCliente].DataPrimaAttivita > ven.Data || clienti[ven.idCliente].DataPrimaAttivita == DateTime.MinValue)
                        clienti[ven.idCliente].DataPrimaAttivita = ven.Data;
                }

                List<Pagamento> pagamenti = PagamentoCtrl.GetByData(startDate, endDate);

                foreach (Pagamento pag in pagamenti)
                {
                    if (!clienti.ContainsKey(pag.idCliente))
                        clienti.Add(pag.idCliente, new StatCli() { idCliente = pag.idCliente });


                    if (clienti.ContainsKey(pag.idCliente))
                    {
                        if (clienti[pag.idCliente].DataPrimaAttivita > pag.Data || clienti[pag.idCliente].DataPrimaAttivita == DateTime.MinValue)
                            clienti[pag.idCliente].DataPrimaAttivita = pag.Data;
                    }
                }

                List<Effettuato> effettuati = EffettuatoCtrl.GetByData(gStartDate, gEndDate);

                foreach (Effettuato eff in effettuati)
                {
                    if (!clienti.ContainsKey(eff.idCliente))
                        clienti.Add(eff.idCliente, new StatCli() { idCliente = eff.idCliente });



                    if (clienti.ContainsKey(eff.idCliente))
                    {
                        if (clienti[eff.idCliente].DataPrimaAttivita > eff.DataEffettuato || clienti[eff.idCliente].DataPrimaAttivita == DateTime.MinValue)
                            clienti[eff.idCliente].DataPrimaAttivita = eff.DataEffettuato;
                    }
                }

                // Only clients with a positive id get the Cliente attached and the per-year
                // dictionaries rebuilt. Entries created only from transactions keep whatever
                // StatCli starts with, so the counting loops test those dictionaries for null and
                // call InizializzaDizionari.
                foreach (Cliente cli in elenco)
                {
                    if (cli.id > 0)
                    {
                        if (!clienti.ContainsKey(cli.id))
                            clienti.Add(cli.id, new StatCli() { idCliente = cli.id, Cliente = cli });
                        else
                            clienti[cli.id].Cliente = cli;

                        // DataRegistrazione is set only for clients inserted on or after the
                        // start; older clients keep the default.
                        if (cli.DataInserimento >= gStartDate)
                        {
                            clienti[cli.id].DataRegistrazione = cli.DataInserimento;
                        }

                        if (clienti[cli.id].DataPrimaAttivita == DateTime.MinValue)
                        {
                            int numeroAnni = clienti[cli.id].NumeroAnni;
                        }

                        clienti[cli.id].NumeroAzioniByAnno = new Dictionary<int, int>();
                        clienti[cli.id].TotaleByAnno = new Dictionary<int, decimal>();
                        InizializzaDizionari(clienti[cli.id]);
                    }
                }

                foreach (VenditaBanco ven in vendite)
                {
                    // Only positive ids already in the dictionary are counted. DataMinima is
                    // lowered here only for such sales, while payments and activities lower it
                    // before the id test.
                    if (ven.idCliente > 0 && clienti.ContainsKey(ven.idCliente))
                    {
                        //aggiorno la data minima 
                        if (ven.Data < DataMinima)
                            DataMinima = ven.Data;

                        // Days since the record, counting today as 1: a record from today gives 1
                        // and one from yesterday gives 2. So 0 in GiorniUltimaVisita means "not
                        // set", and keeping the smallest value keeps the most recent visit.
                        int ggDaUltimaVisita = (int)(DateTime.Now.Date - ven.Data).TotalDays + 1;

                        //pagamenti di tipo fidelity e omaggio non li considero nel conteggio della frequenza attività

                        if (ven.idTipoPag != VarieCtrl.TipoPagamentoFidelity.id
                            && ven.idTipoPag != VarieCtrl.TipoPagamentoOmaggio.id)
                        {
                            clienti[ven.idCliente].NumeroAzioni++;

                            if (clienti[ven.idCliente].NumeroAzioniByAnno == null)
                                InizializzaDizionari(clienti[ven.idCliente]);

                            int val = 0;

                            clienti[ven.idCliente].NumeroAzioniByAnno.TryGetValue(ven.Data.Year, out val);
                            clienti[ven.idCliente].NumeroAzioniByAnno[ven.Data.Year] = val + 1;

                            if (clienti[ven.idCliente].GiorniUltimaVisita == 0 || clienti[ven.idCliente].GiorniUltimaVisita > ggDaUltimaVisita)
                                clienti[ven.idCliente].GiorniUltimaVisita = ggDaUltimaVisita;

                            // Sale amounts go to TotaleVendite and payment amounts to
                            // TotalePagamenti, but both add into the same TotaleByAnno year
                            // bucket.
                            clienti[ven.idCliente].TotaleVendite += ven.ImportoVersato;

                            if (clienti[ven.idCliente].TotaleByAnno == null)
                                InizializzaDizionari(clienti[ven.idCliente]);

                            decimal totVal = 0;

                            clienti[ven.idCliente].TotaleByAnno.TryGetValue(ven.Data.Year, out totVal);
                            clienti[ven.idCliente].TotaleByAnno[ven.Data.Year] = totVal + ven.ImportoVersato;
                        }
                    }
                }

                // A payment is left out only when it is of the omaggio type; unlike sales,
                // fidelity payments are counted.
                foreach (Pagamento pagam in pagamenti)
                {
                    if (pagam.Data < DataMinima)
                        DataMinima = pagam.Data;

                    if (pagam.idCliente > 0 && clienti.ContainsKey(pagam.idCliente))
                    {
                        if (pagam.idTipoPag != VarieCtrl.TipoPagamentoOmaggio.id)
                        {
                            clienti[pagam.idCliente].NumeroAzioni++;

                            if (clienti[pagam.idCliente].NumeroAzioniByAnno == null)
                                InizializzaDizionari(clienti[pagam.idCliente]);

                            int val = 0;

                            clienti[pagam.idCliente].NumeroAzioniByAnno.TryGetValue(pagam.Data.Year, out val);
                            clienti[pagam.idCliente].NumeroAzioniByAnno[pagam.Data.Year] = val + 1;

                            int ggDaUltimaVisita = (int)(DateTime.Now.Date - pagam.Data).TotalDays + 1;

                            if (clienti[pagam.idCliente].GiorniUltimaVisita == 0 || clienti[pagam.idCliente].GiorniUltimaVisita > ggDaUltimaVisita)
                                clienti[pagam.idCliente].GiorniUltimaVisita = ggDaUltimaVisita;

                            clienti[pagam.idCliente].TotalePagamenti += pagam.Importo;

                            if (clienti[pagam.idCliente].TotaleByAnno == null)
                                InizializzaDizionari(clienti[pagam.idCliente]);

                            decimal totVal = 0;

                            clienti[pagam.idCliente].TotaleByAnno.TryGetValue(pagam.Data.Year, out totVal);
                            clienti[pagam.idCliente].TotaleByAnno[pagam.Data.Year] = totVal + pagam.Importo;
                        }
                    }
                }

                // Sale ids already counted, shared across all clients; the values are never read.
                Dictionary<int, int> venditeClienti = new Dictionary<int, int>();

                foreach (Effettuato eff in effettuati)
                {
                    if (eff.DataEffettuato < DataMinima)
                        DataMinima = eff.DataEffettuato;

                    if (eff.idCliente > 0 && clienti.ContainsKey(eff.idCliente))
                    {

                        if (clienti[eff.idCliente].NumeroAzioniByAnno == null)
                            InizializzaDizionari(clienti[eff.idCliente]);

                        // Several activities from one sale count as a single action. Three
                        // activities with idVendita 42 add 1 in total, while each activity with
                        // idVendita 0 adds 1 on its own.
                        if (eff.idVendita != 0 && !venditeClienti.ContainsKey(eff.idVendita))
                        {
                            venditeClienti.Add(eff.idVendita, 0);

                            clienti[eff.idCliente].NumeroAzioni++;

                            int val = 0;
                            clienti[eff.idCliente].NumeroAzioniByAnno.TryGetValue(eff.DataEffettuato.Year, out val);
                            clienti[eff.idCliente].NumeroAzioniByAnno[eff.DataEffettuato.Year] = val + 1;

                        }
                        else if (eff.idVendita == 0)
                        {
                            clienti[eff.idCliente].NumeroAzioni++;

                            int val = 0;
                            clienti[eff.idCliente].NumeroAzioniByAnno.TryGetValue(eff.DataEffettuato.Year, out val);
                            clienti[eff.idCliente].NumeroAzioniByAnno[eff.DataEffettuato.Year] = val + 1;

                        }

                        //verifico solo l'ultima attività effettuata
                        int ggDaUltimaVisita = (int)(DateTime.Now.Date - eff.DataEffettuato).TotalDays + 1;

                        if (clienti[eff.idCliente].GiorniUltimaVisita == 0 || clienti[eff.idCliente].GiorniUltimaVisita > ggDaUltimaVisita)
                            clienti[eff.idCliente].GiorniUltimaVisita = ggDaUltimaVisita;
                    }
                }

                return clienti;
            }
            catch (Exception ex)
            {
                // Logged here and rethrown, so the handler in CreaPdf logs it as well and the run
                // ends before any report is built.
                logger.Error("Errore in creazione statistiche", ex);
                throw ex;
            }
        }

        #endregion Metodi
    }
}
