using System;
using System.IO;
using System.IO.Pipes;
using System.Threading;
using Selrivik.Utility;

namespace Selrivik.IPC
{
    /// <summary>
    /// Server of the named pipe: each connection carries one message, read to its end and handed to
    /// MessageReceived on the pipe's own thread. Byte mode, since Mono has no message mode.
    /// </summary>
    internal class PipeServer
    {
        private Logger logger = Logger.GetLog(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name);

        public delegate void MessageReceivedHandler(byte[] message);

        public event MessageReceivedHandler MessageReceived;

        /// <summary>
        /// The "\\.\pipe\" prefix is dropped: on Mono the name becomes a socket file in the temp folder.
        /// </summary>
        public void Start(string pipename)
        {
            const string prefisso = @"\\.\pipe\";
            string nome = pipename.StartsWith(prefisso) ? pipename.Substring(prefisso.Length) : pipename;
            // The first instance is made here, so a pipe that cannot be created fails in Start.
            var server = Crea(nome);
            new Thread(() => Ascolta(nome, server)) { IsBackground = true, Name = "PipeServer " + nome }.Start();
        }

        private static NamedPipeServerStream Crea(string nome)
        {
            return new NamedPipeServerStream(nome, PipeDirection.InOut, NamedPipeServerStream.MaxAllowedServerInstances, PipeTransmissionMode.Byte);
        }

        private void Ascolta(string nome, NamedPipeServerStream server)
        {
            while (true)
            {
                byte[] messaggio = null;
                try
                {
                    server.WaitForConnection();
                    using (var letto = new MemoryStream())
                    {
                        server.CopyTo(letto);
                        messaggio = letto.ToArray();
                    }
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Ascolta");
                }
                // The next instance is made before this one is closed, so the pipe never disappears.
                var prossimo = Crea(nome);
                server.Dispose();
                server = prossimo;
                try
                {
                    if (messaggio != null) MessageReceived?.Invoke(messaggio);
                }
                catch (Exception ex)
                {
                    logger.Error(ex, "Ascolta");
                }
            }
        }
    }
}
