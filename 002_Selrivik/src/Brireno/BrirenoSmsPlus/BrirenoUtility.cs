// Gateway wire format (written from the library's callers; the gateway stand-in in stubs/Servizi implements it):
// Request: HTTP POST of the query the library builds to appSettings "SmsGatewayUrl" (its scheme decides http/https),
//   body UTF-8 "CMD=<n>&UID=<md5hex(user)>&PWD=<md5hex(pwd)>&SERIAL=<SerialCode>&..." with percent-encoded values.
//   SENDDATA and QUERYDATA hold raw separators between encoded fields, so the gateway splits them before decoding:
//   SENDDATA  = per message "cid|sender|gsm,gsm|text|date#" (date "yyyy-MM-dd|HH:mm", "0000-00-00|00:00" = now);
//   QUERYDATA = "orderid|gsm#orderid|gsm".
// Reply (UTF-8 text): "OK" or "OK <payload>"; an error is the BrirenoError code alone or "<code> <message>" ("97 Credito esaurito").
//   CMD=18 profile: profilo|creditoSms|creditoMms|licenza|mittente|S/N|S/N|S/N|chiavi(;-separated or null)|x|x|scadenza|mittenti
//     (profilo S or P = gold; the S/N flags: user notify, server notify, foreign numbers)
//   CMD=1 credit: the SMS credit.   CMD=45 (ORDERID=id;id;) and CMD=5, 17, 30, 31, 33: "OK".
//   CMD=44 send: per message "cid|orderid,orderid (0 = none)|rejected gsm numbers", messages joined by '#'.
//   CMD=10 status: "orderid=row;row#..." with row "date,time,gsm,status[,reason]" (1 sent, 2 smsc, 3 delivered, 4 error); "" or NULL = none.
//   CMD=6: count.  CMD=4: "count date|time|sender|key|text#...".  CMD=16: text or "AUTORESPONDER DISABLED!".
//   CMD=34: a bare "42" = PIN code sent.  CMD=32: "sender|P/A/V/T#...".
namespace Brireno.BrirenoSmsPlus
{
    using System;
    using System.Configuration;
    using System.IO;
    using System.Net;
    using System.Security.Cryptography;
    using System.Text;

    public static class BrirenoConstant
    {
        public const string SerialCode = "BRIRENOSMSPLUS";
        public const string CaractTextOK = "^[A-Za-z0-9 \\r\\n@£$¥èéùìòÇØøÅåΔ_ΦΓΛΩΠΨΣΘΞÆæßÉ!\"#¤%&'()*+,\\-./:;<=>?¡ÄÖÑÜ§¿äöñüà^{}\\\\\\[~\\]|€]*$";
        public const string CaractDouble = "^,{,},\\,[,~,],|,€";
        public const string SeparatorBlock = "|";
        public const string SeparatorPhone = ",";
        public const string SeparatorGroup = "#";
        public const string SeparatorNotify1 = "|";
        public const string SeparatorNotify2 = "#";
        public const char SeparatorProfilo1 = '|';
        public const char SeparatorProfilo2 = ';';
        public const char SeparatorRespost1 = '#';
        public const char SeparatorRespost2 = '|';
        public const char SeparatorRespost3 = ',';
        public const string SeparatorResNotify1 = "#";
        public const char SeparatorResNotify2 = '=';
        public const char SeparatorResNotify3 = ';';
        public const char SeparatorResNotify4 = ',';
        public const char SeparatorRecive1 = '#';
        public const char SeparatorRecive2 = '|';
        public const char SeparatorSender1 = '#';
        public const char SeparatorSender2 = '|';
    }

    public static class BrirenoUtility
    {
        public static string UrlEncode(string valore)
        {
            return Uri.EscapeDataString(valore ?? "");
        }

        public static string MD5Encode(string valore)
        {
            using (MD5 md5 = MD5.Create())
            {
                return BitConverter.ToString(md5.ComputeHash(Encoding.UTF8.GetBytes(valore))).Replace("-", "").ToLowerInvariant();
            }
        }

        public static bool IsInt(string valore)
        {
            int n;
            return int.TryParse(valore, out n);
        }

        /// <summary>
        /// Posts the query to the gateway and returns its reply as text. ssl is kept for the callers:
        /// the scheme of the SmsGatewayUrl setting decides it.
        /// </summary>
        public static string InvioDatiServer(string query, bool ssl, bool autoProxy, string proxyHost, string proxyPort, string proxyUser, string proxyPwd)
        {
            try
            {
                HttpWebRequest richiesta = (HttpWebRequest)WebRequest.Create(ConfigurationManager.AppSettings["SmsGatewayUrl"]);
                richiesta.Method = "POST";
                richiesta.ContentType = "application/x-www-form-urlencoded";
                if (!autoProxy && !string.IsNullOrEmpty(proxyHost))
                {
                    richiesta.Proxy = new WebProxy(proxyHost, int.Parse(proxyPort));
                    if (!string.IsNullOrEmpty(proxyUser))
                        richiesta.Proxy.Credentials = new NetworkCredential(proxyUser, proxyPwd);
                }
                byte[] corpo = Encoding.UTF8.GetBytes(query);
                using (Stream s = richiesta.GetRequestStream())
                    s.Write(corpo, 0, corpo.Length);
                using (WebResponse risposta = richiesta.GetResponse())
                using (StreamReader lettore = new StreamReader(risposta.GetResponseStream(), Encoding.UTF8))
                    return lettore.ReadToEnd().Trim();
            }
            catch (WebException ex)
            {
                throw new BrirenoException("Errore di rete verso il servizio SMS: " + ex.Message, BrirenoError.VOLASMSPLUS_ERROR_NETWORK);
            }
        }

        /// <summary>
        /// Returns the payload of an "OK" reply; an error reply becomes a BrirenoException with its code.
        /// </summary>
        public static string GestioneRisposta(string risposta)
        {
            if (risposta == "OK" || risposta.StartsWith("OK "))
                return risposta.Substring(2).TrimStart(' ');
            string[] parti = risposta.Split(new[] { ' ' }, 2);
            if (IsInt(parti[0]))
                throw new BrirenoException(parti.Length > 1 ? parti[1] : "Errore del servizio SMS (codice " + parti[0] + ")", (BrirenoError)int.Parse(parti[0]));
            throw new BrirenoException("Risposta non valida dal servizio SMS: " + risposta, BrirenoError.VOLASMSPLUS_ERROR_CGI);
        }
    }
}
