/*
 * Copies dibi.mdb from the given folder to a temporary dibiBkUp.mdb beside it, reads that copy's
 * bytes and uploads them through a ServiceGenClient to a server path built from the company code,
 * logging the outcome. A static flag makes any call that arrives while another is running return
 * at once. The finally block deletes the temp file, clears the flag and closes the client.
 */
using System;
using System.Reflection;
using System.IO;
using Selrivik.DataAccess;

namespace Selrivik.Utility
{
    public class BackupFile
    {
        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);
        static bool inInvio = false;

        public static void InviaDbBackup(string file)
        {
            // The flag is set before any work and cleared only in finally, so even a failed upload
            // lets the next call run.
            if (inInvio) { return; }

            inInvio = true;
            Selrivik.serviceGen.ServiceGenClient svcGen = null;

            // For a blank folder fileTemp stays null, so the File.Exists check in finally is false
            // and nothing is deleted.
            string fileTemp = string.IsNullOrWhiteSpace(file) ? null : System.IO.Path.Combine(file , "dibiBkUp.mdb");
            try
            {
                if (!string.IsNullOrWhiteSpace(file))
                {
                    // A temp copy that already exists is taken to come from another process, and
                    // the upload is skipped.
                    if (!System.IO.File.Exists(fileTemp))
                    {

                        // The upload reads this copy rather than dibi.mdb itself.
                        System.IO.File.Copy(System.IO.Path.Combine(file, "dibi.mdb"), fileTemp , true);
                        file = fileTemp;
                        logger.Info("file->" + file, "InviaDbBackup");

                        svcGen = new serviceGen.ServiceGenClient();


                        if (!utility.IsFileLocked(file, FileAccess.Read))
                        {
                            Selrivik.serviceGen.RispostaMsg risposta;
                            byte[] bytes = System.IO.File.ReadAllBytes(file);
                            // With company code 12 the remote path is E:\BkDbClient\12\dibi.mdb.
                            svcGen.UploadFile(bytes, System.IO.Path.Combine("E:\\BkDbClient\\", Cache.Azienda.Codice + "", "dibi.mdb") , true, true, out risposta);

                            if (risposta.Ok)
                                logger.Info("OK trasferimento", "InviaDbBackup");
                            else
                                logger.Info("NO - " +risposta.ErrorStatus+ " " + risposta.ErrorMsg, "InviaDbBackup");
                        }
                        else { logger.Warn("file già in uso " + file, false, true, "InviaDbBackup"); }
                    }
                    else { logger.Warn("Db file temp esistente creato da altro exe", "InviaDbBackup"); }
                }
            }
            catch (Exception ex)
            {
                logger.Error(ex, "InviaDbBackup");
            }
            finally
            {
                if (System.IO.File.Exists(fileTemp))
                {
                    System.IO.File.Delete(fileTemp);
                }
                inInvio = false;
                
                if (svcGen != null)
                    svcGen.Close();
            }
        }
    }
}
