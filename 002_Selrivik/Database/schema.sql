-- Schema of the Selrivik Access database, in Access (Jet) DDL: every table and column that the code of
-- 002_Selrivik reads or writes. One statement per ";". Made into a database by `Selrivik6 init <db path>`.
-- Comments name the files that use each table.

-- AziendaCtrl.cs (all (string) casts; Denominazione read without DBNull check)
CREATE TABLE TAzienda (
  Denominazione TEXT(255), Indirizzo TEXT(255), Citta TEXT(255), Cap TEXT(10), Telefono1 TEXT(50),
  Telefono2 TEXT(50), Fax TEXT(50), SitoWeb TEXT(255), PIva TEXT(20), Provincia TEXT(255), Email TEXT(255),
  Descrizione MEMO,
  PaginaFB TEXT(255), ProfiloGooglePlus TEXT(255), PaginaTwitter TEXT(255), NomeTitolare TEXT(255),
  CognomeTitolare TEXT(255), CodRegimeFiscale TEXT(10), CodiceFiscale TEXT(20), Nazione TEXT(10),
  ProvinciaSigla TEXT(5), PEC TEXT(255), aziendaCod TEXT(255), usernameMySond TEXT(255), passwordMySond TEXT(255)
);

-- single-row table. AziendaAccess.cs ((int)ExecuteScalar Codice); VarieAccess.cs; DbUpdater.cs
CREATE TABLE TUpVersion (
  Codice LONG,
  KeyVersion TEXT(255),
  ChiediAbilitaFeed YESNO, RichiestaFeed YESNO, MailFrequenzaClienti YESNO, EmailAutoFreqInviata YESNO,
  EmailAutoFreqInviataLink YESNO, BlnFatto YESNO,
  UltimoAccesso DATETIME
);

-- VarieAccess.cs ("update _versione set VersioneDb = @VersioneDb") (Versione, VersioneDB)
CREATE TABLE _versione (
  Versione TEXT(50),
  VersioneDB TEXT(50)
);

-- VarieAccess.cs EmailMittente; DbUpdater.cs SmtpUser; VarieAccess.cs VCalendarOffLine = <int>
CREATE TABLE TImpostazioniProg (
  EmailMittente TEXT(255), SmtpUser TEXT(255),
  VCalendarOffLine LONG
);

-- TabSyncAccess.cs (all), VarieAccess.cs, TabSyncCtrl.cs; DbUpdater.cs
CREATE TABLE TSync (
  ID COUNTER,
  Tipo TEXT(255), Azione TEXT(255), idOggetto LONG, Valore TEXT(255), NomeOggetto TEXT(255),
  DataModifica DATETIME,
  PRIMARY KEY (ID)
);

-- ClientiAccess.cs; DbUpdater.cs; joined everywhere
CREATE TABLE TClienti (
  IdCliente COUNTER,
  Cognome TEXT(255), Nome TEXT(255), FisIva TEXT(20), PartitaIva TEXT(20), CAP TEXT(10),
  Categoria TEXT(255),
  Cellulare TEXT(50), Citta TEXT(255), Indirizzo TEXT(255), Provincia TEXT(255), Nazione TEXT(10),
  DataNascita DATETIME, LuogoNascita TEXT(255), Lavoro TEXT(255), StatoCivile TEXT(50),
  Mail TEXT(255), PEC TEXT(255), Facebook TEXT(255), Fax TEXT(50), Telefono TEXT(50), Telefono2 TEXT(50),
  PasswordCliente TEXT(255), IBAN TEXT(50), CodDestinatarioPA TEXT(10),
  NCard TEXT(50),
  DataCard DATETIME,
  IdFonte LONG, IdDipPref LONG,
  Note1 MEMO,
  Privacy YESNO, Uomo YESNO, Donna YESNO,
  CreditoPunti LONG,
  BarCode TEXT(255),
  IsRegFB YESNO, IsRegVC YESNO, IsRegApp YESNO, IsNewFb YESNO, DataRegOnline DATETIME,
  DataInserimento DATETIME,
  DataOraInserimento DATETIME,
  DataUltimaModifica DATETIME,
  IsRegMyApp YESNO,
  ConsensoPromozioni YESNO, ConsensoPromozioniTerzi YESNO, ConsensoFotoTrattamento YESNO,
  PRIMARY KEY (IdCliente)
);

-- OperatoreCtrl.cs; OperatoriAccess.cs
CREATE TABLE TDipendenti (
  IdDipendente COUNTER,
  Cognome TEXT(255), Nome TEXT(255), Sigla TEXT(20), Indirizzo TEXT(255), Citta TEXT(255), CAP TEXT(10),
  Provincia TEXT(255), DataNascita DATETIME, LuogoNascita TEXT(255), Telefono TEXT(50), Cellulare TEXT(50),
  Email TEXT(255), GiornoLibero TEXT(50),
  VisualizzaInPlanning YESNO, Cabina YESNO, VisualizzaWeb YESNO, Eliminato YESNO,
  PosizioneNelPlanning LONG,
  PerTratt LONG, PerProd LONG, PerPacchetti LONG,
  idCMTCatTrattX LONG,
  PRIMARY KEY (IdDipendente)
);

-- VarieAccess.cs; FonteCtrl.cs
CREATE TABLE TFonte ( idFonte COUNTER, Fonte TEXT(255), PRIMARY KEY (idFonte) );

-- VarieAccess.cs (Select * From TCategoria); columns as TCategoriaTratt/TCategoriaProd, none is read by name
CREATE TABLE TCategoria ( IdCategoria COUNTER, Descrizione TEXT(255), PRIMARY KEY (IdCategoria) );

-- VarieCtrl.cs
CREATE TABLE TCategoriaTratt ( IdCategoria COUNTER, Descrizione TEXT(255), PRIMARY KEY (IdCategoria) );

-- VarieAccess.cs; ProdottiAccess.cs (both columns duplicate TProdotti's)
CREATE TABLE TCategoriaProd ( IdCategoria COUNTER, Descrizione TEXT(255), PRIMARY KEY (IdCategoria) );

-- VarieCtrl.cs (colour categories)
CREATE TABLE CMTCatTrattX (
  IDCatTrattX COUNTER,
  ComentarioX TEXT(255), ColorTrattX TEXT(50),
  PRIMARY KEY (IDCatTrattX)
);

-- VarieCtrl.cs; VarieAccess.cs
CREATE TABLE TTipoPag (
  IdTipoPag COUNTER, Descrizione TEXT(255),
  CodPag LONG,
  PRIMARY KEY (IdTipoPag)
);

-- VarieCtrl.cs
CREATE TABLE TMotivi ( ID COUNTER, Motivo TEXT(255), Modificabile YESNO, Cod LONG, PRIMARY KEY (ID) );

-- TrattamentiAccess.cs; TrattamentoCtrl.cs (unused variant casts Durata as double)
CREATE TABLE TArcTrattamenti (
  IdTrattamento COUNTER,
  Trattamento TEXT(255), Tipologia TEXT(255),
  Durata DOUBLE,
  PrezzoAttuale CURRENCY,
  Descrizione MEMO,
  Annullato YESNO, IdCategoria LONG,
  BarCode TEXT(255),
  VisualizzaInWeb YESNO,
  CategoriaX LONG,
  CatCli YESNO, PathImage TEXT(255), VisualizzaReport YESNO, Preferito YESNO, Fiche YESNO,
  EscludiDaOmaggi YESNO, EscludiDaPunti YESNO,
  BarcodeGen TEXT(255),
  PRIMARY KEY (IdTrattamento)
);

-- TrattamentoDipendenteAssocia.cs (treatment <-> staff)
CREATE TABLE TAssocDip (
  idDipAssoc COUNTER,
  IdTrattamento LONG, idDipendente LONG,
  PRIMARY KEY (idDipAssoc)
);

-- ProdottoCtrl.cs; ProdottiAccess.cs
CREATE TABLE TProdotti (
  IdProdotto COUNTER,
  BarCode TEXT(255), Codice TEXT(255), Descrizione TEXT(255),
  Giacenza DOUBLE,
  Prezzo CURRENCY, PrezzoAcq CURRENCY,
  Casa TEXT(255), Annullato YESNO, SottoScorta LONG, UsoInterno YESNO, IdCategoria LONG,
  Contenuto TEXT(255), Tipologia TEXT(255), CodColore TEXT(50), Colore TEXT(50),
  PercorsoScheda TEXT(255), um TEXT(20), PathImage TEXT(255),
  codIva DOUBLE,
  DataInserimento DATETIME,
  PRIMARY KEY (IdProdotto)
);

-- AppuntamentiAccess.cs; DbUpdater.cs; ObiettiviAccess.cs joins
CREATE TABLE CMtappuntamentiX (
  IdAppuntamentoX COUNTER,
  IdDipendenteX LONG,
  DataX DATETIME,
  InizioHX BYTE, InizioMX BYTE,
  TotalMinutosX DOUBLE,
  IdClienteX LONG, IdCabinaX LONG,
  EseguitoX YESNO, NoteX MEMO, PromColorX DOUBLE, SmsInviato YESNO, CellulareX TEXT(50),
  ID_AppuntamentoPadre LONG, Web YESNO, Bloccato YESNO,
  DataInserimentoX DATETIME, DataInserimentoWebX DATETIME,
  DataPrenotazioneWeb DATETIME,
  wait_paypal YESNO,
  IdTransazione TEXT(255),
  paga_obbligatorio YESNO,
  prezzoPagato DOUBLE,
  fonteAppuntamento TEXT(255),
  Uid TEXT(36),
  DataUltimaModifica DATETIME,
  PRIMARY KEY (IdAppuntamentoX)
);

-- AppuntamentiAccess.cs; DbUpdater.cs
CREATE TABLE CMtappuntamentiDETT (
  IDDettaglio COUNTER,
  IdAppuntamentoDETTX LONG,
  MinutosDETTX BYTE,
  IdTrattamentoDETTX LONG,
  ColoreX BYTE,
  PRIMARY KEY (IDDettaglio)
);

-- only "DELETE FROM CMRepX WHERE REP_IdAppuntamentoX = …" (AppuntamentiAccess.cs): reminders
CREATE TABLE CMRepX ( REP_IdAppuntamentoX LONG );

-- PermessiAccess.cs (staff absences; Spanish-looking legacy names)
CREATE TABLE CMTpermessiX (
  permesso_ID COUNTER,
  dependenti_ID LONG, DataInserimentoX DATETIME, fDescripcion TEXT(255),
  f1_id BYTE,
  f2_id BYTE, f3_id BYTE,
  Data1 DATETIME, Data2 DATETIME,
  fromH BYTE, fromM BYTE, toH BYTE, toM BYTE,
  PRIMARY KEY (permesso_ID)
);

-- DbUpdater.cs (primary-key list)
CREATE TABLE TEccezioniPermessi ( ID COUNTER, PRIMARY KEY (ID) );

-- StoricoAppuntamentiCtrl.cs
CREATE TABLE TStoricoAppuntamenti (
  ID COUNTER, UtenteLoggato TEXT(255), UtenteModificato TEXT(255), IdCliente LONG, Cliente TEXT(255),
  IdDipendente LONG, Dipendente TEXT(255), DataAzione DATETIME, IdMotivo LONG, MotivoAzione TEXT(255),
  InizioApp DATETIME, DurataApp LONG, StrCompleta MEMO,
  PRIMARY KEY (ID)
);

-- PacchettoCtrl.cs; SchedaAccess.cs; VarieAccess.cs; DbUpdater.cs
CREATE TABLE TInterventi (
  IdIntervento COUNTER,
  IDCliente LONG, Data DATETIME,
  FlagMisure YESNO, FlagCheckUp YESNO, FlagTrattViso YESNO, FlagTrattCorpo YESNO,
  FlagTrattEffettuati YESNO, FlagPagamenti YESNO, FlagProdotti YESNO,
  DataScadenza DATETIME, DataAccettato DATETIME, IdDipendente LONG, Note MEMO,
  DataUltimaModifica DATETIME,
  PRIMARY KEY (IdIntervento)
);

-- PacchettoCtrl.cs; EffettuatiAccess.cs; PacchettiAccess.cs
CREATE TABLE TPreventivi (
  IdPreventivo COUNTER,
  IdIntervento LONG, IdCliente LONG, IdTrattamento LONG, IdProdotto LONG, Data DATETIME,
  QuantitaPreviste LONG, QuantitaEffettuate LONG, ScontoEffettuato LONG,
  Prezzo CURRENCY, TotalePrezzo CURRENCY,
  Chiuso YESNO, Accettato YESNO,
  DataScadenza DATETIME,
  PRIMARY KEY (IdPreventivo)
);

-- PacchettoCtrl.cs; FidelityCardAccess.cs
CREATE TABLE TTotaliCorpo (
  idTotale COUNTER,
  IdIntervento LONG, idCliente LONG,
  TotaleReale CURRENCY, TotaleScontato CURRENCY,
  Sconto DOUBLE,
  PRIMARY KEY (idTotale)
);

-- PianoDiLavoroAccess.cs; PianoDiLavoroCtrl.cs
CREATE TABLE TPianoDiLavoro (
  ID COUNTER, Posizione LONG, idIntervento LONG, idTrattamento LONG, idCliente LONG,
  NotaAppuntamento MEMO, VisualizzaNotaSuPrendiApp YESNO, VisualizzaNotaSuEseguiApp YESNO,
  PRIMARY KEY (ID)
);

-- PagamentoCtrl.cs; PagamentiAccess.cs; FidelityCardAccess.cs; DbUpdater.cs
CREATE TABLE TPagamenti (
  IdAcconto COUNTER,
  IdCliente LONG, IdIntervento LONG, IdTipoPag LONG, IdDipendente LONG,
  IdRifTrattamento LONG, IdRifPreventivo LONG,
  Data DATETIME,
  Importo CURRENCY,
  RifPagamento TEXT(255), Fidelity YESNO,
  DataUltimaModifica DATETIME,
  PRIMARY KEY (IdAcconto)
);

-- EffettuatiAccess.cs (TEffettuati columns qualified with TPreventivi are
-- IdTrattamento, IdProdotto, Prezzo, Data, IdPreventivo, IdCliente, IdIntervento); DbUpdater.cs
CREATE TABLE TEffettuati (
  IdEffettuato COUNTER,
  IdTrattamento LONG, Descrizione TEXT(255), IdProdotto LONG, Codice TEXT(255), BarCode TEXT(255),
  DescrizioneProd TEXT(255), IdPreventivo LONG,
  Prezzo CURRENCY,
  Quantita DOUBLE,
  Totale CURRENCY,
  IdDipendente LONG, Data DATETIME, IdCliente LONG, IdIntervento LONG,
  Sconto DOUBLE, ScontoTestata DOUBLE,
  EscludiDaOmaggi YESNO, EscludiDaPunti YESNO, PercorsoFirma TEXT(255), idVendita LONG,
  DataUltimaModifica DATETIME,
  PRIMARY KEY (IdEffettuato)
);

-- VenditeBancoAccess.cs; VarieAccess.cs
CREATE TABLE TVenBanco (
  IdVendita COUNTER,
  IdPagamento LONG, idCliente LONG, NumeroVendita LONG,
  ImportoTotale CURRENCY, ImportoVersato CURRENCY, TotScontato CURRENCY,
  DataOraVendita DATETIME,
  Pag1 CURRENCY, Pag2 CURRENCY, Pag3 CURRENCY, TipoPag1 LONG, TipoPag2 LONG, TipoPag3 LONG,
  MessaggioRicevuta TEXT(255), CodPromo TEXT(50),
  PercSconto DOUBLE,
  PuntiDecurtati LONG,
  DataUltimaModifica DATETIME,
  PRIMARY KEY (IdVendita)
);

-- VenditeBancoAccess.cs
CREATE TABLE TDettVenditaBanco (
  IdDettVen COUNTER,
  IdVendita LONG, IdProdotto LONG, idTrattamento LONG, IdDipendente LONG,
  Prezzo CURRENCY, Totale CURRENCY,
  Qnt DOUBLE, Sconto DOUBLE,
  Data DATETIME, NumVendita LONG,
  PrezzoDiBase CURRENCY, PrezzoDiBaseScontato CURRENCY,
  PuntiDecurtati LONG,
  PRIMARY KEY (IdDettVen)
);

-- FatturaPAAccess.cs (hard casts); DocumentoContabileAccess.cs (which names are shared)
CREATE TABLE TRicevuteFisc (
  IdRicevuta COUNTER,
  NumRicevuta LONG, NumFattura LONG, NumFatturaPA LONG, DataRicevuta DATETIME, Ora DATETIME,
  IdCliente LONG, IdVenBanco LONG, IdEffettuati LONG, idIntervento LONG, idTipoPag LONG,
  Totale CURRENCY, CorrPagato CURRENCY, CorrNonPagato CURRENCY, Imponibile CURRENCY,
  PercImposta TEXT(20), TipoDocumento TEXT(5),
  Pagamento TEXT(255), NoteRicevuta MEMO, MessaggioRicevuta TEXT(255),
  Sconto DOUBLE, TotaleVendita DOUBLE, CreditoFidelity DOUBLE, TotaleEffettivo DOUBLE,
  Punti LONG, Annullata YESNO, ProssimoAppuntamento TEXT(255),
  Colli LONG, DataRitiro DATETIME, AspettoBeni TEXT(255), IdAspettoBeni LONG, CausaleFattura TEXT(255),
  IdCausale LONG, PortoFattura TEXT(255), IdPorto LONG, Trasporto TEXT(255), IBAN TEXT(50), Vettore TEXT(255),
  StatoInvioPA LONG,
  PRIMARY KEY (IdRicevuta)
);

-- FatturaPAAccess.cs
CREATE TABLE TDettRicFisc (
  IdDettRicFisc COUNTER,
  IdRicevuta LONG, NumRicevuta LONG, NumFattura LONG,
  Qnt LONG,
  CodArticolo TEXT(255), DescArticolo TEXT(255), DescTrattamento TEXT(255), SiglaDip TEXT(20),
  Prezzo CURRENCY, Importo CURRENCY,
  Sconto CURRENCY,
  PrezzoListino CURRENCY,
  valIVA LONG,
  IdProdotto LONG,
  PrezzoVenditaImponibile DOUBLE,
  PrezzoDiBaseScontato CURRENCY,
  PRIMARY KEY (IdDettRicFisc)
);

-- ObiettiviAccess.cs; DbUpdater.cs
CREATE TABLE TObiettivi (
  IdObiettivo COUNTER, idDettAppuntamento LONG, Data DATETIME, idCliente LONG, idTrattamento LONG,
  Numero LONG, Descrizione TEXT(255), IsRaggiunto YESNO, Nota MEMO, idDettaglioAppuntamento LONG,
  DataUltimaModifica DATETIME,
  PRIMARY KEY (IdObiettivo)
);

-- SchedaMorfologicaAccess.cs; SchedaMorfologicaCtrl.cs; DbUpdater.cs (no DATA column: the unqualified DATA of its join is TInterventi.Data)
CREATE TABLE TAltezze (
  idMorfologica COUNTER,
  IDCliente LONG, FlgVisualizzaWeb YESNO,
  IdIntervento LONG,
  Alt1 DOUBLE, Alt2 DOUBLE, Alt3 DOUBLE, Alt4 DOUBLE, Alt5 DOUBLE,
  Alt6 DOUBLE, Alt7 DOUBLE, Alt8 DOUBLE, Alt9 DOUBLE, Alt10 DOUBLE,
  PRIMARY KEY (idMorfologica)
);

-- SchedaMorfologicaAccess.cs: four identical tables; values copied into typed DataTable columns
-- (H1..H10 -> string, Peso..Altezza -> double, Data -> DateTime, IdIntervento/IDCliente -> int)
CREATE TABLE TMisureCorpoI (
  IdIntervento LONG, Data DATETIME, IDCliente LONG,
  H1 TEXT(50), H2 TEXT(50), H3 TEXT(50), H4 TEXT(50), H5 TEXT(50),
  H6 TEXT(50), H7 TEXT(50), H8 TEXT(50), H9 TEXT(50), H10 TEXT(50),
  Peso DOUBLE, SenoSx DOUBLE, SenoDx DOUBLE, DistanzaSeni DOUBLE, Altezza DOUBLE,
  Analisi MEMO
);
CREATE TABLE TMisureCorpoII (
  IdIntervento LONG, Data DATETIME, IDCliente LONG,
  H1 TEXT(50), H2 TEXT(50), H3 TEXT(50), H4 TEXT(50), H5 TEXT(50),
  H6 TEXT(50), H7 TEXT(50), H8 TEXT(50), H9 TEXT(50), H10 TEXT(50),
  Peso DOUBLE, SenoSx DOUBLE, SenoDx DOUBLE, DistanzaSeni DOUBLE, Altezza DOUBLE,
  Analisi MEMO
);
CREATE TABLE TMisureCorpoIII (
  IdIntervento LONG, Data DATETIME, IDCliente LONG,
  H1 TEXT(50), H2 TEXT(50), H3 TEXT(50), H4 TEXT(50), H5 TEXT(50),
  H6 TEXT(50), H7 TEXT(50), H8 TEXT(50), H9 TEXT(50), H10 TEXT(50),
  Peso DOUBLE, SenoSx DOUBLE, SenoDx DOUBLE, DistanzaSeni DOUBLE, Altezza DOUBLE,
  Analisi MEMO
);
CREATE TABLE TMisureCorpoIV (
  IdIntervento LONG, Data DATETIME, IDCliente LONG,
  H1 TEXT(50), H2 TEXT(50), H3 TEXT(50), H4 TEXT(50), H5 TEXT(50),
  H6 TEXT(50), H7 TEXT(50), H8 TEXT(50), H9 TEXT(50), H10 TEXT(50),
  Peso DOUBLE, SenoSx DOUBLE, SenoDx DOUBLE, DistanzaSeni DOUBLE, Altezza DOUBLE,
  Analisi MEMO
);

-- VarieAccess.cs; DbUpdater.cs
CREATE TABLE TFotoClienti (
  IdFotoCliente LONG,
  IDCliente LONG, IdIntervento LONG, Riferimento TEXT(255), Note1 MEMO,
  Path TEXT(255),
  DataFoto DATETIME, DataSessione DATETIME,
  PRIMARY KEY (IdFotoCliente)
);

-- ComunicazioneClienteAccess.cs; ComunicazioneClienteCtrl.cs
CREATE TABLE TComunicazioniClienti (
  id COUNTER,
  idCliente LONG, Tipo LONG,
  Categoria TEXT(255), DataInvio DATETIME, NumeroCell TEXT(50), Email TEXT(255), Messaggio MEMO,
  DataModifica DATETIME,
  PRIMARY KEY (id)
);

-- CampagnaPuntiAccess.cs
CREATE TABLE TCampPunti (
  IdCampagna COUNTER, Nome TEXT(255), Dal DATETIME, Al DATETIME,
  ValPunto CURRENCY,
  escludiRicFidelity YESNO, escludiPacchetti YESNO,
  PRIMARY KEY (IdCampagna)
);
CREATE TABLE TCampPuntiPremi (
  IdPremio COUNTER, IdCampagna LONG, Premio TEXT(255), Prodotto YESNO, Trattamento YESNO,
  ValorePremio LONG, Immagine TEXT(255),
  PRIMARY KEY (IdPremio)
);
CREATE TABLE TCampPuntiPremiScelti (
  IdPremioScelto COUNTER, IdCampagna LONG, IdPremio LONG, IdCliente LONG, Premio TEXT(255),
  PuntiPremio LONG, PuntiUtilizzati LONG, DataRitiro DATETIME,
  PRIMARY KEY (IdPremioScelto)
);

-- KeyAccess.cs; KeyCtrl.cs; DbUpdater.cs
CREATE TABLE TKey (
  ID COUNTER, IdProdTypeIxveren INTEGER, ProdType TEXT(255), ChiaveAttivazione TEXT(255), NKeys INTEGER,
  Scadenza TEXT(255),
  DataAttivazione DATETIME, DataRichiesta DATETIME, DataUltimoAccesso DATETIME,
  BetaTester BIT, Abilitata BIT,
  PRIMARY KEY (ID)
);
CREATE TABLE TKeyClient (
  ID COUNTER, IdProdTypeIxveren INTEGER, ProdType TEXT(255), NomeDispositivo TEXT(255), Seriale TEXT(255),
  HWSerial TEXT(255), Abilitata BIT, ForzaAggiornamento BIT, BetaTester BIT,
  DataInserimento DATETIME, DataScadenza DATETIME,
  PRIMARY KEY (ID)
);

-- MessaggioPredefinitoAccess.cs; DbUpdater.cs (also creates these three when missing)
CREATE TABLE TMessaggiPredefiniti (
  Id COUNTER, Tipo TEXT(255), Titolo TEXT(255), Messaggio TEXT(255), PRIMARY KEY (Id)
);
CREATE TABLE TRegimeFiscale (
  IdRegimeFiscale COUNTER, CodRegimeFiscale TEXT(255), DesRegimeFiscale TEXT(255), PRIMARY KEY (IdRegimeFiscale)
);
CREATE TABLE TNaturaIva (
  IdNaturaIva COUNTER, CodNaturaIva TEXT(255), DesNaturaIva TEXT(255), PRIMARY KEY (IdNaturaIva)
);

-- DbUpdater (column checks, primary-key list, create-if-missing); only the columns it names
CREATE TABLE TStatClienti ( IdProdotto INTEGER, IdTrattamento INTEGER );
CREATE TABLE TStatCliRagg ( IdProdotto INTEGER, IdTrattamento INTEGER );
CREATE TABLE TSpese ( IdSpesa COUNTER, IdTipoPagamento INTEGER, PRIMARY KEY (IdSpesa) );
CREATE TABLE TStpSpese ( IdTipoPagamento INTEGER );
CREATE TABLE TScadenzaSpesa ( IdScadenzaSpesa COUNTER, IdTipoPagamento INTEGER, PRIMARY KEY (IdScadenzaSpesa) );

-- One-row seeds the program needs at start: the customer code (AziendaCtrl.GetCodice; 100 is none of the codes SyncDati singles out) and the company (AziendaCtrl.Get).
INSERT INTO TUpVersion (Codice, ChiediAbilitaFeed, RichiestaFeed, MailFrequenzaClienti, EmailAutoFreqInviata, EmailAutoFreqInviataLink, BlnFatto)
  VALUES (100, False, False, False, False, False, False);
INSERT INTO TAzienda (Denominazione, Indirizzo, Citta, Cap, Provincia, ProvinciaSigla, Nazione, Email)
  VALUES ('Azienda', 'Indirizzo', 'Citta', '00000', 'Provincia', 'PR', 'IT', 'azienda@example.com');
