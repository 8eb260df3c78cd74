/*
 * Calls the e-invoice web service through a WCF channel. Each of the four public methods takes the
 * bare argument, wraps it in the operation's request message, calls the matching explicit
 * interface member and returns the response's @return field. The explicit members only forward to
 * the Channel of ClientBase. Operations without a public wrapper can be reached only through a
 * FatturaElettronicaService reference. One client holds one channel, so after a call faults that
 * channel, the instance has to be replaced.
 */
namespace Selrivik.FatturazioneElettronica {
    using System.ServiceModel;
    using System.Threading.Tasks;

    /// <summary>
    /// Client of the e-invoice service; its endpoint is the app.config client endpoint of contract
    /// "FatturazioneElettronica.FatturaElettronicaService". The XxxAsync operations run the synchronous one on a task
    /// (Mono's WCF client cannot run Task-based contract methods).
    /// </summary>
    public class FatturaElettronicaServiceClient : ClientBase<FatturaElettronicaService>, FatturaElettronicaService {

        public notificaRequest[] getNotificheList(notificaParam arg0) {
            return ((FatturaElettronicaService)this).getNotificheList(new getNotificheList1 { arg0 = arg0 }).@return;
        }

        public azienda getAzienda(docImportPaItem arg0) {
            return ((FatturaElettronicaService)this).getAzienda(new getAzienda1 { arg0 = arg0 }).@return;
        }

        public mysondInfo importFeAttivo(docImportPaItem arg0) {
            return ((FatturaElettronicaService)this).importFeAttivo(new importFeAttivo1 { arg0 = arg0 }).@return;
        }

        public docFe[] getFeRicevute(docImportPaItem arg0) {
            return ((FatturaElettronicaService)this).getFeRicevute(new getFeRicevute1 { arg0 = arg0 }).@return;
        }

        /// <summary>
        /// Because the member is explicit, it does not appear among the class's public methods.
        /// Channel opens the underlying connection on its first use.
        /// </summary>
        getNotificheListResponse FatturaElettronicaService.getNotificheList(getNotificheList1 request) {
            return Channel.getNotificheList(request);
        }

        /// <summary>
        /// Task.Run runs the blocking call on a thread-pool thread, which stays busy for the whole
        /// round trip. A fault is stored in the task and thrown when the task is awaited.
        /// </summary>
        Task<getNotificheListResponse> FatturaElettronicaService.getNotificheListAsync(getNotificheList1 request) {
            // The lambda captures request and reads Channel only when the task runs, so on a first
            // call the channel is opened on the pool thread.
            return Task.Run(() => Channel.getNotificheList(request));
        }

        getAziendaResponse1 FatturaElettronicaService.getAzienda(getAzienda1 request) {
            return Channel.getAzienda(request);
        }

        Task<getAziendaResponse1> FatturaElettronicaService.getAziendaAsync(getAzienda1 request) {
            return Task.Run(() => Channel.getAzienda(request));
        }

        importFeAttivoResponse1 FatturaElettronicaService.importFeAttivo(importFeAttivo1 request) {
            return Channel.importFeAttivo(request);
        }

        Task<importFeAttivoResponse1> FatturaElettronicaService.importFeAttivoAsync(importFeAttivo1 request) {
            return Task.Run(() => Channel.importFeAttivo(request));
        }

        getFeRicevuteResponse FatturaElettronicaService.getFeRicevute(getFeRicevute1 request) {
            return Channel.getFeRicevute(request);
        }

        Task<getFeRicevuteResponse> FatturaElettronicaService.getFeRicevuteAsync(getFeRicevute1 request) {
            return Task.Run(() => Channel.getFeRicevute(request));
        }

        /// <summary>
        /// From here on there is no public wrapper. A caller has to cast the client to
        /// FatturaElettronicaService and build the request object itself.
        /// </summary>
        importFatturaPaSignedResponse1 FatturaElettronicaService.importFatturaPaSigned(importFatturaPaSigned1 request) {
            return Channel.importFatturaPaSigned(request);
        }

        Task<importFatturaPaSignedResponse1> FatturaElettronicaService.importFatturaPaSignedAsync(importFatturaPaSigned1 request) {
            return Task.Run(() => Channel.importFatturaPaSigned(request));
        }

        importFatturaPaCredentialResponse1 FatturaElettronicaService.importFatturaPaCredential(importFatturaPaCredential1 request) {
            return Channel.importFatturaPaCredential(request);
        }

        Task<importFatturaPaCredentialResponse1> FatturaElettronicaService.importFatturaPaCredentialAsync(importFatturaPaCredential1 request) {
            return Task.Run(() => Channel.importFatturaPaCredential(request));
        }

        importFePassivoResponse1 FatturaElettronicaService.importFePassivo(importFePassivo1 request) {
            return Channel.importFePassivo(request);
        }

        Task<importFePassivoResponse1> FatturaElettronicaService.importFePassivoAsync(importFePassivo1 request) {
            return Task.Run(() => Channel.importFePassivo(request));
        }

        checkFeResponse1 FatturaElettronicaService.checkFe(checkFe1 request) {
            return Channel.checkFe(request);
        }

        Task<checkFeResponse1> FatturaElettronicaService.checkFeAsync(checkFe1 request) {
            return Task.Run(() => Channel.checkFe(request));
        }

        importFatturaTelecomCredentialResponse1 FatturaElettronicaService.importFatturaTelecomCredential(importFatturaTelecomCredential1 request) {
            return Channel.importFatturaTelecomCredential(request);
        }

        Task<importFatturaTelecomCredentialResponse1> FatturaElettronicaService.importFatturaTelecomCredentialAsync(importFatturaTelecomCredential1 request) {
            return Task.Run(() => Channel.importFatturaTelecomCredential(request));
        }

        conservaFeResponse1 FatturaElettronicaService.conservaFe(conservaFe1 request) {
            return Channel.conservaFe(request);
        }

        Task<conservaFeResponse1> FatturaElettronicaService.conservaFeAsync(conservaFe1 request) {
            return Task.Run(() => Channel.conservaFe(request));
        }

        importFatturaPaResponse1 FatturaElettronicaService.importFatturaPa(importFatturaPa1 request) {
            return Channel.importFatturaPa(request);
        }

        Task<importFatturaPaResponse1> FatturaElettronicaService.importFatturaPaAsync(importFatturaPa1 request) {
            return Task.Run(() => Channel.importFatturaPa(request));
        }
    }
}
