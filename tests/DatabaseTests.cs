/*
 * Database-backed xUnit tests that build a fresh store with TestDatabase.Create, seed rows through
 * one context and then check lookups, configured defaults and error messages. Many of them read
 * back through a second WandEfEntities, so the results come from the store and not from entities
 * the first context still tracks. CreateContabilita seeds accounts and causali in a fixed order,
 * and the tests depend on the ids that order produces. The class is in the Database collection, as
 * PracticeSaveTests is, so xUnit never runs these tests in parallel with that class on the shared
 * store.
 */
using System;
using System.Linq;
using System.Text;
using QuabeRio;
using Xunit;

namespace WandModel.Tests
{
    [Collection("Database")]
    public class DatabaseTests
    {
        /// <summary>
        /// Reuses the TipoConto that Find returns for the given id, or attaches a new one carrying
        /// that id. The account is only added to the context, so the caller chooses when
        /// SaveChanges runs.
        /// </summary>
        private static Conto conto(WandEfEntities ctx, string codice, int tipo)
        {
            var conto = new Conto() { Codice = codice, Tipo = ctx.Set<TipoConto>().Find(tipo) ?? new TipoConto() { Id = tipo } };
            ctx.Conti.Add(conto);
            return conto;
        }

        /// <summary>
        /// Accounts of type 2, 3 and 1 (Conti ids 1, 2, 3) and causali 10 (clients) and 20
        /// (suppliers), with the given accounting parameters.
        /// </summary>
        private static WandEfEntities CreateContabilita(ParametriContabilita parametri)
        {
            var ctx = TestDatabase.Create();
            conto(ctx, "C100", 2);
            // Saving after each account, rather than once at the end, fixes the insert order, so
            // C100 gets id 1 and F200 gets id 2, the ids the tests query.
            ctx.SaveChanges();
            conto(ctx, "F200", 3);
            ctx.SaveChanges();
            conto(ctx, "ABB", 1);
            ctx.Causali.Add(new Causale() { CauCod = 10, tipoRiferimento = Causale.TipiRiferimentiEnum.Clienti });
            ctx.Causali.Add(new Causale() { CauCod = 20, tipoRiferimento = Causale.TipiRiferimentiEnum.Fornitori });
            // A null argument leaves the parameters table empty, which the no-parameters test
            // needs to reach its not-found error.
            if (parametri != null)
            {
                ctx.ParametriContabilitaSet.Add(parametri);
            }
            ctx.SaveChanges();
            // Returns a new context rather than ctx, so the tests read what was stored; the caller
            // disposes the returned context.
            return new WandEfEntities();
        }

        [Fact]
        public void Utils_LooksUpAccountsCausaliAndConfiguredDefaults()
        {
            // The parameters name causale 10 for client receipts, causale 20 for supplier payments
            // and account 3 (ABB) for passive abbuoni; the account for active abbuoni is left
            // unset on purpose.
            using (var ctx = CreateContabilita(new ParametriContabilita() { parcont_cau_cod_incasso_fattura_cliente = 10, parcont_cau_cod_pagamento_fattura_fornitore = 20, parcont_cnt_id_abbuoni_passivi = 3 }))
            {
                Assert.Equal("C100", Utils.getConto(ctx, 1).Codice);
                Assert.Null(Utils.getConto(ctx, 999));
                // Account id 2 is F200, which was created with type 3.
                Assert.Equal(3, Utils.getIdTipoConto(ctx, 2));
                Assert.Equal(20, Utils.getCausale(ctx, 20).CauCod);
                Assert.Equal(10, Utils.getCausaleIncassoPagamento(ctx, 1, null).CauCod);
                Assert.Equal(20, Utils.getCausaleIncassoPagamento(ctx, 0, 3).CauCod);
                Assert.Equal(10, Utils.getCausaleIncassoPagamento(ctx, 2).CauCod);
                // Comes straight from parcont_cau_cod_pagamento_fattura_fornitore, which is 20.
                Assert.Equal(20, Utils.getDefaultCausalePagamento(ctx).CauCod);
                // parcont_cnt_id_abbuoni_passivi is 3, and Conti id 3 is the ABB account.
                Assert.Equal("ABB", Utils.getDefaultContoAbbuoniPassivi(ctx).Codice);
                // The active abbuoni account was never set, so this default throws instead of
                // returning null.
                Assert.Equal("Conto abbuoni attivi non specificato nei parametri contabilità", Assert.ThrowsAny<Exception>(() => Utils.getDefaultContoAbbuoniAttivi(ctx)).Message);
                Assert.Equal("Tipo conto non previsto (Valori ammessi: clienti/fornitori)", Assert.ThrowsAny<Exception>(() => Utils.getCausaleIncassoPagamento(ctx, 3, 4)).Message);
                // Account 999 does not exist, so no type can be derived; this lookup throws, while
                // getConto on the same id returns null.
                Assert.Equal("Impossibile determinare il tipo di conto", Assert.ThrowsAny<Exception>(() => Utils.getCausaleIncassoPagamentoConto(ctx, 999)).Message);
            }
        }

        [Fact]
        public void Utils_DefaultsFailWithoutParametersOrCodes()
        {
            using (var ctx = CreateContabilita(null))
            {
                // With no parameters row, the lookup fails before it looks at any code.
                Assert.Equal("Parametri contabilità non trovati", Assert.ThrowsAny<Exception>(() => Utils.getDefaultCausaleIncasso(ctx)).Message);
            }
            using (var ctx = CreateContabilita(new ParametriContabilita()))
            {
                // An empty parameters row exists but has no receipt causale, which gives the
                // second, more specific message.
                Assert.Equal("Causale incasso fattura cliente non specificato nei parametri contabilità", Assert.ThrowsAny<Exception>(() => Utils.getDefaultCausaleIncasso(ctx)).Message);
            }
        }

        [Fact]
        public void ParametriContabilita_CustomerAccountDefaults()
        {
            // CodiceContoClientiDefault takes no context, so it can only reflect rows that have
            // already been saved.
            using (var ctx = TestDatabase.Create())
            {
                Assert.Equal("", ParametriContabilita.CodiceContoClientiDefault);
                ctx.ParametriContabilitaSet.Add(new ParametriContabilita() { CodiceContoClienti = "C01", TipoContabilita = 1, parcont_conto_clienti_default_mastro_id = 7 });
                ctx.SaveChanges();
                Assert.Equal("C01", ParametriContabilita.CodiceContoClientiDefault);
                Assert.Equal(1010101, ParametriContabilita.GetIDMastroContoCliDefault(ctx));
                // After a second row is saved, the expected result becomes that row's own mastro
                // id, 42, so the test relies on the row with TipoContabilita 5 being the one read.
                ctx.ParametriContabilitaSet.Add(new ParametriContabilita() { TipoContabilita = 5, parcont_conto_clienti_default_mastro_id = 42 });
                ctx.SaveChanges();
                Assert.Equal(42, ParametriContabilita.GetIDMastroContoCliDefault(ctx));
            }
        }

        [Fact]
        public void Find_ReturnsTheStoredRecordOrAnUnsavedDefault()
        {
            using (var ctx = TestDatabase.Create())
            {
                // Before any row exists, each finder returns an unsaved default object: CatCod 1
                // for Ricambi, IvaCod 0 for the VAT rate and ValCod 1 for the account currency.
                Assert.Equal(1, Categoria.FindCategoria(ctx, CategoriaTypes.Ricambi).CatCod);
                Assert.Equal(0, AliquotaIva.FindByAliquota(ctx, 22m).IvaCod);
                Assert.Equal(1, Valuta.FindValutaDiConto(ctx).ValCod);
                ctx.Categorie.Add(new Categoria() { CatCod = 5, Tipo = 2, Descrizione = "Ricambi" });
                ctx.AliquoteIva.Add(new AliquotaIva() { IvaCod = 3, Aliquota = 22.00m });
                ctx.Valute.Add(new Valuta() { ValCod = 9, ValutaConto = true });
                ctx.SaveChanges();
            }
            using (var ctx = new WandEfEntities())
            {
                Assert.Equal("Ricambi", Categoria.FindCategoria(ctx, CategoriaTypes.Ricambi).Descrizione);
                Assert.Equal(22.00m, AliquotaIva.FindByAliquota(ctx, 22m).Aliquota);
                Assert.True(Valuta.FindValutaDiConto(ctx).ValutaConto);
                // No entity is in the Added state, so finding stored rows added nothing to the new
                // context.
                Assert.Equal(0, ctx.ChangeTracker.Entries().Count(e => e.State == System.Data.Entity.EntityState.Added));
            }
        }

        /// <summary>
        /// Runs raw SQL on the context's own connection, moves to the first row and hands the
        /// reader to Categoria.GetData, returning its success flag. The caller must open the
        /// connection first, and because the result of Read is ignored, the SQL must return at
        /// least one row.
        /// </summary>
        private static bool getData(WandEfEntities ctx, Categoria categoria, string sql, StringBuilder errori)
        {
            using (var cmd = ctx.Database.Connection.CreateCommand())
            {
                cmd.CommandText = sql;
                using (var reader = cmd.ExecuteReader())
                {
                    reader.Read();
                    return categoria.GetData(reader, errori);
                }
            }
        }

        [Fact]
        public void Categoria_GetData_ReadsARawRowAndReportsCastErrors()
        {
            using (var ctx = TestDatabase.Create())
            {
                ctx.Categorie.Add(new Categoria() { Tipo = 2, Descrizione = "Ricambi", TipoCatDescr = "Magazzino" });
                ctx.SaveChanges();
                // Opened explicitly because getData uses the connection directly and not through
                // an EF query.
                ctx.Database.Connection.Open();
                var categoria = new Categoria();
                var errori = new StringBuilder();
                // The column aliases are the names GetData reads; cat_tipo 2 becomes
                // CategoriaTypes.Ricambi.
                Assert.True(getData(ctx, categoria, "SELECT CatCod AS cat_cod, Tipo AS cat_tipo, Descrizione AS cat_descr, TipoCatDescr AS tipi_cat_descr FROM Categorias", errori));
                Assert.Equal((1, CategoriaTypes.Ricambi, "Ricambi", "Magazzino"), (categoria.CatCod, categoria.CatType, categoria.Descrizione, categoria.TipoCatDescr));

                // No cat_tipo column, and a NULL description: both keep what was read before.
                Assert.True(getData(ctx, categoria, "SELECT CatCod + 1 AS cat_cod, NULL AS cat_descr FROM Categorias", errori));
                // CatCod + 1 on the single row gives 2, while type and description keep the values
                // read before.
                Assert.Equal((2, CategoriaTypes.Ricambi, "Ricambi"), (categoria.CatCod, categoria.CatType, categoria.Descrizione));

                // cat_tipo here carries text, so the cast fails. GetData returns false and appends
                // the cast exception's message to errori, but cat_cod 3 was already read.
                Assert.False(getData(ctx, categoria, "SELECT CatCod + 2 AS cat_cod, Descrizione AS cat_tipo FROM Categorias", errori));
                Assert.Equal(3, categoria.CatCod);
                Assert.Equal(new InvalidCastException().Message, errori.ToString());
            }
        }

        [Fact]
        public void ParametriFatturazioneElettronica_ReadsTheStoredRow()
        {
            using (var ctx = TestDatabase.Create())
            {
                // The getter takes no context, so on an empty table it throws this message, and
                // after the row is saved it reads that row.
                Assert.Equal("Parametri fatturazione elettronica non compilati.", Assert.ThrowsAny<Exception>(() => ParametriFatturazioneElettronica.GetParametriFatturazioneElettronica()).Message);
                ctx.ParametriFatturazioneElettronicas.Add(new ParametriFatturazioneElettronica() { username = "utente", tipoInvio = TipoInvioFE.tipoInvioDigitalHubCod });
                ctx.SaveChanges();
            }
            var parametri = ParametriFatturazioneElettronica.GetParametriFatturazioneElettronica();
            Assert.Equal("utente", parametri.username);
            Assert.Equal("Digital Hub", TipoInvioFE.getDescrizione(parametri.tipoInvio.Value));
            Assert.Equal(new[] { "Nessuno", "Full Pack", "Digital Hub" }, TipoInvioFE.LoadData().Select(t => t.Descr));
            // An unknown code such as 7 gives a fallback description instead of throwing.
            Assert.Equal("Non previsto", TipoInvioFE.getDescrizione(7));
        }

        [Fact]
        public void WandModelContext_ReadsBackWhatItWrote()
        {
            // Called only to reset the store; the returned context is disposed at once.
            TestDatabase.Create().Dispose();
            // One context is built from a connection-string name and the other from a raw
            // connection string, and both must reach the same store.
            using (var ctx = new WandModelContext("name=WandEfEntities"))
            {
                ctx.TipiConti.Add(new TipoConto() { Id = 5, Descrizione = "Banche" });
                ctx.Automatismi.Add(new Automatismo());
                ctx.SaveChanges();
            }
            using (var ctx = new WandModelContext(TestDatabase.ConnectionString))
            {
                Assert.Equal("Banche", ctx.TipiConti.Single().Descrizione);
                Assert.Equal(1, ctx.Automatismi.Count());
            }
        }

        [Fact]
        public void EdmFunctions_CastAsInt_FiltersAndOrdersNumerically()
        {
            using (var ctx = TestDatabase.Create())
            {
                foreach (var codice in new[] { "12", "3", "7" })
                {
                    ctx.Valute.Add(new Valuta() { Codice = codice });
                }
                ctx.SaveChanges();
            }
            using (var ctx = new WandEfEntities())
            {
                // Codice is text, so ordering by the converted value puts 7 before 12, where
                // string order would put "12" first; the CastAsInt filter drops 3.
                var codici = ctx.Valute.Where(v => EdmFunctions.CastAsInt(v.Codice) > 5).OrderBy(v => EdmFunctions.ConvertToInt32(v.Codice)).Select(v => v.Codice).ToList();
                Assert.Equal(new[] { "7", "12" }, codici);
            }
            // Outside a LINQ to Entities query the function throws instead of converting its
            // argument.
            var ex = Assert.Throws<NotSupportedException>(() => EdmFunctions.CastAsInt("1"));
            Assert.Equal("This function is only for L2E query.", ex.Message);
        }
    }
}
