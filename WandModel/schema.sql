-- Schema of the SQLite stand-in database, generated from the EF6 model of WandModel (WandEfEntities and WandModelContext).
PRAGMA foreign_keys = OFF;
BEGIN;
CREATE TABLE "Automatismoes" (
  "Id" INTEGER PRIMARY KEY
);
CREATE TABLE "RigaAutomatismoes" (
  "Id" INTEGER PRIMARY KEY
);
CREATE TABLE "Accontoes" (
  "acc_cod" INTEGER PRIMARY KEY,
  "imponibile" decimal(18,2),
  "imposta" decimal(18,2),
  "totale" decimal(18,2),
  "provvisorioImposta" decimal(18,2),
  "provvisorioTotale" decimal(18,2),
  "doc_cod_provv" nvarchar,
  "doc_cod" nvarchar,
  "acc_doc_tipo" smallint,
  "acc_doc_super_tipo" smallint,
  "acc_doc_tipo_doc_fisc" smallint,
  "acc_doc_tipo_origine" smallint,
  "acc_doc_data" datetime,
  "acc_doc_numero" int,
  "acc_doc_num_alt" nvarchar,
  "acc_doc_tipo_provv" smallint,
  "acc_doc_super_tipo_provv" smallint,
  "acc_doc_tipo_doc_fisc_provv" smallint,
  "acc_doc_tipo_origine_provv" smallint,
  "acc_doc_data_provv" datetime,
  "acc_doc_numero_provv" int,
  "acc_doc_num_alt_provv" nvarchar,
  "provvisorioTotaleImponibile" decimal(18,2),
  "provvisorioTotaleImposta" decimal(18,2),
  "provvisorioTotaleGenerale" decimal(18,2),
  "voc_cod" int,
  "documento_DocCod" nvarchar(128),
  "documentoProvvisorio_DocCod" nvarchar(128),
  FOREIGN KEY ("documento_DocCod") REFERENCES "Documentoes" ("DocCod"),
  FOREIGN KEY ("documentoProvvisorio_DocCod") REFERENCES "Documentoes" ("DocCod")
);
CREATE TABLE "DettaglioAccontoes" (
  "acc_cod" int NOT NULL,
  "iva_cod" int NOT NULL,
  "aliquota" decimal(18,2),
  "imponibile" decimal(18,2),
  "imposta" decimal(18,2),
  "totale" decimal(18,2),
  "provvisorioAliquota" decimal(18,2),
  "provvisorioImposta" decimal(18,2),
  "provvisorioTotale" decimal(18,2),
  "iva_cod_doc_provv" int,
  "provvisorioTotaleImponibile" decimal(18,2),
  "provvisorioTotaleImposta" decimal(18,2),
  "provvisorioTotaleGenele" decimal(18,2),
  "AliquotaIva_IvaCod" int,
  "AliquotaIva_IvaCod1" int,
  "iva_IvaCod" int,
  "ivaProvvisorio_IvaCod" int,
  PRIMARY KEY ("acc_cod", "iva_cod"),
  FOREIGN KEY ("acc_cod") REFERENCES "Accontoes" ("acc_cod") ON DELETE CASCADE,
  FOREIGN KEY ("AliquotaIva_IvaCod") REFERENCES "AliquotaIvas" ("IvaCod"),
  FOREIGN KEY ("AliquotaIva_IvaCod1") REFERENCES "AliquotaIvas" ("IvaCod"),
  FOREIGN KEY ("iva_IvaCod") REFERENCES "AliquotaIvas" ("IvaCod"),
  FOREIGN KEY ("ivaProvvisorio_IvaCod") REFERENCES "AliquotaIvas" ("IvaCod")
);
CREATE TABLE "AliquotaIvas" (
  "IvaCod" INTEGER PRIMARY KEY,
  "Codice" nvarchar,
  "Descrizione" nvarchar,
  "Aliquota" decimal(18,2),
  "ValiditaDa" datetime,
  "ValiditaA" datetime,
  "Ordinaria" bit NOT NULL,
  "IvaCodSostituente" int,
  "TipoIvaId" int,
  "opiva_id" nvarchar,
  "percentualeIndetraibilita" decimal(18,2),
  "reverseCharge" bit NOT NULL,
  "nonComputaLiquidazione" bit NOT NULL,
  "aliquote_iva2_IvaCod" int,
  "operazioneIva_id" nvarchar(128),
  FOREIGN KEY ("aliquote_iva2_IvaCod") REFERENCES "AliquotaIvas" ("IvaCod"),
  FOREIGN KEY ("operazioneIva_id") REFERENCES "OperazioneIvas" ("id"),
  FOREIGN KEY ("TipoIvaId") REFERENCES "TipoIvas" ("Id")
);
CREATE TABLE "Anticipoes" (
  "Id" INTEGER PRIMARY KEY,
  "AliquotaIva_IvaCod" int,
  "Categoria_CatCod" int,
  FOREIGN KEY ("AliquotaIva_IvaCod") REFERENCES "AliquotaIvas" ("IvaCod"),
  FOREIGN KEY ("Categoria_CatCod") REFERENCES "Categorias" ("CatCod")
);
CREATE TABLE "AttribuzioneIvas" (
  "Id" INTEGER PRIMARY KEY,
  "AliquotaIva_IvaCod" int,
  "CategoriaOperazioneIva_Id" int,
  FOREIGN KEY ("AliquotaIva_IvaCod") REFERENCES "AliquotaIvas" ("IvaCod"),
  FOREIGN KEY ("CategoriaOperazioneIva_Id") REFERENCES "CategoriaOperazioneIvas" ("Id")
);
CREATE TABLE "OperazioneIvas" (
  "id" nvarchar(128) NOT NULL,
  "descrizione" nvarchar,
  PRIMARY KEY ("id")
);
CREATE TABLE "PrimaNotaIvas" (
  "id" INTEGER PRIMARY KEY,
  "pni_iva_cod" int NOT NULL,
  "imponibile" decimal(18,2),
  "importoIva" decimal(18,2),
  "numeroRiga" int NOT NULL,
  "Conto_Id" int,
  "Conto_Id1" int,
  "TipoConto_Id" int,
  "TipoConto_Id1" int,
  "primaNotaMaster_id" int NOT NULL,
  FOREIGN KEY ("pni_iva_cod") REFERENCES "AliquotaIvas" ("IvaCod") ON DELETE CASCADE,
  FOREIGN KEY ("Conto_Id") REFERENCES "Contoes" ("Id"),
  FOREIGN KEY ("Conto_Id1") REFERENCES "Contoes" ("Id"),
  FOREIGN KEY ("TipoConto_Id") REFERENCES "TipoContoes" ("Id"),
  FOREIGN KEY ("TipoConto_Id1") REFERENCES "TipoContoes" ("Id"),
  FOREIGN KEY ("primaNotaMaster_id") REFERENCES "PrimaNotas" ("id") ON DELETE CASCADE
);
CREATE TABLE "PrimaNotas" (
  "id" INTEGER PRIMARY KEY,
  "registrazioneNumero" int NOT NULL,
  "registrazioneData" datetime NOT NULL,
  "pn_cau_cod" int NOT NULL,
  "pn_cnt_id_cliente_fornitore" int,
  "pn_tipcnt_id" int,
  "pn_tipdoc_id" int,
  "documentoNumero" nvarchar,
  "documentoSerie" nvarchar,
  "documentoNumeroInteger" decimal(18,2),
  "documentoData" datetime,
  "documentoTotale" decimal(18,2),
  "protocolloNumero" int,
  "protocolloSerie" nvarchar,
  "competenza" int,
  "competenzaIva" datetime,
  "tipoRegistroIva" nvarchar,
  "numeroRegistroIva" int,
  "note" nvarchar,
  "pn_row_ver" blob,
  "pn_pag_cod" int,
  FOREIGN KEY ("pn_cau_cod") REFERENCES "Causales" ("CauCod") ON DELETE CASCADE,
  FOREIGN KEY ("pn_cnt_id_cliente_fornitore") REFERENCES "Contoes" ("Id"),
  FOREIGN KEY ("pn_pag_cod") REFERENCES "Pagamentoes" ("PagCod"),
  FOREIGN KEY ("pn_tipcnt_id") REFERENCES "TipoContoes" ("Id"),
  FOREIGN KEY ("pn_tipdoc_id") REFERENCES "TipoDocumentoes" ("tipdoc_id")
);
CREATE TABLE "Causales" (
  "CauCod" int NOT NULL,
  "TipoDocumento" int,
  "tipoRiferimento" int NOT NULL,
  "tipoRegistro" nvarchar,
  "gestionePartite" nvarchar,
  "cau_cnt_id_iva" int,
  PRIMARY KEY ("CauCod"),
  FOREIGN KEY ("cau_cnt_id_iva") REFERENCES "Contoes" ("Id")
);
CREATE TABLE "Contoes" (
  "Id" INTEGER PRIMARY KEY,
  "Codice" nvarchar,
  "Descrizione" nvarchar,
  "IdMastro" int,
  "IdTipoConto" int,
  "RowVer" blob,
  "cnt_partite_gestite" bit NOT NULL,
  "cnt_risultato_esercizio" bit NOT NULL,
  FOREIGN KEY ("IdMastro") REFERENCES "Mastroes" ("Id"),
  FOREIGN KEY ("IdTipoConto") REFERENCES "TipoContoes" ("Id")
);
CREATE TABLE "BancaCarrozzerias" (
  "id" INTEGER PRIMARY KEY,
  "numCc" nvarchar,
  "iban" nvarchar,
  "ban_cod" int NOT NULL,
  "cin" nvarchar,
  "cnt_id" int,
  "bancar_predefinita" bit,
  "banca_cod" int,
  "conto_Id" int,
  FOREIGN KEY ("banca_cod") REFERENCES "Bancas" ("cod"),
  FOREIGN KEY ("conto_Id") REFERENCES "Contoes" ("Id")
);
CREATE TABLE "Bancas" (
  "cod" INTEGER PRIMARY KEY,
  "codice" nvarchar,
  "nome" nvarchar,
  "agenziaDescrizione" nvarchar,
  "agenziaCod" nvarchar,
  "indirizzo" nvarchar,
  "cap" nvarchar,
  "citta" nvarchar,
  "provincia" nvarchar,
  "nazione" nvarchar,
  "abi" nvarchar,
  "cab" nvarchar,
  "iban" nvarchar,
  "bic" nvarchar,
  "ban_sottoconto_cod" nvarchar,
  "ban_sottoconto_descr" nvarchar
);
CREATE TABLE "Clientes" (
  "CliCod" nvarchar(128) NOT NULL,
  "Codice" nvarchar,
  "dataCreazione" datetime,
  "UltimaModifica" datetime,
  "Nome" nvarchar,
  "NomeF" nvarchar,
  "NomeL" nvarchar,
  "Indirizzo" nvarchar,
  "Cap" nvarchar,
  "Citta" nvarchar,
  "Provincia" nvarchar,
  "Nazione" nvarchar,
  "Telefono" nvarchar,
  "Telefono2" nvarchar,
  "Fax" nvarchar,
  "Cellulare" nvarchar,
  "Email" nvarchar,
  "Recuperaiva" smallint,
  "CodiceFiscale" nvarchar,
  "PartitaIva" nvarchar,
  "PersonaFisica" bit NOT NULL,
  "Sesso" nvarchar,
  "NascitaData" datetime,
  "NascitaComune" nvarchar,
  "NascitaProvincia" nvarchar,
  "AssicuratoControparte" tinyint NOT NULL,
  "BancaIban" nvarchar,
  "BancaNumeroContoCorrente" nvarchar,
  "BanCod" int,
  "ProfCod" int,
  "PagCod" int,
  "BancaCin" nvarchar,
  "Note" nvarchar,
  "CodiceConto" nvarchar,
  "IvaEsigibilitaDifferita" nvarchar,
  "CodiceIndicePubblicaAmministrazione" nvarchar,
  "IdIsoNazione" nvarchar,
  "Titolo" nvarchar,
  "CodiceEori" nvarchar,
  "IdIsoNazioneSede" nvarchar,
  "Id" decimal(18,2) NOT NULL,
  "CategoriaOperazioneIvaId" int,
  "cli_pat_num" nvarchar,
  "cli_pat_cat" tinyint,
  "cli_pat_by" nvarchar,
  "cli_pat_data_ril" datetime,
  "cli_pat_data_scad" datetime,
  "cli_consenso_trattamento_dati" bit,
  "cli_cartaid" nvarchar,
  "cli_cartaid_ril_da" nvarchar,
  "cli_cartaid_ril_data" datetime,
  "cli_cartaid_data_scad" datetime,
  "prs_cod_contatto" int,
  "prs_cod_segnalato_da" int,
  "SplitPayment" nvarchar,
  "IndirizzoLatitudine" float,
  "IndirizzoLongitudine" float,
  "destinatarioCodice" nvarchar,
  "indirizzoNumero" nvarchar,
  "rf_id" int,
  "pec" nvarchar,
  "cli_pat_estera" tinyint,
  "cli_pat_ril_luogo" nvarchar,
  "riferimentoAmministrazione" nvarchar,
  "cli_cnt_id" int NOT NULL,
  "banche_cod" int,
  "contatto_prs_cod" int,
  "segnalatore_prs_cod" int,
  PRIMARY KEY ("CliCod"),
  FOREIGN KEY ("banche_cod") REFERENCES "Bancas" ("cod"),
  FOREIGN KEY ("CategoriaOperazioneIvaId") REFERENCES "CategoriaOperazioneIvas" ("Id"),
  FOREIGN KEY ("contatto_prs_cod") REFERENCES "Personas" ("prs_cod"),
  FOREIGN KEY ("cli_cnt_id") REFERENCES "Contoes" ("Id") ON DELETE CASCADE,
  FOREIGN KEY ("PagCod") REFERENCES "Pagamentoes" ("PagCod"),
  FOREIGN KEY ("rf_id") REFERENCES "RappresentanteFiscales" ("rf_id"),
  FOREIGN KEY ("segnalatore_prs_cod") REFERENCES "Personas" ("prs_cod")
);
CREATE TABLE "CategoriaOperazioneIvas" (
  "Id" INTEGER PRIMARY KEY,
  "Descrizione" nvarchar,
  "TipoCategoriaOperazioneIvaId" int,
  FOREIGN KEY ("TipoCategoriaOperazioneIvaId") REFERENCES "TipoCategoriaOperazioneIvas" ("Id")
);
CREATE TABLE "TipoCategoriaOperazioneIvas" (
  "Id" INTEGER PRIMARY KEY,
  "Descrizione" nvarchar
);
CREATE TABLE "Personas" (
  "prs_cod" INTEGER PRIMARY KEY,
  "denominazione" nvarchar,
  "nome" nvarchar,
  "cognome" nvarchar,
  "indirizzo" nvarchar,
  "cap" nvarchar,
  "citta" nvarchar,
  "comune" nvarchar,
  "provincia" nvarchar,
  "nazione" nvarchar,
  "telefono_0" nvarchar,
  "telefono_1" nvarchar,
  "fax" nvarchar,
  "cellulare" nvarchar,
  "email" nvarchar,
  "recuperoIva" smallint,
  "codiceFiscale" nvarchar,
  "partitaIva" nvarchar,
  "personaFisica" bit,
  "sesso" nvarchar,
  "nascitaData" datetime,
  "nascitaComune" nvarchar,
  "nascitaProvincia" nvarchar,
  "cartaIdentita" nvarchar,
  "cartaIdentitaRilasciataDa" nvarchar,
  "cartaIdentitaDataRilascio" datetime,
  "cartaIdentitaScadenza" datetime,
  "patente" nvarchar,
  "patenteCategoria" nvarchar,
  "patenteRilasciataDa" nvarchar,
  "patenteDataRilascio" datetime,
  "patenteScadenza" datetime,
  "professione" nvarchar,
  "note" nvarchar,
  "prs_row_ver" blob,
  "idFiscaleIvaIdPaese" nvarchar,
  "indirizzoIdPaese" nvarchar,
  "indirizzoNumero" nvarchar,
  "codiceEori" nvarchar,
  "pec" nvarchar,
  "prs_patente_estera" tinyint,
  "prs_patente_ril_luogo" nvarchar
);
CREATE TABLE "Immagines" (
  "img_cod" INTEGER PRIMARY KEY,
  "img_bound" bit NOT NULL,
  "img_titolo" nvarchar,
  "img_descr" nvarchar,
  "img_nome" nvarchar,
  "img_formato" int,
  "img_data_imp" datetime,
  "pra_cod" nvarchar(128),
  "cli_cod" nvarchar,
  "vei_cod" nvarchar,
  "img_data" blob,
  "prs_cod" int,
  "img_fileID" uniqueidentifier NOT NULL,
  "img_file_content" blob,
  "clienti_CliCod" nvarchar(128),
  "veicoli_VeiCod" nvarchar(128),
  FOREIGN KEY ("clienti_CliCod") REFERENCES "Clientes" ("CliCod"),
  FOREIGN KEY ("prs_cod") REFERENCES "Personas" ("prs_cod"),
  FOREIGN KEY ("pra_cod") REFERENCES "Praticas" ("PraCod"),
  FOREIGN KEY ("veicoli_VeiCod") REFERENCES "Veicoloes" ("VeiCod")
);
CREATE TABLE "Praticas" (
  "PraCod" nvarchar(128) NOT NULL,
  "SinCod" nvarchar(128),
  "VeiCod" nvarchar(128),
  "AssicuratoControparte" tinyint NOT NULL,
  "Valuta_ValCod" int,
  PRIMARY KEY ("PraCod"),
  FOREIGN KEY ("SinCod") REFERENCES "Sinistroes" ("sin_cod"),
  FOREIGN KEY ("Valuta_ValCod") REFERENCES "Valutas" ("ValCod"),
  FOREIGN KEY ("VeiCod") REFERENCES "Veicoloes" ("VeiCod")
);
CREATE TABLE "Documentoes" (
  "DocCod" nvarchar(128) NOT NULL,
  "PraCod" nvarchar(128),
  "Valuta_ValCod" int,
  "Banca_cod" int,
  "BancaCarrozzeria_id" int,
  PRIMARY KEY ("DocCod"),
  FOREIGN KEY ("PraCod") REFERENCES "Praticas" ("PraCod"),
  FOREIGN KEY ("Valuta_ValCod") REFERENCES "Valutas" ("ValCod"),
  FOREIGN KEY ("Banca_cod") REFERENCES "Bancas" ("cod"),
  FOREIGN KEY ("BancaCarrozzeria_id") REFERENCES "BancaCarrozzerias" ("id")
);
CREATE TABLE "TotaleCategorias" (
  "DocCod" nvarchar(128) NOT NULL,
  "CatCod" int NOT NULL,
  "Imponibile" decimal(18,2),
  "Iva" decimal(18,2),
  "Totale" decimal(18,2),
  PRIMARY KEY ("DocCod", "CatCod"),
  FOREIGN KEY ("CatCod") REFERENCES "Categorias" ("CatCod") ON DELETE CASCADE,
  FOREIGN KEY ("DocCod") REFERENCES "Documentoes" ("DocCod") ON DELETE CASCADE
);
CREATE TABLE "Categorias" (
  "CatCod" INTEGER PRIMARY KEY,
  "Tipo" tinyint NOT NULL,
  "Descrizione" nvarchar,
  "CodiceConto" nvarchar,
  "CatCodBase" int,
  "cat_cnt_id" int,
  "TipoCatDescr" nvarchar,
  "conto_Id" int,
  "TipoCategoria_Cod" tinyint,
  "TipoCategoria_Cod1" tinyint,
  FOREIGN KEY ("conto_Id") REFERENCES "Contoes" ("Id"),
  FOREIGN KEY ("TipoCategoria_Cod") REFERENCES "TipoCategorias" ("Cod"),
  FOREIGN KEY ("TipoCategoria_Cod1") REFERENCES "TipoCategorias" ("Cod")
);
CREATE TABLE "RisorsaFaseCicloVerniciaturas" (
  "risorsa_fase_ciclo_verniciatura_id" INTEGER PRIMARY KEY,
  "Categoria_CatCod" int,
  FOREIGN KEY ("Categoria_CatCod") REFERENCES "Categorias" ("CatCod")
);
CREATE TABLE "TipoCategorias" (
  "Cod" tinyint NOT NULL,
  "Descr" nvarchar,
  "CategoriaPredefinitaCod" int,
  "CategoriaPredefinita_CatCod" int,
  "Categoria_CatCod" int,
  PRIMARY KEY ("Cod"),
  FOREIGN KEY ("CategoriaPredefinita_CatCod") REFERENCES "Categorias" ("CatCod"),
  FOREIGN KEY ("Categoria_CatCod") REFERENCES "Categorias" ("CatCod")
);
CREATE TABLE "VoceTemplateDocumentoes" (
  "Id" INTEGER PRIMARY KEY,
  "Categoria_CatCod" int,
  "TemplateDocumento_id" int,
  "AliquotaIva_IvaCod" int,
  FOREIGN KEY ("Categoria_CatCod") REFERENCES "Categorias" ("CatCod"),
  FOREIGN KEY ("TemplateDocumento_id") REFERENCES "TemplateDocumentoes" ("id"),
  FOREIGN KEY ("AliquotaIva_IvaCod") REFERENCES "AliquotaIvas" ("IvaCod")
);
CREATE TABLE "Voces" (
  "voc_cod" INTEGER PRIMARY KEY,
  "doc_cod" nvarchar(128),
  "aliquotaIva" decimal(18,2),
  "Categoria_CatCod" int,
  "AliquotaIva_IvaCod" int,
  FOREIGN KEY ("Categoria_CatCod") REFERENCES "Categorias" ("CatCod"),
  FOREIGN KEY ("doc_cod") REFERENCES "Documentoes" ("DocCod"),
  FOREIGN KEY ("AliquotaIva_IvaCod") REFERENCES "AliquotaIvas" ("IvaCod")
);
CREATE TABLE "TotaleCategoriaXIvas" (
  "DocCod" nvarchar(128) NOT NULL,
  "CatCod" int NOT NULL,
  "IvaCod" int NOT NULL,
  "Aliquota" decimal(18,2),
  "Imponibile" decimal(18,2),
  "Imposta" decimal(18,2),
  "Totale" decimal(18,2),
  PRIMARY KEY ("DocCod", "CatCod", "IvaCod"),
  FOREIGN KEY ("IvaCod") REFERENCES "AliquotaIvas" ("IvaCod") ON DELETE CASCADE,
  FOREIGN KEY ("CatCod") REFERENCES "Categorias" ("CatCod") ON DELETE CASCADE,
  FOREIGN KEY ("DocCod") REFERENCES "Documentoes" ("DocCod") ON DELETE CASCADE
);
CREATE TABLE "TotaleIvas" (
  "DocCod" nvarchar(128) NOT NULL,
  "IvaCod" int NOT NULL,
  "Aliquota" decimal(18,2),
  "Imponibile" decimal(18,2),
  "Imposta" decimal(18,2),
  "Totale" decimal(18,2),
  PRIMARY KEY ("DocCod", "IvaCod"),
  FOREIGN KEY ("IvaCod") REFERENCES "AliquotaIvas" ("IvaCod") ON DELETE CASCADE,
  FOREIGN KEY ("DocCod") REFERENCES "Documentoes" ("DocCod") ON DELETE CASCADE
);
CREATE TABLE "Valutas" (
  "ValCod" INTEGER PRIMARY KEY,
  "Codice" nvarchar,
  "Descrizione" nvarchar,
  "Simbolo" nvarchar,
  "NumeroDecimaliValoriUnitari" tinyint,
  "NumeroDecimaliValoriTotali" tinyint,
  "TassoConversioneEmu" float,
  "Cambio" float,
  "ValutaConto" bit NOT NULL
);
CREATE TABLE "Fotografias" (
  "FotoCod" INTEGER PRIMARY KEY,
  "descrizione" nvarchar,
  "nome" nvarchar,
  "formato" int,
  "bytes" blob,
  "codice" nvarchar,
  "firma" nvarchar,
  "textrasp" real,
  "zoomx" real,
  "zoomy" real,
  "panx" real,
  "pany" real,
  "alphaz" real,
  "def" bit NOT NULL,
  "fovy" float,
  "orthoy" float,
  "arx" real,
  "ary" real,
  "dtx" real,
  "dty" real,
  "drawmode" int,
  "perspective" bit NOT NULL,
  "tipo" nvarchar,
  "foto_date" datetime,
  "foto_fl_pubblica" bit,
  "foto_fl_ordine_ricambi" bit,
  "foto_order_number" smallint,
  "foto_fileID" uniqueidentifier NOT NULL,
  "foto_file_content" blob,
  "foto_infocar_repair_id" int,
  "Pratica_PraCod" nvarchar(128),
  FOREIGN KEY ("Pratica_PraCod") REFERENCES "Praticas" ("PraCod")
);
CREATE TABLE "Sinistroes" (
  "sin_cod" nvarchar(128) NOT NULL,
  PRIMARY KEY ("sin_cod")
);
CREATE TABLE "Cais" (
  "cai_cod" nvarchar(128) NOT NULL,
  "cai_bound" bit NOT NULL,
  "cai_is_a_cliente" bit NOT NULL,
  "cai_sin_feriti" bit NOT NULL,
  "cai_sin_danni_terzi" bit NOT NULL,
  "cai_sin_danni_non_vei" bit NOT NULL,
  "cai_sin_aut_interv" bit NOT NULL,
  "cai_sin_aut_cc" bit NOT NULL,
  "cai_sin_aut_ps" bit NOT NULL,
  "cai_sin_aut_vvuu" bit NOT NULL,
  "cai_sin_aut_comando" nvarchar,
  "cai_sin_verbale" bit NOT NULL,
  "cai_sin_contravv" bit NOT NULL,
  "cai_sin_contravv_to" nvarchar,
  "cai_sin_contravv_mot" nvarchar,
  "cai_sin_danni_ass" nvarchar,
  "cai_sin_lesioni_ass" nvarchar,
  "cai_sin_risarcim_ass" nvarchar,
  "cai_sin_data_denuncia" datetime,
  "cai_perc_resp_a" smallint,
  "cai_perc_resp_b" smallint,
  "cai_is_num_targa_a" bit NOT NULL,
  "cai_is_num_targa_b" bit NOT NULL,
  "cai_is_cod_fisc_a" bit NOT NULL,
  "cai_is_cod_fisc_b" bit NOT NULL,
  "cai_is_tel_a" bit NOT NULL,
  "cai_is_tel_b" bit NOT NULL,
  "cai_is_num_targa_rim_a" bit NOT NULL,
  "cai_is_num_targa_rim_b" bit NOT NULL,
  "cai_age_is_tel_a" bit NOT NULL,
  "cai_age_is_tel_b" bit NOT NULL,
  "cai_conduc_is_tel_a" bit NOT NULL,
  "cai_conduc_is_tel_b" bit NOT NULL,
  "cai_prop_is_cod_fisc_a" bit NOT NULL,
  "cai_prop_is_cod_fisc_b" bit NOT NULL,
  "vei_cod_cli" nvarchar(128),
  "vei_cod_cp" nvarchar(128),
  "sin_cod" nvarchar(128),
  PRIMARY KEY ("cai_cod"),
  FOREIGN KEY ("sin_cod") REFERENCES "Sinistroes" ("sin_cod"),
  FOREIGN KEY ("vei_cod_cli") REFERENCES "Veicoloes" ("VeiCod"),
  FOREIGN KEY ("vei_cod_cp") REFERENCES "Veicoloes" ("VeiCod")
);
CREATE TABLE "CircostanzaCais" (
  "Id" INTEGER PRIMARY KEY,
  "Cai_cai_cod" nvarchar(128),
  "Veicolo_VeiCod" nvarchar(128),
  FOREIGN KEY ("Cai_cai_cod") REFERENCES "Cais" ("cai_cod"),
  FOREIGN KEY ("Veicolo_VeiCod") REFERENCES "Veicoloes" ("VeiCod")
);
CREATE TABLE "Veicoloes" (
  "VeiCod" nvarchar(128) NOT NULL,
  "UltimaModifica" datetime,
  "ModCodice" nvarchar,
  "VerCodice" nvarchar,
  "NumeroSmalto" smallint,
  "Descrizione" nvarchar,
  "Vernice" nvarchar,
  "Targa" nvarchar,
  "Telaio" nvarchar,
  "NumeroMotore" nvarchar,
  "NumeroModello" nvarchar,
  "ImmatricolazioneData" datetime,
  "ImmatricolazioneNazione" nvarchar,
  "Assicurazione" nvarchar,
  "ImpresaCodice" nvarchar,
  "PolizzaRamo" tinyint,
  "PolizzaNumero" nvarchar,
  "AgenziaCodice" nvarchar,
  "AgenziaNome" nvarchar,
  "AgenziaDenominazione" nvarchar,
  "AgenziaIndirizzo" nvarchar,
  "AgenziaCap" nvarchar,
  "AgenziaCitta" nvarchar,
  "AgenziaProvincia" nvarchar,
  "AgenziaNazione" nvarchar,
  "AgenziaTelefono" nvarchar,
  "AgenziaEmail" nvarchar,
  "TipoVeicolo" smallint,
  "IntestatarioPraNome" nvarchar,
  "IntestatarioPraNomeF" nvarchar,
  "IntestatarioPraNomeL" nvarchar,
  "IntestatarioPraIndirizzo" nvarchar,
  "IntestatarioPraCap" nvarchar,
  "IntestatarioPraCitta" nvarchar,
  "IntestatarioPraProvincia" nvarchar,
  "IntestatarioPraNazione" nvarchar,
  "IntestatarioPraTelefono" nvarchar,
  "IntestatarioPraEmail" nvarchar,
  "IntestatarioPraProfessione" nvarchar,
  "IntestatarioPraCodiceFiscale" nvarchar,
  "IntestatarioPraPartitaIva" nvarchar,
  "IntestatarioPraPersonaFisica" bit NOT NULL,
  "IntestatarioPraSesso" nvarchar,
  "IntestatarioPraNascitaData" datetime,
  "IntestatarioPraNascitaComune" nvarchar,
  "IntestatarioPraNascitaProvincia" nvarchar,
  "IntestatarioPraProprietario" bit NOT NULL,
  "LocatarioNome" nvarchar,
  "LocatarioNomeF" nvarchar,
  "LocatarioNomeL" nvarchar,
  "LocatarioIndirizzo" nvarchar,
  "LocatarioCap" nvarchar,
  "LocatarioCitta" nvarchar,
  "LocatarioProvincia" nvarchar,
  "LocatarioNazione" nvarchar,
  "LocatarioTelefono" nvarchar,
  "LocatarioEmail" nvarchar,
  "LocatarioProfessione" nvarchar,
  "LocatarioCodiceFiscale" nvarchar,
  "LocatarioPartitaIva" nvarchar,
  "LocatarioPersonaFisica" bit NOT NULL,
  "LocatarioSesso" nvarchar,
  "LocatarioNascitaData" datetime,
  "LocatarioNascitaComune" nvarchar,
  "LocatarioNascitaProvincia" nvarchar,
  "Privilegio" nvarchar,
  "PrivilegioScadenza" datetime,
  "Portata" smallint,
  "Tara" smallint,
  "Passo" float,
  "NumeroPosti" smallint,
  "Allestimento" nvarchar,
  "NumeroAssi" smallint,
  "GiaTarga" nvarchar,
  "CodiceOmologazione" nvarchar,
  "RimorchioTarga" nvarchar,
  "RimorchioTelaio" nvarchar,
  "RimorchioImmatricolazioneNazione" nvarchar,
  "CliCod" nvarchar(128),
  "ModCodiceEtax" nvarchar,
  "VerCodiceEtax" nvarchar,
  "UltimaRevisione" datetime,
  "RevisioneSuccessivaAnni" smallint,
  "UltimoTagliando" datetime,
  "UltimoTagliandoKm" int,
  "TagliandoSuccessivoKm" int,
  "PolizzaScadenza" datetime,
  "TagliandoSuccessivoAnni" smallint,
  "PneumaticiLarghezza" int,
  "PneumaticiAltezza" int,
  "PneumaticiDiametro" int,
  "PneumaticiIndiceCarico" int,
  "PneumaticiIndiceVelocita" nvarchar,
  "PneumaticiNote" nvarchar,
  "CodiceColore" nvarchar,
  "prs_cod_utilizzatore" int,
  "vei_serbatoio_capacita_lt" int,
  "vei_data_scad_bollo" datetime,
  "vei_costo_pneum_invernali" decimal(18,2),
  "vei_premio_assicurativo" decimal(18,2),
  "vei_costo_tagliando" decimal(18,2),
  "vei_costo_bollo" decimal(18,2),
  "vei_costo_revisione" decimal(18,2),
  "vei_costo_lavaggio" decimal(18,2),
  "vei_deposito_pneum" nvarchar,
  "persone_prs_cod" int,
  PRIMARY KEY ("VeiCod"),
  FOREIGN KEY ("CliCod") REFERENCES "Clientes" ("CliCod"),
  FOREIGN KEY ("persone_prs_cod") REFERENCES "Personas" ("prs_cod")
);
CREATE TABLE "VeicoliFlottas" (
  "veiflotta_id" INTEGER PRIMARY KEY,
  "veiflotta_nome" nvarchar,
  "veiflotta_data_obsolescenza" datetime,
  "veiflotta_data_fine_contratto" datetime,
  "veiflotta_costo_giornaliero" decimal(18,2),
  "veiflotta_costo_mensile_noleggio" decimal(18,2),
  "veiflotta_costi_vari_annui" decimal(18,2),
  "veiflotta_costo_km_ectra" decimal(18,2),
  "veiflotta_max_km_giornalieri" int,
  "veiflotta_max_km_contratto_singolo_noleggio" int,
  "veiflotta_max_km_contratto_annui" int,
  "veiflotta_km_attuali" int,
  "veiflotta_km_inizio_contratto" int,
  "veiflotta_locazione_fisica" nvarchar,
  "veiflotta_note" nvarchar,
  "veiflotta_foto" blob,
  "veiflotta_val_comm" decimal(18,2),
  "veiflotta_fornitura_pneum_invernali" tinyint,
  "statoveiflotta_id" int NOT NULL,
  "ruololegrappresveiflotta_id" int,
  "fornflotta_id" int,
  "listinoflotta_id" int,
  "vei_cod" nvarchar,
  "veicoli_VeiCod" nvarchar(128),
  FOREIGN KEY ("veicoli_VeiCod") REFERENCES "Veicoloes" ("VeiCod")
);
CREATE TABLE "VeicoloXSinistroes" (
  "vei_cod" nvarchar(128) NOT NULL,
  "sin_cod" nvarchar(128) NOT NULL,
  "veixsin_ass_o_cp" tinyint NOT NULL,
  "veixsin_ferm_tecn" float,
  "veixsin_fl_ferm_tec" bit NOT NULL,
  "veixsin_val_comm" decimal(18,2),
  "veixsin_val_rel" decimal(18,2),
  "veixsin_val_ass" decimal(18,2),
  "veixsin_val_new" decimal(18,2),
  "veixsin_degr_perc" smallint,
  "veixsin_degr" bit NOT NULL,
  "veixsin_franc_perc" smallint,
  "veixsin_franc" decimal(18,2),
  "veixsin_cond_nome" nvarchar,
  "veixsin_cond_nome_f" nvarchar,
  "veixsin_cond_nome_l" nvarchar,
  "veixsin_cond_ind" nvarchar,
  "veixsin_cond_cap" nvarchar,
  "veixsin_cond_citta" nvarchar,
  "veixsin_cond_prov" nvarchar,
  "veixsin_cond_nazione" nvarchar,
  "veixsin_cond_tel" nvarchar,
  "veixsin_cond_email" nvarchar,
  "veixsin_cond_prof" nvarchar,
  "veixsin_cond_cod_fisc" nvarchar,
  "veixsin_cond_part_iva" nvarchar,
  "veixsin_cond_sesso" nvarchar,
  "veixsin_cond_nat_data" datetime,
  "veixsin_cond_nat_com" nvarchar,
  "veixsin_cond_nat_prov" nvarchar,
  "veixsin_cond_pat_num" nvarchar,
  "veixsin_cond_pat_cat" tinyint,
  "veixsin_cond_pat_by" nvarchar,
  "veixsin_cond_pat_data_ril" datetime,
  "veixsin_cond_pat_data_scad" datetime,
  "veixsin_cond_conduc" bit NOT NULL,
  "veixsin_benef_tipo" tinyint,
  "veixsin_benef_nome" nvarchar,
  "veixsin_benef_nome_f" nvarchar,
  "veixsin_benef_nome_l" nvarchar,
  "veixsin_benef_ind" nvarchar,
  "veixsin_benef_cap" nvarchar,
  "veixsin_benef_citta" nvarchar,
  "veixsin_benef_prov" nvarchar,
  "veixsin_benef_nazione" nvarchar,
  "veixsin_benef_cod_fisc" nvarchar,
  "veixsin_benef_part_iva" nvarchar,
  "veixsin_benef_tel" nvarchar,
  "veixsin_benef_email" nvarchar,
  "veixsin_benef_mod_pag" tinyint,
  "veixsin_benef_num_cc" nvarchar,
  "veixsin_benef_iban" nvarchar,
  "veixsin_benef_abi" nvarchar,
  "veixsin_benef_cab" nvarchar,
  "veixsin_benef_cin" nvarchar,
  "veixsin_benef_bic" nvarchar,
  "veixsin_benef_banca" nvarchar,
  "veixsin_benef_num_ass" nvarchar,
  "veixsin_benef_data_ass" datetime,
  "veixsin_benef_pagam" tinyint,
  "veixsin_benef_sesso" nvarchar,
  "veixsin_benef_nat_data" datetime,
  "veixsin_benef_nat_com" nvarchar,
  "veixsin_benef_nat_prov" nvarchar,
  "veixsin_stato_uso" nvarchar,
  "veixsin_num_carta_ver" nvarchar,
  "veixsin_iniz_poliz" datetime,
  "veixsin_scad_poliz" datetime,
  "veixsin_auto_garanz" bit NOT NULL,
  "veixsin_danni_vis" nvarchar,
  "veixsin_oss" nvarchar,
  "veixsin_insuff_ass_perc" smallint,
  "veixsin_dinamica" nvarchar,
  "veixsin_ass_da" datetime,
  "veixsin_ass_a" datetime,
  "veixsin_ass_tipo" tinyint,
  "veixsin_ass_bm" tinyint,
  "veixsin_ass_lim" nvarchar,
  "veixsin_ass_est" nvarchar,
  "veixsin_ass_vincolo" bit NOT NULL,
  "veixsin_ass_c_sin" decimal(18,2),
  "veixsin_ass_c_pers" decimal(18,2),
  "veixsin_ass_c_cose" decimal(18,2),
  "veixsin_ass_c_ass" decimal(18,2),
  "veixsin_ass_c_trasp" decimal(18,2),
  "veixsin_ass_c_cond" decimal(18,2),
  "veixsin_ass_danni_vei_prop" bit NOT NULL,
  "veixsin_ass_reg" nvarchar,
  "veixsin_visib_indi" nvarchar,
  "veixsin_visib_cap" nvarchar,
  "veixsin_visib_citta" nvarchar,
  "veixsin_visib_prov" nvarchar,
  "veixsin_visib_nazione" nvarchar,
  PRIMARY KEY ("vei_cod", "sin_cod"),
  FOREIGN KEY ("vei_cod") REFERENCES "Veicoloes" ("VeiCod") ON DELETE CASCADE,
  FOREIGN KEY ("sin_cod") REFERENCES "Sinistroes" ("sin_cod") ON DELETE CASCADE
);
CREATE TABLE "VeicoloBancadatis" (
  "id" INTEGER PRIMARY KEY,
  "tipo" int NOT NULL,
  "marCodice" nvarchar,
  "modCodice" nvarchar,
  "verCodice" nvarchar,
  "link" nvarchar,
  "descrizione" nvarchar,
  "tipoBancadati" int NOT NULL,
  "veiCod" nvarchar(128),
  "docTipo" smallint,
  "docCod" nvarchar,
  "veibd_row_ver" blob,
  FOREIGN KEY ("veiCod") REFERENCES "Veicoloes" ("VeiCod")
);
CREATE TABLE "Pagamentoes" (
  "PagCod" INTEGER PRIMARY KEY,
  "Codice" nvarchar,
  "Descrizione" nvarchar,
  "RowVer" blob,
  "tpag_id" int,
  "pag_predefinito" bit,
  FOREIGN KEY ("tpag_id") REFERENCES "TipoPagamentoes" ("id")
);
CREATE TABLE "Fornitores" (
  "Id" INTEGER PRIMARY KEY,
  "partitaIva" nvarchar,
  "codiceFiscale" nvarchar,
  "indirizzo" nvarchar,
  "citta" nvarchar,
  "provincia" nvarchar,
  "Pagamento_PagCod" int,
  "Conto_Id" int,
  "Conto_Id1" int,
  FOREIGN KEY ("Pagamento_PagCod") REFERENCES "Pagamentoes" ("PagCod"),
  FOREIGN KEY ("Conto_Id") REFERENCES "Contoes" ("Id"),
  FOREIGN KEY ("Conto_Id1") REFERENCES "Contoes" ("Id")
);
CREATE TABLE "PrimaNotaDettaglios" (
  "id" INTEGER PRIMARY KEY,
  "pnd_cau_cod" int NOT NULL,
  "pnd_cnt_id" int NOT NULL,
  "pnd_tipcnt_id" int,
  "dare" decimal(18,2),
  "avere" decimal(18,2),
  "flagPartite" nvarchar,
  "numeroRiga" int NOT NULL,
  "pagamento_PagCod" int,
  "primaNotaMaster_id" int NOT NULL,
  FOREIGN KEY ("pnd_cau_cod") REFERENCES "Causales" ("CauCod") ON DELETE CASCADE,
  FOREIGN KEY ("pnd_cnt_id") REFERENCES "Contoes" ("Id") ON DELETE CASCADE,
  FOREIGN KEY ("pagamento_PagCod") REFERENCES "Pagamentoes" ("PagCod"),
  FOREIGN KEY ("pnd_tipcnt_id") REFERENCES "TipoContoes" ("Id"),
  FOREIGN KEY ("primaNotaMaster_id") REFERENCES "PrimaNotas" ("id") ON DELETE CASCADE
);
CREATE TABLE "Partitas" (
  "id" INTEGER PRIMARY KEY,
  "numero" nvarchar,
  "dataScadenza" datetime,
  "pt_cnt_id" int,
  "pt_tipo_conto" nvarchar,
  "pt_conto" nvarchar,
  "nomeConto" nvarchar,
  "segno" nvarchar,
  "importo" decimal(18,2),
  "flagCreaSalda" nvarchar,
  "totaleAbbuono" decimal(18,2),
  "tipoDocumentoFiscale" smallint,
  "numeroDocumento" nvarchar,
  "serieDocumento" nvarchar,
  "numeroDocumentoInteger" decimal(18,2),
  "dataDocumento" datetime,
  "totaleDocumento" decimal(18,2),
  "ban_cod_appoggio" int,
  "bancar_id" int,
  "doc_cod" nvarchar(128),
  "tpag_id" int,
  "pt_row_ver" blob,
  "pt_pn_id" int,
  "pt_id_partita_saldata" int,
  "pt_pnd_id" int,
  "bancaAppoggio_cod" int,
  "bancaCarrozzeria_id" int,
  FOREIGN KEY ("bancaAppoggio_cod") REFERENCES "Bancas" ("cod"),
  FOREIGN KEY ("bancaCarrozzeria_id") REFERENCES "BancaCarrozzerias" ("id"),
  FOREIGN KEY ("pt_cnt_id") REFERENCES "Contoes" ("Id"),
  FOREIGN KEY ("doc_cod") REFERENCES "Documentoes" ("DocCod"),
  FOREIGN KEY ("pt_id_partita_saldata") REFERENCES "Partitas" ("id"),
  FOREIGN KEY ("pt_pn_id") REFERENCES "PrimaNotas" ("id"),
  FOREIGN KEY ("pt_pnd_id") REFERENCES "PrimaNotaDettaglios" ("id"),
  FOREIGN KEY ("tpag_id") REFERENCES "TipoPagamentoes" ("id")
);
CREATE TABLE "TipoPagamentoes" (
  "id" INTEGER PRIMARY KEY,
  "nome" nvarchar,
  "catpag_id" int NOT NULL,
  "modpagfe_id" nvarchar,
  "tpag_row_ver" blob,
  "tpag_split_payment" bit,
  "modalita_pagamenti_fe_id" nvarchar(128),
  FOREIGN KEY ("modalita_pagamenti_fe_id") REFERENCES "ModalitaPagamentoFes" ("id")
);
CREATE TABLE "ModalitaPagamentoFes" (
  "id" nvarchar(128) NOT NULL,
  "nome" nvarchar,
  PRIMARY KEY ("id")
);
CREATE TABLE "RataPagamentoes" (
  "id" INTEGER PRIMARY KEY,
  "numero" int NOT NULL,
  "percentuale" decimal(18,2) NOT NULL,
  "giorni" int NOT NULL,
  "tpag_id" int NOT NULL,
  "Pagamento_PagCod" int,
  FOREIGN KEY ("tpag_id") REFERENCES "TipoPagamentoes" ("id") ON DELETE CASCADE,
  FOREIGN KEY ("Pagamento_PagCod") REFERENCES "Pagamentoes" ("PagCod")
);
CREATE TABLE "RappresentanteFiscales" (
  "rf_id" INTEGER PRIMARY KEY
);
CREATE TABLE "Mastroes" (
  "Id" INTEGER PRIMARY KEY,
  "Descrizione" nvarchar,
  "RowVer" blob,
  "IdParent" int,
  "TipoMastroId" int,
  "SezioneBilancioId" int,
  FOREIGN KEY ("IdParent") REFERENCES "Mastroes" ("Id"),
  FOREIGN KEY ("SezioneBilancioId") REFERENCES "SezioneBilancios" ("Id"),
  FOREIGN KEY ("TipoMastroId") REFERENCES "TipoMastroes" ("Id")
);
CREATE TABLE "SezioneBilancios" (
  "Id" int NOT NULL,
  PRIMARY KEY ("Id")
);
CREATE TABLE "TipoMastroes" (
  "Id" INTEGER PRIMARY KEY,
  "Nome" nvarchar,
  "RowVer" blob
);
CREATE TABLE "TipoContoes" (
  "Id" int NOT NULL,
  "Descrizione" nvarchar,
  "RowVer" blob,
  PRIMARY KEY ("Id")
);
CREATE TABLE "TipoDocumentoes" (
  "tipdoc_id" int NOT NULL,
  "tipdoc_descrizione" nvarchar,
  PRIMARY KEY ("tipdoc_id")
);
CREATE TABLE "CausaleDocumentoes" (
  "Id" INTEGER PRIMARY KEY,
  "TipoDocumento_tipdoc_id" int,
  FOREIGN KEY ("TipoDocumento_tipdoc_id") REFERENCES "TipoDocumentoes" ("tipdoc_id")
);
CREATE TABLE "TemplateDocumentoes" (
  "id" INTEGER PRIMARY KEY,
  "name" nvarchar,
  "td_tipdoc_id" int,
  "td_stipdoc_id" int,
  "tipi_documenti_tipdoc_id" int,
  FOREIGN KEY ("tipi_documenti_tipdoc_id") REFERENCES "TipoDocumentoes" ("tipdoc_id")
);
CREATE TABLE "TipoIvas" (
  "Id" INTEGER PRIMARY KEY,
  "Nome" nvarchar
);
CREATE TABLE "CicloVerniciaturas" (
  "ciclo_verniciatura_id" INTEGER PRIMARY KEY,
  "ciclo_verniciatura_predefinito" bit NOT NULL
);
CREATE TABLE "FaseCicloVerniciaturas" (
  "fase_ciclo_verniciatura_id" INTEGER PRIMARY KEY
);
CREATE TABLE "Operaios" (
  "Key" int NOT NULL,
  "Cod" int NOT NULL,
  "Nome" nvarchar,
  "CodiceFiscale" nvarchar,
  "DataNascita" datetime,
  "Indirizzo" nvarchar,
  "Citta" nvarchar,
  "Telefono" nvarchar,
  "Cellulare" nvarchar,
  "DataAssunzione" datetime,
  "Coniugato" bit NOT NULL,
  "HaConiugiCarico" bit NOT NULL,
  "NumeroFigli" tinyint,
  "NumeroFigliCarico" tinyint,
  "FlagCancellato" bit NOT NULL,
  "AttivitaOpeKey" int NOT NULL,
  "MachineID" nvarchar,
  "FotoData" blob,
  "PercentualeOreProduttive" float NOT NULL,
  "DataLicenziamento" datetime,
  "NumeroMatricola" nvarchar,
  "Qualifica" nvarchar,
  "Cap" nvarchar,
  "Provincia" nvarchar,
  "Email" nvarchar,
  "ProfOrarioCod" int,
  "PIN" nvarchar,
  PRIMARY KEY ("Key"),
  FOREIGN KEY ("ProfOrarioCod") REFERENCES "ProfiloOrarios" ("Cod")
);
CREATE TABLE "ProfiloOrarios" (
  "Cod" int NOT NULL,
  "Flessibile" bit NOT NULL,
  "TotOreGiornaliereFlessibili" float,
  "SabatoCompresoInFlessibile" bit NOT NULL,
  "DomenicaCompresoInFlessibile" bit NOT NULL,
  "ConteggiaEntrataAnticipata" bit NOT NULL,
  "DifettoAttivo" bit NOT NULL,
  "DifettoRitardoAbbuonoMinuti" int,
  "DifettoBloccoDecurtatoMinuti" int,
  "RitardoAttivo" bit NOT NULL,
  "RitardoAPartireDaMinuti" int,
  "RitardoBloccoAggiuntivoMinuti" int,
  "StraordinarioAttivo" bit NOT NULL,
  "StraordinarioSogliaMinuti" int,
  "StraordinarioAbbuonoMinuti" int,
  "StraordinarioArrotondamentoMinuti" int,
  "StraordinarioConsecutivo" bit NOT NULL,
  PRIMARY KEY ("Cod")
);
CREATE TABLE "OrarioGiornalieroes" (
  "ProfOrarioCod" int NOT NULL,
  "NumeroGiorno" int NOT NULL,
  "OraEntrataMattino" int,
  "MinutiEntrataMattino" int,
  "OraUscitaMattino" int,
  "MinutiUscitaMattino" int,
  "OraEntrataPomeriggio" int,
  "MinutiEntrataPomeriggio" int,
  "OraUscitaPomeriggio" int,
  "MinutiUscitaPomeriggio" int,
  PRIMARY KEY ("ProfOrarioCod", "NumeroGiorno"),
  FOREIGN KEY ("ProfOrarioCod") REFERENCES "ProfiloOrarios" ("Cod") ON DELETE CASCADE
);
CREATE TABLE "OraPresenzas" (
  "Prog" INTEGER PRIMARY KEY,
  "Data" datetime,
  "OraEntrata" tinyint,
  "MinutiEntrata" tinyint,
  "OraUscita" tinyint,
  "MinutiUscita" tinyint,
  "OpeKey" int NOT NULL,
  "Note" nvarchar,
  "CauOrePreCod" int NOT NULL,
  "SquadraturaEntrata" int NOT NULL,
  "SquadraturaUscita" int NOT NULL,
  "SquadraturaGiornaliera" bit NOT NULL,
  FOREIGN KEY ("CauOrePreCod") REFERENCES "CausaleOrePresenzas" ("Cod") ON DELETE CASCADE,
  FOREIGN KEY ("OpeKey") REFERENCES "Operaios" ("Key") ON DELETE CASCADE
);
CREATE TABLE "CausaleOrePresenzas" (
  "Cod" int NOT NULL,
  "TipolOrePresenzaCod" int NOT NULL,
  PRIMARY KEY ("Cod"),
  FOREIGN KEY ("TipolOrePresenzaCod") REFERENCES "TipologiaOraPresenzas" ("Cod") ON DELETE CASCADE
);
CREATE TABLE "TipologiaOraPresenzas" (
  "Cod" int NOT NULL,
  "Descr" nvarchar,
  "Simbolo" nvarchar,
  PRIMARY KEY ("Cod")
);
CREATE TABLE "Festivitas" (
  "Mese" int NOT NULL,
  "Giorno" int NOT NULL,
  PRIMARY KEY ("Mese", "Giorno")
);
CREATE TABLE "TotaleOreGiornalieres" (
  "OpeKey" int NOT NULL,
  "Data" datetime NOT NULL,
  "ScartoMinuti" int,
  "ArrotondatoMinuti" int,
  "AssenzaMinuti" int,
  "MatematicoMinuti" int,
  "StraordinarioMinuti" int,
  "ModificatoDaUtente" bit,
  PRIMARY KEY ("OpeKey", "Data")
);
CREATE TABLE "RelazionePratiches" (
  "pra_cod" nvarchar(128) NOT NULL,
  "pra_cod_vs" nvarchar(128) NOT NULL,
  PRIMARY KEY ("pra_cod", "pra_cod_vs"),
  FOREIGN KEY ("pra_cod_vs") REFERENCES "Praticas" ("PraCod") ON DELETE CASCADE
);
CREATE TABLE "ParametriContabilitas" (
  "id" INTEGER PRIMARY KEY,
  "TipoContabilita" smallint,
  "CodiceContoClienti" nvarchar,
  "CodiceContoCassa" nvarchar,
  "CodiceContoIvaSospesa" nvarchar,
  "CodiceContoCostoDifferenzaIva" nvarchar,
  "parcont_cau_cod_fattura_cliente" int,
  "parcont_cau_cod_incasso_fattura_cliente" int,
  "parcont_cau_cod_fattura_fornitore" int,
  "parcont_cau_cod_pagamento_fattura_fornitore" int,
  "parcont_cau_cod_versamento_banca" int,
  "parcont_cau_cod_prelevamento_banca" int,
  "parcont_cnt_id_abbuoni_passivi" int,
  "parcont_cnt_id_abbuoni_attivi" int,
  "parcont_cau_cod_nota_di_credito_cliente" int,
  "parcont_pag_cod_fattura_cliente" int,
  "parcont_conto_clienti_default_mastro_id" int,
  "parcont_conto_fornitori_default_mastro_id" int,
  "parcont_cnt_id_contropartita_acquisti" int,
  "parcont_cau_cod_nota_di_credito_fornitore" int,
  "parcont_cnt_id_ritenute_irpef" int,
  "parcont_cnt_id_ritenute_previdenziali" int
);
CREATE TABLE "ParametriFatturazioneElettronicas" (
  "id" INTEGER PRIMARY KEY,
  "username" nvarchar,
  "password" nvarchar,
  "authUrl" nvarchar,
  "webserviceUrl" nvarchar,
  "urlWebApp" nvarchar,
  "signCredential" nvarchar,
  "signDomain" nvarchar,
  "percorsoFileXmlGenerati" nvarchar,
  "tipoInvio" int,
  "company" nvarchar
);
CREATE TABLE "ParamAdhocRevolutions" (
  "Id" INTEGER PRIMARY KEY,
  "Server" nvarchar,
  "Database" nvarchar,
  "UserId" nvarchar,
  "Password" nvarchar,
  "IntegratedSecurity" bit NOT NULL,
  "Path" nvarchar,
  "CodiceAzienda" nvarchar,
  "RowVer" blob
);
CREATE INDEX "Accontoes_IX_documentoProvvisorio_DocCod" ON "Accontoes" ("documentoProvvisorio_DocCod");
CREATE INDEX "Accontoes_IX_documento_DocCod" ON "Accontoes" ("documento_DocCod");
CREATE INDEX "AliquotaIvas_IX_TipoIvaId" ON "AliquotaIvas" ("TipoIvaId");
CREATE INDEX "AliquotaIvas_IX_aliquote_iva2_IvaCod" ON "AliquotaIvas" ("aliquote_iva2_IvaCod");
CREATE INDEX "AliquotaIvas_IX_operazioneIva_id" ON "AliquotaIvas" ("operazioneIva_id");
CREATE INDEX "Anticipoes_IX_AliquotaIva_IvaCod" ON "Anticipoes" ("AliquotaIva_IvaCod");
CREATE INDEX "Anticipoes_IX_Categoria_CatCod" ON "Anticipoes" ("Categoria_CatCod");
CREATE INDEX "AttribuzioneIvas_IX_AliquotaIva_IvaCod" ON "AttribuzioneIvas" ("AliquotaIva_IvaCod");
CREATE INDEX "AttribuzioneIvas_IX_CategoriaOperazioneIva_Id" ON "AttribuzioneIvas" ("CategoriaOperazioneIva_Id");
CREATE INDEX "BancaCarrozzerias_IX_banca_cod" ON "BancaCarrozzerias" ("banca_cod");
CREATE INDEX "BancaCarrozzerias_IX_conto_Id" ON "BancaCarrozzerias" ("conto_Id");
CREATE INDEX "Cais_IX_sin_cod" ON "Cais" ("sin_cod");
CREATE INDEX "Cais_IX_vei_cod_cli" ON "Cais" ("vei_cod_cli");
CREATE INDEX "Cais_IX_vei_cod_cp" ON "Cais" ("vei_cod_cp");
CREATE INDEX "CategoriaOperazioneIvas_IX_TipoCategoriaOperazioneIvaId" ON "CategoriaOperazioneIvas" ("TipoCategoriaOperazioneIvaId");
CREATE INDEX "Categorias_IX_TipoCategoria_Cod" ON "Categorias" ("TipoCategoria_Cod");
CREATE INDEX "Categorias_IX_TipoCategoria_Cod1" ON "Categorias" ("TipoCategoria_Cod1");
CREATE INDEX "Categorias_IX_conto_Id" ON "Categorias" ("conto_Id");
CREATE INDEX "CausaleDocumentoes_IX_TipoDocumento_tipdoc_id" ON "CausaleDocumentoes" ("TipoDocumento_tipdoc_id");
CREATE INDEX "CausaleOrePresenzas_IX_TipolOrePresenzaCod" ON "CausaleOrePresenzas" ("TipolOrePresenzaCod");
CREATE INDEX "Causales_IX_cau_cnt_id_iva" ON "Causales" ("cau_cnt_id_iva");
CREATE INDEX "CircostanzaCais_IX_Cai_cai_cod" ON "CircostanzaCais" ("Cai_cai_cod");
CREATE INDEX "CircostanzaCais_IX_Veicolo_VeiCod" ON "CircostanzaCais" ("Veicolo_VeiCod");
CREATE INDEX "Clientes_IX_CategoriaOperazioneIvaId" ON "Clientes" ("CategoriaOperazioneIvaId");
CREATE INDEX "Clientes_IX_PagCod" ON "Clientes" ("PagCod");
CREATE INDEX "Clientes_IX_banche_cod" ON "Clientes" ("banche_cod");
CREATE INDEX "Clientes_IX_cli_cnt_id" ON "Clientes" ("cli_cnt_id");
CREATE INDEX "Clientes_IX_contatto_prs_cod" ON "Clientes" ("contatto_prs_cod");
CREATE INDEX "Clientes_IX_rf_id" ON "Clientes" ("rf_id");
CREATE INDEX "Clientes_IX_segnalatore_prs_cod" ON "Clientes" ("segnalatore_prs_cod");
CREATE INDEX "Contoes_IX_IdMastro" ON "Contoes" ("IdMastro");
CREATE INDEX "Contoes_IX_IdTipoConto" ON "Contoes" ("IdTipoConto");
CREATE INDEX "DettaglioAccontoes_IX_AliquotaIva_IvaCod" ON "DettaglioAccontoes" ("AliquotaIva_IvaCod");
CREATE INDEX "DettaglioAccontoes_IX_AliquotaIva_IvaCod1" ON "DettaglioAccontoes" ("AliquotaIva_IvaCod1");
CREATE INDEX "DettaglioAccontoes_IX_acc_cod" ON "DettaglioAccontoes" ("acc_cod");
CREATE INDEX "DettaglioAccontoes_IX_ivaProvvisorio_IvaCod" ON "DettaglioAccontoes" ("ivaProvvisorio_IvaCod");
CREATE INDEX "DettaglioAccontoes_IX_iva_IvaCod" ON "DettaglioAccontoes" ("iva_IvaCod");
CREATE INDEX "Documentoes_IX_BancaCarrozzeria_id" ON "Documentoes" ("BancaCarrozzeria_id");
CREATE INDEX "Documentoes_IX_Banca_cod" ON "Documentoes" ("Banca_cod");
CREATE INDEX "Documentoes_IX_PraCod" ON "Documentoes" ("PraCod");
CREATE INDEX "Documentoes_IX_Valuta_ValCod" ON "Documentoes" ("Valuta_ValCod");
CREATE INDEX "Fornitores_IX_Conto_Id" ON "Fornitores" ("Conto_Id");
CREATE INDEX "Fornitores_IX_Conto_Id1" ON "Fornitores" ("Conto_Id1");
CREATE INDEX "Fornitores_IX_Pagamento_PagCod" ON "Fornitores" ("Pagamento_PagCod");
CREATE INDEX "Fotografias_IX_Pratica_PraCod" ON "Fotografias" ("Pratica_PraCod");
CREATE INDEX "Immagines_IX_clienti_CliCod" ON "Immagines" ("clienti_CliCod");
CREATE INDEX "Immagines_IX_pra_cod" ON "Immagines" ("pra_cod");
CREATE INDEX "Immagines_IX_prs_cod" ON "Immagines" ("prs_cod");
CREATE INDEX "Immagines_IX_veicoli_VeiCod" ON "Immagines" ("veicoli_VeiCod");
CREATE INDEX "Mastroes_IX_IdParent" ON "Mastroes" ("IdParent");
CREATE INDEX "Mastroes_IX_SezioneBilancioId" ON "Mastroes" ("SezioneBilancioId");
CREATE INDEX "Mastroes_IX_TipoMastroId" ON "Mastroes" ("TipoMastroId");
CREATE INDEX "Operaios_IX_ProfOrarioCod" ON "Operaios" ("ProfOrarioCod");
CREATE INDEX "OraPresenzas_IX_CauOrePreCod" ON "OraPresenzas" ("CauOrePreCod");
CREATE INDEX "OraPresenzas_IX_OpeKey" ON "OraPresenzas" ("OpeKey");
CREATE INDEX "OrarioGiornalieroes_IX_ProfOrarioCod" ON "OrarioGiornalieroes" ("ProfOrarioCod");
CREATE INDEX "Pagamentoes_IX_tpag_id" ON "Pagamentoes" ("tpag_id");
CREATE INDEX "Partitas_IX_bancaAppoggio_cod" ON "Partitas" ("bancaAppoggio_cod");
CREATE INDEX "Partitas_IX_bancaCarrozzeria_id" ON "Partitas" ("bancaCarrozzeria_id");
CREATE INDEX "Partitas_IX_doc_cod" ON "Partitas" ("doc_cod");
CREATE INDEX "Partitas_IX_pt_cnt_id" ON "Partitas" ("pt_cnt_id");
CREATE INDEX "Partitas_IX_pt_id_partita_saldata" ON "Partitas" ("pt_id_partita_saldata");
CREATE INDEX "Partitas_IX_pt_pn_id" ON "Partitas" ("pt_pn_id");
CREATE INDEX "Partitas_IX_pt_pnd_id" ON "Partitas" ("pt_pnd_id");
CREATE INDEX "Partitas_IX_tpag_id" ON "Partitas" ("tpag_id");
CREATE INDEX "Praticas_IX_SinCod" ON "Praticas" ("SinCod");
CREATE INDEX "Praticas_IX_Valuta_ValCod" ON "Praticas" ("Valuta_ValCod");
CREATE INDEX "Praticas_IX_VeiCod" ON "Praticas" ("VeiCod");
CREATE INDEX "PrimaNotaDettaglios_IX_pagamento_PagCod" ON "PrimaNotaDettaglios" ("pagamento_PagCod");
CREATE INDEX "PrimaNotaDettaglios_IX_pnd_cau_cod" ON "PrimaNotaDettaglios" ("pnd_cau_cod");
CREATE INDEX "PrimaNotaDettaglios_IX_pnd_cnt_id" ON "PrimaNotaDettaglios" ("pnd_cnt_id");
CREATE INDEX "PrimaNotaDettaglios_IX_pnd_tipcnt_id" ON "PrimaNotaDettaglios" ("pnd_tipcnt_id");
CREATE INDEX "PrimaNotaDettaglios_IX_primaNotaMaster_id" ON "PrimaNotaDettaglios" ("primaNotaMaster_id");
CREATE INDEX "PrimaNotaIvas_IX_Conto_Id" ON "PrimaNotaIvas" ("Conto_Id");
CREATE INDEX "PrimaNotaIvas_IX_Conto_Id1" ON "PrimaNotaIvas" ("Conto_Id1");
CREATE INDEX "PrimaNotaIvas_IX_TipoConto_Id" ON "PrimaNotaIvas" ("TipoConto_Id");
CREATE INDEX "PrimaNotaIvas_IX_TipoConto_Id1" ON "PrimaNotaIvas" ("TipoConto_Id1");
CREATE INDEX "PrimaNotaIvas_IX_pni_iva_cod" ON "PrimaNotaIvas" ("pni_iva_cod");
CREATE INDEX "PrimaNotaIvas_IX_primaNotaMaster_id" ON "PrimaNotaIvas" ("primaNotaMaster_id");
CREATE INDEX "PrimaNotas_IX_pn_cau_cod" ON "PrimaNotas" ("pn_cau_cod");
CREATE INDEX "PrimaNotas_IX_pn_cnt_id_cliente_fornitore" ON "PrimaNotas" ("pn_cnt_id_cliente_fornitore");
CREATE INDEX "PrimaNotas_IX_pn_pag_cod" ON "PrimaNotas" ("pn_pag_cod");
CREATE INDEX "PrimaNotas_IX_pn_tipcnt_id" ON "PrimaNotas" ("pn_tipcnt_id");
CREATE INDEX "PrimaNotas_IX_pn_tipdoc_id" ON "PrimaNotas" ("pn_tipdoc_id");
CREATE INDEX "RataPagamentoes_IX_Pagamento_PagCod" ON "RataPagamentoes" ("Pagamento_PagCod");
CREATE INDEX "RataPagamentoes_IX_tpag_id" ON "RataPagamentoes" ("tpag_id");
CREATE INDEX "RelazionePratiches_IX_pra_cod_vs" ON "RelazionePratiches" ("pra_cod_vs");
CREATE INDEX "RisorsaFaseCicloVerniciaturas_IX_Categoria_CatCod" ON "RisorsaFaseCicloVerniciaturas" ("Categoria_CatCod");
CREATE INDEX "TemplateDocumentoes_IX_tipi_documenti_tipdoc_id" ON "TemplateDocumentoes" ("tipi_documenti_tipdoc_id");
CREATE INDEX "TipoCategorias_IX_CategoriaPredefinita_CatCod" ON "TipoCategorias" ("CategoriaPredefinita_CatCod");
CREATE INDEX "TipoCategorias_IX_Categoria_CatCod" ON "TipoCategorias" ("Categoria_CatCod");
CREATE INDEX "TipoPagamentoes_IX_modalita_pagamenti_fe_id" ON "TipoPagamentoes" ("modalita_pagamenti_fe_id");
CREATE INDEX "TotaleCategoriaXIvas_IX_CatCod" ON "TotaleCategoriaXIvas" ("CatCod");
CREATE INDEX "TotaleCategoriaXIvas_IX_DocCod" ON "TotaleCategoriaXIvas" ("DocCod");
CREATE INDEX "TotaleCategoriaXIvas_IX_IvaCod" ON "TotaleCategoriaXIvas" ("IvaCod");
CREATE INDEX "TotaleCategorias_IX_CatCod" ON "TotaleCategorias" ("CatCod");
CREATE INDEX "TotaleCategorias_IX_DocCod" ON "TotaleCategorias" ("DocCod");
CREATE INDEX "TotaleIvas_IX_DocCod" ON "TotaleIvas" ("DocCod");
CREATE INDEX "TotaleIvas_IX_IvaCod" ON "TotaleIvas" ("IvaCod");
CREATE INDEX "VeicoliFlottas_IX_veicoli_VeiCod" ON "VeicoliFlottas" ("veicoli_VeiCod");
CREATE INDEX "VeicoloBancadatis_IX_veiCod" ON "VeicoloBancadatis" ("veiCod");
CREATE INDEX "VeicoloXSinistroes_IX_sin_cod" ON "VeicoloXSinistroes" ("sin_cod");
CREATE INDEX "VeicoloXSinistroes_IX_vei_cod" ON "VeicoloXSinistroes" ("vei_cod");
CREATE INDEX "Veicoloes_IX_CliCod" ON "Veicoloes" ("CliCod");
CREATE INDEX "Veicoloes_IX_persone_prs_cod" ON "Veicoloes" ("persone_prs_cod");
CREATE INDEX "VoceTemplateDocumentoes_IX_AliquotaIva_IvaCod" ON "VoceTemplateDocumentoes" ("AliquotaIva_IvaCod");
CREATE INDEX "VoceTemplateDocumentoes_IX_Categoria_CatCod" ON "VoceTemplateDocumentoes" ("Categoria_CatCod");
CREATE INDEX "VoceTemplateDocumentoes_IX_TemplateDocumento_id" ON "VoceTemplateDocumentoes" ("TemplateDocumento_id");
CREATE INDEX "Voces_IX_AliquotaIva_IvaCod" ON "Voces" ("AliquotaIva_IvaCod");
CREATE INDEX "Voces_IX_Categoria_CatCod" ON "Voces" ("Categoria_CatCod");
CREATE INDEX "Voces_IX_doc_cod" ON "Voces" ("doc_cod");
COMMIT;
