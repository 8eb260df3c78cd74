/*
 * Appends one line per call to two text logs in the process's current working directory, first
 * LogSync.txt and then LogPlanning.txt. Each file is written in its own try block, so a failure on
 * one does not stop the other. The markers [HEADER] and [FOOTER] are written bare, and any other
 * caller name produces a timestamped INFO line.
 */
using System;
using System.IO;

namespace SyncPlanning
{
class Logger
{
public static void LogInfo(string chiamante,string mex,bool visualizzaMexBox)
{
     // Any exception while opening or writing the file is swallowed, so logging never reaches the
     // caller.
     try {
      using (StreamWriter log = new StreamWriter(@"LogSync.txt", true))
      {
                    if (chiamante == "[HEADER]")
                    {
                        log.WriteLine("[HEADER]");
                    }
                    else if (chiamante == "[FOOTER]")
                    {
                        log.WriteLine("[FOOTER]");
                    }
                    else
                    {
                        // DateTime.Now is formatted with the current culture, giving lines such as
                        // "[timestamp] INFO - SYNCPLANNING - Main - LinkXml: ...".
                        log.WriteLine("[" + DateTime.Now + "] INFO - " + chiamante + " - " + mex);
                    }
                    log.Flush();
                    log.Close();
               }
      }
      catch (Exception) { 
      
      }
    

      try
      {
          using (StreamWriter log = new StreamWriter(@"LogPlanning.txt", true))
          {
              if (chiamante == "[HEADER]")
              {
                  log.WriteLine("[HEADER]");
              }
              else if (chiamante == "[FOOTER]")
              {
                  log.WriteLine("[FOOTER]");
              }
              else
              {
                  log.WriteLine("[" + DateTime.Now + "] INFO - " + chiamante + " - " + mex);
              }
              log.Flush();
              log.Close();
          }
      }
      catch (Exception)
      {
          
      }
        
}
}
}
