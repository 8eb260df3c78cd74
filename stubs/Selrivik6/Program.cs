// Stand-in for the main program Selrivik6 (VB6), only its parts that this program needs:
// "init <db path>" creates the Access database from the schema that ships with 002_Selrivik (Database/schema.sql);
// "send <Comando> <PostComando> <text>" writes one packet (PacchettoDati) to the program's pipe VtoV.
using System;
using System.IO;
using System.IO.Pipes;
using System.Text.RegularExpressions;
using JetOleDb;
using Selrivik.IPC;

namespace Selrivik6
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            try
            {
                if (args.Length == 2 && args[0] == "init")
                {
                    Init(args[1]);
                    return 0;
                }
                if (args.Length == 4 && args[0] == "send")
                {
                    Send((Comando)Enum.Parse(typeof(Comando), args[1], true), (PostComando)Enum.Parse(typeof(PostComando), args[2], true), args[3]);
                    return 0;
                }
                Console.Error.WriteLine("uso: Selrivik6 init <db path> | send <Comando> <PostComando> <testo>");
                return 2;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
            }
        }

        /// <summary>Sends one packet over the pipe, as the main program does: one connection per message.</summary>
        public static void Send(Comando comando, PostComando postComando, string testo)
        {
            byte[] dati = new PacchettoDati { Comando = comando, PostComando = postComando, Messaggio = testo }.ToByte();
            using (var pipe = new NamedPipeClientStream(".", "VtoV", PipeDirection.Out))
            {
                pipe.Connect(5000);
                pipe.Write(dati, 0, dati.Length);
            }
        }

        /// <summary>Creates the database file and runs the schema's statements one by one through the Jet stand-in.</summary>
        public static void Init(string pathDb)
        {
            if (File.Exists(pathDb))
                throw new IOException("Il database esiste già: " + pathDb);
            string schema;
            using (var sr = new StreamReader(typeof(Program).Assembly.GetManifestResourceStream("schema.sql")))
                schema = sr.ReadToEnd();
            File.WriteAllBytes(pathDb, new byte[0]);
            using (var conn = new JetConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pathDb))
            {
                conn.Open();
                foreach (string sql in Regex.Replace(schema, "--[^\n]*", "").Split(';'))
                    if (sql.Trim() != "")
                        using (var cmd = new JetCommand(sql, conn))
                            cmd.ExecuteNonQuery();
            }
        }
    }
}
