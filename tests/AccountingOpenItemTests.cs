/*
 * Checks the open-item (Partita) rules of the accounting model: how an entry nets the items on its
 * other rows for one account, how instalment and settlement items are built from a payment plan or
 * from closed items, how signed amounts follow segno and flag, and how items are copied. Item and
 * Aperte build the small fixtures most tests reuse, with Aperte always netting one 500 D item
 * against the settlement items it is given. The instalment cases use AccountingData.Pagamento,
 * which numbers instalments in reverse of the order they are listed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WandModel;
using Xunit;

namespace WandModel.Tests
{
    public class AccountingOpenItemTests
    {
        /// <summary>
        /// Every item shares numero, account 100 and document 42, so items differ only by amount,
        /// segno, flag and due date, which defaults to 2024-03-31.
        /// </summary>
        static Partita Item(decimal importo, string segno, string flag, DateTime? scadenza = null)
        {
            return new Partita { numero = "2024/42", dataScadenza = scadenza ?? new DateTime(2024, 3, 31), pt_cnt_id = 100, pt_tipo_conto = "C", numeroDocumento = "42", importo = importo, segno = segno, flagCreaSalda = flag };
        }

        /// <summary>
        /// Three rows on one Conto instance: a creating row holding a 500 D item, a row with the
        /// given flag and items, and an empty row flagged S whose open items are asked for.
        /// </summary>
        static List<Partita> Aperte(string flagSaldo, params Partita[] saldi)
        {
            var conto = new Conto { Id = 100 };
            var pn = new PrimaNota();
            var crea = new PrimaNotaDettaglio { conto = conto, flagPartite = "C" };
            crea.partite.Add(Item(500m, "D", "C"));
            var salda = new PrimaNotaDettaglio { conto = conto, flagPartite = flagSaldo };
            salda.partite.addRange(saldi);
            var riga = new PrimaNotaDettaglio { conto = conto, flagPartite = "S" };
            pn.dettagli.addRange(new[] { crea, salda, riga });
            return pn.PartiteAperte(riga);
        }

        [Fact]
        public void PartiteAperte_NetsTheOtherRowsOfTheSameConto()
        {
            // 500 D created less 200 settled leaves one 300 D item that keeps the created item's
            // numero and account.
            var aperta = Assert.Single(Aperte("S", Item(200m, "A", "S")));

            Assert.Equal((300m, "D", "2024/42", 100), (aperta.importo.Value, aperta.segno, aperta.numero, aperta.pt_cnt_id.Value));
        }

        [Theory]
        [InlineData(500, "A", 0)]
        [InlineData(200, "D", 300)]
        public void PartiteAperte_SubtractsSettlementsAndDropsSettledItems(int saldo, string segno, int aperto)
        {
            // The 80 item shares numero but has its own due date and is flagged C, so it stays
            // whole in both cases. Settling 500 clears the 500 item, which is then left out;
            // settling 200 leaves 300 whether the settlement's segno is A or D.
            var aperte = Aperte("S", Item(saldo, segno, "S"), Item(80m, "D", "C", new DateTime(2024, 4, 30)));

            Assert.Equal(aperto == 0 ? new decimal?[] { 80m } : new decimal?[] { aperto, 80m }, aperte.Select(p => p.importo));
            Assert.All(aperte, p => Assert.Equal("D", p.segno));
        }

        [Fact]
        public void PartiteAperte_IsNullWithoutOtherManagedRows()
        {
            // The only other rows are one flagged N and one whose Conto is a separate object that
            // merely shares Id 100; with these the result is null, not an empty list.
            var pn = new PrimaNota();
            var riga = new PrimaNotaDettaglio { conto = new Conto { Id = 100 }, flagPartite = "C" };
            var nonGestita = new PrimaNotaDettaglio { conto = riga.conto, flagPartite = "N" };
            var altroConto = new PrimaNotaDettaglio { conto = new Conto { Id = 100 }, flagPartite = "C" };
            nonGestita.partite.Add(Item(500m, "D", "C"));
            altroConto.partite.Add(Item(500m, "D", "C"));
            pn.dettagli.addRange(new[] { riga, nonGestita, altroConto });
            Assert.Null(pn.PartiteAperte(riga));
        }

        [Fact]
        public void CreatePartiteRiga_BuildsInstalmentItemsForTheRow()
        {
            var conto = new Conto { Id = 100, Tipo = new TipoConto { Id = 2 }, Descrizione = "Rossi" };
            // The 40%/30-day instalment is numbered 2 and the 60%/60-day one 1, so the 60% share
            // comes first.
            var pagamento = AccountingData.Pagamento((30, 40m, 1), (60, 60m, 4));

            var partite = PrimaNota.createPartiteRiga(conto, 122m, 0m, 3, "42", "A", new DateTime(2024, 1, 15), 22m, 122m, pagamento);

            // 122 split 60/40 gives 73.20 and 48.80 in instalment-number order, due on the
            // document date plus 60 and 30 days (2024-01-15 + 60 = 2024-03-15).
            Assert.Equal(new decimal?[] { 73.20m, 48.80m }, partite.Select(p => p.importo));
            Assert.Equal(new DateTime?[] { new DateTime(2024, 3, 15), new DateTime(2024, 2, 14) }, partite.Select(p => p.dataScadenza));
            // numero is the document year, a slash and the document number padded to 20 digits;
            // account type 2 gives pt_tipo_conto C, and dare above avere gives segno D.
            Assert.All(partite, p => Assert.Equal(("2024/00000000000000000042", "C", "D", "C", (short?)3, "Rossi", "A", 122m), (p.numero, p.pt_tipo_conto, p.segno, p.flagCreaSalda, p.tipoDocumentoFiscale, p.nomeConto, p.serieDocumento, p.totaleDocumento.Value)));
            Assert.Same(conto, partite[0].conto);
            Assert.Equal(4, partite[0].tipoPagamento.id);
        }

        [Theory]
        [InlineData(122, 0, 22, "D", 122)]
        [InlineData(15, 0, 22, "D", 15)]
        [InlineData(0, 50, 0, "A", 50)]
        [InlineData(0, 0, 22, null, 0)]
        [InlineData(10, 10, 0, null, 0)]
        public void CreatePartiteRiga_SplitsTheRowAmountNotTheVat(int dare, int avere, int imposta, string segno, int totale)
        {
            var conto = new Conto { Id = 100, Tipo = new TipoConto { Id = 3 } };

            // The amount split is the gap between dare and avere, whatever imposta is: 15 against
            // 0 gives 15, 0 against 50 gives one A item of 50, and equal sides give no items, so
            // SingleOrDefault yields null.
            var partite = PrimaNota.createPartiteRiga(conto, dare, avere, 3, "42", "", new DateTime(2024, 1, 15), imposta, 122m, AccountingData.Pagamento((0, 100m, 1)));

            Assert.Equal(totale, partite.Sum(p => p.importo));
            Assert.Equal(segno, partite.Select(p => p.segno).SingleOrDefault());
        }

        [Fact]
        public void CreaPartite_SplitsTheTotalByPercentageAndGivesTheRemainderToTheLastInstalment()
        {
            var conto = new Conto { Id = 100, Tipo = new TipoConto { Id = 2 } };
            var pagamento = AccountingData.Pagamento((90, 33.33m, 3), (60, 33.33m, 2), (30, 33.33m, 1));

            // The three 33.33% shares follow instalment number (tpag 1, 2, 3 at 30, 60, 90 days);
            // the last takes what is left, 100 − 66.66 = 33.34, so the items add up exactly.
            var partite = Partita.creaPartite(conto, 3, "42", "", new DateTime(2024, 1, 15), 80m, 20m, 100m, pagamento, SegnoPartitaEnum.Avere);

            Assert.Equal(new decimal?[] { 33.33m, 33.33m, 33.34m }, partite.Select(p => p.importo));
            Assert.Equal(new int?[] { 1, 2, 3 }, partite.Select(p => p.tpag_id));
            Assert.Equal(new DateTime?[] { new DateTime(2024, 2, 14), new DateTime(2024, 3, 15), new DateTime(2024, 4, 14) }, partite.Select(p => p.dataScadenza));
            // A null payment plan gives an empty list; account type 9 throws this message instead.
            Assert.Empty(Partita.creaPartite(conto, 3, "42", "", new DateTime(2024, 1, 15), 80m, 20m, 100m, null, SegnoPartitaEnum.Avere));
            var ex = Assert.ThrowsAny<Exception>(() => Partita.creaPartite(new Conto { Tipo = new TipoConto { Id = 9 } }, 3, "42", "", new DateTime(2024, 1, 15), 80m, 20m, 100m, pagamento, SegnoPartitaEnum.Avere));
            Assert.Equal("Tipo conto non riconosciuto", ex.Message);
        }

        [Fact]
        public void SettlementItems_TakeTheSettledAmountAndThePaymentType()
        {
            var chiusura = new PartitaChiusura { numero = "2024/42", importo = 122m, saldato = 80m, tpag_id = 1, segno = "D", flagCreaSalda = "S", numeroDocumento = "42" };
            var tipo = new TipoPagamento { id = 2 };

            // The settlement item carries saldato (80), not importo (122); a given TipoPagamento
            // replaces tpag_id and is kept by reference, and without one the closed item's tpag_id
            // 1 stays.
            var saldo = Assert.Single(PartitaChiusura.creaPartiteSaldo(new[] { chiusura }, tipo));
            Assert.Equal((80m, 2, "2024/42", "D", "S", "42"), (saldo.importo.Value, saldo.tpag_id.Value, saldo.numero, saldo.segno, saldo.flagCreaSalda, saldo.numeroDocumento));
            Assert.Same(tipo, saldo.tipoPagamento);
            Assert.Equal((80m, 1), (PartitaChiusura.creaPartiteSaldo(new[] { chiusura }).Single().importo.Value, PartitaChiusura.creaPartiteSaldo(new[] { chiusura }).Single().tpag_id.Value));

            var conto = new Conto { Id = 100, Tipo = new TipoConto { Id = 2 } };
            // A blank numero is rebuilt from the document date, while 2023/7 is kept as given;
            // Avere becomes A, the flag is S and no fiscal document type is set.
            var unico = Partita.creaPartitaSaldo(" ", new DateTime(2024, 2, 1), conto, "42", "", new DateTime(2024, 1, 15), 122m, tipo, SegnoPartitaEnum.Avere, 122m);
            Assert.Equal(("2024/00000000000000000042", "A", "S", 122m, 2, null), (unico.numero, unico.segno, unico.flagCreaSalda, unico.importo.Value, unico.tpag_id.Value, unico.tipoDocumentoFiscale));
            Assert.Equal("2023/7", Partita.creaPartitaSaldo("2023/7", new DateTime(2024, 2, 1), conto, "42", "", new DateTime(2024, 1, 15), 122m, tipo, SegnoPartitaEnum.Avere, 122m).numero);
        }

        [Fact]
        public void SignedAmounts_FollowSegnoFlagAndAccountType()
        {
            // A D/S item of 100 gives importo2 −100 and dare 100; meseScadenza keeps only year and
            // month, so 17 March 10:00 becomes 1 March.
            var saldo = new Partita { importo = 100m, segno = "D", flagCreaSalda = "S", dataScadenza = new DateTime(2024, 3, 17, 10, 0, 0) };
            Assert.Equal((-100m, 100m, 0m, 100m, new DateTime(2024, 3, 1)), (saldo.importo2.Value, saldo.dare, saldo.avere, saldo.importoBilancio, saldo.meseScadenza.Value));

            // An A/C item of 50 gives importo2 50 and avere 50; importoBilancio is −50 on account
            // type C and 50 on F.
            var avere = new Partita { importo = 50m, segno = "A", flagCreaSalda = "C", pt_tipo_conto = "C" };
            Assert.Equal((50m, 0m, 50m, -50m), (avere.importo2.Value, avere.dare, avere.avere, avere.importoBilancio));
            avere.pt_tipo_conto = "F";
            Assert.Equal(50m, avere.importoBilancio);

            // Without an amount importo2 and meseScadenza are null while dare and avere read 0.
            var vuota = new Partita { segno = "A" };
            Assert.Equal((null, 0m, 0m, null), (vuota.importo2, vuota.dare, vuota.avere, vuota.meseScadenza));
        }

        [Fact]
        public void DeepCopy_ClonesTheFieldsAndSharesTheReferencesButNotTheHandlers()
        {
            // The copy must be a new object with equal fields sharing the partiteSaldo list and
            // the Conto, while the original's PropertyChanged subscribers stay behind: editing the
            // copy raises nothing and leaves the original at 500.
            var originale = Item(500m, "D", "C");
            originale.conto = new Conto();
            int avvisi = 0;
            originale.PropertyChanged += (s, e) => avvisi++;

            var copie = Partita.copyPartite(new[] { originale });
            var copia = copie.Single();
            Assert.NotSame(originale, copia);
            Assert.Equal((originale.numero, originale.importo, originale.segno, originale.dataScadenza), (copia.numero, copia.importo, copia.segno, copia.dataScadenza));
            Assert.Same(originale.partiteSaldo, copia.partiteSaldo);
            Assert.Same(originale.conto, copia.conto);
            copia.importo = 1m;
            Assert.Equal((0, 500m), (avvisi, originale.importo.Value));

            // assign copies the same fields into an existing object.
            var assegnata = new Partita();
            assegnata.assign(originale);
            Assert.Equal((originale.numero, originale.importo, originale.pt_cnt_id), (assegnata.numero, assegnata.importo, assegnata.pt_cnt_id));
            // An empty input gives an empty list; null throws NullReferenceException rather than
            // returning empty.
            Assert.Empty(Partita.copyPartite(new Partita[0]));
            Assert.Throws<NullReferenceException>(() => Partita.copyPartite(null));
        }
    }
}
