/*
 * Wraps a remote SMS service in one stateful client that holds account credentials, VAP code, SSL
 * and proxy settings, plus three in-memory lists: outgoing messages, order IDs awaiting delivery
 * reports, and the account's senders. Every operation builds a "CMD=n&UID=…&PWD=…&SERIAL=…"
 * parameter string with MD5-hashed, URL-encoded credentials. It passes the string to
 * BrirenoUtility.InvioDatiServer and parses the reply only after BrirenoUtility.GestioneRisposta
 * has processed it. The usual flow is to queue with AddMessageToSend and submit with
 * SendMessageToSend, which updates recipient statuses and confirms order IDs. Later, queue those
 * order IDs with AddMessageToNotify and call GetStatusNotify to load delivery reports.
 */
using System;
using System.Collections;
using System.Text.RegularExpressions;

namespace Brireno.BrirenoSmsPlus
{
    /// <summary>
    /// Each server call reads the credential, VAP code, SSL and proxy fields when it builds its
    /// request, so property changes apply from the next call on.
    /// </summary>
    public class BrirenoSmsPlus
    {
        /// <summary>
        /// Caps both the outgoing queue and the notify queue; the constructor also uses it as their
        /// initial ArrayList capacity.
        /// </summary>
        private const int MAX_DIM_ARRAY = 1000;
        /// <summary>
        /// Used only as the initial capacity of the sender list; nothing in this class stops the
        /// list from growing past it.
        /// </summary>
        private const int MAX_DIM_ARRAY_SENDER = 30;

        private string _UserName;
        private string _Password;
        private bool _Notify;
        private bool _LongMessage;
        private bool _EncryptSSL;
        private bool _AutomaticProxy;
        private string _ProxyHost;
        private string _ProxyPort;
        private string _ProxyUsername;
        private string _ProxyPassword;
        private string _VapCode;
        /// <summary>
        /// Holds BrirenoMessaggio items in queue order; SendMessageToSend uses each item's position
        /// as the CID it sends and later maps replies back by that position.
        /// </summary>
        private ArrayList _MessageListToSend;
        /// <summary>
        /// Holds BrirenoMessaggio items that each carry one order ID in orderid[0] and one
        /// recipient, as built by AddMessageToNotify; GetStatusNotify rewrites their recipient
        /// lists.
        /// </summary>
        private ArrayList _MessageListToNotify;
        /// <summary>
        /// Holds BrirenoSender records filled by GetListSender; every sender-changing call clears
        /// it, so it must be reloaded after such a call.
        /// </summary>
        private ArrayList _ListSender;
        private bool _TestMode;
        private string _DefaultCountry;

        public BrirenoSmsPlus()
        {
            _TestMode = false;

            _MessageListToSend = new ArrayList(MAX_DIM_ARRAY);
            _MessageListToNotify = new ArrayList(MAX_DIM_ARRAY);
            _ListSender = new ArrayList(MAX_DIM_ARRAY_SENDER);
            _DefaultCountry = "+39";
            // Starting empty lets the Length > 0 checks in the request builders leave out the
            // VCODE parameter until a code is set.
            _VapCode = "";
        }

        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; }
        }

        public string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public bool Notify
        {
            get { return _Notify; }
            set { _Notify = value; }
        }

        public bool LongMessage
        {
            get { return _LongMessage; }
            set { _LongMessage = value; }
        }

        public bool AutomaticProxy
        {
            get { return _AutomaticProxy; }
            set { _AutomaticProxy = value; }
        }

        public bool EncryptSSL
        {
            get { return _EncryptSSL; }
            set { _EncryptSSL = value; }
        }

        public string ProxyHost
        {
            get { return _ProxyHost; }
            set { _ProxyHost = value; }
        }

        public string ProxyPort
        {
            get { return _ProxyPort; }
            set { _ProxyPort = value; }
        }

        public string ProxyUsername
        {
            get { return _ProxyUsername; }
            set { _ProxyUsername = value; }
        }

        public string ProxyPassword
        {
            get { return _ProxyPassword; }
            set { _ProxyPassword = value; }
        }

        public bool TestMode
        {
            get { return _TestMode; }
            set { _TestMode = value; }
        }

        public string VapCode
        {
            get
            {
                return _VapCode;
            }
            // A value longer than 10 characters or containing a space is rejected with
            // VOLASMSPLUS_ERROR_VAPCODE before anything is stored, so the old code stays in place.
            // A null value makes value.Length throw NullReferenceException, which is not wrapped
            // here.
            set
            {
                if (value.Length > 10 || value.Contains(" "))
                    throw new BrirenoException("Il codice VAPCODE è errato.", BrirenoError.VOLASMSPLUS_ERROR_VAPCODE);

                // Spaces were already rejected above, so Trim here can only strip other leading or
                // trailing whitespace such as tabs or newlines.
                _VapCode = value.Trim();
            }
        }

        public string DefaultCountry
        {
            get { return _DefaultCountry; }
            set { _DefaultCountry = value; }
        }

        /// <summary>
        /// Sends command 18 and maps the positional fields of the reply into a
        /// BrirenoProfiloUtente. The reply must have at least 13 fields; fewer makes an index throw
        /// IndexOutOfRangeException, which is rethrown as the generic connection error.
        /// </summary>
        public BrirenoProfiloUtente GetProfile()
        {
            try
            {
                string Url = "CMD=18&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                 "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) +
                                 "&SERIAL=" + BrirenoConstant.SerialCode;

                // Unlike the other requests, VCODE is appended even when the code is empty, so
                // this request always carries the parameter.
                Url += "&VCODE=" + _VapCode;

                string response = BrirenoUtility.GestioneRisposta(BrirenoUtility.InvioDatiServer(Url, _EncryptSSL, _AutomaticProxy,
                                                                                        _ProxyHost, _ProxyPort,
                                                                                        _ProxyUsername, _ProxyPassword));
                // Field order in the reply is profile, SMS credit, MMS credit, office licence,
                // default sender, three S/N flags, receive keys, sender lists, credit expiry and
                // the full sender list; values are kept as strings except the flags and keys.
                string[] Arri = response.Split(BrirenoConstant.SeparatorProfilo1);
                BrirenoProfiloUtente BrirenoProfile = default(BrirenoProfiloUtente);
                BrirenoProfile.profilo = Arri[0];
                BrirenoProfile.CreditoSms = Arri[1];
                BrirenoProfile.CreditoMms = Arri[2];
                BrirenoProfile.LicenzaBrirenoOffice = Arri[3];
                BrirenoProfile.MittentePredefinito = Arri[4];
                // Only an exact "S" counts as true; any other text, including lowercase "s", gives
                // false. The same rule applies to the next two flags.
                if (Arri[5] == "S")
                    BrirenoProfile.ServizioNotificheUtente = true;
                else
                    BrirenoProfile.ServizioNotificheUtente = false;

                if (Arri[6] == "S")
                    BrirenoProfile.ServizioNotificheServer = true;
                else
                    BrirenoProfile.ServizioNotificheServer = false;

                if (Arri[7] == "S")
                    BrirenoProfile.ServizioEstero = true;
                else
                    BrirenoProfile.ServizioEstero = false;

                // An empty field or the text "null" in any letter case yields an empty key array
                // rather than a one-element array holding that text.
                if ((Arri[8].Length > 0) && (Arri[8].ToUpper() != "null".ToUpper()))
                    BrirenoProfile.ChiaviRicezione = Arri[8].Split(BrirenoConstant.SeparatorProfilo2);
                else
                    BrirenoProfile.ChiaviRicezione = new string[0];

                BrirenoProfile.MittentiBrireno = Arri[9];
                BrirenoProfile.MittentiDisabilitati = Arri[10];
                BrirenoProfile.DataScadenzaCredito = Arri[11];
                BrirenoProfile.ListaMittenti = Arri[12];
                return BrirenoProfile;
            }
            catch (BrirenoException ex)
            {
                // A BrirenoException from lower layers is re-created with the same message and
                // code, so callers only ever see BrirenoException. Any other exception becomes
                // VOLASMSPLUS_ERROR_GENERIC with its message appended; every public method here
                // follows this pattern.
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore grave durante la connessione al servizio SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Sends command 1 and returns the processed reply text unchanged, without parsing it as a
        /// number.
        /// </summary>
        public string GetCreditSMS()
        {
            try
            {
                string Url = "CMD=1&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                             "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode;

                if (_VapCode.Length > 0)
                    Url += "&VCODE=" + _VapCode;

                string response = BrirenoUtility.GestioneRisposta(BrirenoUtility.InvioDatiServer(Url, _EncryptSSL, _AutomaticProxy,
                                                                                        _ProxyHost, _ProxyPort,
                                                                                        _ProxyUsername, _ProxyPassword));
                return response;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore grave durante la connessione al servizio SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Replacing the list replaces the queue that the send and confirm steps index by position,
        /// so items must be BrirenoMessaggio or the casts in SendMessageToSend will throw.
        /// </summary>
        public ArrayList MessageListToSend
        {
            get
            {
                return _MessageListToSend;
            }
            set
            {
                _MessageListToSend = value;
            }
        }

        /// <summary>
        /// DateTime.MinValue marks the message as unscheduled; the four-argument overload turns it
        /// into an all-zero date and time block.
        /// </summary>
        public BrirenoMessaggio AddMessageToSend(string Gsm, string Testo, string Mittente)
        {
            return AddMessageToSend(Gsm, Testo, Mittente, DateTime.MinValue);
        }

        /// <summary>
        /// Wraps the single number in a one-element array so all overloads share the same
        /// validation and queueing path.
        /// </summary>
        public BrirenoMessaggio AddMessageToSend(string Gsm, string Testo, string Mittente, DateTime DataOra)
        {
            string[] Gsms = new[] { Gsm };
            return AddMessageToSend(Gsms, Testo, Mittente, DataOra);
        }

        public BrirenoMessaggio AddMessageToSend(string[] Gsm, string Testo, string Mittente)
        {
            return AddMessageToSend(Gsm, Testo, Mittente, DateTime.MinValue);
        }

        /// <summary>
        /// Validates text, sender and queue size, then queues one message with one BrirenoMsdn per
        /// number. Validation failures do not throw: they are stored as each recipient's status and
        /// the message is still queued. Only recipients left at MSDN_INLIST are later transmitted.
        /// </summary>
        public BrirenoMessaggio AddMessageToSend(string[] Gsm, string Testo, string Mittente, DateTime DataOra)
        {
            BrirenoMsdn msdn;
            string test;
            string mitt;
            string data;
            // Every check below overwrites this one status, so the last failing check wins. For
            // example, a bad sender on a full queue ends as MSDN_ERRDATETIME, not MSDN_ERRSENDER.
            BrirenoMsdnStatus resultescluded = BrirenoMsdnStatus.MSDN_INLIST;
            try
            {
                test = Testo;
                // The stored and measured text uses bare LF line breaks, so a CRLF pair counts as
                // one character toward the length limit.
                test = test.Replace("\r\n", "\n");
                var rgx = new Regex(BrirenoConstant.CaractTextOK);
                // The pattern is matched against the original Testo, carriage returns included,
                // not against the normalised copy.
                if (!rgx.Match(Testo).Success)
                    resultescluded = BrirenoMsdnStatus.MSDN_ERRTEXT;

                string test2 = test;
                // Each character listed in CaractDouble is replaced by two placeholder characters,
                // so it counts twice. For example, a 159-character text with one such character
                // measures 160 and passes the 160 limit; with two it measures 161 and fails.
                string[] charArray = BrirenoConstant.CaractDouble.Split(',');
                foreach (string s in charArray)
                {
                    test2 = test2.Replace(s, "xx");
                }

                // LongMessage raises the limit from 160 to 1440 measured characters. Only the
                // length check uses test2; the queued text keeps the real characters.
                if (LongMessage)
                {
                    if (test2.Length > 1440)
                        resultescluded = BrirenoMsdnStatus.MSDN_ERRTEXT;
                }
                else
                {
                    if (test2.Length > 160)
                        resultescluded = BrirenoMsdnStatus.MSDN_ERRTEXT;
                }

                mitt = Mittente;
                // Senders must be 1 to 15 characters; a null Mittente throws here and surfaces as
                // the generic BrirenoException.
                if ((mitt.Length < 1) || (mitt.Length > 15))
                    resultescluded = BrirenoMsdnStatus.MSDN_ERRSENDER;

                // Both DateTime.MinValue and DateTime.MaxValue mean no schedule and produce
                // "0000-00-00", the block separator, then "00:00". Any other value is formatted as
                // "yyyy-MM-dd", separator, "HH:mm".
                if (DataOra == DateTime.MinValue || DataOra == DateTime.MaxValue)
                    data = ("0000-00-00") + BrirenoConstant.SeparatorBlock + ("00:00");
                else
                    data = (DataOra.ToString("yyyy-MM-dd")) + BrirenoConstant.SeparatorBlock + (DataOra.ToString("HH:mm"));

                // In a .NET custom format the ":" in "HH:mm" becomes the current culture's time
                // separator, so cultures using "." would otherwise produce hours and minutes
                // joined by a dot.
                data = data.Replace(".", ":");
                // When the queue already holds MAX_DIM_ARRAY messages, the recipients get
                // MSDN_ERRDATETIME, but the message is still appended below.
                if (_MessageListToSend.Count >= MAX_DIM_ARRAY)
                    resultescluded = BrirenoMsdnStatus.MSDN_ERRDATETIME;

                var SmsToAdd = new BrirenoMessaggio();

                // Each number is normalised to "+country" form by CheckGSMNumber. An empty result
                // marks that recipient MSDN_ERRPHONEGSM whatever the message-level status, and
                // every other recipient inherits the message-level status.
                for (int nGsm = 0; nGsm < Gsm.Length; nGsm++)
                {
                    msdn = new BrirenoMsdn();
                    msdn.gsm = Gsm[nGsm];
                    msdn.gsm = BrirenoCheckGsm.CheckGSMNumber(msdn.gsm, BrirenoCheckGsm.FormatGsm.PLUS_COUNTRY_MSDN);

                    if (msdn.gsm.Length == 0)
                    {
                        msdn.status = BrirenoMsdnStatus.MSDN_ERRPHONEGSM;
                    }
                    else
                    {
                        msdn.status = resultescluded;
                    }
                    SmsToAdd.listaDestinatari.Add(msdn);
                }

                SmsToAdd.testo = test;
                SmsToAdd.mittente = mitt;
                SmsToAdd.dataora = data;
                // Records the index the message will occupy once appended. The field is not
                // renumbered if earlier messages are later removed; sending uses the current
                // position instead.
                SmsToAdd.cid = _MessageListToSend.Count;

                _MessageListToSend.Add(SmsToAdd);

                return SmsToAdd;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Returns false for an index at or past the end. A negative index makes RemoveAt throw,
        /// which is wrapped as the generic error. Later messages shift down one position, and with
        /// it their send CID.
        /// </summary>
        public bool RemoveMessageToSend(int index)
        {
            try
            {
                if (index >= _MessageListToSend.Count)
                    return false;

                _MessageListToSend.RemoveAt(index);
                return true;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        public bool ClearMessageToSend()
        {
            try
            {
                _MessageListToSend.Clear();
                return true;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        public int CountMessageToSend()
        {
            try
            {
                return _MessageListToSend.Count;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// ArrayList.GetEnumerator(index, 1) throws for an index outside the list, so an
        /// out-of-range index surfaces as the generic BrirenoException rather than a null result.
        /// </summary>
        public BrirenoMessaggio GetMessageToSend(int index)
        {
            try
            {
                IEnumerator myEnumerator = _MessageListToSend.GetEnumerator(index, 1);
                myEnumerator.MoveNext();
                return (BrirenoMessaggio)myEnumerator.Current;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Submits the whole queue in one command 44 request and updates recipient statuses from
        /// the reply. It then confirms the returned order IDs with command 45 and returns true. An
        /// empty queue returns false without contacting the server, and the queue is not cleared
        /// afterwards.
        /// </summary>
        public bool SendMessageToSend()
        {
            try
            {
                if (_MessageListToSend.Count == 0)
                    return false;

                BrirenoMessaggio smsOut;
                BrirenoMsdn msdn;

                string myUrl = "CMD=44&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                            "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode;

                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                // NOTIFY and TEST are always sent explicitly as 1 or 0, so the server never falls
                // back to a default for them.
                if (_Notify)
                    myUrl = myUrl + "&NOTIFY=1";
                else
                    myUrl = myUrl + "&NOTIFY=0";

                if (_TestMode)
                    myUrl = myUrl + "&TEST=1";
                else
                    myUrl = myUrl + "&TEST=0";

                myUrl = myUrl + "&SENDDATA=";
                // Invio sms
                int nCid = 0;
                IEnumerator myEnumerator = _MessageListToSend.GetEnumerator();
                while (myEnumerator.MoveNext())
                {
                    smsOut = (BrirenoMessaggio)myEnumerator.Current;
                    // Each group is CID, sender, phone list, text and schedule, separated by
                    // SeparatorBlock; groups end with SeparatorGroup, including the last one.
                    myUrl = myUrl + (nCid++).ToString().Trim() + BrirenoConstant.SeparatorBlock;
                    myUrl = myUrl + BrirenoUtility.UrlEncode(smsOut.mittente) + BrirenoConstant.SeparatorBlock;

                    IEnumerator myMsdnEnumerator = smsOut.listaDestinatari.GetEnumerator();
                    while (myMsdnEnumerator.MoveNext())
                    {
                        msdn = (BrirenoMsdn)myMsdnEnumerator.Current;
                        // Recipients that failed local validation are left out of the request but
                        // stay in the message with their error status.
                        if (msdn.status == BrirenoMsdnStatus.MSDN_INLIST)
                            myUrl = myUrl + BrirenoUtility.UrlEncode(msdn.gsm) + BrirenoConstant.SeparatorPhone;
                    }
                    // Drops the separator after the last phone. When no recipient is in list, the
                    // last character is the block separator and nothing is removed, leaving an
                    // empty phone field.
                    if (myUrl.Substring(myUrl.Length - 1, 1) == BrirenoConstant.SeparatorPhone)
                        myUrl = myUrl.Substring(0, myUrl.Length - 1);

                    myUrl = myUrl + BrirenoConstant.SeparatorBlock;

                    myUrl = myUrl + BrirenoUtility.UrlEncode(smsOut.testo) + BrirenoConstant.SeparatorBlock;
                    myUrl = myUrl + BrirenoUtility.UrlEncode(smsOut.dataora);

                    myUrl = myUrl + BrirenoConstant.SeparatorGroup;
                }

                string myResponse = BrirenoUtility.GestioneRisposta(BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy,
                                                                                        _ProxyHost, _ProxyPort,
                                                                                        _ProxyUsername, _ProxyPassword));
                String listaOrderID = "";
                // Each reply record is split into CID, order IDs and the failed-phone list, in
                // positions 0, 1 and 2; a record with fewer than three parts throws and is wrapped
                // as the generic error.
                foreach (string record in myResponse.Split(BrirenoConstant.SeparatorRespost1))
                {
                    string[] Arr2 = record.Split(BrirenoConstant.SeparatorRespost2);

                    // Order IDs that are empty or "0" are not confirmed; others have commas turned
                    // into semicolons and a trailing semicolon added. For example, "A1,B2" becomes
                    // "A1;B2;".
                    if ((Arr2[1].Length > 0) && (Arr2[1] != "0"))
                        listaOrderID = listaOrderID + Arr2[1].Replace(",", ";") + ";";

                    // Statuses are updated for every record, including those whose order ID is
                    // skipped for confirmation.
                    SetStatusMessage(Arr2[0], Arr2[2], Arr2[1]);
                }

                // Confirmation runs only if at least one order ID was collected; its result, true
                // or an exception, becomes this method's result.
                if (listaOrderID.Length > 0)
                    return ConfirmSendMessage(listaOrderID);
                return true;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Applies one reply record to the queued message at position sCID. A non-numeric or
        /// out-of-range CID throws, and the caller wraps the exception.
        /// </summary>
        private void SetStatusMessage(String sCID, String PhoneGsmKO, String sOrderId)
        {
            BrirenoMsdn msdn;
            int CID = Int32.Parse(sCID);

            BrirenoMessaggio smsOut = (BrirenoMessaggio)_MessageListToSend[CID];
            // Stores all order IDs returned for this message, even "0" or an empty string.
            smsOut.orderid = sOrderId.Split(BrirenoConstant.SeparatorRespost3);

            IEnumerator msdnIEnumerator = smsOut.listaDestinatari.GetEnumerator();
            while (msdnIEnumerator.MoveNext())
            {
                msdn = (BrirenoMsdn)msdnIEnumerator.Current;
                // Only recipients still MSDN_INLIST, the ones actually sent, are updated; local
                // validation errors are kept.
                if (msdn.status != BrirenoMsdnStatus.MSDN_INLIST)
                    continue;

                // The check is a substring search in the failed-phone text, so a recipient whose
                // number appears anywhere in it becomes MSDN_ERRGATEWAY and all others become
                // MSDN_SENT.
                if (PhoneGsmKO.IndexOf(msdn.gsm) == -1)
                    msdn.status = BrirenoMsdnStatus.MSDN_SENT;
                else
                    msdn.status = BrirenoMsdnStatus.MSDN_ERRGATEWAY;
            }
        }

        /// <summary>
        /// Sends command 45 with the semicolon-joined order ID list built by SendMessageToSend. It
        /// returns true whenever GestioneRisposta completes without throwing; the reply content is
        /// not inspected.
        /// </summary>
        private bool ConfirmSendMessage(string sListaOrderID)
        {
            try
            {
                string myUrl = "CMD=45&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                            "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode +
                            "&ORDERID=" + sListaOrderID;

                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                BrirenoUtility.GestioneRisposta(BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost,
                                                                          _ProxyPort, _ProxyUsername, _ProxyPassword));
                return true;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore grave durante la connessione al servizio SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Items must be BrirenoMessaggio with at least one recipient and one order ID, because
        /// GetStatusNotify reads listaDestinatari's first item and orderid[0] without checks.
        /// </summary>
        public ArrayList MessageListToNotify
        {
            get
            {
                return _MessageListToNotify;
            }
            set
            {
                _MessageListToNotify = value;
            }
        }

        /// <summary>
        /// An empty phone means the order is queried without a specific recipient, after passing
        /// through the same normalisation as a real number.
        /// </summary>
        public BrirenoMessaggio AddMessageToNotify(string OrderId)
        {
            return AddMessageToNotify(OrderId, "");
        }

        /// <summary>
        /// Queues one order ID with one recipient for a later GetStatusNotify call. It returns null
        /// instead of throwing for an empty order ID or a full queue.
        /// </summary>
        public BrirenoMessaggio AddMessageToNotify(string OrderId, string Gsm)
        {
            try
            {
                BrirenoMsdn msdn = new BrirenoMsdn();

                // The second condition is implied by the first, so only an empty OrderId returns
                // null here; any non-empty ID of any length is accepted.
                if (OrderId.Length == 0 && OrderId.Length < 10)
                    return null;

                string s = OrderId;
                msdn.gsm = Gsm;

                // The recipient is normalised to "+country" form, but unlike AddMessageToSend an
                // empty result is not rejected and is queued as is.
                msdn.gsm = BrirenoCheckGsm.CheckGSMNumber(msdn.gsm, BrirenoCheckGsm.FormatGsm.PLUS_COUNTRY_MSDN);

                msdn.status = BrirenoMsdnStatus.MSDN_INLIST;

                // The cap is checked after the recipient is built, so a full queue returns null
                // and nothing is added.
                if (_MessageListToNotify.Count >= MAX_DIM_ARRAY)
                    return null;

                var SmsToAdd = new BrirenoMessaggio();
                SmsToAdd.listaDestinatari.Add(msdn);
                SmsToAdd.orderid = new[] { s };

                _MessageListToNotify.Add(SmsToAdd);
                return SmsToAdd;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        public bool RemoveMessageToNotify(int index)
        {
            try
            {
                if (index >= _MessageListToNotify.Count)
                    return false;

                _MessageListToNotify.RemoveAt(index);
                return true;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        public bool ClearMessageToNotify()
        {
            try
            {
                _MessageListToNotify.Clear();
                return true;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        public int CountMessageToNotify()
        {
            try
            {
                return _MessageListToNotify.Count;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Like GetMessageToSend, an index outside the list throws inside GetEnumerator and
        /// surfaces as the generic BrirenoException.
        /// </summary>
        public BrirenoMessaggio GetMessageToNotify(int index)
        {
            try
            {
                IEnumerator IEnu = _MessageListToNotify.GetEnumerator(index, 1);
                IEnu.MoveNext();
                return (BrirenoMessaggio)IEnu.Current;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Sends one command 10 query for every queued order and replaces each matched message's
        /// recipient list with the delivery report rows. It returns false for an empty queue or an
        /// empty or "NULL" reply, and true once the reply has been parsed. Orders missing from the
        /// reply keep their old recipients.
        /// </summary>
        public bool GetStatusNotify()
        {
            try
            {
                if (_MessageListToNotify.Count == 0)
                    return false;

                BrirenoMessaggio smsOut;
                BrirenoMsdn msdn;

                string myUrl = "CMD=10&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                            "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode;

                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                myUrl = myUrl + "&QUERYDATA=";

                IEnumerator myEnumerator = _MessageListToNotify.GetEnumerator();
                while (myEnumerator.MoveNext())
                {
                    smsOut = (BrirenoMessaggio)myEnumerator.Current;
                    IEnumerator myMsIEnumerator = smsOut.listaDestinatari.GetEnumerator();
                    myMsIEnumerator.MoveNext();
                    msdn = (BrirenoMsdn)myMsIEnumerator.Current;

                    // Each entry is order ID, SeparatorNotify1, URL-encoded phone,
                    // SeparatorNotify2. The order ID is not URL-encoded.
                    myUrl = myUrl + smsOut.orderid[0] + BrirenoConstant.SeparatorNotify1;
                    myUrl = myUrl + BrirenoUtility.UrlEncode(msdn.gsm) + BrirenoConstant.SeparatorNotify2;
                }
                // Removes the last character, which assumes SeparatorNotify2 is a single
                // character; the queue is known to be non-empty here, so the string always has one
                // to remove.
                myUrl = myUrl.Substring(0, myUrl.Length - 1);

                string myResponse = BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost, _ProxyPort,
                                        _ProxyUsername, _ProxyPassword);

                myResponse = BrirenoUtility.GestioneRisposta(myResponse);

                if (myResponse == "" || myResponse == "NULL")
                    return false;

                bool myFind;
                string[] strarrRow;
                string[] strarrRecord;
                string[] strarrStatus;

                // ToCharArray makes every character of SeparatorResNotify1 a separator on its own,
                // rather than the whole string acting as one separator.
                string[] record = myResponse.Split(BrirenoConstant.SeparatorResNotify1.ToCharArray());
                myEnumerator = _MessageListToNotify.GetEnumerator();
                for (int nlist = 0; nlist < record.Length; nlist++)
                {
                    strarrRecord = record[nlist].Split(BrirenoConstant.SeparatorResNotify2);
                    // Only records with exactly an order ID and a non-empty, non-"NULL" payload
                    // are applied; others are skipped silently.
                    if (strarrRecord.Length == 2 && strarrRecord[1] != "" && strarrRecord[1] != "NULL")
                    {
                        // The same enumerator is rewound for each reply record, so every record
                        // searches the queue from the start.
                        myEnumerator.Reset();
                        myFind = true;
                        // The non-short-circuit & always calls MoveNext before testing myFind, so
                        // after a match the enumerator advances once more before the loop ends.
                        // The Reset above makes that harmless.
                        while (myEnumerator.MoveNext() & myFind)
                        {
                            smsOut = (BrirenoMessaggio)myEnumerator.Current;

                            // Only the first queued message with a matching orderid[0] is updated;
                            // duplicate order IDs further down the queue are left unchanged.
                            if (smsOut.orderid[0] == strarrRecord[0])
                            {
                                strarrRow = strarrRecord[1].Split(BrirenoConstant.SeparatorResNotify3);
                                // The queued placeholder recipient is discarded and replaced by
                                // one BrirenoMsdn per report row, so the list length now follows
                                // the server's reply.
                                smsOut.listaDestinatari.Clear();
                                for (int nRow = 0; nRow < strarrRow.Length; nRow++)
                                {
                                    strarrStatus = strarrRow[nRow].Split(BrirenoConstant.SeparatorResNotify4);
                                    msdn = new BrirenoMsdn();

                                    // Report fields are date, time, phone, status code and, for
                                    // status 4 only, a reason code; rows with fewer fields throw
                                    // and are wrapped as the generic error.
                                    msdn.datatimestatus = strarrStatus[0] + " " + strarrStatus[1];
                                    msdn.gsm = strarrStatus[2];

                                    string result = strarrStatus[3];
                                    // Status "1" maps to sent, "2" to SMSC, "3" to delivered and
                                    // "4" to operator error; any other code is treated as sent.
                                    switch (result)
                                    {
                                        case "1":
                                            msdn.status = BrirenoMsdnStatus.MSDN_SENT;
                                            break;
                                        case "2":
                                            msdn.status = BrirenoMsdnStatus.MSDN_SMSC;
                                            break;
                                        case "3":
                                            msdn.status = BrirenoMsdnStatus.MSDN_DELIVERED;
                                            break;
                                        case "4":
                                            msdn.status = BrirenoMsdnStatus.MSDN_ERROPERATOR;
                                            result = strarrStatus[4];
                                            // Reason "000" is unknown, "101" and "108" are
                                            // delivery errors, "103" and "111" are operator and
                                            // user locks, "120" is SIM full and "123" is operator
                                            // error. Any other code falls back to a delivery
                                            // error.
                                            switch (result)
                                            {
                                                case "000":
                                                    msdn.reasoncode = BrirenoMsdnReasonCode.REASONCODE_UNKNOW;
                                                    break;
                                                case "101":
                                                case "108":
                                                    msdn.reasoncode = BrirenoMsdnReasonCode.REASONCODE_ERROR_DELIVERY;
                                                    break;
                                                case "103":
                                                    msdn.reasoncode = BrirenoMsdnReasonCode.REASONCODE_LOK_OPERATOR;
                                                    break;
                                                case "111":
                                                    msdn.reasoncode = BrirenoMsdnReasonCode.REASONCODE_LOK_USER;
                                                    break;
                                                case "120":
                                                    msdn.reasoncode = BrirenoMsdnReasonCode.REASONCODE_SIM_FULL;
                                                    break;
                                                case "123":
                                                    msdn.reasoncode = BrirenoMsdnReasonCode.REASONCODE_ERROR_OPERATOR;
                                                    break;
                                                default:
                                                    msdn.reasoncode = BrirenoMsdnReasonCode.REASONCODE_ERROR_DELIVERY;
                                                    break;
                                            }
                                            break;
                                        default:
                                            msdn.status = BrirenoMsdnStatus.MSDN_SENT;
                                            break;
                                    }
                                    smsOut.listaDestinatari.Add(msdn);
                                }
                                myFind = false;
                            }
                        }
                    }
                }
                return true;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// An empty key means no KEY parameter, so the count is not filtered by key.
        /// </summary>
        public int CheckIncomingMessages()
        {
            return CheckIncomingMessages("");
        }

        /// <summary>
        /// Sends command 6 and returns the processed reply as an integer. It returns -1 when the
        /// reply is not an integer according to BrirenoUtility.IsInt.
        /// </summary>
        public int CheckIncomingMessages(string Key)
        {
            try
            {
                string myUrl = "CMD=6&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                    "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode;

                if (Key.Length > 0)
                    myUrl += "&KEY=" + BrirenoUtility.UrlEncode(Key);

                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                string myResponse = BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost,
                                                                _ProxyPort, _ProxyUsername, _ProxyPassword);

                myResponse = BrirenoUtility.GestioneRisposta(myResponse);
                if (BrirenoUtility.IsInt(myResponse))
                    return Int32.Parse(myResponse);
                else
                    return -1;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// An empty key sends no KEY parameter, the same as in CheckIncomingMessages.
        /// </summary>
        public ArrayList GetIncomingMessages()
        {
            return GetIncomingMessages("");
        }

        /// <summary>
        /// Sends command 4 and parses a reply shaped as a count, one space, then records. It
        /// returns null when the count is not an integer or is zero, and otherwise a new ArrayList
        /// of BrirenoMessaggio that is not stored on this object.
        /// </summary>
        public ArrayList GetIncomingMessages(string Key)
        {
            try
            {
                string myUrl = "CMD=4&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                    "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode;

                if (Key.Length > 0)
                    myUrl += "&KEY=" + BrirenoUtility.UrlEncode(Key);

                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                if (_TestMode)
                    myUrl = myUrl + "&TEST=1";
                else
                    myUrl = myUrl + "&TEST=0";

                string myResponse = BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost, _ProxyPort,
                                        _ProxyUsername, _ProxyPassword);
                myResponse = BrirenoUtility.GestioneRisposta(myResponse);
                // A reply without any space gives -1 here, so Substring throws, and the result is
                // the generic BrirenoException rather than null.
                int spazio = myResponse.IndexOf(' ');
                string sCount = myResponse.Substring(0, spazio);
                string sbuffer = myResponse.Substring(spazio);

                if (!BrirenoUtility.IsInt(sCount))
                    return null;

                if (Int32.Parse(sCount) == 0 || sbuffer.Length == 0 || sbuffer == "NULL")
                    return null;

                ArrayList smsInList = new ArrayList();
                BrirenoMessaggio msgIn;
                // Splitting on the first space with a limit of two keeps any spaces inside the
                // message texts intact.
                myResponse = myResponse.Split(new[] { ' ' }, 2)[1];
                foreach (string record in myResponse.Split(BrirenoConstant.SeparatorRecive1))
                {
                    // Record fields are date, time, sender, key and text; the key comes before the
                    // text in the reply, even though the assignments below list it last.
                    string[] Arr = record.Split(BrirenoConstant.SeparatorRecive2);
                    msgIn = new BrirenoMessaggio();
                    msgIn.dataora = Arr[0] + " " + Arr[1];
                    msgIn.mittente = Arr[2];
                    msgIn.testo = Arr[4];
                    msgIn.key = Arr[3];

                    smsInList.Add(msgIn);
                }
                return smsInList;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        public bool DelIncomingMessages()
        {
            return DelIncomingMessages("");
        }

        /// <summary>
        /// Sends command 5 for the given key, or with no KEY parameter when it is empty. It returns
        /// true when GestioneRisposta completes without throwing.
        /// </summary>
        public bool DelIncomingMessages(string Key)
        {
            try
            {
                string myUrl = "CMD=5&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                    "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode;

                if (Key.Length > 0)
                    myUrl += "&KEY=" + BrirenoUtility.UrlEncode(Key);

                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                BrirenoUtility.GestioneRisposta(BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost,
                                                                            _ProxyPort, _ProxyUsername, _ProxyPassword));
                return true;

            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Sends command 16 and returns the autoresponder text for the key. The exact reply
        /// "AUTORESPONDER DISABLED!" is turned into an empty string, so callers cannot tell a
        /// disabled autoresponder from an empty text.
        /// </summary>
        public string GetAutoResponder(string Key)
        {
            try
            {
                string myUrl = "CMD=16&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode +
                                "&KEY=" + BrirenoUtility.UrlEncode(Key);

                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                string response = BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost, _ProxyPort, _ProxyUsername, _ProxyPassword);
                response = BrirenoUtility.GestioneRisposta(response);
                if (response == "AUTORESPONDER DISABLED!")
                    response = "";
                return response;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Sends command 17 with the URL-encoded key and text, and returns true unless the request
        /// or GestioneRisposta throws.
        /// </summary>
        public bool SetAutoResponder(string Key, string TestoAutoResponder)
        {
            try
            {
                string myUrl = "CMD=17&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                    "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode +
                                    "&KEY=" + BrirenoUtility.UrlEncode(Key) + "&AUTORESPONDER=" + BrirenoUtility.UrlEncode(TestoAutoResponder);
                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                BrirenoUtility.GestioneRisposta(BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost,
                                                    _ProxyPort, _ProxyUsername, _ProxyPassword));
                return true;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        public ArrayList ListSender
        {
            get
            {
                return _ListSender;
            }
            set
            {
                _ListSender = value;
            }
        }

        /// <summary>
        /// Clears only the cached list; nothing is sent to the server.
        /// </summary>
        public bool ClearListSender()
        {
            try
            {
                _ListSender.Clear();
                return true;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        public int CountListSender()
        {
            try
            {
                return _ListSender.Count;
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                            BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Registers a sender with command 30 and returns false only for an empty string; success
        /// otherwise means GestioneRisposta did not throw.
        /// </summary>
        public bool AddSender(string Sender)
        {
            try
            {
                if (Sender.Length < 1)
                    return false;

                // The normalised value is discarded, so the server receives Sender exactly as
                // given.
                BrirenoCheckGsm.CheckGSMNumber(Sender, BrirenoCheckGsm.FormatGsm.EXISTCOUNTRY_MSDN);

                // The cached sender list is cleared before the request, so it is empty even if the
                // request then fails.
                _ListSender.Clear();
                string myUrl = "CMD=30&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                    "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode +
                                    "&SENDER=" + BrirenoUtility.UrlEncode(Sender);
                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                BrirenoUtility.GestioneRisposta(BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost, _ProxyPort,
                                                                        _ProxyUsername, _ProxyPassword));
                return true;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Registers a phone-number sender with command 34. It returns -1 for an empty or
        /// unnormalisable number, 0 when the raw reply is exactly "42", and 1 after any other reply
        /// passes GestioneRisposta.
        /// </summary>
        public int AddSenderGsm(string Sender)
        {
            try
            {
                if (Sender.Length < 1)
                    return -1;

                string response;
                var value = Sender;

                value = BrirenoCheckGsm.CheckGSMNumber(value, BrirenoCheckGsm.FormatGsm.EXISTCOUNTRY_MSDN);

                if (value.Length == 0)
                    return -1;


                _ListSender.Clear();
                string myUrl = "CMD=34&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                    "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode +
                                    "&SENDER=" + BrirenoUtility.UrlEncode(value);
                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                response = BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost, _ProxyPort,
                                                                        _ProxyUsername, _ProxyPassword);

                // The raw reply is compared before GestioneRisposta runs, so a "42" reply returns
                // 0 without that processing.
                if (response == "42")
                    return 0;

                response = BrirenoUtility.GestioneRisposta(response);
                return 1;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Confirms a phone-number sender with its PIN using command 33. Invalid numbers and empty
        /// PINs return false before the cached list is cleared or any request is sent.
        /// </summary>
        public bool AuthenticateSender(string Sender, string Pincode)
        {
            try
            {
                var value = Sender;
                value = BrirenoCheckGsm.CheckGSMNumber(value, BrirenoCheckGsm.FormatGsm.EXISTCOUNTRY_MSDN);

                if (value.Length == 0)
                    return false;

                if (Pincode.Length < 1)
                    return false;

                _ListSender.Clear();

                string myUrl = "CMD=33&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                    "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode +
                                    "&SENDER=" + BrirenoUtility.UrlEncode(value) + "&PINCODE=" + BrirenoUtility.UrlEncode(Pincode);
                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                BrirenoUtility.GestioneRisposta(BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy,
                                                                        _ProxyHost, _ProxyPort, _ProxyUsername,
                                                                        _ProxyPassword));
                return true;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Deletes a sender with command 31. When normalisation yields nothing, the raw text is
        /// sent instead, so non-numeric sender names can also be removed.
        /// </summary>
        public bool RemoveSender(string Sender)
        {
            try
            {
                var value = Sender;
                value = BrirenoCheckGsm.CheckGSMNumber(value, BrirenoCheckGsm.FormatGsm.EXISTCOUNTRY_MSDN);

                if (value.Length == 0)
                    value = Sender;

                _ListSender.Clear();
                string myUrl = "CMD=31&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                    "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode +
                                    "&SENDER=" + BrirenoUtility.UrlEncode(value);
                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;
                BrirenoUtility.GestioneRisposta(BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost, _ProxyPort,
                                                                        _ProxyUsername, _ProxyPassword));
                return true;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }

        /// <summary>
        /// Reloads the sender cache with command 32: one BrirenoSender per row, each holding a name
        /// and a one-letter type. It returns true after parsing; a row without a type field throws
        /// and is wrapped as the generic error.
        /// </summary>
        public bool GetListSender()
        {
            try
            {
                // Clearing before the request means a failed call leaves the cache empty rather
                // than stale.
                _ListSender.Clear();
                string myUrl = "CMD=32&UID=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_UserName)) +
                                    "&PWD=" + BrirenoUtility.UrlEncode(BrirenoUtility.MD5Encode(_Password)) + "&SERIAL=" + BrirenoConstant.SerialCode;
                if (_VapCode.Length > 0)
                    myUrl += "&VCODE=" + _VapCode;

                string myResponse = BrirenoUtility.InvioDatiServer(myUrl, _EncryptSSL, _AutomaticProxy, _ProxyHost, _ProxyPort,
                                                                _ProxyUsername, _ProxyPassword);

                myResponse = BrirenoUtility.GestioneRisposta(myResponse);
                BrirenoSender myRecord;
                foreach (string myrow in myResponse.Split(BrirenoConstant.SeparatorSender1))
                {
                    string[] strarrRow = myrow.Split(BrirenoConstant.SeparatorSender2);
                    myRecord = default(BrirenoSender);
                    myRecord.mittente = strarrRow[0];
                    // "P" is the default sender, "A" authenticated, "V" BRIRENO and "T" awaiting
                    // authentication; any other letter is recorded as ERRATO instead of failing
                    // the whole list.
                    switch (strarrRow[1])
                    {
                        case "P":
                            myRecord.type = BrirenoTypeSender.PREDEFINITO;
                            break;
                        case "A":
                            myRecord.type = BrirenoTypeSender.AUTENTICATO;
                            break;
                        case "V":
                            myRecord.type = BrirenoTypeSender.BRIRENO;
                            break;
                        case "T":
                            myRecord.type = BrirenoTypeSender.DA_AUTENTICARE;
                            break;
                        default:
                            myRecord.type = BrirenoTypeSender.ERRATO;
                            break;
                    }
                    _ListSender.Add(myRecord);
                }
                return true;
            }
            catch (BrirenoException ex)
            {
                throw new BrirenoException(ex.Messaggio, ex.Codice);
            }
            catch (Exception ex)
            {
                throw new BrirenoException("Errore generico Brireno SMS: " + ex.Message,
                                        BrirenoError.VOLASMSPLUS_ERROR_GENERIC);
            }
        }
    }
}
