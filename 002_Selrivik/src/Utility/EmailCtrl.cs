/*
 * Builds and sends one e-mail through SmtpClient, using a host and port from a named
 * configuration. ImpostazioniIniziale fills the single smtpGoogle entry from appSettings.
 * InviaAvviso runs it on first use if the entry is missing. Send catches every failure, logs it,
 * and returns its message; an empty string means the mail was sent. The static notices put the
 * company, the exe version and the computer name ahead of the text in an HTML body. They ignore
 * the result of Send, so a failed notice only reaches the log.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Net.Mail;
using System.Reflection;
using Selrivik.DataAccess;
using Selrivik.Entity;

namespace Selrivik.Utility
{
    /// <summary>
    /// An e-mail sent through SMTP to the host and port of appSettings SmtpHost/SmtpPort; the statics
    /// send the program's anomaly and e-invoice notices to the alert address.
    /// </summary>
    public class EmailCtrl
    {
        private static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        private const string IndirizzoAvvisi = "notifiche@mail.example";

        /// <summary>
        /// SMTP server of a named configuration.
        /// </summary>
        public class Configurazione
        {
            public string Host;
            public int Porta;
        }

        /// <summary>
        /// Static and shared by every caller; filled by ImpostazioniIniziale, the only writer
        /// shown.
        /// </summary>
        public static Dictionary<string, Configurazione> ConfigurazioniEmail = new Dictionary<string, Configurazione>();

        public string Sender { get; set; }
        public List<string> Recipient { get; set; }
        public string Subject { get; set; }
        public string Body { get; set; }
        public bool IsHtml { get; set; }
        public string AttachmentFile { get; set; }

        public static void ImpostazioniIniziale()
        {
            ConfigurazioniEmail["smtpGoogle"] = new Configurazione
            {
                Host = ConfigurationManager.AppSettings["SmtpHost"],
                Porta = int.Parse(ConfigurationManager.AppSettings["SmtpPort"])
            };
        }

        /// <summary>
        /// Sends the mail; returns "" when sent, otherwise the error text.
        /// </summary>
        public string Send(Configurazione cfg)
        {
            try
            {
                // Both the message and the client are disposed after sending. This also releases
                // the file opened for the attachment.
                using (var msg = new MailMessage())
                using (var smtp = new SmtpClient(cfg.Host, cfg.Porta))
                {
                    msg.From = new MailAddress(Sender);
                    foreach (string destinatario in Recipient)
                        msg.To.Add(destinatario);
                    msg.Subject = Subject;
                    msg.Body = Body;
                    msg.IsBodyHtml = IsHtml;
                    if (!string.IsNullOrEmpty(AttachmentFile))
                        msg.Attachments.Add(new Attachment(AttachmentFile));
                    smtp.Send(msg);
                }
                return "";
            }
            catch (Exception ex)
            {
                // The subject is logged so the failed mail can be identified.
                logger.Error("Invio email fallito: " + Subject, ex, "Send");
                return ex.Message;
            }
        }

        public static void invioEmailAnomaliaDot(string metodo, string testo, string livello = "ERROR", int codice = 0)
        {
            // Example: metodo Salva with the default level gives the subject [ERROR] Salva, then
            // the company code appended by InviaAvviso.
            InviaAvviso("[" + livello + "] " + metodo, testo + "<br>Codice: " + codice, null, null);
        }

        public static void invioEmailFatturazione(string metodo, string testo, FatturaPA fattura, string destinatario)
        {
            string corpo = testo;
            if (fattura != null)
                corpo += "<br>IdRicevuta: " + fattura.IdRicevuta + ", NumFattura: " + fattura.NumFattura + ", numFatturaPA: " + fattura.numFatturaPA + ", file: " + fattura.nomefile;
            // The invoice file is attached only when the invoice has a path to an existing file;
            // File.Exists returns false for a null path.
            InviaAvviso("[FE] " + metodo, corpo, destinatario, fattura != null && File.Exists(fattura.path) ? fattura.path : null);
        }

        private static void InviaAvviso(string oggetto, string testo, string destinatario, string allegato)
        {
            // Loads the SMTP settings on first use, so callers need not call ImpostazioniIniziale
            // first.
            if (!ConfigurazioniEmail.ContainsKey("smtpGoogle"))
                ImpostazioniIniziale();
            new EmailCtrl
            {
                // With no recipient given, the notice goes to the same alert address it is sent
                // from.
                Sender = "SelrivikDot<" + IndirizzoAvvisi + ">",
                Recipient = new List<string> { destinatario ?? IndirizzoAvvisi },
                Subject = oggetto + " - " + Cache.Azienda?.Codice,
                Body = Cache.Azienda + "<br>" + Cache.versioneFileExeDot + "<br>" + Cache.NomePc + "<br><br>" + testo,
                IsHtml = true,
                AttachmentFile = allegato
            }.Send(ConfigurazioniEmail["smtpGoogle"]);
        }
    }
}
