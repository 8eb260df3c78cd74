/*
 * Downloads a booking list by posting the configured username and password to a URL and saves the
 * raw reply as planning.xml. It then flattens each prenotazione element into one pipe-separated
 * line of export_p.txt, and both files go in the folder given as the second argument. Main runs
 * these steps in order inside one try block, so any failure from the network, the file system or
 * XML parsing stops the remaining steps. Progress lines go through Logger.LogInfo at each step,
 * and console echoes appear only when the third argument is V.
 */
using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Collections.Specialized;
using System.Configuration;
using System.Net;

namespace SyncPlanning
{
    class Program
    {
        /// <summary>
        /// Set only from the third argument, and controls both the console echoes and the pause
        /// after an error.
        /// </summary>
        static Boolean verbose;
        static void Main(string[] args)
        {
            verbose = false;
            try
            {
                // Without arguments the program exits silently, before anything is logged.
                if (args.Length == 0)
                {
                    return;
                }
                // The third argument is optional: S selects quiet mode, V selects verbose mode,
                // and any other value keeps the default quiet mode.
                if (args.Length > 2)
                {
                    if (args[2] == "S") { verbose = false; }
                    if (args[2] == "V") { verbose = true; }
                }

                string LinkXml = args[0].ToString();
                Logger.LogInfo("SYNCPLANNING - Main", "LinkXml: " + LinkXml, false);
                if (verbose) Console.WriteLine("LinkXml" + LinkXml);
                // With only one argument this index throws, and the outer catch ends the run after
                // the URL has already been logged.
                string pathExport = args[1].ToString();
                if (verbose) Console.WriteLine("PathExport" + pathExport);
                string contents = string.Empty;
                string URI = LinkXml;

                //step1. Send request and login
                NameValueCollection myNameValueCollection = new NameValueCollection();
                //careful with your parameters name (values from the appSettings of SyncPlanning.exe.config)
                myNameValueCollection.Add("username", ConfigurationManager.AppSettings["username"]);
                // Credentials come from the appSettings section of the application configuration,
                // and a missing key yields a null value here.
                myNameValueCollection.Add("password", ConfigurationManager.AppSettings["password"]);
                using (WebClient wc = new WebClient())
                {
                    // UploadValues sends the collection as a form-encoded POST and returns the raw
                    // response bytes, which are decoded next as ISO-8859-1.
                    var ass = wc.UploadValues(URI, myNameValueCollection);
                    // The page is ISO-8859-1.
                    contents = Encoding.GetEncoding("ISO-8859-1").GetString(ass);
                }
                Logger.LogInfo("SYNCPLANNING - Main", "Connesso: " + LinkXml, false);

                if (verbose) Console.WriteLine("Encoding... " + URI);
                //Step 2 - write down response data to xml file
                if (verbose) Console.WriteLine("Creazione file " + Path.Combine(pathExport, @"planning.xml"));
                Logger.LogInfo("SYNCPLANNING - Main", "pathExport: " + pathExport, false);
                // This StreamWriter overwrites any existing planning.xml and writes the text with
                // its default UTF-8 encoding, not the ISO-8859-1 of the response.
                using (TextWriter tw = new StreamWriter(Path.Combine(pathExport, @"planning.xml")))
                {
                    tw.Write(contents);
                    tw.Close();
                }
                Logger.LogInfo("SYNCPLANNING - Main", "File Xml creato: " + Path.Combine(pathExport, @"planning.xml"), false);
                if (verbose) Console.WriteLine("File creato " + Path.Combine(pathExport, @"planning.xml"));

                //Step 3- export file planning
                Logger.LogInfo("SYNCPLANNING - Main", "stream writer :" + Path.Combine(pathExport, @"export_p.txt"), false);
                {
                    // Like the XML file, export_p.txt is replaced on every run rather than
                    // appended to.
                    TextWriter textWriter1 = new StreamWriter(Path.Combine(pathExport, @"export_p.txt"));
                    if (verbose) Console.WriteLine("LetturaFile xml..");
                    Logger.LogInfo("SYNCPLANNING - Main", "Lettura Xml: " + Path.Combine(pathExport, @"planning.xml"), false);
                    // Parsing uses the in-memory response rather than the file just written, so
                    // planning.xml is a saved copy and not an input. A reply that is not
                    // well-formed XML throws here.
                    XDocument result1 = XDocument.Parse(contents);
                    // Descendants matches prenotazione elements at any depth under the root, and
                    // each one yields exactly one output line, in document order.
                    foreach (XElement element1 in (result1.Root.Descendants("prenotazione")))
                    {
                        // Each slot holds one named field in a fixed column order. Fields that
                        // never appear stay null, and fields with other names are ignored.
                        string[] dati = new string[20];
                        foreach (XElement element11 in element1.Elements("field"))
                        {
                            // A field without a name attribute makes Attribute return null, so
                            // this access throws and the outer catch ends the run. If a name
                            // repeats, the later value overwrites the earlier one. The explicit
                            // string cast returns null when the field has no value child.
                            if (element11.Attribute("name").Value == "ID")
                            {
                               dati[0] = (string) element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "dataAppuntamento")
                            {
                                dati[1] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "oraInizio")
                            {
                                dati[2] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "durataAppuntamento")
                            {
                                dati[3] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "idTrattamento")
                            {
                                dati[4] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "emailCliente")
                            {
                                dati[5] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "idDipendente")
                            {
                                dati[6] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "flgImportato")
                            {
                                dati[7] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "desNota")
                            {
                                dati[8] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "data_prenotazione")
                            {
                                dati[9] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "IDClienteSelrivik")
                            {
                                dati[10] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "wait_paypal")
                            {
                                dati[11] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "idTransazione")
                            {
                                dati[12] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "idAppuntamentoSelrivik")
                            {
                                dati[13] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "paga_obbligatorio")
                            {
                                dati[14] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "mc_gross")
                            {
                                dati[15] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "fonteAppuntamento")
                            {
                                dati[16] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "idDettaglioAppuntamentoSelrivik")
                            {
                                dati[17] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "uidAppuntamento")
                            {
                                dati[18] = (string)element11.Element("value");
                            }
                            if (element11.Attribute("name").Value == "idCabina")
                            {
                                dati[19] = (string)element11.Element("value");
                            }
                            
                        }
                        String stringa = "";
                        foreach (String dato in dati)
                        {
                            stringa = stringa + dato + "|";
                        }
                        // Twenty slots always produce twenty trailing pipes, so dropping the last
                        // one leaves nineteen separators, and null slots add empty text. For
                        // example, a booking with only ID 5 and idCabina 2 becomes "5", then
                        // nineteen pipes, then "2".
                        stringa = stringa.Substring(0, stringa.Length - 1);
                        textWriter1.WriteLine(stringa);

                    }
                    // The export is flushed and closed only after every booking has been written.
                    textWriter1.Flush();
                    textWriter1.Close();
                    textWriter1 = null;
                    if (verbose) Console.WriteLine("Fine");

                }
            }
            catch(Exception err)
            {
                // In verbose mode the error message is shown and Console.Read waits for input
                // before the process exits. Otherwise a failure ends the run with no output and
                // nothing logged.
                if (verbose) Console.WriteLine(err.Message);
                if (verbose) Console.Read();
            }

        }
    }
}
