/*
 * Encodes a command, a sub-command and an optional text message as one byte array, and decodes it
 * back. The layout is a 4-byte Comando, a 4-byte PostComando, a 4-byte byte count, then that many
 * UTF-8 bytes. BitConverter uses the machine's byte order on both sides.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace Selrivik.IPC {
    internal class PacchettoDati {
        /// <summary>
        /// Struct da usare per inviare dati a finestre in modo asincrono 
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        internal class COPYDATASTRUCT {
            internal uint dwData;
            internal uint cbData;
            internal IntPtr lpData;
        }

        public PacchettoDati() {
            this.Comando = Comando.Null;
            this.PostComando = PostComando.Null;
            this.Messaggio = null;
        }

        public PacchettoDati(byte[] data) {
            // Anything shorter than the 12-byte header decodes as an empty Null packet instead of
            // throwing.
            if (data == null || data.Length < 12) {
                this.Comando = Comando.Null;
                this.PostComando = PostComando.Null;
                this.Messaggio = null;
                return;
            }

            this.Comando = (Comando)BitConverter.ToInt32(data, 0);
            this.PostComando = (PostComando)BitConverter.ToInt32(data, 4);

            int len = BitConverter.ToInt32(data, 8);
            // A declared length larger than the bytes that follow resets the whole packet to Null,
            // discarding the commands already read.
            if (len > data.Length - 12) {
                this.Comando = Comando.Null;
                this.PostComando = PostComando.Null;
                this.Messaggio = null;
            }
            else if (len > 0) {
                this.Messaggio = Encoding.UTF8.GetString(data, 12, len);
            }
            else {
                this.Messaggio = null;
            }
        }

        public Comando Comando { get; set; }

        public PostComando PostComando { get; set; }

        public string Messaggio { get; set; }

        public byte[] ToByte() {
            List<byte> dati = new List<byte>();
            dati.AddRange(BitConverter.GetBytes((int)this.Comando));
            dati.AddRange(BitConverter.GetBytes((int)this.PostComando));

            if (this.Messaggio != null) {
                // The UTF-8 byte count is written, not the character count. For example, "Ab"
                // gives a length field of 2 and 14 bytes in total, which the decoding constructor
                // reads back exactly.
                dati.AddRange(BitConverter.GetBytes(Encoding.UTF8.GetByteCount(this.Messaggio)));
            }
            else {
                dati.AddRange(BitConverter.GetBytes(0));
            }

            if (this.Messaggio != null) {
                dati.AddRange(Encoding.UTF8.GetBytes(this.Messaggio));
            }
            return dati.ToArray();
        }
    }
}
