/*
 * Appends log lines to LogSync.txt in the process's current directory, opening and closing the
 * file on each call. The "[HEADER]" and "[FOOTER]" callers write only that marker. Any other
 * caller gets a timestamped INFO line, which is also echoed to the console.
 */
using System;
using System.IO;

namespace SyncUsers
{
    class Logger
    {
        public static void LogInfo(string chiamante, string mex, bool visualizzaMexBox)
        {
            try
            {
                using (StreamWriter objWriter = new StreamWriter("LogSync.txt", true))
                {
                    if (chiamante == "[HEADER]")
                        objWriter.WriteLine("[HEADER]");
                    else if (chiamante == "[FOOTER]")
                        objWriter.WriteLine("[FOOTER]");
                    else
                    {
                        objWriter.WriteLine("[" + DateTime.Now + "] INFO - " + chiamante + " - " + mex);
                        Console.WriteLine("[" + DateTime.Now + "] INFO - " + chiamante + " - " + mex);
                    }
                    objWriter.Flush();
                    objWriter.Close();
                }
            }
            catch(Exception ex)
            {
                // A logging failure is printed instead of thrown, so a log problem never stops the
                // caller.
                Console.WriteLine(ex.Message);
            }
        }
    }
}
