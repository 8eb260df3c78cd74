using System;
using System.IO;
using System.Linq;
using DbManager;
using Selrivik.DataAccess;
using Selrivik.Utility;
using Xunit;

namespace BackEnd.Tests
{
    [Collection("Servizi")]
    public class ComandiTests
    {
        readonly ServiziCondivisi s;
        public ComandiTests(ServiziCondivisi s) { this.s = s; }

        static void Sql(string sql, params object[] valori)
        {
            var p = new DbParametroLista();
            for (int i = 0; i < valori.Length; i++) p.Add("@p" + i, valori[i]);
            Db.Instance.HelperDb().ExecuteNonQuery(sql, p, System.Data.CommandType.Text);
        }

        [Fact]
        public void Scratch()
        {
            string db = Ambiente.NuovoDb();
            Directory.CreateDirectory(Cache.PathV6);
            DateTime oggi = DateTime.Today;
            Sql("INSERT INTO TCategoriaTratt (Descrizione) VALUES (@p0)", "Viso");
            Sql("INSERT INTO TCategoriaTratt (Descrizione) VALUES (@p0)", "Corpo");
            Sql("INSERT INTO TArcTrattamenti (Trattamento, Durata, PrezzoAttuale, IdCategoria, Annullato) VALUES (@p0,@p1,@p2,@p3,@p4)", "Pulizia viso", 30.0, 40m, 1, false);
            Sql("INSERT INTO TArcTrattamenti (Trattamento, Durata, PrezzoAttuale, IdCategoria, Annullato) VALUES (@p0,@p1,@p2,@p3,@p4)", "Massaggio", 60.0, 60m, 2, false);
            Sql("INSERT INTO TClienti (Cognome, Nome, Cellulare, Mail, DataInserimento, Donna) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)", "Rossi", "Anna", "3331112222", "anna@example.it", oggi.AddDays(-400), true);
            Sql("INSERT INTO TClienti (Cognome, Nome, Cellulare, Mail, DataInserimento, Donna) VALUES (@p0,@p1,@p2,@p3,@p4,@p5)", "Bianchi", "Luca", "3334445555", "luca@example.it", oggi.AddDays(-20), false);
            Sql("INSERT INTO TVenBanco (idCliente, ImportoTotale, ImportoVersato, TotScontato, DataOraVendita, Pag1, Pag2, Pag3, TipoPag1, TipoPag2, TipoPag3) VALUES (@p0,@p1,@p2,@p3,@p4,0,0,0,0,0,0)", 1, 40m, 40m, 40m, oggi.AddDays(-10));
            Sql("INSERT INTO TDettVenditaBanco (IdVendita, idTrattamento, Prezzo, Totale, Qnt, Data) VALUES (1,1,40,40,1,@p0)", oggi.AddDays(-10));
            Sql("INSERT INTO TEffettuati (IdTrattamento, Quantita, Totale, Prezzo, Data, IdCliente, idVendita) VALUES (2,1,60,60,@p0,2,0)", oggi.AddDays(-5));
            Sql("INSERT INTO TPagamenti (IdCliente, IdTipoPag, Data, Importo) VALUES (1, 1, @p0, 100)", oggi.AddDays(-380));
            Sql("INSERT INTO TProdotti (Codice, Descrizione, Giacenza, Prezzo, PrezzoAcq, Casa, Annullato, SottoScorta, UsoInterno) VALUES ('P1','Crema',4,20,10,'Marca A',0,1,0)");
            var st = new StatistichePdfCreator();
            typeof(StatistichePdfCreator).GetProperty("FrequenzaAttivita").SetValue(st, true);
            typeof(StatistichePdfCreator).GetProperty("FrequenzaAnnuale").SetValue(st, true);
            st.DataInizio = new DateTime(oggi.Year - 3, 1, 1);
            st.DataFine = DateTime.Now;
            st.CreaPdf(false, false, false, false, false);
            Console.WriteLine(string.Join("\n", Directory.GetFiles(Cache.PathV6)));
            new InventarioPdfCreator().CreaPdf(false, false, false, false, false);
            Console.WriteLine(string.Join("\n", Directory.GetFiles(Cache.PathV6)));
            Console.WriteLine("DIR " + Cache.PathV6);
        }
    }
}
