/*
 * Declares an internal contract of three void methods for an object to implement, with no return
 * values.
 */
using System.Web;
using System.Windows.Forms;
using Selrivik.UI;
using Selrivik.Utility;

namespace Selrivik.Sync
{
    interface IObjSync
    {
        void CodaTabSyncStart();
        void EsportaTutti();
        void SyncToWeb(int id, string nomeOggetto, string azione, string valore);
    }
}
