/*
 * Manages one customer's online calendar site, identified by a directory name, through two web
 * service clients that are opened per call. The constructors build the site link from that name
 * and usually fetch the numeric customer code. CreaDbMssql, CreaFeedIfNotExist and
 * IsVcalendarValido then use that code, and a value of 0 means it could not be obtained.
 * IsFeedBackAbilitato loads its own copy of the site settings once. IsOnlyAdmin reads the copy
 * that ImpostaImpostazioniByService must have loaded beforehand.
 */
using System;
using Selrivik.Utility;
using System.Linq;
using System.Reflection;
using Selrivik.vcalendarService;
using Selrivik.serviceIxveren;
using System.Collections.Generic;
using Selrivik.Entity;
using System.Security.Cryptography;
using System.Net;
using Selrivik.DataAccess;
using DbManager;

using DocumentFormat.OpenXml.Wordprocessing;
using System.IO;
using System.Diagnostics;

namespace Selrivik.Logica
{
    public class VcalendarCtrl
    {
		private string nomeDir;
		private int codiceCliente;
		private Selrivik.vcalendarService.Impostazioni impostazioniDiBase;
		private const string NOME_DOMINIO = "www.agenda-online.example";
		bool isExist = false;
        static Logger logger = Logger.GetLog(MethodBase.GetCurrentMethod().DeclaringType.Name);


        public string NomeDirectory
        {
            get { return nomeDir; }
        }

        private bool syncOff;

        public bool isSyncOff
        {
            get { return syncOff; }
        }

        public int AttesaParam { get; set; }
		private Selrivik.vcalendarService.Impostazioni impostazioni;

		public string LinkWeb { get; set; }

		public bool IsFeedBackAbilitato
		{
			get
			{
				// The settings are fetched on the first read and reused by later reads on the same
				// instance.
				if (impostazioniDiBase == null)
				{
					VcalendarServiceClient vcalClient = new VcalendarServiceClient();
					Selrivik.vcalendarService.RispostaMsg rispostaMsg;
					impostazioniDiBase = vcalClient.GetAdminSito(new Selrivik.vcalendarService.Impostazioni() { nomeCartella = nomeDir }, out rispostaMsg);
					vcalClient.Close();
				}
				return impostazioniDiBase.IsAbilitaFeedback;
			}
		}

		public bool IsOnlyAdmin
		{
			get
			{
				// impostazioni is set only by ImpostaImpostazioniByService; reading this property
				// before that call throws a NullReferenceException.
				return impostazioni.IsOnlyAdmin;
			}
		}

        public VcalendarCtrl (string nomeDir)
        {
			this.nomeDir = nomeDir;
            LinkWeb = "https://" + NOME_DOMINIO + "/" + nomeDir+"/";
			// Errors during the lookup are logged and yield 0, so construction itself does not
			// fail.
			codiceCliente = GetCodiceCliente();
		}

		/// <summary>
		/// VcalendarCtrl
		/// </summary>
		/// <param name="getCodCli">False non recupera il codice cliente</param>
		public VcalendarCtrl(string nomeDir, bool getCodCli)
		{
			this.nomeDir = nomeDir;
			// An empty or blank name leaves LinkWeb null and skips the code lookup, even when
			// getCodCli is true.
			if (!string.IsNullOrWhiteSpace(nomeDir))
			{
				LinkWeb = "https://" + NOME_DOMINIO + "/" + nomeDir + "/";
				if (getCodCli)
				{
					codiceCliente = GetCodiceCliente();
				}
			}
			else
			{
				LinkWeb = null;
				isExist = false;
			}
		}

		private int GetCodiceCliente()
		{
			int codiceCliente = 0;
			try
			{
				ServiceIxverenClient serviceMsSql = new ServiceIxverenClient();
				Selrivik.serviceIxveren.RispostaMsg risposta;
				codiceCliente = serviceMsSql.GetCodiceClienteByDirectoryName2(this.nomeDir, out risposta);
                serviceMsSql.Close();
            }
            catch (Exception ex)
			{
				logger.Error(ex, "GetCodiceCliente");
			}
			return codiceCliente;
		}

		public bool CreaDbMssql()
		{
			// A code missing since construction is fetched once more here. If it is still 0 or
			// less, no database can be named and the method returns false.
			if (codiceCliente <= 0)
				codiceCliente = GetCodiceCliente();
			if (codiceCliente <= 0)
			{

				return false;
			}
			logger.Debug(Dns.GetHostName() + ", Crea Db MsSql ", "CreaDbMssql");

			VcalendarServiceClient serviceVcalendar = new VcalendarServiceClient();
			bool dbPresente = false;
			try
			{
				dbPresente = serviceVcalendar.ExistMsDb(codiceCliente + "");
			}
			catch (Exception ex)
			{
				logger.Error(ex, "CreaDbMssql");
				return false;
			}
			// The database is created only when the service reports it missing. True means it
			// already existed or was created; false covers lookup errors and a failed creation.
			if (!dbPresente)
			{
				try
				{
					logger.Debug("Creazione db online in corso...", "CreaDbMssql");
					ServiceIxverenClient s = new ServiceIxverenClient();
					bool n =  s.CreateDbMsClient(codiceCliente + "");
					if ( n )
						logger.Debug("Creazione db online in corso...OK", "CreaDbMssql");
					else
					{
						logger.Debug("Creazione db online in corso...FALLITA", "CreaDbMssql");
						return false;
					}


				}
				catch (Exception ex)
				{
					logger.Error(ex, "CreaDbMssql");
					return false;
				}
			}
			return true;
		}


		public string CreaFeedIfNotExist()
		{
			// Returns null without a customer code, an empty string when the Feedback table exists
			// or was just created, and a message otherwise.
			if (codiceCliente <= 0)
				return null;
			ServiceIxverenClient s = new ServiceIxverenClient();
			bool feedPresente = s.ExistTableDb(codiceCliente + "", "Feedback");
			if (feedPresente) return "";

			logger.Debug(Dns.GetHostName() +", crea tabella feedback", "CreaFeedIfNotExist");
            ServiceIxverenClient serviceMsSql = new ServiceIxverenClient();
			if ( serviceMsSql.CreateTableFeed(codiceCliente + "") )
                return "";
            return "Feed non creata";

		}

		/// <summary>
		/// Scarica le impostazioni da MASTER
		/// </summary>
		public void ImpostaImpostazioniByService()
		{
			VcalendarServiceClient serviceVCalendar = new VcalendarServiceClient();
			 impostazioni = new Selrivik.vcalendarService.Impostazioni();
			impostazioni.nomeCartella = this.NomeDirectory;
			Selrivik.vcalendarService.RispostaMsg r;
			impostazioni = serviceVCalendar.GetAdminSito(impostazioni, out r);
			serviceVCalendar.Close();
		}

		public bool IsVcalendarValido()
		{

			ServiceIxverenClient serviceIxveren = new ServiceIxverenClient();
			Selrivik.serviceIxveren.RispostaMsg rispMsg;
			LicenzaMaster[] lic = serviceIxveren.GetLicenzeMaster2(codiceCliente, new List<Selrivik.serviceIxveren.Prodotto>() { Selrivik.serviceIxveren.Prodotto.VCalendar, Selrivik.serviceIxveren.Prodotto.VCalendarAdmin }.ToArray(), out rispMsg);
			if (rispMsg.Ok)
			{
				// The site is valid when at least one license of either product expires today or
				// later, compared by date only. A failed service reply throws with its error
				// fields instead of returning false.
				List<LicenzaMaster> ll = lic.ToList().FindAll(x => x.DataScadenza.Date >= DateTime.Now.Date);
				if (ll != null && ll.Count > 0)
					return true;
				return false;
			}
			throw new Exception( rispMsg.ErrorStatus + " " + rispMsg.ErrorMsg + " " + rispMsg.Description);


		}

		public string GetTokenAdminVc(string nomeDirectory)
		{
			VcalendarServiceClient vcalClient = new VcalendarServiceClient();
			Selrivik.vcalendarService.RispostaMsg rispostaMsg;
			Selrivik.vcalendarService.Impostazioni impo = new Selrivik.vcalendarService.Impostazioni();
			impo.nomeCartella = nomeDirectory;
			List<Selrivik.vcalendarService.User> Utente = vcalClient.GetUtenteAdmin(impo, out rispostaMsg);
			vcalClient.Close();
			String key = null;
			if (Utente != null)
			{
				//lo modifico ogni giorno
				string pass = Utente[0].id + "-" + Utente[0].Password + "-" + DateTime.Now.Day.ToString("00");

				// The hash covers the first admin's id, password and two-digit day of the month,
				// so the same key recurs on the same day number of other months. For example, day
				// 5 appends "05". The key stays null when no user list comes back.
				using (MD5 md5Hash = MD5.Create())
				{
					key = utility.GetMd5Hash(md5Hash, pass);
				}
			}
			return key;
		}

	}
}
