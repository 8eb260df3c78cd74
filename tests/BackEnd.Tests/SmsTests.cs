/*
 * Tests the SMS sending path (Sms and BrirenoSmsPlus) against a gateway whose messages are written
 * as files under the shared data folder's "sms" directory and whose per-user credit is set through
 * GatewaySms.ImpostaCredito. Each test instance gets a fresh user name and message text.
 * Registrati therefore sees only the files this test produced, and credit set by one test never
 * reaches another. Tests cover the missing-credit error, number normalisation, credit use per
 * accepted number, per-number gateway rejection and authentication errors turned into
 * BrirenoException.
 */
using System;
using System.IO;
using System.Linq;
using Brireno.BrirenoSmsPlus;
using Selrivik.Utility;
using Servizi;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("Servizi")]
    public class SmsTests
    {
        readonly ServiziCondivisi s;
        /// <summary>
        /// xUnit builds a new instance for every test, so both GUID-based values differ per test.
        /// </summary>
        readonly string utente = "sms-" + Guid.NewGuid().ToString("N"), testo = "Promemoria " + Guid.NewGuid().ToString("N");

        public SmsTests(ServiziCondivisi s) { this.s = s; }

        /// <summary>
        /// Reads every file in the gateway's sms folder and keeps those containing this test's
        /// text, so other tests' messages are ignored.
        /// </summary>
        string[] Registrati() => Directory.GetFiles(Path.Combine(s.Servizi.Dati, "sms")).Select(File.ReadAllText).Where(t => t.Contains(testo)).ToArray();

        Sms NuovoSms(params string[] numeri) => new Sms(utente, "pw") { Destinatari = numeri, Testo = testo };

        [Fact]
        public void Send_SenzaCreditoErroreDellaLibreria_ConCreditoRegistraEScala()
        {
            // With no credit set for this user, sending fails with the library's credit error, and
            // no file is written (next line).
            Assert.Equal("Errore libreria: \r\n\r\nCredito esaurito §VOLASMSPLUS_ERROR_CREDIT", NuovoSms("3331234567", "+39 347 555 1234").Send(false));
            Assert.Empty(Registrati());

            // Credit 10, then two recipients are sent: two files, and the credit drops to 8, one
            // per number.
            GatewaySms.ImpostaCredito(utente, "pw", 10);
            Assert.Null(NuovoSms("3331234567", "+39 347 555 1234").Send(false));
            var registrati = Registrati();
            Assert.Equal(2, registrati.Length);
            // A bare national number gains the +39 prefix, spaces are stripped from the second,
            // and the default sender is Info.
            Assert.Contains(registrati, t => t.Contains("numero=+393331234567") && t.Contains("mittente=Info"));
            Assert.Contains(registrati, t => t.Contains("numero=+393475551234"));
            Assert.Equal("8", new BrirenoSmsPlus { UserName = utente, Password = "pw", VapCode = "" }.GetCreditSMS());
        }

        [Fact]
        public void Send_NumeroScartatoDalGateway_ErroreSoloPerQuelNumero()
        {
            GatewaySms.ImpostaCredito(utente, "pw", 10);
            // Only the rejected number is named in the returned error; 3331234567 is still sent
            // and uses credit.
            Assert.Equal("Messaggio non inviato al numero: +390612345678 perchè scartato dal Gateway", NuovoSms("06 12345678", "3331234567").Send(false));

            var sms = new BrirenoSmsPlus { UserName = utente, Password = "pw", VapCode = "" };
            var messaggio = sms.AddMessageToSend(new[] { "3331234567", "+44 7700 900123" }, testo, "Info");
            Assert.True(sms.SendMessageToSend());
            // Statuses follow recipient order: the first number is sent and the foreign one is
            // rejected by the gateway.
            Assert.Equal(new[] { BrirenoMsdnStatus.MSDN_SENT, BrirenoMsdnStatus.MSDN_ERRGATEWAY }, messaggio.listaDestinatari.Cast<BrirenoMsdn>().Select(m => m.status).ToArray());
            Assert.Single(messaggio.orderid);
            // Two files in all: one accepted number from each send. Rejected numbers use no
            // credit, so 10 minus 2 leaves 8.
            Assert.Equal(2, Registrati().Length);
            Assert.Equal("8", sms.GetCreditSMS());
        }

        [Fact]
        public void RispostaDiErrore_DiventaBrirenoExceptionColCodice()
        {
            // The first construction with "pw" must succeed; the same user with a different
            // password then fails authentication.
            new Sms(utente, "pw");
            var ex = Assert.Throws<BrirenoException>(() => new Sms(utente, "altra"));
            Assert.Equal(BrirenoError.VOLASMSPLUS_ERROR_AUTHENTICATION, ex.Codice);
            Assert.Equal("Autenticazione fallita", ex.Messaggio);
        }
    }
}
