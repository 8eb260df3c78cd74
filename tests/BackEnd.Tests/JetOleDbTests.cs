using System;
using System.Data;
using System.Globalization;
using System.IO;
using DbManager;
using JetOleDb;
using Xunit;

namespace BackEnd.Tests
{
    /// <summary>
    /// The Jet stand-in (stubs/JetOleDb) under DbHelper made as Db.cs makes it, on a database made by Selrivik6 init.
    /// The statements under test are those of the first commit's code (file named in each comment).
    /// </summary>
    public class JetOleDbTests
    {
        static JetOleDbTests()
        {
            JetOleDbFactory.Install();
        }

        static DbHelper Helper(string path) =>
            new DbHelper("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Jet OLEDB:Database Password=YOUR_DB_PASSWORD;Persist Security Info=False", DataProvider.Access);

        static DbHelper NuovoDb()
        {
            string path = Path.Combine(Processi.NuovaCartella(), "Selrivik.mdb");
            Selrivik6.Program.Init(path);
            return Helper(path);
        }

        static DbParametro P(string nome, object valore, DbType tipo = DbType.String) => new DbParametro(nome, valore, tipo);

        static DbParametroLista L(params DbParametro[] parametri)
        {
            var l = new DbParametroLista();
            foreach (var p in parametri) l.Add(p);
            return l;
        }

        static DataRow Unica(DataTable dt) => (DataRow)Assert.Single(dt.Rows);

        // TabSyncAccess.Insert
        static int InserisciSync(DbHelper db, string tipo, DateTime data, bool ultimoId, out object id) =>
            db.ComandoNonQuery("insert into TSync (Azione,DataModifica,Tipo,idOggetto,Valore,NomeOggetto) " +
                               "Values ( @Azione,@DataModifica,@Tipo,@idOggetto,@Valore,@NomeOggetto) ",
                L(P("Azione", "ADD_MOD"), P("DataModifica", data, DbType.DateTime), P("Tipo", tipo), P("idOggetto", 3, DbType.Int32), P("Valore", null), P("NomeOggetto", tipo)),
                CommandType.Text, ultimoId, out id);

        static void Appuntamento(DbHelper db, int cliente, DateTime inizio, bool web)
        {
            db.ExecuteNonQuery("INSERT INTO CMtappuntamentiX (IdClienteX, DataX, InizioHX, InizioMX, Web) VALUES (@c, @d, @h, @m, @w)",
                L(P("@c", cliente, DbType.Int32), P("@d", inizio.Date, DbType.DateTime), P("@h", inizio.Hour, DbType.Byte), P("@m", inizio.Minute, DbType.Byte), P("@w", web, DbType.Boolean)), CommandType.Text);
        }

        [Fact]
        public void InitCreaIlDatabaseCheDbHelperAccessLeggeEScrive()
        {
            var db = NuovoDb();
            // AziendaAccess.GetCodiceUtente / GetAzienda: the seeds
            Assert.Equal(100, (int)db.ExecuteScalar(@"Select Codice From TUpVersion ", "CodiceUtente", null, CommandType.Text));
            Assert.Equal("Azienda", db.ExecuteDataTable(@"Select * From TAzienda ", "Azienda", null, CommandType.Text).Rows[0]["Denominazione"]);

            var data = new DateTime(2024, 3, 5, 14, 30, 15);
            Assert.Equal(1, InserisciSync(db, "Pagamento", data, false, out _));
            // TabSyncAccess.GetByTipo
            var riga = db.ExecuteDataTable(@"Select * from TSync where Tipo=@Tipo  order by DataModifica Asc", "ultimoSync", L(P("@Tipo", "Pagamento")), CommandType.Text).Rows[0];
            Assert.Equal(1, (int)riga["ID"]);
            Assert.Equal(data, (DateTime)riga["DataModifica"]);
            Assert.Equal(3, (int)riga["idOggetto"]);
            Assert.Equal(DBNull.Value, riga["Valore"]);
        }

        [Fact]
        public void TransazioneIniziataENonUsataNonBloccaLeAltreConnessioni()
        {
            var db = NuovoDb();
            InserisciSync(db, "Cliente", DateTime.Now, false, out _);
            // AppuntamentiAccess.Delete: BeginTransaction, then writes through ComandoNonQuery on other connections
            db.BeginTransaction();
            Assert.Equal(1, db.ComandoNonQuery("DELETE * FROM TSync WHERE Tipo = @tipo", L(P("tipo", "Cliente")), CommandType.Text));
            db.CommitTransaction();
        }

        [Fact]
        public void DateLetteraliEDbTypeDate()
        {
            var db = NuovoDb();
            Appuntamento(db, 7, new DateTime(1940, 5, 1, 10, 0, 0), false);
            Appuntamento(db, 7, new DateTime(2024, 3, 5, 9, 30, 0), true);
            // AppuntamentiAccess.GetAppuntamentiCompletiByIdCliente: #01/01/1950#
            var dt = db.ExecuteDataTable(@"SELECT * FROM TArcTrattamenti RIGHT JOIN
                    (CMtappuntamentiDETT RIGHT JOIN CMtappuntamentiX ON CMtappuntamentiDETT.IdAppuntamentoDETTX = CMtappuntamentiX.IdAppuntamentoX)
                    ON TArcTrattamenti.IdTrattamento = CMtappuntamentiDETT.IdTrattamentoDETTX
                     where IdClienteX=@ID and DataX>#01/01/1950#
                    order by DataX desc
                ", "appuntamentiEdettagli", L(P("@ID", 7)), CommandType.Text);
            Assert.Equal(new DateTime(2024, 3, 5), (DateTime)Unica(dt)["DataX"]);

            // PagamentiAccess.GetTotaleInData: DbType.Date sends the date without its time (as OLE DB's DBTYPE_DBDATE)
            db.ExecuteNonQuery("INSERT INTO TPagamenti (IdCliente, Data, Importo) VALUES (4, @d, @i)", L(P("@d", new DateTime(2024, 3, 5), DbType.DateTime), P("@i", 12.34m, DbType.Decimal)), CommandType.Text);
            object somma = db.ExecuteScalar("Select Sum(Importo) from TPagamenti where IdCliente=@ID" + " and Data>=@DATAINIZIO and Data<=@DATAFINE ", "tpag",
                L(P("@ID", 4), P("@DATAINIZIO", new DateTime(2024, 3, 5, 12, 0, 0), DbType.Date), P("@DATAFINE", new DateTime(2024, 3, 6, 12, 0, 0), DbType.Date)), CommandType.Text);
            Assert.Equal(12.34m, (decimal)somma);
        }

        [Fact]
        public void Top()
        {
            var db = NuovoDb();
            InserisciSync(db, "Obiettivo", new DateTime(2024, 3, 6), false, out _);
            InserisciSync(db, "Obiettivo", new DateTime(2024, 3, 5), false, out _);
            // TabSyncAccess.GetByTipo with Jet's TOP (the code sends none itself; the remote "query" command may)
            var dt = db.ExecuteDataTable(@"Select TOP 1 * from TSync where Tipo=@Tipo  order by DataModifica Asc", "ultimoSync", L(P("@Tipo", "Obiettivo")), CommandType.Text);
            Assert.Equal(new DateTime(2024, 3, 5), (DateTime)Unica(dt)["DataModifica"]);
        }

        [Fact]
        public void SelectIdentityDaIlNuovoId()
        {
            var db = NuovoDb();
            InserisciSync(db, "Cliente", DateTime.Now, true, out object primo);
            // DbHelper.ComandoNonQuery(..., true, out id): "SELECT @@IDENTITY" on the same connection and command
            Assert.Equal(1, InserisciSync(db, "Cliente", DateTime.Now, true, out object secondo));
            Assert.Equal(1, (int)primo);
            Assert.Equal(2, (int)secondo);
        }

        [Fact]
        public void TipiDdlEDotNetLetti()
        {
            string path = Path.Combine(Processi.NuovaCartella(), "vuoto.mdb");
            File.WriteAllBytes(path, new byte[0]);
            var db = Helper(path);
            // DbUpdater.CreateAccessTableDb (DDL through ExecuteDataTable) and ControlOrSaveColonna's ALTER TABLE ... ADD COLUMN
            db.ExecuteDataTable("CREATE TABLE TKey (" + @"ID COUNTER,
                        IdProdTypeIxveren INTEGER,
                        ProdType TEXT(255),
                        ChiaveAttivazione TEXT(255),
                        NKeys INTEGER,
                        Scadenza TEXT(255),
                        DataAttivazione DateTime,
                        DataRichiesta DateTime,
                        DataUltimoAccesso DateTime,
                        BetaTester Bit,
                        Abilitata Bit,
                        PRIMARY KEY (ID)
                    )", "TKey", null, CommandType.Text);
            foreach (var c in new[] { "Colonna1 YesNo", "Colonna2 Double", "Colonna3 int", "Colonna4 DateTime", "Colonna5 TEXT(255)" })
                db.ExecuteNonQuery("ALTER TABLE TKey ADD COLUMN " + c, null, CommandType.Text);
            db.ExecuteNonQuery("ALTER TABLE TKey ADD PRIMARY KEY (ID)", null, CommandType.Text);
            var ex = Assert.ThrowsAny<Exception>(() => db.ExecuteNonQuery("ALTER TABLE TKey ADD COLUMN idMorfologica AutoIncrement", null, CommandType.Text));
            Assert.Contains("PRIMARY KEY", ex.Message);
            db.ExecuteNonQuery("INSERT INTO TKey (IdProdTypeIxveren, BetaTester, Colonna1, Colonna2, Colonna3, Colonna4) VALUES (3, @b, @b, 1.5, 7, @d)",
                L(P("@b", true, DbType.Boolean), P("@d", new DateTime(2024, 1, 2), DbType.DateTime)), CommandType.Text);
            var r = db.ExecuteDataTable("SELECT * From TKey", "TKey", null, CommandType.Text).Rows[0];
            Assert.Equal(new object[] { 1, 3, true, true, 1.5, 7, new DateTime(2024, 1, 2) },
                new[] { r["ID"], r["IdProdTypeIxveren"], r["BetaTester"], r["Colonna1"], r["Colonna2"], r["Colonna3"], r["Colonna4"] });

            // the shipped schema: BYTE, CURRENCY, DOUBLE; Count, Max, Sum keep Jet's types
            db = NuovoDb();
            db.ExecuteNonQuery("INSERT INTO CMTpermessiX (f1_id, Data1) VALUES (@f, @d)", L(P("@f", 1, DbType.Byte), P("@d", new DateTime(2024, 1, 2), DbType.Date)), CommandType.Text);
            db.ExecuteNonQuery("INSERT INTO TVenBanco (idCliente, CodPromo, ImportoTotale, PercSconto) VALUES (5, 'P', 10.5, 0.1)", null, CommandType.Text);
            db.ExecuteNonQuery("INSERT INTO TVenBanco (idCliente, CodPromo, ImportoTotale, PercSconto) VALUES (5, 'P', 2.25, 0.1)", null, CommandType.Text);
            // PermessiAccess: switch ((Byte)dr["f1_id"])
            var permesso = db.ExecuteDataTable("Select * From CMTpermessiX ", "permessi", null, CommandType.Text).Rows[0];
            Assert.Equal((byte)1, (Byte)permesso["f1_id"]);
            Assert.Equal(1, (int)permesso["permesso_ID"]);
            // VenditeBancoAccess.GetTotPromozioni -> (decimal)dr["Tot"]; SchedaAccess.CountAll; VarieAccess.SetFotoCliente
            var tot = db.ExecuteDataTable("Select CodPromo, Sum(ImportoTotale) as Tot from TVenBanco  Where idCliente = @ID  Group By CodPromo ", "tvenbancPromo", L(P("@ID", 5)), CommandType.Text).Rows[0];
            Assert.Equal(12.75m, (decimal)tot["Tot"]);
            Assert.Equal(0.1, (double)db.ExecuteScalar("Select PercSconto From TVenBanco", "", null, CommandType.Text));
            Assert.Equal(0, (int)db.ExecuteScalar("Select Count(*) From TInterventi ", "Intervento", null, CommandType.Text));
            db.ExecuteNonQuery("INSERT INTO TFotoClienti (IdFotoCliente) VALUES (41)", null, CommandType.Text);
            Assert.Equal(41, (int)db.ExecuteDataTable("select max(idFotoCliente) as maxId from TFotoClienti ", "max", new DbParametroLista(), CommandType.Text).Rows[0]["maxId"]);
        }

        [Fact]
        public void FunzioniJet()
        {
            var db = NuovoDb();
            Appuntamento(db, 7, new DateTime(2024, 3, 5, 9, 30, 0), true);
            Appuntamento(db, 8, new DateTime(2024, 3, 4, 23, 0, 0), true);
            Appuntamento(db, 9, new DateTime(2024, 3, 6, 9, 0, 0), false);
            // AppuntamentiAccess.GetWebAppuntamentiCompletiByData: Web = -1, CDate, date + TimeValue, & (concatenation)
            var dt = db.ExecuteDataTable(@"Select *
                    FROM ((CMtappuntamentiDETT RIGHT JOIN CMtappuntamentiX ON CMtappuntamentiDETT.IdAppuntamentoDETTX = CMtappuntamentiX.IdAppuntamentoX)
                    LEFT JOIN TClienti ON CMtappuntamentiX.IdClienteX = TClienti.IdCliente)
                    LEFT JOIN TArcTrattamenti ON CMtappuntamentiDETT.IdTrattamentoDETTX = TArcTrattamenti.IdTrattamento
                     where Web = -1 and  cdate(DataX +TimeValue(InizioHX &':'& InizioMX) ) >=cdate('2024-03-05') order by CMtappuntamentiX.DataX asc",
                "appInData", new DbParametroLista(), CommandType.Text);
            Assert.Equal(7, (int)Unica(dt)["IdClienteX"]);
            Assert.Equal("2024-03-05 09:30:00", db.ExecuteScalar("Select cdate(DataX +TimeValue(InizioHX &':'& InizioMX) ) From CMtappuntamentiX Where IdClienteX = 7", "", null, CommandType.Text));

            // VarieAccess.GetincassiGG: Format(), an unaliased derived table, UNION ALL
            db.ExecuteNonQuery("INSERT INTO TTipoPag (Descrizione) VALUES ('Contanti')", null, CommandType.Text);
            db.ExecuteNonQuery("INSERT INTO TPagamenti (IdTipoPag, Data, Importo) VALUES (1, @d, 1234.5)", L(P("@d", new DateTime(2024, 3, 5), DbType.DateTime)), CommandType.Text);
            var incasso = db.ExecuteDataTable(@"
               select idPag, TTipoPag.Descrizione , Format(Sum (Importo), '##,##0.00')AS SommaDiimporto,dataImp as DataImporto, Tipo  from (
                 SELECT TTipoPag.IdTipoPag as idPag, TTipoPag.Descrizione, sum(TPagamenti.importo)  as Importo,TPagamenti.Data as dataImp, 'P' as Tipo
                 FROM TPagamenti RIGHT JOIN TTipoPag ON TPagamenti.IdTipoPag = TTipoPag.IdTipoPag
                 Where (((TPagamenti.Data) >= @da  And (TPagamenti.Data) <= @a)) and TTipoPag.Descrizione<>'Fidelity Card'
                 group by TTipoPag.IdTipoPag, TTipoPag.Descrizione, TPagamenti.Data
                    Union all
                 SELECT TVenBanco.IdPagamento as idPag,TTipoPag.Descrizione, sum(TVenBanco.ImportoVersato) as Importo,TVenBanco.DataOraVendita, 'V' as Tipo
                 FROM TTipoPag LEFT JOIN TVenBanco ON TTipoPag.IdTipoPag = TVenBanco.IdPagamento
                 Where (((TVenBanco.DataOraVendita) >= @da   And (TVenBanco.DataOraVendita) <= @a)) and TTipoPag.Descrizione<>'Fidelity Card'
                 and TVenBanco.TipoPag1=0
                 group by TVenBanco.IdPagamento,TTipoPag.Descrizione, TVenBanco.DataOraVendita
             ) GROUP BY  idPag, TTipoPag.Descrizione, dataImp, Tipo  Order by TTipoPag.Descrizione
            ", "incassiGG", L(P("@da", new DateTime(2024, 3, 5), DbType.Date), P("@a", new DateTime(2024, 3, 5), DbType.Date)), CommandType.Text).Rows[0];
            Assert.Equal(1, (int)incasso["idPag"]);
            Assert.Equal(1234.5m.ToString("##,##0.00", CultureInfo.CurrentCulture), incasso["SommaDiimporto"]);
            Assert.Equal(new DateTime(2024, 3, 5), (DateTime)incasso["DataImporto"]);

            // VenditeBancoAccess.GetVenditaCompletaByData: IsNull(); TabSyncAccess.DeleteByTipo: DELETE *
            db.ExecuteNonQuery("INSERT INTO TVenBanco (ImportoTotale, ImportoVersato, Pag1, TipoPag1, Pag2, TipoPag2, Pag3, TipoPag3, TotScontato) VALUES (0,0,0,0,0,0,0,0,0)", null, CommandType.Text);
            Assert.Equal(0, db.ExecuteDataTable(@"
                    Select *
                     FROM TVenBanco LEFT JOIN TDettVenditaBanco ON TVenBanco.IdVendita = TDettVenditaBanco.IdVendita " +
                " Where not( importototale = 0 and ImportoVersato =0 and pag1=0 and TipoPag1 = 0 and pag2=0 and TipoPag2 = 0 and pag3=0 and TipoPag3 = 0   and TotScontato = 0 and isNull(TDettVenditaBanco.IdDettVen) )" +
                " order by TVenBanco.DataOraVendita Desc", "venditaAlBanco", new DbParametroLista(), CommandType.Text).Rows.Count);
            InserisciSync(db, "Cliente", DateTime.Now, false, out _);
            Assert.Equal(1, db.ComandoNonQuery("DELETE * FROM TSync WHERE Tipo = @tipo", L(P("tipo", "Cliente")), CommandType.Text));
        }

        [Fact]
        public void ParametriPerPosizioneEPerTipoDelValore()
        {
            var db = NuovoDb();
            // ObiettiviAccess.Insert: names without "@", one parameter more than the placeholders (bound by position, the extra one ignored)
            Assert.Equal(1, db.ComandoNonQuery("insert into TObiettivi (idDettAppuntamento,Data,idCliente,idTrattamento,Descrizione,IsRaggiunto,Nota,Numero,idDettaglioAppuntamento)" +
                  " Values ( @idDettAppuntamento,@Data,@idCliente,@idTrattamento,@Descrizione,@IsRaggiunto,@Nota,@Numero,@idDettaglioAppuntamento) ",
                L(P("idDettAppuntamento", 1, DbType.Int32), P("Data", new DateTime(2024, 3, 5), DbType.Date), P("idCliente", 2, DbType.Int32), P("idTrattamento", 3, DbType.Int32),
                  P("Descrizione", "Peso"), P("IsRaggiunto", true, DbType.Boolean), P("Nota", "n"), P("Numero", 4, DbType.Int32), P("idDettaglioAppuntamento", 5, DbType.Int32),
                  P("DataUltimaModifica", DateTime.Now, DbType.Date)), CommandType.Text));
            // ObiettivoCtrl.GetNumeroRaggiunti -> ObiettiviAccess.GetByWhere: "IsRaggiunto = true"
            var ob = db.ExecuteDataTable("Select * From TObiettivi where " + "IsRaggiunto = true" + " order by Data desc", "obiettivi", null, CommandType.Text).Rows[0];
            Assert.Equal(new object[] { 1, 2, 3, "Peso", true, 4, 5 }, new[] { ob["idDettAppuntamento"], ob["idCliente"], ob["idTrattamento"], ob["Descrizione"], ob["IsRaggiunto"], ob["Numero"], ob["idDettaglioAppuntamento"] });

            // TabSyncAccess.GetByObj: @Azione and @Valore appear twice and are given once
            InserisciSync(db, "Pagamento", DateTime.Now, false, out _);
            Assert.Single(db.ExecuteDataTable(@"Select * from TSync where Tipo=@Tipo  and (@Azione IS NULL OR Azione IS NULL OR Azione = @Azione)  and idOggetto=@idOggetto  and (@Valore IS NULL OR Valore IS NULL OR Valore = @Valore) " + "" + " order by DataModifica Asc",
                "objSync", L(P("@Tipo", "Pagamento"), P("@Azione", "ADD_MOD"), P("@idOggetto", 3), P("@Valore", DBNull.Value)), CommandType.Text).Rows);

            // FatturaPAAccess.GetFattureDaInviare: a DateTime in a DbType.String parameter is bound as a date
            db.ExecuteNonQuery("INSERT INTO TRicevuteFisc (IdRicevuta, DataRicevuta, StatoInvioPA) VALUES (1, @d, 0)", L(P("@d", DateTime.Now.AddDays(-90), DbType.DateTime)), CommandType.Text);
            db.ExecuteNonQuery("INSERT INTO TRicevuteFisc (IdRicevuta, DataRicevuta, StatoInvioPA) VALUES (2, @d, 0)", L(P("@d", DateTime.Now.AddDays(-1), DbType.DateTime)), CommandType.Text);
            db.ExecuteNonQuery("INSERT INTO TDettRicFisc (IdRicevuta) SELECT IdRicevuta FROM TRicevuteFisc", null, CommandType.Text);
            var fatture = db.ExecuteDataTable(@"Select * From TRicevuteFisc  INNER JOIN TDettRicFisc ON TRicevuteFisc.IdRicevuta=TDettRicFisc.IdRicevuta WHERE TRicevuteFisc.DataRicevuta>=@DataRicevuta AND TRicevuteFisc.StatoInvioPA=0",
                "fatture", L(new DbParametro("@DataRicevuta", DateTime.Now.AddDays(-60))), CommandType.Text);
            Assert.Equal(2, (int)Unica(fatture)["TRicevuteFisc.IdRicevuta"]);
        }

        [Fact]
        public void NomiTabellaColonnaPerLeColonneCondiviseDiUnJoin()
        {
            var db = NuovoDb();
            Appuntamento(db, 7, new DateTime(2024, 3, 5, 9, 30, 0), false);
            // AppuntamentiAccess.GetById
            var dt = db.ExecuteDataTable(@"
                    Select *
                    FROM ((CMtappuntamentiDETT RIGHT JOIN CMtappuntamentiX ON CMtappuntamentiDETT.IdAppuntamentoDETTX = CMtappuntamentiX.IdAppuntamentoX)
                    LEFT JOIN TClienti ON CMtappuntamentiX.IdClienteX = TClienti.IdCliente)
                    LEFT JOIN TArcTrattamenti ON CMtappuntamentiDETT.IdTrattamentoDETTX = TArcTrattamenti.IdTrattamento
                    where CMtappuntamentiX.IdAppuntamentoX=@ID", "appuntamentoEdettagli", L(P("@ID", 1)), CommandType.Text);
            foreach (string c in new[] { "TClienti.Barcode", "TArcTrattamenti.BarCode", "TClienti.DataUltimaModifica", "CMtappuntamentiX.DataUltimaModifica", "IdAppuntamentoX", "DataInserimentoWebX" })
                Assert.True(dt.Columns.Contains(c), c);
            Assert.False(dt.Columns.Contains("BarCode1"));
            Assert.Equal(1, (int)dt.Rows[0]["IdAppuntamentoX"]);

            // SchedaAccess.GetAll: T.* plus one column; no name repeats, so all stay bare
            var schede = db.ExecuteDataTable(@"SELECT distinct Tinterventi.*,tpagamenti.fidelity
From Tinterventi left join Tpagamenti on Tinterventi.IdIntervento = Tpagamenti.IdIntervento ", "Intervento", null, CommandType.Text);
            Assert.True(schede.Columns.Contains("IdIntervento") && schede.Columns.Contains("fidelity"));

            // CampagnaPuntiAccess.GetById: an ambiguous name fails (as in Jet), with SQLite's message (inside DbManager's reflection call)
            var ex = Assert.ThrowsAny<Exception>(() => db.ExecuteDataTable(@"
                    Select * FROM TCampPunti LEFT JOIN TCampPuntiPremi ON TCampPunti.IdCampagna = TCampPuntiPremi.IdCampagna
                    where IdCampagna = @ID
                    ", "campagnaPremi", L(P("@ID", 1)), CommandType.Text));
            Assert.Contains("ambiguous column name", ex.GetBaseException().Message);
        }
    }
}
