/*
 * Tests of building a practice in memory and of saving it to a store. The factory tests check that
 * Create followed by Init gives records with new 36-character codes and fixed defaults. The build
 * tests drive SuperPratica.CreateAndInitEntities, which links a client practice and a counterpart
 * practice with their vehicles, customers, accounts, documents and a shared claim. The save test
 * adds that graph to a context, saves two practices and reads one back through a fresh context.
 * Init must follow Create, because a customer made with new has no account and Init then throws.
 */
using System;
using System.Data.Entity;
using System.Linq;
using WandModel;
using Xunit;

namespace WandModel.Tests
{
    public class PracticeFactoryTests
    {
        [Fact]
        public void Factories_GiveNewRecordsWithDefaultsAndCodes()
        {
            Cliente cliente = Cliente.Create();
            cliente.Init();
            Assert.Equal(36, cliente.CliCod.Length);
            // The account code is 10 lowercase hex digits, and the account is of type 2.
            Assert.Matches("^[0-9a-f]{10}$", cliente.conti.Codice);
            Assert.Equal(2, cliente.conti.IdTipoConto);
            Assert.Equal("IT", cliente.IdIsoNazione);
            Assert.Equal("N", cliente.IvaEsigibilitaDifferita);

            Veicolo veicolo = Veicolo.Create();
            veicolo.Init();
            Assert.Equal(36, veicolo.VeiCod.Length);
            Assert.Equal((short)3, veicolo.NumeroSmalto);
            Assert.True(veicolo.IntestatarioPraPersonaFisica);

            Cai cai = Cai.Create();
            cai.Init();
            Assert.Equal(36, cai.cai_cod.Length);
            VeicoloBancadati bancadati = VeicoloBancadati.Create();
            bancadati.Init();
            Assert.Equal(string.Empty, bancadati.veiCod);
        }

        /// <summary>
        /// true gives side 1 and account type 2 (client); false gives side 2 and account type 3
        /// (counterpart).
        /// </summary>
        [Theory]
        [InlineData(true, 1, 2)]
        [InlineData(false, 2, 3)]
        public void Init_GivesClientOrCounterpartDefaults(bool cliente, byte lato, int tipoConto)
        {
            Cliente persona = Cliente.Create();
            persona.Init(cliente);
            Assert.Equal(lato, persona.AssicuratoControparte);
            // The customer's account is always initialised as a client account.
            Assert.Equal(2, persona.conti.IdTipoConto);
            Assert.Equal((short)KindOfPersona.Privato, persona.Recuperaiva);

            Conto conto = Conto.Create();
            conto.Init(cliente);
            Assert.Equal(tipoConto, conto.IdTipoConto);

            VeicoloXSinistro link = VeicoloXSinistro.Create();
            link.Init(cliente);
            Assert.Equal(lato, link.veixsin_ass_o_cp);
            Assert.Equal((byte)32, link.veixsin_benef_tipo);
            Assert.Equal((byte)65, link.veixsin_benef_mod_pag);

            Pratica pratica = Pratica.Create();
            pratica.Init(cliente);
            Assert.Equal(lato, pratica.AssicuratoControparte);
        }

        [Fact]
        public void Init_NeedsNewCodesEachTimeAndAnAccount()
        {
            Cliente cliente = Cliente.Create();
            cliente.Init();
            string primo = cliente.CliCod;
            // Each Init assigns a new code, so calling it twice changes CliCod.
            cliente.Init();
            Assert.NotEqual(primo, cliente.CliCod);

            Cliente senzaConto = new Cliente();
            // A customer made with new has no account, so Init throws and CliCod stays null.
            Assert.Throws<NullReferenceException>(() => senzaConto.Init());
            Assert.Null(senzaConto.CliCod);
        }
    }

    public class PracticeBuildTests
    {
        // The practice of J27 with one item at 22% VAT per estimate, given as a caller would after CreateAndInitEntities.
        internal static SuperPratica NewPractice(WandEfEntities ctx)
        {
            // ctx may be null, as in the build tests, while the save test passes a live context.
            SuperPratica sp = new SuperPratica(ctx);
            // Going by the tests, the first flag adds the counterpart and the claim, the second
            // adds a CAI, and 2 is the number of estimates.
            sp.CreateAndInitEntities(true, true, 2);
            foreach (Documento d in sp.GetPreventivi())
            {
                // Adds one voce to each estimate, bound to that document's code at 22% VAT.
                sp.InitVocePreventivo(sp.CreateVocePreventivo(d), d.DocCod, 22m);
            }
            return sp;
        }

        [Fact]
        public void CreateAndInitEntities_BuildsTheLinkedPractice()
        {
            SuperPratica sp = NewPractice(null);

            Pratica cli = sp.PraticaCli, cp = sp.PraticaCp;
            Assert.Equal(cli.Veicolo.VeiCod, cli.VeiCod);
            Assert.Equal(cli.Veicolo.Cliente.CliCod, cli.Veicolo.CliCod);
            Assert.NotNull(cli.Veicolo.Cliente.conti);
            Assert.Equal(2, cli.Documenti.Count);
            Assert.All(cli.Documenti, d => Assert.Equal((cli.PraCod, d.DocCod, (decimal?)22m), (d.PraCod, Assert.Single(d.voci).doc_cod, d.voci[0].aliquotaIva)));
            Assert.Equal(cp.Veicolo.Cliente.CliCod, cp.Veicolo.CliCod);
            Assert.Same(sp.sinistro, cli.sinistro);
            Assert.Same(sp.sinistro, cp.sinistro);
            Assert.Equal(cli.SinCod, cp.SinCod);
            // The vehicle links hold side 1 for the client and side 2 for the counterpart, in that
            // order.
            Assert.Equal(new byte[] { 1, 2 }, sp.sinistro.veicoli_x_sinistro.Select(v => v.veixsin_ass_o_cp));
            Assert.Equal(new[] { cli.VeiCod, cp.VeiCod }, sp.sinistro.veicoli_x_sinistro.Select(v => v.vei_cod));
            Cai cai = Assert.Single(sp.sinistro.cais);
            Assert.True(cai.cai_bound);
            Assert.True(sp.Oltre3DEntitiesCreated);

            cli.Veicolo.Cliente.conti.Id = 42;
            sp.SetCodiceContoClienteById();
            // The code is C followed by the account id padded to 9 digits, so id 42 gives
            // C000000042.
            Assert.Equal("C000000042", cli.Veicolo.Cliente.conti.Codice);
        }

        [Fact]
        public void CreateAndInitControparteEntities_MirrorsTheRelations()
        {
            SuperPratica sp = new SuperPratica();
            sp.CreateAndInitEntities(true);

            string a = sp.PraticaCli.PraCod, b = sp.PraticaCp.PraCod;
            Assert.NotEqual(a, b);
            // The relation and its swap hold the same two codes in opposite order, each pointing
            // at the other side's practice.
            Assert.Equal((a, b), (sp.RelPratiche.pra_cod, sp.RelPratiche.pra_cod_vs));
            Assert.Equal((b, a), (sp.RelPraticheSwap.pra_cod, sp.RelPraticheSwap.pra_cod_vs));
            Assert.Same(sp.PraticaCp, sp.RelPratiche.praticaControparte);
            Assert.Same(sp.PraticaCli, sp.RelPraticheSwap.praticaControparte);
            Assert.Equal(((byte)1, (byte)2), (sp.PraticaCli.AssicuratoControparte, sp.PraticaCp.AssicuratoControparte));
            Assert.Equal((byte)2, sp.PraticaCp.Veicolo.Cliente.AssicuratoControparte);
            // The second flag defaults to no CAI here, so the claim has none.
            Assert.Empty(sp.sinistro.cais);
        }

        [Fact]
        public void CreateAndInitEntities_HandlesTheHarmlessMistakes()
        {
            SuperPratica sp = new SuperPratica();
            sp.CreateAndInitEntities(false, false, 0);
            Assert.Empty(sp.GetPreventivi());
            Assert.Null(sp.PraticaCp);
            Assert.Null(sp.sinistro);

            sp.PraticaCli.Veicolo.Cliente.conti.Id = 7;
            sp.PraticaCli.Veicolo.Cliente.conti.IdTipoConto = 3;
            sp.SetCodiceContoClienteById();
            // Account type 3 switches the prefix to G, so id 7 gives G000000007.
            Assert.Equal("G000000007", sp.PraticaCli.Veicolo.Cliente.conti.Codice);
            sp.PraticaCli.Veicolo.Cliente.conti.Id = 1234567890;
            // A ten-digit id does not fit the nine-digit padding and throws.
            Assert.Throws<ArgumentOutOfRangeException>(() => sp.SetCodiceContoClienteById());

            // A SuperPratica without initialised entities cannot create an estimate, so
            // CreateAndInitEntities must run first.
            Assert.Throws<NullReferenceException>(() => new SuperPratica().CreatePreventivo());
        }
    }

    [Collection("Database")]
    public class PracticeSaveTests
    {
        [Fact]
        public void AddNewEntitiesAndSave_WriteThePracticeReadBackByAFreshContext()
        {
            SuperPratica sp, sp2;
            using (var ctx = TestDatabase.Create())
            {
                // The customers' accounts are of type 2 (clients), a row of the account types table.
                ctx.Set<TipoConto>().Add(new TipoConto { Id = 2, Descrizione = "Clienti" });
                ctx.SaveChanges();
                sp = PracticeBuildTests.NewPractice(ctx);
                sp.AddNewEntities(ctx);
                // One practice graph puts 18 entities in the Added state, and Save returns that
                // count.
                Assert.Equal(18, ctx.ChangeTracker.Entries().Count(e => e.State == EntityState.Added));
                Assert.Equal(18, sp.Save());

                sp2 = PracticeBuildTests.NewPractice(ctx);
                sp2.AddNewEntities(ctx);
                // The second practice in the same context also saves 18, not 36, so Save writes
                // only the new entities.
                Assert.Equal(18, sp2.Save());
            }
            using (var ctx = new WandEfEntities())
            {
                // The Include paths load the whole graph, so the checks below read stored rows and
                // links.
                Pratica p = ctx.Pratiche.Include("Veicolo.Cliente.conti").Include("Documenti.voci").Include("sinistro.veicoli_x_sinistro").Include("sinistro.cais.veicoli").Include("sinistro.cais.veicoli1")
                    .Single(x => x.PraCod == sp.PraticaCli.PraCod);
                Assert.Equal(sp.PraticaCli.Veicolo.VeiCod, p.Veicolo.VeiCod);
                Assert.Equal(sp.PraticaCli.Veicolo.Cliente.CliCod, p.Veicolo.Cliente.CliCod);
                Assert.Equal(sp.PraticaCli.Veicolo.Cliente.conti.Codice, p.Veicolo.Cliente.conti.Codice);
                Assert.Equal(2, p.Documenti.Count);
                Assert.All(p.Documenti, d => Assert.Equal(22m, Assert.Single(d.voci).aliquotaIva));
                Assert.Equal(2, p.sinistro.veicoli_x_sinistro.Count);
                Cai cai = Assert.Single(p.sinistro.cais);
                Assert.Equal((cai.vei_cod_cli, cai.vei_cod_cp), (cai.veicoli.VeiCod, cai.veicoli1.VeiCod));
                Assert.Equal((sp.PraticaCli.VeiCod, sp.PraticaCp.VeiCod), (cai.vei_cod_cli, cai.vei_cod_cp));
                // Two saved practices, each with a client side and a counterpart side, make 4
                // rows.
                Assert.Equal(4, ctx.Pratiche.Count());
                // sp2's client practice appears both in its relation and in the swapped one.
                Assert.Equal(2, ctx.RelazioniPratiche.Count(r => r.pra_cod == sp2.PraticaCli.PraCod || r.pra_cod_vs == sp2.PraticaCli.PraCod));
                // Two estimates per practice with one voce each give 4 distinct codes, so no voce
                // code was reused.
                Assert.Equal(4, ctx.Voci.Select(v => v.voc_cod).Distinct().Count());
            }
        }
    }
}
