/*
 * Listens on a local named pipe for messages from another process and turns each one into an event
 * for the rest of the application. The constructor starts a PipeServer, and PipeServer hands every
 * received byte array to RiceviMessaggio. RiceviMessaggio decodes the bytes with PacchettoDati and
 * switches on the command. Where present, it splits a trailing bracketed list of pipe-separated
 * parameters and raises ApriForm, RichiestaSync or RichiediInfo. Every event is checked for null
 * first, so a message with no subscriber is dropped silently.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Selrivik.Sync;
using Selrivik.Utility;

namespace Selrivik.IPC
{
    internal class InterProcess : NativeWindow, IDisposable
    {

        /// <summary>
        /// Set once the window handle has been released, so a repeated Dispose or the finalizer
        /// does not release it again.
        /// </summary>
        private bool disposed;
        private Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);
        private string pipename;

        public InterProcess()
            : base()
        {

            // The pipe name must be set before StartPipeServer, because Start reads it.
            pipename = @"\\.\pipe\VtoV";
            StartPipeServer();
        }

        public delegate void ApriFormHandler(string nomeForm, int id, string[] parametri = null);
        public delegate void ApriFormParamHandler(string nomeForm, string param);
        public delegate void RichiediInfoHandler(string tipoInfo);
        public delegate void RichiestaSyncInfoHandler(string tipoInfo, string[] parametri = null);

        public event ApriFormHandler ApriForm;
        public event ApriFormHandler ApriFormParam;
        public event RichiediInfoHandler RichiediInfo;
        public event RichiestaSyncInfoHandler RichiestaSync;


        /// <summary>
        /// Failures are shown in a MessageBox instead of being thrown, so the constructor still
        /// completes when the pipe cannot be opened.
        /// </summary>
        public void StartPipeServer()
        {
            try
            {
                PipeServer server = new PipeServer();
                server.MessageReceived += new PipeServer.MessageReceivedHandler(RiceviMessaggio);
                server.Start(pipename);

                this.logger.Debug("pipe started", "StartPipeServer");
            }
            catch (Exception ex)
            {
                MessageBox.Show("StartPipeServer " + ex.Message);
            }
        }



        /// <summary>
        /// Short or malformed packets decode to Comando.Null, which matches no case and is ignored.
        /// </summary>
        private void RiceviMessaggio(byte[] message)
        {
            PacchettoDati pd = new PacchettoDati(message);
            this.logger.Debug("RiceviMessaggio arrivato...(preswitch), comando: " + pd.Comando, "RiceviMessaggio");
            switch (pd.Comando)
            {
                case Comando.Invio:
                    this.logger.Debug("Comando.Invio: PostComando-" + pd.PostComando + ", Messaggio-" + pd.Messaggio, "RiceviMessaggio");
                    if (pd.PostComando == PostComando.AggiornaAzienda && pd.Messaggio != null)
                    {
                        var parametri = TraParentesi(pd.Messaggio, 0).Split('|');
                    }
                    else if (pd.PostComando == PostComando.Sync && pd.Messaggio != null)
                    {
                        this.logger.Debug("PostComando.Sync Messaggio: " + pd.Messaggio, "RiceviMessaggio");

                        // The form name is the text before the first '['. A '[' at position 0 or
                        // no '[' at all falls through to the branch that passes the whole message.
                        int pos = pd.Messaggio.IndexOf("[");
                        if (pos > 0)
                        {
                            var nomeform = pd.Messaggio.Substring(0, pos);
                            var parametr = TraParentesi(pd.Messaggio, pos);
                            var listaParametri = parametr.Split('|');

                            this.logger.Debug("Case : " + Comando.Invio + ", postComando: " + PostComando.Sync + ", nomeform:" + nomeform + ", parametri:" + parametr, "RiceviMessaggio");
                            if (this.RichiestaSync != null)
                            {
                                this.RichiestaSync(nomeform, listaParametri);
                            }
                        }
                        else
                        {
                            this.logger.Debug("Case : " + Comando.Invio + ", postComando: " + PostComando.Sync + ", messaggio:" + pd.Messaggio, "RiceviMessaggio");
                            if (this.RichiestaSync != null)
                            {
                                // With no bracket, the event's parametri argument takes its
                                // default of null.
                                this.RichiestaSync(pd.Messaggio);
                            }
                        }
                    }
                    // This check is separate from the if/else chain above, so it runs for every
                    // Invio packet.
                    if (pd.PostComando == PostComando.Messaggio && pd.Messaggio == "ResetCloud")
                    {
                        SyncDati.Istance.ResetAll();
                    }
                    break;

                case Comando.ApriForm:
                    this.logger.Debug("Messaggio: " + pd.Messaggio, "RiceviMessaggio");
                    // A null message means the packet had a zero length field, and there is no
                    // form name to open.
                    if (pd.Messaggio == null)
                    {
                        break;
                    }

                    // Example: "Cliente[id=5|x]" gives nome "Cliente", parametro {"id=5","x"} and
                    // id 5.
                    int i = pd.Messaggio.IndexOf("[");
                    if (i > 0)
                    {
                        string nome = pd.Messaggio.Substring(0, i);
                        var parametro = TraParentesi(pd.Messaggio, i).Split('|');
                        int id = 0;
                        if (parametro.Length > 0)
                        {
                            // The id is read only when the first parameter has the form
                            // "id=value". Any other first parameter leaves id at 0.
                            var valori = parametro[0].Split('=');
                            if (valori.Length > 1)
                            {
                                if (valori[0] == "id")
                                {
                                    // If parsing fails, TryParse sets id to 0, so a non-numeric id
                                    // opens the form with id 0.
                                    int.TryParse(valori[1], out id);
                                }
                            }
                        }
                        this.logger.Info("nomeform arrivato: " + nome, "RiceviMessaggio");

                        if (this.ApriForm != null)
                        {
                            this.ApriForm(nome, id, parametro);
                        }
                    }
                    else
                    {
                        string nome = pd.Messaggio;
                        this.logger.Info("mex arrivato: " + nome, "RiceviMessaggio");

                        if (this.ApriForm != null)
                        {
                            // A bare form name is opened with id 0 and the default null parameter
                            // array.
                            this.ApriForm(nome, 0);
                        }
                    }

                    break;

                case Comando.RiceviInfo:
                    this.logger.Debug("RiceviMessaggio arrivato...case RiceviInfo : " + PostComando.Messaggio, "RiceviMessaggio");
                    break;

                case Comando.RichiestaInfo:
                    this.logger.Debug("RiceviMessaggio arrivato...case RiceviInfo : " + PostComando.Messaggio, "RiceviMessaggio");
                    if (pd.PostComando == PostComando.Messaggio && this.RichiediInfo != null)
                    {
                        this.RichiediInfo(pd.Messaggio);
                    }
                    break;

                case Comando.Ritorno:
                    break;
            }
        }

        /// <summary>
        /// Returns the text between position pos and the last character, dropping both. The last
        /// character is dropped whatever it is.
        /// </summary>
        private static string TraParentesi(string messaggio, int pos)
        {
            // Example: "Cliente[id=5|x]" has length 15 and pos 7, so lunghezza is 15 - 9 = 6 and
            // the result is "id=5|x". "A[]" gives 0, which returns an empty string.
            int lunghezza = messaggio.Length - (2 + pos);
            return lunghezza > 0 ? messaggio.Substring(pos + 1, lunghezza) : string.Empty;
        }

        private int InviaMessaggio()
        {
            return 0;
        }

        /// <summary>
        /// Called when this object is released.
        /// </summary>
        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Called when this object is released.
        /// </summary>
        /// <param name="disposing">true if called from <see cref="Dispose()"/>; otherwise false</param>
        private void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // A handle is released only if one was assigned.
                if (!this.Handle.Equals(IntPtr.Zero))
                    this.ReleaseHandle();
            }
            this.disposed = true;
        }

        /// <summary>
        /// Destructor.
        /// </summary>
        ~InterProcess()
        {
            // The finalizer goes through the same path, so the handle is released even if Dispose
            // is never called.
            this.Dispose(false);
        }



    }
}
