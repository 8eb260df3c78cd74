// Stand-in for the main program Selrivik6 (VB6), only its parts that this program needs:
// "init <db path>" creates the Access database from the schema that ships with 002_Selrivik (Database/schema.sql).
using System;
using System.IO;
using System.Text.RegularExpressions;
using JetOleDb;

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
                Console.Error.WriteLine("uso: Selrivik6 init <db path>");
                return 2;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex.Message);
                return 1;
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
