/*
 * Exercises the database helper against a throwaway SQLite file and the shared application
 * database. It covers every query style on one connection, null versus empty parameter lists,
 * commit and rollback, whether writes are visible to a second connection, and the mapping from
 * provider enum to provider name. Each test builds its own database, so no state passes between
 * them.
 */
using System;
using System.Data;
using System.IO;
using DbManager;
using Selrivik.DataAccess;
using Selrivik.Logica;
using Xunit;

namespace BackEnd.Tests
{
    public class DbHelperTests
    {
        /// <summary>
        /// Each call makes a new temp folder, so the file is always new and the table starts empty.
        /// The provider is given by its invariant name string rather than the enum.
        /// </summary>
        static DbHelper NuovoDb()
        {
            string file = Path.Combine(Processi.NuovaCartella(), "t.db");
            var db = new DbHelper("Data Source=" + file, "Mono.Data.Sqlite");
            db.ExecuteNonQuery("CREATE TABLE TClienti (IdCliente INT, Cognome TEXT)", null, CommandType.Text);
            return db;
        }

        /// <summary>
        /// The id parameter is typed Int32 explicitly, while the surname parameter leaves its type
        /// to the helper.
        /// </summary>
        static DbParametroLista Cliente(int id, string cognome)
        {
            var l = new DbParametroLista();
            l.Add(new DbParametro("@ID", id, DbType.Int32));
            l.Add(new DbParametro("@Cognome", cognome));
            return l;
        }

        [Fact]
        public void QueryNonQueryScalarTabelleSetEReaderSullaStessaBase()
        {
            var db = NuovoDb();
            Assert.Equal(1, db.ExecuteNonQuery("INSERT INTO TClienti VALUES (@ID, @Cognome)", Cliente(1, "Rossi"), CommandType.Text));
            Assert.Equal(1, db.ComandoNonQuery("INSERT INTO TClienti VALUES (@ID, @Cognome)", Cliente(2, "Bianchi"), CommandType.Text));
            // SQLite returns Count(*) as a 64-bit integer, so the expected value is the long 2,
            // not the int 2.
            Assert.Equal(2L, db.ExecuteScalar("SELECT Count(*) FROM TClienti", "", null, CommandType.Text));

            var perId = new DbParametroLista();
            perId.Add(new DbParametro("@ID", 2, DbType.Int32));
            var dt = db.ExecuteDataTable("SELECT * FROM TClienti WHERE IdCliente = @ID", "TClienti", perId, CommandType.Text);
            Assert.Equal("Bianchi", dt.Rows[0]["Cognome"]);
            Assert.Equal(2, db.ExecuteDataSet("SELECT * FROM TClienti", new DbParametroLista(), CommandType.Text).Tables[0].Rows.Count);
            // The using block disposes the reader when the block ends.
            using (var r = db.ExecuteDataReader("SELECT Cognome FROM TClienti ORDER BY IdCliente", new DbParametroLista(), CommandType.Text))
            {
                Assert.True(r.Read());
                Assert.Equal("Rossi", r["Cognome"]);
            }
        }

        [Fact]
        public void ListaParametriNullaOVuota()
        {
            var db = NuovoDb();
            Assert.Equal(1, db.ExecuteNonQuery("INSERT INTO TClienti VALUES (3, 'Verdi')", null, CommandType.Text));
            Assert.Equal(1, db.ExecuteDataTable("SELECT * FROM TClienti", "", new DbParametroLista(), CommandType.Text).Rows.Count);
            // Null and empty lists must both mean no parameters; each returns the single row
            // inserted above.
            Assert.Equal(1, db.ExecuteDataTable("SELECT * FROM TClienti", "", null, CommandType.Text).Rows.Count);
            Assert.Equal("Verdi", db.ExecuteScalar("SELECT Cognome FROM TClienti", "", new DbParametroLista(), CommandType.Text));
        }

        [Fact]
        public void CommitTieneERollbackAnnullaLeScritture()
        {
            var db = NuovoDb();
            // The helper object itself carries the open transaction between calls, so the insert
            // after BeginTransaction joins it. After the rollback only the committed first row
            // remains.
            db.BeginTransaction();
            db.ExecuteNonQuery("INSERT INTO TClienti VALUES (@ID, @Cognome)", Cliente(1, "Rossi"), CommandType.Text);
            db.CommitTransaction();
            db.BeginTransaction();
            db.ExecuteNonQuery("INSERT INTO TClienti VALUES (@ID, @Cognome)", Cliente(2, "Bianchi"), CommandType.Text);
            db.RollbackTransaction();
            var dt = db.ExecuteDataTable("SELECT Cognome FROM TClienti", "", null, CommandType.Text);
            Assert.Single(dt.Rows);
            Assert.Equal("Rossi", dt.Rows[0][0]);
        }

        [Fact]
        public void AggiornataUnaSchedaDalWeb_LeScrittureSeguentiSonoVisteDaUnAltraConnessione()
        {
            string path = Ambiente.NuovoDb();
            // The hash-delimited date literal is Access SQL syntax, matching the Access provider
            // used for the second connection below.
            Db.Instance.HelperDb().ExecuteNonQuery("INSERT INTO TInterventi (IDCliente, Data) VALUES (1, #01/15/2026#)", null, CommandType.Text);
            // The card id matches the row just inserted, so the call updates that row (nuovo is
            // false) and sets it to customer 2. It also queues one "VariataScheda" sync entry,
            // which is deleted here.
            Assert.True(new SchedaCtrl().SaveOrUpdateDaWeb(new Selrivik.serviceGen.Scheda { IdSchedaSelrivik = 1, IdCliente = 2, DataScheda = new DateTime(2026, 2, 1) }, out bool nuovo));
            Assert.False(nuovo);
            Assert.Equal(1, TabSyncCtrl.Delete(Assert.Single(TabSyncCtrl.GetByTipo("VariataScheda")).id));
            // A separate helper on the same file shows that the update and the delete reached the
            // file itself.
            var altra = new DbHelper("Data Source=" + path, DataProvider.Access);
            Assert.Equal(2, altra.ExecuteScalar("SELECT IDCliente FROM TInterventi", "", null, CommandType.Text));
            Assert.Equal(0, Convert.ToInt32(altra.ExecuteScalar("SELECT Count(*) FROM TSync", "", null, CommandType.Text)));
        }

        [Fact]
        public void DbFactoryDaIlNomeDelProviderOSegnalaQuelloNonMappato()
        {
            Assert.Equal("System.Data.OleDb", DbFactory.GetNomeProvider(DataProvider.Access));
            Assert.Equal("System.Data.SqlClient", DbFactory.GetNomeProvider(DataProvider.SqlServer));
            var ex = Assert.Throws<ArgumentException>(() => DbFactory.GetNomeProvider(DataProvider.Odbc));
            Assert.Equal("Provider non configurato in DBFactory", ex.Message);
            // The constructor resolves the provider too, so an unmapped enum value already fails
            // at construction.
            Assert.Throws<ArgumentException>(() => new DbHelper("Data Source=x", DataProvider.LocalDb));
        }
    }
}
