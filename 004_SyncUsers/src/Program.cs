/*
 * Downloads a user list over HTTP and flattens it into a pipe-separated text file. Main takes the
 * XML source URL and the export directory as its two arguments. It posts the configured
 * credentials as a form body, parses the reply as XML, and writes one line per utente element to
 * export_c.txt in that directory. Each line holds 18 values in a fixed order, matched from the
 * field elements by their name attribute. Progress and any exception go through Logger.LogInfo,
 * and a failure sets exit code 1.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Text;
using System.Xml.Linq;

namespace SyncUsers
{
    class Program
    {
        static void Main(string[] args)
        {
            Logger.LogInfo("SYNCUSERS - Main", "Inizio", false);
            // With fewer than two arguments the program ends after logging the start, with nothing
            // exported and the exit code left at 0.
            if (args.Length < 2)
            {
                return;
            }

            string linkXml = args[0].ToString();
            string pathExport = args[1].ToString();
            Logger.LogInfo("SYNCUSERS - Main", "pathExport: " + pathExport, false);
            try
            {
                string uri = linkXml;
                Logger.LogInfo("SYNCUSERS - Main", "LinkXml: " + linkXml, false);
                // The credentials (appSettings of SyncUsers.exe.config) are sent as a form body,
                // encoded as ASCII, so characters outside ASCII would be altered.
                string parametri = "username=" + ConfigurationManager.AppSettings["username"];
                parametri += "&password=" + ConfigurationManager.AppSettings["password"];
                byte[] byte1 = Encoding.ASCII.GetBytes(parametri);

                HttpWebRequest objRequest;
                objRequest = (HttpWebRequest)WebRequest.Create(uri);
                objRequest.ContentType = "application/x-www-form-urlencoded"; //indica il tipo di dati che viene inviato
                objRequest.Method = "POST";

                // ContentLength must equal the number of bytes written to the request stream
                // below, here the ASCII length of the credentials string.
                objRequest.ContentLength = byte1.Length;
                using (Stream objStream = objRequest.GetRequestStream())
                {
                    objStream.Write(byte1, 0, byte1.Length);
                }

                // GetResponse sends the request, and a non-success HTTP status throws
                // WebException, which the catch below logs.
                HttpWebResponse objResponse = (HttpWebResponse)objRequest.GetResponse();

                // The body is decoded as ISO-8859-1 whatever charset the server declares.
                StreamReader objSrResponse = new StreamReader(objResponse.GetResponseStream(), Encoding.GetEncoding("ISO-8859-1"));
                string risposta;
                risposta = objSrResponse.ReadToEnd();

                // Malformed XML makes Parse throw, so a bad reply ends in the catch before the
                // export file is created.
                XDocument response = XDocument.Parse(risposta);
                                
                Logger.LogInfo("SYNCUSERS - Main", "stream writer :" + Path.Combine(pathExport, "export_c.txt"), false);
                // The export file is overwritten on each run, not appended to.
                TextWriter tw = new StreamWriter(Path.Combine(pathExport, "export_c.txt"));   
                
                // Descendants matches utente elements at any depth below the root, in document
                // order, and each one gives one output line.
                foreach (XElement el in response.Root.Descendants("utente"))
                {
                    // Each slot is one export column in fixed order. A field that never appears
                    // stays null and becomes an empty column. When a name repeats, the last match
                    // wins, and names not listed are ignored.
                    string[] campiXml = new string[18];
                    foreach (XElement el2 in el.Elements("field"))
                    {

                        // Every field element needs a name attribute, or Attribute returns null
                        // and the Value access throws. The string cast of Element("value") yields
                        // null when the value child is missing.
                        if (el2.Attribute("name").Value == "ID1")
                        {
                            campiXml[0] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "utente")
                        {
                            campiXml[1] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "password")
                        {
                            campiXml[2] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "cognome")
                        {
                            campiXml[3] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "nome")
                        {
                            campiXml[4] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "cellulare")
                        {
                            campiXml[5] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "stato_attivazione")
                        {
                            campiXml[6] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "codice_attivazione")
                        {
                            campiXml[7] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "flgImportato")
                        {
                            campiXml[8] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "data_nascita")
                        {
                            campiXml[9] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "sesso")
                        {
                            campiXml[10] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "nota")
                        {
                            campiXml[11] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "idFacebook")
                        {
                            campiXml[12] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "flgRegistratoApp")
                        {
                            campiXml[13] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "data_modifica")
                        {
                            campiXml[14] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "data_registrazione")
                        {
                            campiXml[15] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "idClienteSelrivik")
                        {
                            campiXml[16] = (string)el2.Element("value");
                        }
                        if (el2.Attribute("name").Value == "flg_pagamento_anticipato")
                        {
                            campiXml[17] = (string)el2.Element("value");
                        }
                    }
                    string convertitoStream = "";
                    foreach (string stringa in campiXml)
                    {
                        // Concatenating a null slot adds nothing, so only the separator appears.
                        convertitoStream += stringa + '|';
                    }

                    // Drops the trailing separator, so 18 values give 17 pipes. For example, a
                    // user with only ID1=5 and utente=a yields 5|a followed by 16 pipes.
                    convertitoStream = convertitoStream.Substring(0, convertitoStream.Length - 1);
                    tw.WriteLine(convertitoStream);
                }
                tw.Flush();
                tw.Close();
                tw = null;
                               
            }
            catch(Exception ex)
            {
                Logger.LogInfo("SYNCUSERS - Main", ex.Message + " " + ex.StackTrace, false);
                Console.WriteLine(ex.Message);
                // Main returns void, so the exit code is how a calling script tells failure from
                // success.
                Environment.ExitCode = 1;
                
            }
        }
    }
}
