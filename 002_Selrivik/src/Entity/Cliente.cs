/*
 * Holds one customer's master data: identity, contacts, tax and billing codes, consents, loyalty
 * points and the flags for the online channels. Fonte and OperatorePreferito are not stored
 * objects; each read turns the stored id into an object through a controller. The two photo
 * properties look up image files in the "FotoCli" folder under the database directory. The
 * Facebook photo can also be fetched through ClientiSync when no local file exists yet. Points,
 * the outstanding balance and saving a note are all handed to controllers that receive this
 * instance.
 */
using System;
using System.Linq;
using Selrivik.Logica;
using System.IO;

namespace Selrivik.Entity
{
    public class Cliente 
    {
        public int id { get; set; }
        public int Codice { get; set; }

        public string Cognome { get; set; }
        public string Nome { get; set; }
        public string CodiceFiscale { get; set; }
        public string PartitaIva { get; set; }
        public string Email { get; set; }
        public string Telefono { get; set; }
        public string Telefono2 { get; set; }
        public string Cellulare { get; set; }
        public string Fax { get; set; }
        public string Indirizzo { get; set; }
        public string Citta { get; set; }
        public string Cap { get; set; }
        public string Provincia { get; set; }
        public DateTime DataNascita { get; set; }
        public string LuogoNascita { get; set; }
        public string Lavoro { get; set; }
        public string Note { get; set; }
        public FidelityCard Fidelity { get; set; }
        public Sesso Sesso { get; set; }
        public bool Privacy { get; set; }
        public CategoriaCliente Categoria { get; set; }
        public int idCategoria { get; set; }
        public string StatoCivile { get; set; }
        public DateTime DataUltimaModifica { get; set; }
        public DateTime DataInserimento { get; set; }
        public DateTime DataRegistrazioneOnline { get; set; }
        public string CodDestinatarioPA { get; set; }
        public string Nazione { get; set; }
        public string PEC { get; set; }
        public string IBAN { get; set; }

        /// <summary>
        /// Computed on every read with no caching here, so each access calls FonteCtrl.GetById
        /// again; an idFonte of 0 or less gives null with no lookup.
        /// </summary>
        public Fonte Fonte
        {
            get
            {
                if (idFonte > 0)
                {
                    return FonteCtrl.GetById(idFonte);
                }
                return null;
            }
        }
        public int idFonte { get; set; }

        /// <summary>
        /// Follows the same rule as Fonte: an id of 0 or less gives null. A positive id goes
        /// through OperatoreCtrl.GetByIdOrCache.
        /// </summary>
        public Operatore OperatorePreferito {
            get {
                if (idOperatorePreferito > 0)
                {
                    return OperatoreCtrl.GetByIdOrCache(idOperatorePreferito);
                    
                }
                return null;
            }
        }
        public int idOperatorePreferito { get; set; }

        public string Facebook { get; set; }
        public string Password { get; set; }
        public double Punti { get; set;}

        public bool IsRegistratoFB { get; set; }
        public bool IsRegistratoVC { get; set; }
        public bool IsRegistratoAPP { get; set; }

        /// <summary>
        /// Returns null when the FotoCli folder is missing or no file matches the id.
        /// </summary>
        public string FotoPath
        {
            get
            {
                var dir = Path.Combine(DataAccess.Db.Instance.HelperDb().PathDirDb, "FotoCli");
                if (Directory.Exists(dir))
                {
                    string[] files;
                    // Only files named with the id plus an extension match, e.g. 12.jpg; when
                    // several do, the first in name order is used.
                    files = Directory.GetFiles(dir, this.id + ".*")
                        .Where(f => Path.GetFileNameWithoutExtension(f) == this.id.ToString())
                        .OrderBy(f => f, StringComparer.OrdinalIgnoreCase).ToArray();

                    if (files.Count()>0)
                        return Path.Combine(dir, files[0]);
                    return null;
                }
                else
                    return null;
            }
        }

        /// <summary>
        /// The file is found by the Facebook value, not by id, so a blank Facebook value gives null
        /// before any disk access.
        /// </summary>
        public string FotoProfiloFBPath
        {
            get
            {
                if (String.IsNullOrWhiteSpace(this.Facebook))
                    return null;
                var dir = Path.Combine(DataAccess.Db.Instance.HelperDb().PathDirDb, "FotoCli");
                if (Directory.Exists(dir))
                {
                    // Returns null when IndexOfAny finds an invalid file-name character at an
                    // index above 0, before the value becomes part of the search pattern.
                    if (Facebook.IndexOfAny(Path.GetInvalidFileNameChars())>0)
                        return  null;
                    
                    string[] files;
                    // Unlike FotoPath, there is no exact-name filter or sorting here; whichever
                    // match GetFiles lists first is used.
                    files = Directory.GetFiles(dir, this.Facebook + ".*");

                    if (files.Count() > 0)
                        return Path.Combine(dir, files[0]);
                    else
                    {
                        // With no local file, PrelevaFoto is asked to get the photo and the folder
                        // is searched again only if it returns true. Every read that still finds
                        // no file repeats this call.
                        Selrivik.Sync.ClientiSync cliSync = new Selrivik.Sync.ClientiSync();
                        var retFoto = cliSync.PrelevaFoto(this);
                        if (retFoto)
                        {
                            files = Directory.GetFiles(dir, this.Facebook + ".*");

                            if (files.Count() > 0)
                                return Path.Combine(dir, files[0]);
                            return null;
                        }
                    }
                    return null;
                }
                else
                    return null;
            }
        }
        /// <summary>
        /// Overwrites Punti with the controller's current total; nothing else in this class updates
        /// Punti.
        /// </summary>
        public void PrelevaPunti()
        {
            this.Punti = CampagnaPuntiCtrl.GetPuntiCliente(this);
        }

        /// <summary>
        /// No value is kept; each call asks VenditaBancoCtrl again.
        /// </summary>
        public decimal GetSospeso()
        {
            return VenditaBancoCtrl.GetValoreSospeso(this);
        }

        /// <summary>
        /// Example: Cognome "X", Nome "Y", id 12 gives "X Y (12)", and any id of 0 or less gives "X
        /// Y".
        /// </summary>
        public override string ToString()
        {
            return Cognome + " " + Nome + ((id > 0) ? " (" + id + ")" : "");
        }

        /// <summary>
        /// Passes the note to a new ClienteCtrl and returns its result; the Note property of this
        /// instance is not changed here.
        /// </summary>
        public bool SaveNota(string nota)
        {
            var cliCtrl = new ClienteCtrl();
            return cliCtrl.SalvaNota(this, nota);
        }




        /// <summary>
        /// Differs from ToString: only ids 0 and -1 are left out, so id -5 gives "X Y (-5)" here
        /// but "X Y" from ToString.
        /// </summary>
        public string CognomeNomeCod { get { return Cognome + " " + Nome + ((id != 0 && id != -1) ? " (" + id + ")" : ""); } }

        public bool IsNewFb { get; set; }
        public bool ConsensoPrivacy { get; set; }
        public bool ConsensoPromozioni { get; set; }
        public bool ConsensoPromozioniTerzi { get; set; }
        public bool ConsensoFotoTrattamento { get; set; }


    }
}
