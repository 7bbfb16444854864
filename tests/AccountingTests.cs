/*
 * Checks the PrimaNota journal-entry model: building invoice, receipt and payment entries,
 * classifying documents and accounts, keeping debit/credit and VAT totals with their change
 * notifications, editing and copying an entry, and saving, finding and deleting it through the
 * Entity Framework context. AccountingData supplies the shared fixtures: accounts, payment plans,
 * a complete 122.00 invoice, and receipt and payment entries each settling one closed item, with
 * Rows flattening an entry's rows for comparison. The database tests seed lookup tables with plain
 * SQL, save an invoice built from loaded entities, and read it back in a fresh context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WandModel;
using Xunit;

namespace WandModel.Tests
{
    internal static class AccountingData
    {
        public static readonly DateTime DocumentDate = new DateTime(2023, 12, 20);
        public static readonly DateTime RegistrationDate = new DateTime(2024, 1, 10);

        /// <summary>
        /// Sets both IdTipoConto and the Tipo object, since the model reads the type from
        /// IdTipoConto in some places (IsFornitori) and from Tipo in others (item building); a
        /// Mastro with its SezioneBilancio is attached only when a section is given.
        /// </summary>
        public static Conto Conto(int id, int tipo, int? sezione = null)
        {
            return new Conto { Id = id, IdTipoConto = tipo, Tipo = new TipoConto { Id = tipo }, Mastro = sezione == null ? null : new Mastro { SezioneBilancioId = sezione, SezioneBilancio = new SezioneBilancio { Id = sezione.Value } } };
        }

        public static Pagamento Pagamento(params (int giorni, decimal percentuale, int tpag)[] rate)
        {
            var pagamento = new Pagamento();
            int numero = rate.Length;
            foreach (var r in rate)
            {
                // numbered backwards, so the split must follow numero, not the insertion order
                pagamento.rate.Add(new RataPagamento { numero = numero--, giorni = r.giorni, percentuale = r.percentuale, tpag_id = r.tpag, tipoPagamento = new TipoPagamento { id = r.tpag } });
            }
            return pagamento;
        }

        /// <summary>An invoice of 122.00 (100.00 + 22.00 VAT) with one cost/revenue row and one bank row that prepare drops.</summary>
        public static PrimaNota Invoice(Causale.TipiRiferimentiEnum rif, int tipoDocumento, Pagamento pagamento = null, string tipoRegistro = null)
        {
            bool clienti = rif == Causale.TipiRiferimentiEnum.Clienti;
            var causale = new Causale { CauCod = 7, TipoDocumento = tipoDocumento, tipoRiferimento = rif, tipoRegistro = tipoRegistro, gestionePartite = "C", cau_cnt_id_iva = 40, contoIva = Conto(40, 4) };
            var pn = new PrimaNota
            {
                pn_cau_cod = 7,
                causale = causale,
                contoClienteFornitore = Conto(100, clienti ? 2 : 3),
                documentoNumero = "42",
                documentoTotale = 122m,
                documentoData = DocumentDate,
                registrazioneData = RegistrationDate,
                pagamento = pagamento
            };
            pn.dettagliIva.Add(new PrimaNotaIva { imponibile = 100m, importoIva = 22m, iva = new AliquotaIva { IvaCod = 1 } });
            // Client invoices and supplier credit notes put the cost/revenue row in avere, client
            // credit notes and supplier invoices in dare, so it always sits opposite the client or
            // supplier row.
            bool costoDare = clienti == (tipoDocumento == 4);
            // Section 5 for clients and 4 for suppliers, the sections righeRicavi and righeCosti
            // select by.
            pn.dettagli.Add(new PrimaNotaDettaglio { conto = Conto(60, 1, clienti ? 5 : 4), dare = costoDare ? 100m : 0m, avere = costoDare ? 0m : 100m });
            pn.dettagli.Add(new PrimaNotaDettaglio { conto = Conto(5, 5, 1), dare = 1m, avere = 0m });
            // prepare must run before createInvoiceRecord: the rebuilt rows hold only the client
            // or supplier, VAT and cost/revenue rows, numbered from 1, so the bank row above is
            // gone.
            pn.prepareDettagliCostiRicaviRegistrazioneFattura();
            pn.createInvoiceRecord();
            return pn;
        }

        /// <summary>
        /// A closed item of the 2023 invoice for 122 with segno A and tpag 1; saldato is the amount
        /// settled and what the resulting settlement item carries.
        /// </summary>
        public static PartitaChiusura DaChiudere(decimal saldato)
        {
            return new PartitaChiusura
            {
                numero = "2023/00000000000000000042", dataScadenza = new DateTime(2024, 1, 19), pt_cnt_id = 100, pt_tipo_conto = "C",
                segno = "A", importo = 122m, saldato = saldato, flagCreaSalda = "S", tipoDocumentoFiscale = 3,
                numeroDocumento = "42", serieDocumento = "", dataDocumento = DocumentDate, totaleDocumento = 122m, tpag_id = 1
            };
        }

        /// <summary>
        /// After the bank come the cash amount, the amount settled on the client, then rounding
        /// accounts 7 and 8; the tests show 8 takes a difference in dare and 7 one in avere.
        /// </summary>
        public static PrimaNota Incasso(decimal importo, decimal saldato, Conto banca = null)
        {
            return PrimaNota.CreateRegistrazioneIncasso(RegistrationDate, new Causale { CauCod = 10, gestionePartite = "S" }, 100, 2, 3, "42", "", DocumentDate,
                banca ?? Conto(5, 5), importo, saldato, Conto(7, 1), Conto(8, 1), new[] { DaChiudere(saldato) }, new TipoPagamento { id = 2 });
        }

        /// <summary>
        /// Same layout for supplier 200 of type 3, with the bank in avere and the supplier in dare.
        /// </summary>
        public static PrimaNota Pagamento(decimal importo, decimal saldato)
        {
            return PrimaNota.CreateRegistrazionePagamento(RegistrationDate, new Causale { CauCod = 11, gestionePartite = "S" }, 200, 3, 3, "42", "", DocumentDate,
                Conto(5, 5), importo, saldato, Conto(7, 1), Conto(8, 1), new[] { DaChiudere(saldato) }, new TipoPagamento { id = 2 });
        }

        public static (int? tipo, int cnt, decimal? dare, decimal? avere, int riga)[] Rows(PrimaNota pn)
        {
            return pn.dettagli.Select(d => (d.pnd_tipcnt_id, d.pnd_cnt_id, d.dare, d.avere, d.numeroRiga)).ToArray();
        }
    }

    public class AccountingInvoiceTests
    {
        [Fact]
        public void CreateInvoiceRecord_BuildsTheRowsAndTheOpenItemsOfASalesInvoice()
        {
            var pn = AccountingData.Invoice(Causale.TipiRiferimentiEnum.Clienti, 3, AccountingData.Pagamento((30, 50m, 1), (60, 50m, 4)));

            // Client 122 in dare against VAT 22 and revenue 100 in avere, so the entry balances.
            Assert.Equal(new (int?, int, decimal?, decimal?, int)[] { (2, 100, 122m, 0m, 1), (4, 40, 0m, 22m, 2), (1, 60, 0m, 100m, 3) }, AccountingData.Rows(pn));
            // competenza is the document year, 2023, although registration is in 2024; sales use
            // VAT register V.
            Assert.Equal((2023, new DateTime(2023, 12, 20), "V", 3, 2), (pn.competenza, pn.competenzaIva, pn.tipoRegistroIva, pn.pn_tipdoc_id, pn.pn_tipcnt_id));
            Assert.Equal((1, 1), (pn.dettagliIva[0].pni_iva_cod, pn.dettagliIva[0].numeroRiga));
            Assert.True(pn.CheckQuadraturaDareAvere());

            // the header holds the same items as the client row
            Assert.Equal(pn.dettagli[0].partite, pn.partite);
            // Each 50% instalment gives 61; instalment 1 is the 60-day one with tpag 4 (20 Dec +
            // 60 = 18 Feb), so it precedes the 30-day one with tpag 1.
            Assert.Equal(new decimal?[] { 61m, 61m }, pn.partite.Select(p => p.importo));
            Assert.Equal(new DateTime?[] { new DateTime(2024, 2, 18), new DateTime(2024, 1, 19) }, pn.partite.Select(p => p.dataScadenza));
            Assert.Equal(new int?[] { 4, 1 }, pn.partite.Select(p => p.tpag_id));
            // This binding reports the same payment type as the first item.
            Assert.Equal(4, pn.tipoPagamentoRegistrazioneIncasso.id);
            // numero takes its year from the document date, not the registration date.
            Assert.All(pn.partite, p => Assert.Equal(("2023/00000000000000000042", "C", "D", "C", (short?)3, 100), (p.numero, p.pt_tipo_conto, p.segno, p.flagCreaSalda, p.tipoDocumentoFiscale, p.pt_cnt_id)));
        }

        /// <summary>
        /// Supplier documents take competenza from the registration year, client ones from the
        /// document year; the register is A for suppliers and V for clients, and a causale with
        /// tipoRegistro N gives N. Credit notes swap sides, so a supplier credit note puts the
        /// supplier in dare and VAT in avere. With no payment plan no items are built.
        /// </summary>
        [Theory]
        [InlineData(Causale.TipiRiferimentiEnum.Fornitori, 3, null, 2024, "A", 3, 0, 122, 22, 0)]
        [InlineData(Causale.TipiRiferimentiEnum.Clienti, 4, null, 2023, "V", 2, 0, 122, 22, 0)]
        [InlineData(Causale.TipiRiferimentiEnum.Fornitori, 4, "N", 2024, "N", 3, 122, 0, 0, 22)]
        public void CreateInvoiceRecord_SidesCompetenzaAndRegisterFollowTheCausale(Causale.TipiRiferimentiEnum rif, int tipoDocumento, string registroCausale,
            int competenza, string registro, int tipcnt, int dareCliente, int avereCliente, int dareIva, int avereIva)
        {
            var pn = AccountingData.Invoice(rif, tipoDocumento, null, registroCausale);

            Assert.Equal((competenza, registro, tipcnt), (pn.competenza, pn.tipoRegistroIva, pn.dettagli[0].pnd_tipcnt_id));
            Assert.Equal(((decimal?)dareCliente, (decimal?)avereCliente, (decimal?)dareIva, (decimal?)avereIva), (pn.dettagli[0].dare, pn.dettagli[0].avere, pn.dettagli[1].dare, pn.dettagli[1].avere));
            Assert.True(pn.CheckQuadraturaDareAvere());
            Assert.Empty(pn.partite);
        }

        [Fact]
        public void CreateInvoiceRecord_RejectsOtherDocumentsAndACausaleWithoutVatAccount()
        {
            // Only document types 3 and 4 are accepted here; type 2 throws.
            var ex = Assert.ThrowsAny<Exception>(() => AccountingData.Invoice(Causale.TipiRiferimentiEnum.Clienti, 2));
            Assert.Equal("Tipo documento non ammesso", ex.Message);

            // A causale without a VAT account makes createInvoiceRecord throw this message.
            var pn = new PrimaNota { causale = new Causale { TipoDocumento = 3, tipoRiferimento = Causale.TipiRiferimentiEnum.Clienti }, contoClienteFornitore = AccountingData.Conto(100, 2), documentoData = AccountingData.DocumentDate, documentoTotale = 122m };
            ex = Assert.ThrowsAny<Exception>(() => pn.createInvoiceRecord());
            Assert.Equal("Nella causale non è stao impostato correttamente il conto iva.", ex.Message);
        }
    }

    public class AccountingReceiptTests
    {
        [Fact]
        public void CreateRegistrazioneIncasso_BuildsBankClientAndRoundingRowsWithTheSettlement()
        {
            // Cash 99.50 against 100 settled: the 0.50 gap becomes a third row in dare on account
            // 8, so 99.50 + 0.50 in dare equals 100 in avere.
            var pn = AccountingData.Incasso(99.50m, 100m);

            Assert.Equal(new (int?, int, decimal?, decimal?, int)[] { (5, 5, 99.50m, 0m, 1), (2, 100, 0m, 100m, 2), (1, 8, 0.50m, 0m, 3) }, AccountingData.Rows(pn));
            // The client row is flagged S and holds the one settlement item, the same instance the
            // header lists.
            Assert.Equal("S", pn.dettagli[1].flagPartite);
            Assert.Equal((100m, 100m, true), (pn.totaleDare, pn.totaleAvere, pn.CheckQuadraturaDareAvere()));
            var partita = Assert.Single(pn.partite);
            Assert.Same(partita, Assert.Single(pn.dettagli[1].partite));
            // The item carries saldato (100), the given payment type 2 and the closed item's
            // numero.
            Assert.Equal((100m, 2, "2023/00000000000000000042", "A"), (partita.importo, partita.tpag_id, partita.numero, partita.segno));

            // The bindings read bank amount, client amount, bank account and payment type back out
            // of the rows.
            Assert.Equal((99.50m, 100m, 5, 2), (pn.importoCassaBancaRegistrazioneIncasso, pn.importoClienteFornitoreRegistrazioneIncasso,
                pn.contoCassaBancaRegistrazioneIncasso.Id, pn.tipoPagamentoRegistrazioneIncasso.id));

            // the rebuild overload replaces rows and items instead of adding to them
            pn.creaRigheDettaglioIncasso(AccountingData.Conto(5, 5), 100m, 100m, null, null, new[] { AccountingData.DaChiudere(100m) }, new TipoPagamento { id = 2 });
            // With equal amounts and no rounding accounts only the bank and client rows remain,
            // and the header still holds a single item.
            Assert.Equal(2, pn.dettagli.Count);
            Assert.Single(pn.partite);
        }

        [Fact]
        public void CreateRegistrazionePagamento_MirrorsTheReceiptAndItsBindingsWriteTheRows()
        {
            var pn = AccountingData.Pagamento(99.50m, 100m);

            // The mirror image: bank 99.50 in avere, supplier 100 in dare, and the 0.50 difference
            // in avere on account 7.
            Assert.Equal(new (int?, int, decimal?, decimal?, int)[] { (5, 5, 0m, 99.50m, 1), (3, 200, 100m, 0m, 2), (1, 7, 0m, 0.50m, 3) }, AccountingData.Rows(pn));
            Assert.Equal((99.50m, 100m, 5, 2), (pn.importoCassaBancaRegistrazionePagamento, pn.importoClienteFornitoreRegistrazionePagamento,
                pn.contoCassaBancaRegistrazionePagamento.Id, pn.tipoPagamentoRegistrazionePagamento.id));

            var raised = new List<string>();
            pn.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            // Setting the bindings writes the bank row's avere and the supplier row's dare, and
            // raises an empty property name, the INotifyPropertyChanged signal that every property
            // changed, plus sbilancio.
            pn.importoCassaBancaRegistrazionePagamento = 100m;
            pn.importoClienteFornitoreRegistrazionePagamento = 100.50m;
            Assert.Equal((100m, 100.50m), (pn.dettagli[0].avere.Value, pn.dettagli[1].dare.Value));
            Assert.Contains("", raised);
            Assert.Contains("sbilancio", raised);
        }

        /// <summary>
        /// The rounding row goes on whichever side balances the entry, account 8 in dare and 7 in
        /// avere: a receipt of 100.20 for 100 needs 0.20 more in avere, a payment of 100.30 for 100
        /// needs 0.30 more in dare. Equal amounts give no third row.
        /// </summary>
        [Theory]
        [InlineData(true, 99.50, 100.00, 8, 0.50, 0)]
        [InlineData(true, 100.20, 100.00, 7, 0, 0.20)]
        [InlineData(false, 99.50, 100.00, 7, 0, 0.50)]
        [InlineData(false, 100.30, 100.00, 8, 0.30, 0)]
        public void RoundingRow_TakesTheDifferenceOnTheMatchingAccountAndBalancesTheEntry(bool incasso, double importo, double saldato, int conto, double dare, double avere)
        {
            var pn = incasso ? AccountingData.Incasso((decimal)importo, (decimal)saldato) : AccountingData.Pagamento((decimal)importo, (decimal)saldato);

            var abbuono = pn.dettagli[2];
            Assert.Equal((conto, 1, (decimal?)dare, (decimal?)avere, 3), (abbuono.pnd_cnt_id, abbuono.pnd_tipcnt_id.Value, abbuono.dare, abbuono.avere, abbuono.numeroRiga));
            Assert.True(pn.CheckQuadraturaDareAvere());
            Assert.Equal(2, (incasso ? AccountingData.Incasso(100m, 100m) : AccountingData.Pagamento(100m, 100m)).dettagli.Count);
        }

        [Fact]
        public void Bindings_ThrowPrimaNotaExceptionWhenTheRowsDoNotFit()
        {
            // Reading a binding on an entry with no rows throws PrimaNotaException.
            var ex = Assert.Throws<PrimaNotaException>(() => new PrimaNota().importoCassaBancaRegistrazioneIncasso);
            Assert.Equal("La registrazione non contiene righe.", ex.Message);

            // A bank account of type 1 is not taken as the bank row, so the bank binding fails.
            var senzaBanca = AccountingData.Incasso(100m, 100m, AccountingData.Conto(5, 1));
            ex = Assert.Throws<PrimaNotaException>(() => senzaBanca.importoCassaBancaRegistrazioneIncasso);
            Assert.Equal("La registrazione di pagamento deve contenere una riga con il conto di tipo banca.", ex.Message);

            var dueFornitori = AccountingData.Pagamento(100m, 100m);
            // A second row typed 2 on the payment entry makes the supplier-amount binding fail
            // with this message.
            dueFornitori.dettagli.Add(new PrimaNotaDettaglio { pnd_tipcnt_id = 2, dare = 1m, avere = 0m });
            ex = Assert.Throws<PrimaNotaException>(() => dueFornitori.importoClienteFornitoreRegistrazionePagamento);
            Assert.Equal("La registrazione di incasso non può contenere più di una riga con il conto del fornitore.", ex.Message);

            // Building payment rows on an empty entry throws InvalidOperationException, not
            // PrimaNotaException.
            Assert.Throws<InvalidOperationException>(() => new PrimaNota().creaRigheDettaglioPagamento(AccountingData.Conto(5, 5), 1m, 1m, null, null, new PartitaChiusura[0], new TipoPagamento()));
        }
    }
    public class AccountingClassificationTests
    {
        /// <summary>
        /// Type 3 is an invoice and 4 a credit note, the causale's reference choosing client or
        /// supplier; supplier documents and a causale with tipoRegistro A count as passive. segno()
        /// gives A for client invoices and supplier credit notes, D for the other two and for a
        /// causale with no reference.
        /// </summary>
        [Theory]
        [InlineData(3, Causale.TipiRiferimentiEnum.Clienti, null, "FC", "A")]
        [InlineData(3, Causale.TipiRiferimentiEnum.Fornitori, null, "FF P", "D")]
        [InlineData(4, Causale.TipiRiferimentiEnum.Clienti, null, "NC", "D")]
        [InlineData(4, Causale.TipiRiferimentiEnum.Fornitori, null, "NF P", "A")]
        [InlineData(3, Causale.TipiRiferimentiEnum.Clienti, "A", "FC P", "A")]
        [InlineData(3, Causale.TipiRiferimentiEnum.Nessuno, null, "", "D")]
        public void DocumentKindAndSegno_FollowTheCausale(int tipoDocumento, Causale.TipiRiferimentiEnum rif, string registro, string kinds, string segno)
        {
            var pn = new PrimaNota { causale = new Causale { TipoDocumento = tipoDocumento, tipoRiferimento = rif, tipoRegistro = registro } };

            var found = (pn.IsFatturaClienti ? "FC" : "") + (pn.IsFatturaFornitori ? "FF" : "") + (pn.IsNotaDiCreditoClienti ? "NC" : "")
                + (pn.IsNotaDiCreditoFornitori ? "NF" : "") + (pn.IsDocumentoPassivo ? " P" : "");
            Assert.Equal(kinds, found);
            Assert.Equal(segno, pn.segno().charEnumToString());
        }

        [Fact]
        public void RowSubsets_PickCostRevenueAndVatRows()
        {
            var pn = new PrimaNota();
            // Without a causale every document kind is false.
            Assert.False(pn.IsFatturaClienti || pn.IsFatturaFornitori || pn.IsNotaDiCreditoClienti || pn.IsNotaDiCreditoFornitori || pn.IsDocumentoPassivo);
            var costo = new PrimaNotaDettaglio { conto = AccountingData.Conto(60, 1, 4) };
            var ricavo = new PrimaNotaDettaglio { conto = AccountingData.Conto(61, 1, 5) };
            var iva = new PrimaNotaDettaglio { conto = AccountingData.Conto(40, 4, 2) };
            pn.dettagli.Add(costo);
            pn.dettagli.Add(ricavo);
            pn.dettagli.Add(iva);

            // Costs are rows whose Mastro is in section 4, revenues in section 5, and VAT rows
            // those with account type 4.
            Assert.Equal(new[] { costo, ricavo, iva }, new[] { pn.righeCosti().Single(), pn.righeRicavi().Single(), pn.righeIva().Single() });
            // Neither the entry nor a causale gives a document type yet, so righeCostiRicavi
            // throws.
            var ex = Assert.ThrowsAny<Exception>(() => pn.righeCostiRicavi());
            Assert.Equal("Non è possibile determinare il tipo di documento relativo alla registrazione.", ex.Message);

            // An invoice type on the entry with a supplier causale returns the cost rows, whereas
            // segno() rejects the causale's TipoDocumento 5.
            pn.tipoDocumento = new TipoDocumento { tipdoc_id = 3 };
            pn.causale = new Causale { TipoDocumento = 5, tipoRiferimento = Causale.TipiRiferimentiEnum.Fornitori };
            Assert.Same(costo, pn.righeCostiRicavi().Single());
            ex = Assert.ThrowsAny<Exception>(() => pn.segno());
            Assert.Equal("Tipo documento non ammesso o riferimento errato nella causale contabile", ex.Message);
        }

        /// <summary>
        /// Only the root Mastro's section counts, the child's own 4 being ignored: 1 is patrimonial
        /// assets, 2 patrimonial liabilities, 4 economic cost, 5 economic revenue, 3 none.
        /// </summary>
        [Theory]
        [InlineData(1, "PA")]
        [InlineData(2, "PP")]
        [InlineData(3, "")]
        [InlineData(4, "EC")]
        [InlineData(5, "ER")]
        public void Conto_TakesItsBalanceSectionFromTheRootMastro(int sezione, string kinds)
        {
            var root = new Mastro { Id = 1, SezioneBilancio = new SezioneBilancio { Id = sezione } };
            var child = new Mastro { Id = 2, Parent = root, SezioneBilancio = new SezioneBilancio { Id = 4 } };
            var conto = new Conto { Mastro = child };

            var found = (conto.IsPatrimoniale ? "P" : "") + (conto.IsEconomico ? "E" : "") + (conto.IsAttivita ? "A" : "")
                + (conto.IsPassivita ? "P" : "") + (conto.IsCosto ? "C" : "") + (conto.IsRicavo ? "R" : "");
            Assert.Equal(kinds, found);
            Assert.Same(root, conto.MastroRoot);
        }

        [Fact]
        public void AccountAndDocumentTypes_AnswerTheirPredicates()
        {
            // Without a Mastro there is no root and no balance kind; client or supplier comes from
            // IdTipoConto alone, 3 being supplier and unset neither.
            var senzaMastro = new Conto { IdTipoConto = 3 };
            Assert.Null(senzaMastro.MastroRoot);
            Assert.Equal((false, false, false, true), (senzaMastro.IsEconomico, senzaMastro.IsPatrimoniale, senzaMastro.IsClienti, senzaMastro.IsFornitori));
            Assert.False(new Conto().IsClienti || new Conto().IsFornitori);

            var banca = new TipoConto { Id = 5 };
            Assert.Equal((true, false, false, false, false), (banca.IsBanche, banca.IsGenerico, banca.IsClienti, banca.IsFornitori, banca.IsIva));
            var fattura = new TipoDocumento { tipdoc_id = 3 };
            Assert.Equal((true, false, false, false), (fattura.Fattura(), fattura.NotaCredito(), fattura.Corrispettivo(), fattura.DocumentoTrasporto()));
        }

        [Fact]
        public void Conto_ReadsTheHolderDataOfItsClienteOrFornitore()
        {
            var cliente = new Conto { IdTipoConto = 2 };
            cliente.clienti.Add(new Cliente { PartitaIva = "IT123", CodiceFiscale = "CF1", Indirizzo = "Via Roma 1", Citta = "Torino", Provincia = "TO" });
            Assert.Equal(("IT123", "CF1", "Via Roma 1", "Torino", "TO"), (cliente.partitaIva, cliente.codiceFiscale, cliente.via, cliente.localita, cliente.provincia));

            var fornitore = new Conto { IdTipoConto = 3 };
            fornitore.fornitori.Add(new Fornitore { partitaIva = "IT456", codiceFiscale = "CF2", indirizzo = "Via Po 2", citta = "Asti", provincia = "AT" });
            Assert.Equal(("IT456", "CF2", "Via Po 2", "Asti", "AT"), (fornitore.partitaIva, fornitore.codiceFiscale, fornitore.via, fornitore.localita, fornitore.provincia));

            // the type decides which list is read
            fornitore.IdTipoConto = 2;
            // A type that does not match the filled list yields an empty string, not null.
            Assert.Equal("", fornitore.partitaIva);
            fornitore.IdTipoConto = 1;
            Assert.Equal("", fornitore.provincia);
        }

        [Fact]
        public void MastroTree_GivesRootDepthAndAncestry()
        {
            var root = new Mastro { Id = 1, SezioneBilancio = new SezioneBilancio { Id = 2 } };
            var child = new Mastro { Id = 2, Parent = root };
            var grandchild = new Mastro { Id = 3, Parent = child };
            root.Children.Add(child);
            child.Children.Add(grandchild);

            // livello counts from 1 at the root, so a grandchild is 3, and the section comes from
            // the root.
            Assert.Equal((root, 2, 3, 1), (grandchild.Root, grandchild.SezioneBilancioRoot.Id, grandchild.livello, root.livello));
            Assert.True(root.isAncestor(grandchild) && grandchild.isDescendant(root));
            // isAncestor and isDescendant are strict: a node is not its own ancestor.
            Assert.False(root.isAncestor(root) || grandchild.isAncestor(root) || root.isDescendant(grandchild));
            // A null argument throws NullReferenceException.
            Assert.Throws<NullReferenceException>(() => root.isAncestor(null));
        }
    }

    public class AccountingTotalsTests
    {
        [Fact]
        public void Totals_AddUpTheRowsAndAreAnnouncedWhenRowsChange()
        {
            var pn = new PrimaNota();
            var raised = new List<string>();
            pn.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            // Null dare or avere counts as zero: 122 in dare against 100 in avere gives sbilancio
            // 22, dare minus avere.
            var riga = new PrimaNotaDettaglio { dare = 122m, avere = null };
            pn.dettagli.Add(riga);
            pn.dettagli.Add(new PrimaNotaDettaglio { dare = null, avere = 100m });

            Assert.Equal((122m, 100m, 22m, false), (pn.totaleDare, pn.totaleAvere, pn.sbilancio, pn.CheckQuadraturaDareAvere()));
            // Each added row announces the three totals.
            Assert.Equal(new[] { "totaleDare", "totaleAvere", "sbilancio" }, raised.Distinct());

            raised.Clear();
            // Editing a row's dare announces each total once, in this order; 99.99 against 100
            // does not balance, 100 against 100 does.
            riga.dare = 99.99m;
            Assert.Equal(new[] { "totaleDare", "totaleAvere", "sbilancio" }, raised);
            Assert.False(pn.CheckQuadraturaDareAvere());
            riga.dare = 100m;
            Assert.True(pn.CheckQuadraturaDareAvere());

            raised.Clear();
            // Removing a row and then editing it yields exactly one set of the three
            // notifications, not two.
            pn.dettagli.Remove(riga);
            riga.dare = 1m;
            Assert.Equal(new[] { "totaleDare", "totaleAvere", "sbilancio" }, raised);

            raised.Clear();
            // clear raises other names too, so only the totals are compared.
            pn.clear();
            Assert.Equal(new[] { "totaleDare", "totaleAvere", "sbilancio" }, raised.Where(p => p.StartsWith("totale") || p == "sbilancio"));
        }

        [Fact]
        public void VatTotals_AddUpTheVatRowsAndRejectAMissingBase()
        {
            var pn = new PrimaNota();
            var raised = new List<string>();
            pn.PropertyChanged += (s, e) => raised.Add(e.PropertyName);
            // Two additions and one edit give six notifications of the two VAT totals, which end
            // at 100 + 50 and 20 + 5.
            var iva = new PrimaNotaIva { imponibile = 100m, importoIva = 22m };
            pn.dettagliIva.Add(iva);
            pn.dettagliIva.Add(new PrimaNotaIva { imponibile = 50m, importoIva = 5m });
            iva.importoIva = 20m;

            Assert.Equal((150m, 25m), (pn.totaleImponibile, pn.totaleImposta));
            Assert.Equal(6, raised.Count(x => x == "totaleImponibile" || x == "totaleImposta"));
            // A VAT row with no imponibile makes totaleImponibile throw rather than count as zero.
            iva.imponibile = null;
            Assert.Throws<InvalidOperationException>(() => pn.totaleImponibile);
        }
    }

    public class AccountingEditTests
    {
        [Fact]
        public void Causale_SetsTheDocumentTypeAndMovesTheRowsOfThePreviousCausale()
        {
            // The rows are added after the causale is set, so only the switch below moves them.
            var vecchia = new Causale { CauCod = 1, TipoDocumento = 4 };
            var altra = new Causale { CauCod = 2 };
            var pn = new PrimaNota { causale = vecchia };
            var segue = new PrimaNotaDettaglio { causale = vecchia, pnd_cau_cod = 1 };
            var resta = new PrimaNotaDettaglio { causale = altra, pnd_cau_cod = 2 };
            pn.dettagli.Add(segue);
            pn.dettagli.Add(resta);
            Assert.Equal(4, pn.pn_tipdoc_id);

            var nuova = new Causale { CauCod = 7, TipoDocumento = 3 };
            // Changing the causale sets pn_tipdoc_id from its TipoDocumento and moves rows
            // carrying the previous causale, code and object, to the new one; rows of another
            // causale keep theirs.
            pn.causale = nuova;
            Assert.Equal((3, 7, 2), (pn.pn_tipdoc_id.Value, segue.pnd_cau_cod, resta.pnd_cau_cod));
            Assert.Same(nuova, segue.causale);

            // TipoDocumento 0 clears pn_tipdoc_id, and segue moves again because it now carries
            // the previous causale.
            pn.causale = new Causale { CauCod = 8, TipoDocumento = 0 };
            Assert.Null(pn.pn_tipdoc_id);
            Assert.Equal(8, segue.pnd_cau_cod);
        }

        [Fact]
        public void CopyAndClear_RebuildTheEntryAsNewObjects()
        {
            // src holds one 100% instalment item, so the empty partite after copying shows items
            // are not copied.
            var src = AccountingData.Invoice(Causale.TipiRiferimentiEnum.Clienti, 3, AccountingData.Pagamento((30, 100m, 1)));
            src.id = 9;
            src.note = null;
            src.pn_tipdoc_id = 4;
            var pn = new PrimaNota { note = "mia" };

            // copy overwrites identity and document fields but keeps the target's note when the
            // source's is null, shares the causale, and rebuilds rows and VAT rows as new objects
            // whose master is the target.
            pn.copy(src);
            Assert.Equal((9, "mia", 4, 122m, 2023), (pn.id, pn.note, pn.pn_tipdoc_id.Value, pn.documentoTotale.Value, pn.competenza.Value));
            Assert.Same(src.causale, pn.causale);
            Assert.Equal(AccountingData.Rows(src), AccountingData.Rows(pn));
            Assert.All(pn.dettagli, d => Assert.Same(pn, d.primaNotaMaster));
            Assert.DoesNotContain(pn.dettagli, d => src.dettagli.Contains(d));
            Assert.Equal((1, 22m), (pn.dettagliIva.Single().pni_iva_cod, pn.dettagliIva.Single().importoIva.Value));
            Assert.NotSame(src.dettagliIva[0], pn.dettagliIva[0]);
            Assert.Empty(pn.partite);

            // clear resets the header (id 0, competenza 0, no document type or causale) and
            // empties every list, including the prepared cost/revenue rows.
            src.clear();
            Assert.Equal((0, null, 0), (src.id, src.pn_tipdoc_id, src.competenza.Value));
            Assert.Null(src.causale);
            Assert.Empty(src.dettagli);
            Assert.Empty(src.dettagliIva);
            Assert.Empty(src.partite);
            Assert.Empty(src.dettagliCostiRicaviRegistrazioneFattura);
        }
    }
}

namespace WandModel.Tests
{
    /// <summary>
    /// Tests in this xUnit collection do not run in parallel with each other.
    /// </summary>
    [Collection("Database")]
    public class AccountingDatabaseTests
    {
        /// <summary>One row of the table, its values passed as parameters.</summary>
        static void Insert(WandEfEntities ctx, string table, string columns, params object[] values)
        {
            // Values go in as numbered {0}, {1} placeholders that ExecuteSqlCommand sends as
            // parameters; table and column names are joined into the text.
            ctx.Database.ExecuteSqlCommand("INSERT INTO " + table + " (" + columns + ") VALUES (" + string.Join(", ", values.Select((v, i) => "{" + i + "}")) + ")", values);
        }

        static PrimaNota SaveInvoice(WandEfEntities ctx)
        {
            // Seeds the lookup rows the invoice refers to: account types, document type 3, section
            // 5 with Mastro 1, payment type 2 and a plan of two 50% instalments at 30 and 60 days,
            // client 100 with managed items, VAT account 40, revenue account 60 under Mastro 1,
            // bank 5, VAT rate 1, and causali 7 and 10.
            foreach (int tipo in new[] { 1, 2, 4, 5 })
            {
                Insert(ctx, "TipoContoes", "Id", tipo);
            }
            Insert(ctx, "TipoDocumentoes", "tipdoc_id", 3);
            Insert(ctx, "SezioneBilancios", "Id", 5);
            Insert(ctx, "Mastroes", "Id, SezioneBilancioId", 1, 5);
            Insert(ctx, "TipoPagamentoes", "id, catpag_id", 2, 1);
            Insert(ctx, "Pagamentoes", "PagCod", 1);
            Insert(ctx, "RataPagamentoes", "numero, percentuale, giorni, tpag_id, Pagamento_PagCod", 1, 50, 30, 2, 1);
            Insert(ctx, "RataPagamentoes", "numero, percentuale, giorni, tpag_id, Pagamento_PagCod", 2, 50, 60, 2, 1);
            Insert(ctx, "Contoes", "Id, IdTipoConto, IdMastro, cnt_partite_gestite, cnt_risultato_esercizio", 100, 2, DBNull.Value, 1, 0);
            Insert(ctx, "Contoes", "Id, IdTipoConto, IdMastro, cnt_partite_gestite, cnt_risultato_esercizio", 40, 4, DBNull.Value, 0, 0);
            Insert(ctx, "Contoes", "Id, IdTipoConto, IdMastro, cnt_partite_gestite, cnt_risultato_esercizio", 60, 1, 1, 0, 0);
            Insert(ctx, "Contoes", "Id, IdTipoConto, IdMastro, cnt_partite_gestite, cnt_risultato_esercizio", 5, 5, DBNull.Value, 0, 0);
            Insert(ctx, "AliquotaIvas", "IvaCod, Ordinaria, reverseCharge, nonComputaLiquidazione", 1, 1, 0, 0);
            Insert(ctx, "Causales", "CauCod, TipoDocumento, tipoRiferimento, gestionePartite, cau_cnt_id_iva", 7, 3, 67, "C", 40);
            Insert(ctx, "Causales", "CauCod, TipoDocumento, tipoRiferimento, gestionePartite, cau_cnt_id_iva", 10, DBNull.Value, 67, "S", DBNull.Value);
            // The causale, client and payment plan are loaded with Include so their VAT account,
            // account type and instalment payment types are present when createInvoiceRecord runs.
            var pn = new PrimaNota
            {
                registrazioneData = AccountingData.RegistrationDate,
                pn_cau_cod = 7,
                causale = ctx.Causali.Include("contoIva").Single(c => c.CauCod == 7),
                contoClienteFornitore = ctx.Conti.Include("Tipo").Single(c => c.Id == 100),
                pn_cnt_id_cliente_fornitore = 100,
                documentoNumero = "42",
                documentoSerie = "A",
                documentoData = AccountingData.DocumentDate,
                documentoTotale = 122m,
                pagamento = ctx.Set<Pagamento>().Include("rate.tipoPagamento").Single()
            };
            pn.dettagliIva.Add(new PrimaNotaIva { imponibile = 100m, importoIva = 22m, iva = ctx.AliquoteIva.Single() });
            // Only a revenue row on account 60 in avere; createInvoiceRecord adds the client and
            // VAT rows, giving the three rows read back below.
            pn.dettagli.Add(new PrimaNotaDettaglio { conto = ctx.Conti.Include("Tipo").Include("Mastro").Single(c => c.Id == 60), dare = 0m, avere = 100m });
            pn.prepareDettagliCostiRicaviRegistrazioneFattura();
            pn.createInvoiceRecord();
            ctx.PrimaNotas.Add(pn);
            ctx.SaveChanges();
            return pn;
        }

        [Fact]
        public void SavedEntry_IsFoundByItsDocumentAndBySettlementsOfIt()
        {
            using (var ctx = TestDatabase.Create())
            {
                var fattura = SaveInvoice(ctx);
                // Right after saving, the count finds the entry itself and no settlement refers to
                // its items yet.
                Assert.Equal((1, 0), (fattura.CountRecordsWithSameDocumentData(ctx), fattura.ExistPartiteSaldo(ctx)));

                var aperta = fattura.partite[0];
                // A closed item for the first 61 instalment, matching its numero and due date,
                // settled by a receipt whose cash equals the settled amount, so no rounding
                // accounts are passed.
                var chiusura = new PartitaChiusura { numero = aperta.numero, dataScadenza = aperta.dataScadenza, pt_cnt_id = 100, pt_tipo_conto = "C", segno = "A", flagCreaSalda = "S", saldato = 61m,
                    tipoDocumentoFiscale = 3, numeroDocumento = "42", serieDocumento = "A", dataDocumento = AccountingData.DocumentDate, totaleDocumento = 122m };
                var incasso = PrimaNota.CreateRegistrazioneIncasso(AccountingData.RegistrationDate, ctx.Causali.Find(10), 100, 2, 3, "99", "A", AccountingData.RegistrationDate,
                    ctx.Conti.Find(5), 61m, 61m, null, null, new[] { chiusura }, ctx.Set<TipoPagamento>().Find(2));
                ctx.PrimaNotas.Add(incasso);
                ctx.SaveChanges();
            }
            // A fresh context reads what was stored rather than the tracked objects.
            using (var ctx = new WandEfEntities())
            {
                var fattura = ctx.PrimaNotas.Single(p => p.pn_cau_cod == 7);
                // The receipt's settlement is now found for the invoice.
                Assert.Equal((1, 1), (fattura.CountRecordsWithSameDocumentData(ctx), fattura.ExistPartiteSaldo(ctx)));
                Assert.Equal((3, 1, 2), (fattura.dettagli.Count, fattura.dettagliIva.Count, fattura.partite.Count));
                // The same client, document type, number, date and serie compare as 0; a null
                // serie against an empty one compares as 1, so the two are not treated as equal.
                var stessa = new PrimaNota { pn_cnt_id_cliente_fornitore = 100, tipoDocumento = fattura.tipoDocumento, documentoNumero = "42", documentoData = AccountingData.DocumentDate, documentoSerie = "A" };
                Assert.Equal((0, 1), (PrimaNota.CompareDocumentIdData(fattura, stessa), PrimaNota.CompareDocumentIdData(new PrimaNota { documentoSerie = null }, new PrimaNota { documentoSerie = "" })));
            }
        }

        [Fact]
        public void DeleteChildren_LeavesNoChildRowsOfTheEntry()
        {
            int id;
            using (var ctx = TestDatabase.Create())
            {
                id = SaveInvoice(ctx).id;
            }
            using (var ctx = new WandEfEntities())
            {
                // The rows' items, the VAT rows and the header items are loaded before
                // deleteChildren runs.
                var pn = ctx.PrimaNotas.Include("dettagli.partite").Include("dettagliIva").Include("partite").Single(p => p.id == id);
                pn.deleteChildren(ctx);
                ctx.SaveChanges();
            }
            using (var ctx = new WandEfEntities())
            {
                // Every child table is empty while the header itself remains.
                Assert.Equal((0, 0, 0, 1), (ctx.PrimaNotaDettagli.Count(), ctx.PrimaNotaIva.Count(), ctx.Partite.Count(), ctx.PrimaNotas.Count()));
            }
        }
    }
}
