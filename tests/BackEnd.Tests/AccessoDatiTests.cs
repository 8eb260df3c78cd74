using System;
using System.Data;
using System.Linq;
using DbManager;
using Selrivik.DataAccess;
using Selrivik.Sync;
using Servizi;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>Jobs whose result rests on Jet SQL that no other test's result depends on.</summary>
    [Collection("Servizi")]
    public class AccessoDatiTests
    {
        readonly ServiziCondivisi s;

        public AccessoDatiTests(ServiziCondivisi s) { this.s = s; }

        [Fact]
        public void EsportaIncassiGG_UnImportoConMigliaEDecimaliArrivaUguale()
        {
            Ambiente.NuovoDb();
            Db.Instance.HelperDb().ExecuteNonQuery("INSERT INTO TTipoPag (Descrizione) VALUES ('Contanti')", null, CommandType.Text);
            Db.Instance.HelperDb().ExecuteNonQuery("INSERT INTO TPagamenti (IdTipoPag, Data, Importo) VALUES (1, @p0, 1234.5)", new DbParametroLista { { "@p0", DateTime.Today } }, CommandType.Text);

            // VarieAccess.GetincassiGG sums with Jet's Format(..., '##,##0.00'), which VarieCtrl reads back with decimal.Parse
            new IncassiSync().EsportaIncassiGG(null, null);

            var incasso = Archivio.Di(s.Servizi.Dati).Tabella<Selrivik.serviceGen.IncassiGG>("gen", Cache.Azienda.Codice, "IncassiGG").Valori.Single();
            Assert.Equal(1234.5m, incasso.Importo);
        }
    }
}
