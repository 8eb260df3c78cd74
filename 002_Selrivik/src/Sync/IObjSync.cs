using System.Web;
using System.Windows.Forms;
using Selrivik.Sync.SyncObjModels;
using Selrivik.Sync.SyncObjModels.ArticoloModel;
using Selrivik.Sync.SyncObjModels.ArticoloPrestazioneModel;
using Selrivik.Sync.SyncObjModels.AziendaModel;
using Selrivik.Sync.SyncObjModels.CalendarioModel;
using Selrivik.Sync.SyncObjModels.ClienteFornitoreModel;
using Selrivik.Sync.SyncObjModels.ColoriCalendarioModel;
using Selrivik.Sync.SyncObjModels.CondizioniPagamentoModel;
using Selrivik.Sync.SyncObjModels.ContabilitaTestataModel;
using Selrivik.Sync.SyncObjModels.ContattiModel;
using Selrivik.Sync.SyncObjModels.ContrattoOrdineModel;
using Selrivik.Sync.SyncObjModels.ContrattoTestataModel;
using Selrivik.Sync.SyncObjModels.DatiAggiuntiviOrdiniCliTestataModel;
using Selrivik.Sync.SyncObjModels.DatiAggiuntiviOrdiniFornTestataModel;
using Selrivik.Sync.SyncObjModels.DocumentiGeneratorModel;
using Selrivik.Sync.SyncObjModels.FaseManutenzioneModel;
using Selrivik.Sync.SyncObjModels.FattureModel;
using Selrivik.Sync.SyncObjModels.FeriaModel;
using Selrivik.Sync.SyncObjModels.FornitoreProdottoModel;
using Selrivik.Sync.SyncObjModels.ListinoModel;
using Selrivik.Sync.SyncObjModels.ListinoOperaioModel;
using Selrivik.Sync.SyncObjModels.MappaModel;
using Selrivik.Sync.SyncObjModels.ModuloModel;
using Selrivik.Sync.SyncObjModels.MovimentoMagazintoModel;
using Selrivik.Sync.SyncObjModels.OperatoreModel;
using Selrivik.Sync.SyncObjModels.OrdiniClienteModel;
using Selrivik.Sync.SyncObjModels.OrdiniFornitoreModel;
using Selrivik.Sync.SyncObjModels.PrenotazioneModel;
using Selrivik.Sync.SyncObjModels.PrestazioneModel;
using Selrivik.Sync.SyncObjModels.ProdottoBarcodeModel;
using Selrivik.Sync.SyncObjModels.ProvinceModel;
using Selrivik.Sync.SyncObjModels.RegolaNumerazioneModel;
using Selrivik.Sync.SyncObjModels.ReportFileTestataModel;
using Selrivik.Sync.SyncObjModels.RuoloOperaioModel;
using Selrivik.Sync.SyncObjModels.ScadenziarioModel;
using Selrivik.Sync.SyncObjModels.StatoPrestazioneModel;
using Selrivik.Sync.SyncObjModels.StatoVeicoloModel;
using Selrivik.Sync.SyncObjModels.StoricoPrezzoFornitoreModel;
using Selrivik.Sync.SyncObjModels.StrumentoModel;
using Selrivik.Sync.SyncObjModels.TipoArticoloModel;
using Selrivik.Sync.SyncObjModels.TipoDocumentoModel;
using Selrivik.Sync.SyncObjModels.TipoManutenzioneModel;
using Selrivik.Sync.SyncObjModels.TipoMovimentoModel;
using Selrivik.Sync.SyncObjModels.TipoPaeseModel;
using Selrivik.Sync.SyncObjModels.TipoScadenzaModel;
using Selrivik.Sync.SyncObjModels.TipoUsoAziendaleModel;
using Selrivik.Sync.SyncObjModels.TipoVeicoloModel;
using Selrivik.Sync.SyncObjModels.TipologiaProdottoModel;
using Selrivik.Sync.SyncObjModels.UIImageModel;
using Selrivik.Sync.SyncObjModels.UIPrenotazioneModel;
using Selrivik.Sync.SyncObjModels.UITestoModel;
using Selrivik.Sync.SyncObjModels.UnitaStrumentoModel;
using Selrivik.Sync.SyncObjModels.UnitaStrumentoUtilizzoModel;
using Selrivik.Sync.SyncObjModels.VeicoliModel;
using Selrivik.Sync.SyncObjModels.VeicoliUtilizzoModel;
using Selrivik.Sync.Syncronize;
using Selrivik.UI;
using Selrivik.Sync.SyncObjModels.ProgettoModel;
using Selrivik.Utility;
using ConsoleApplication;
using Selrivik.Utility.Enums;
using Selrivik.Dropobox;

namespace Selrivik.Sync
{
    /// <summary>
    /// Contract for synchronising records with the web server. It has no access modifier, so it is
    /// internal and only types in this assembly can implement or call it.
    /// </summary>
    interface IObjSync
    {
        /// <summary>
        /// Starts processing the queue of tables waiting to be synchronised.
        /// </summary>
        void CodaTabSyncStart();
        /// <summary>
        /// Exports every record in one pass, rather than one change at a time as SyncToWeb does.
        /// </summary>
        void EsportaTutti();
        /// <summary>
        /// Sends one change to the web server. The record is identified by the numeric id together
        /// with nomeOggetto. The action and the value both travel as plain strings, so the sender
        /// and the receiver have to agree on their text form.
        /// </summary>
        void SyncToWeb(int id, string nomeOggetto, string azione, string valore);
    }
}
