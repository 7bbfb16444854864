/*
 * Exercises the attendance model with xUnit. Minute arithmetic and validation rules run on plain
 * objects. The database classes seed the store through AttendanceData.Seed, then call
 * CalcolaTotali, CalcolaAssenze, GetNextProg, CheckSimbolo and CreateKey against it. Seed saves
 * and disposes its own context, so each test opens a new WandEfEntities to see the seeded rows.
 * Totals are compared as space-joined strings built by AttendanceData.Totali.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WandModel;
using Xunit;

namespace WandModel.Tests
{
    public class AttendanceArithmeticTests
    {
        [Fact]
        public void TimeArithmetic_ConvertsHoursMinutesAndTimeSpans()
        {
            // Hours become minutes at 60 per hour, so 7.5 gives 450 and 1.5 gives 90, while NaN
            // yields 0.
            Assert.Equal(450, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromOre(7.5));
            Assert.Equal(90, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromOre(1.5));
            Assert.Equal(0, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromOre(double.NaN));
            Assert.Equal(90, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromQta(90));
            // GetMinutiFromQta passes a whole quantity through unchanged but returns 0 for a
            // fractional one such as 90.5.
            Assert.Equal(0, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromQta(90.5));
            Assert.Equal(90, CalcolaTotaliOrePresenzaGiornalieri.GetQtaFromOrario(1, 30, 0));
            // Seconds count as a fraction of a minute: 2 h 15 m 36 s is 120 + 15 + 0.6 = 135.6,
            // compared to six decimal places.
            Assert.Equal(135.6, CalcolaTotaliOrePresenzaGiornalieri.GetQtaFromOrario(2, 15, 36), 6);
            // 7:30:00 gives exactly 450.0, which is whole and so comes back as 450 from
            // GetMinutiFromQta.
            Assert.Equal(450, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromQta(CalcolaTotaliOrePresenzaGiornalieri.GetQtaFromOrario(7, 30, 0)));

            // Only the exit is set, so the entry total reads 0 until Entrata is assigned.
            var ora = new OraPresenza { OraUscita = 17, MinutiUscita = 15 };
            Assert.Equal(0, ora.GetEntrataTotaleMinuti());
            // Assigning the TimeSpan fills the byte hour and minute fields and drops the 45
            // seconds. The entry totals 8 * 60 + 30 = 510 and the exit 17 * 60 + 15 = 1035.
            ora.Entrata = new TimeSpan(8, 30, 45);
            Assert.Equal((byte)8, ora.OraEntrata);
            Assert.Equal((byte)30, ora.MinutiEntrata);
            Assert.Equal(510, ora.GetEntrataTotaleMinuti());
            Assert.Equal(1035, ora.GetUscitaTotaleMinuti());

            var tot = new TotaleOreGiornaliere { ModificatoDaUtente = true };
            // 90 seconds is 1.5 minutes and is reported as 2 whole minutes.
            tot.Matematico = TimeSpan.FromSeconds(90);
            tot.Assenza = TimeSpan.FromMinutes(30);
            Assert.Equal(2, tot.MatematicoMinuti);
            Assert.Equal(30, tot.AssenzaMinuti);
            // AzzeraValori zeroes all five minute totals and also clears the user-modified flag.
            tot.AzzeraValori();
            Assert.Equal(new int?[] { 0, 0, 0, 0, 0 }, new[] { tot.MatematicoMinuti, tot.ArrotondatoMinuti, tot.AssenzaMinuti, tot.ScartoMinuti, tot.StraordinarioMinuti });
            Assert.False(tot.ModificatoDaUtente);
        }
    }

    public class AttendanceValidationTests
    {
        [Fact]
        public void OperaioValidationRule_ChecksTheWholeRecord()
        {
            string msg = null;
            // A birth date after the hiring date fails the whole-record rule with the date
            // message, and an empty worker reports the missing activity key.
            var ope = new Operaio { AttivitaOpeKey = 1, DataNascita = new DateTime(2000, 1, 1), DataAssunzione = new DateTime(1999, 1, 1) };
            Assert.False(ope.ValidationRule(ref msg));
            Assert.Equal("Verificare la correttezza delle date inserite!", msg);

            ope = new Operaio();
            Assert.False(ope.ValidationRule(ref msg));
            Assert.Equal("L' attività operaio è un dato obbligatorio!", msg);
        }

        [Fact]
        public void OperaioValidationRule_ChecksOneField()
        {
            string msg = null;
            // Per-field checks: 120 lies outside 0–100, and 3 dependent children exceed the 2
            // children. Nome passes and resets the message to an empty string.
            var ope = new Operaio { PercentualeOreProduttive = 120, NumeroFigli = 2, NumeroFigliCarico = 3 };
            Assert.False(ope.ValidationRule("PercentualeOreProduttive", ref msg));
            Assert.Equal("Il valore deve essere un numero compreso tra 0 e 100!", msg);
            Assert.False(ope.ValidationRule("NumeroFigliCarico", ref msg));
            Assert.Equal("Il numero dei figli a carico non può essere maggiore del numero totale dei figli!", msg);
            Assert.True(ope.ValidationRule("Nome", ref msg));
            Assert.Equal("", msg);
        }

        [Fact]
        public void TipologiaOraPresenza_BuiltInCodesAndRequiredDescription()
        {
            // Cod 2 counts as a built-in typology while Cod 3 does not.
            Assert.True(new TipologiaOraPresenza { Cod = 2 }.TipologiaPredefinita());
            Assert.False(new TipologiaOraPresenza { Cod = 3 }.TipologiaPredefinita());

            string msg = null;
            // An empty description fails the whole-record rule.
            Assert.False(new TipologiaOraPresenza { Descr = "" }.ValidationRule(ref msg));
            Assert.Equal("La descrizione è un dato obbligatorio!", msg);
            // Without a context CheckSimbolo returns false, so no symbol is accepted unchecked.
            Assert.False(new TipologiaOraPresenza { Simbolo = "L" }.CheckSimbolo(null));
        }
    }

    /// <summary>
    /// Typology 1 with causale 1; a fixed profile 1 (Monday to Friday 8-12/13-17) with worker
    /// Key 10, and a flexible 7.5 h profile 2 with worker Key 20; their Cods are given.
    /// </summary>
    internal static class AttendanceData
    {
        /// <summary>
        /// Lun is a Monday, day 4 of its month; the tests name days by that number, so day 5 is
        /// Tuesday and day 9 is Saturday.
        /// </summary>
        public static readonly DateTime Lun = new DateTime(2024, 3, 4);

        /// <summary>
        /// A null or unmatched regola leaves both profiles as built. Any other value switches on
        /// exactly one rule set before the profiles are added.
        /// </summary>
        public static void Seed(string regola, int codA, int codB, params OraPresenza[] timbrature)
        {
            using (var ctx = TestDatabase.Create())
            {
                ctx.TipologieOraPresenza.Add(new TipologiaOraPresenza { Cod = 1, Descr = "Lavorativa", Simbolo = "L" });
                ctx.CausaliOrePresenza.Add(new CausaleOrePresenza { Cod = 1, TipolOrePresenzaCod = 1 });
                var fisso = new ProfiloOrario { Cod = 1 };
                // Only days 1 to 5 get the 8:00–12:00 and 13:00–17:00 schedule, which is 480
                // minutes a day.
                for (int g = 1; g <= 5; g++)
                {
                    fisso.OrarioGiornaliero.Add(new OrarioGiornaliero { NumeroGiorno = g, OraEntrataMattino = 8, MinutiEntrataMattino = 0, OraUscitaMattino = 12, MinutiUscitaMattino = 0, OraEntrataPomeriggio = 13, MinutiEntrataPomeriggio = 0, OraUscitaPomeriggio = 17, MinutiUscitaPomeriggio = 0 });
                }
                var flessibile = new ProfiloOrario { Cod = 2, Flessibile = true, TotOreGiornaliereFlessibili = 7.5 };
                switch (regola)
                {
                    // Moves the morning entry to 7:50, then reaches the lateness settings through
                    // goto, because C# forbids implicit fall-through.
                    case "Ritardo 7:50":
                        foreach (var o in fisso.OrarioGiornaliero)
                        {
                            o.OraEntrataMattino = 7; o.MinutiEntrataMattino = 50;
                        }
                        goto case "Ritardo";
                    case "Ritardo":
                        fisso.RitardoAttivo = true; fisso.DifettoRitardoAbbuonoMinuti = 5; fisso.RitardoAPartireDaMinuti = 10; fisso.RitardoBloccoAggiuntivoMinuti = 15;
                        break;
                    case "Difetto":
                        fisso.DifettoAttivo = true; fisso.DifettoRitardoAbbuonoMinuti = 5; fisso.DifettoBloccoDecurtatoMinuti = 15;
                        break;
                    case "Flessibile senza ore":
                        flessibile.TotOreGiornaliereFlessibili = null;
                        break;
                    // Registers day 4 of month 3, the day of Lun, as a holiday.
                    case "Festivita":
                        ctx.Festivita.Add(new Festivita { Giorno = 4, Mese = 3 });
                        break;
                    case "Straordinario":
                        // The overtime values go on both profiles, so the fixed worker and the
                        // flexible worker can each be traced.
                        foreach (var p in new[] { fisso, flessibile })
                        {
                            p.StraordinarioAttivo = true; p.StraordinarioSogliaMinuti = 30; p.StraordinarioAbbuonoMinuti = 5; p.StraordinarioArrotondamentoMinuti = 15;
                        }
                        break;
                }
                ctx.ProfiliOrario.Add(fisso);
                ctx.ProfiliOrario.Add(flessibile);
                ctx.Operai.Add(new Operaio { Key = 10, Cod = codA, ProfOrarioCod = 1 });
                ctx.Operai.Add(new Operaio { Key = 20, Cod = codB, ProfOrarioCod = 2 });
                foreach (var t in timbrature)
                {
                    // Every stamp is put on causale 1, whose typology is the only one seeded.
                    t.CauOrePreCod = 1;
                    ctx.OrePresenza.Add(t);
                }
                ctx.SaveChanges();
            }
        }

        public static OraPresenza Timbratura(int ope, DateTime data, int oe, int me, int ou, int mu)
        {
            return new OraPresenza { OpeKey = ope, Data = data, OraEntrata = (byte)oe, MinutiEntrata = (byte)me, OraUscita = (byte)ou, MinutiUscita = (byte)mu };
        }

        public static List<string> Totali(IEnumerable<TotaleOreGiornaliere> totali)
        {
            // Sorting by worker and then date keeps the order independent of the store. In every
            // expected line the scarto equals rounded plus overtime minus math, e.g. 450 + 0 − 480
            // = −30.
            return totali.OrderBy(t => t.OpeKey).ThenBy(t => t.Data)
                .Select(t => string.Join(" ", t.OpeKey, t.Data.Day, t.MatematicoMinuti, t.ArrotondatoMinuti, t.StraordinarioMinuti, t.AssenzaMinuti, t.ScartoMinuti)).ToList();
        }
    }

    /// <summary>
    /// Sharing the xUnit Database collection keeps these tests from running in parallel with the
    /// other tests that seed the same store.
    /// </summary>
    [Collection("Database")]
    public class AttendanceTotalsTests
    {
        [Fact]
        public void CalcolaTotali_SavesOneTotalPerWorkerAndDayForWorkersWithTheSameCod()
        {
            DateTime lun = AttendanceData.Lun;
            // Both workers share Cod 0 yet must still get separate totals per worker and day.
            AttendanceData.Seed(null, 0, 0, AttendanceData.Timbratura(10, lun, 8, 0, 12, 0), AttendanceData.Timbratura(10, lun, 13, 0, 17, 0), AttendanceData.Timbratura(20, lun, 8, 0, 16, 0));

            WandEfEntities ctx = null;
            // Passing null by ref lets CalcolaTotali create the context and hand it back for the
            // test to dispose. The range from Monday to Tuesday yields totals for both days. With
            // true, the totals are visible from a new context.
            Assert.True(CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref ctx, lun, lun.AddDays(1), null, true));
            ctx.Dispose();

            using (var db = new WandEfEntities())
            {
                // Worker 10 works 480 minutes on Monday and is absent the whole 480 on Tuesday.
                // Worker 20 works 480 against the flexible 450, a scarto of −30, and is absent 450
                // on Tuesday.
                Assert.Equal(new[] { "10 4 480 480 0 0 0", "10 5 0 0 0 480 0", "20 4 480 450 0 0 -30", "20 5 0 0 0 450 0" }, AttendanceData.Totali(db.TotaliOreGiornaliere.ToList()));
                // Every stamp ends with SquadraturaEntrata and SquadraturaUscita both set to 1.
                Assert.All(db.OrePresenza.ToList(), o => Assert.Equal((1, 1), (o.SquadraturaEntrata, o.SquadraturaUscita)));
            }
        }

        /// <summary>
        /// Each case gives the rule, the worker, the day, stamps as groups of four, the codes of
        /// the last stamp and the totals line. Entering 8:20 gives 220 minutes, 210 rounded and 270
        /// absent. Against 7:50, 8:02 still rounds to 250. Leaving 16:50 cuts 15, while 16:57 is
        /// forgiven. Extra time of 47 gives 45 overtime, 20 gives 0 and 55 gives 60. On day 9 all
        /// 240 minutes are overtime.
        /// </summary>
        [Theory]
        [InlineData("Ritardo", 10, 4, new[] { 8, 20, 12, 0 }, "4 1", "10 4 220 210 0 270 -10")]
        [InlineData("Ritardo 7:50", 10, 4, new[] { 8, 2, 12, 0 }, "2 1", "10 4 238 250 0 240 12")]
        [InlineData("Difetto", 10, 4, new[] { 8, 0, 12, 0, 13, 0, 16, 50 }, "1 4", "10 4 470 465 0 15 -5")]
        [InlineData("Difetto", 10, 4, new[] { 8, 0, 12, 0, 13, 0, 16, 57 }, "1 2", "10 4 477 480 0 0 3")]
        [InlineData("Straordinario", 10, 4, new[] { 8, 0, 12, 0, 13, 0, 17, 47 }, "1 1", "10 4 527 480 45 0 -2")]
        [InlineData("Straordinario", 10, 4, new[] { 8, 0, 12, 0, 13, 0, 17, 20 }, "1 1", "10 4 500 480 0 0 -20")]
        [InlineData("Straordinario", 20, 4, new[] { 8, 0, 16, 17 }, "1 1", "20 4 497 450 45 0 -2")]
        [InlineData("Straordinario", 20, 4, new[] { 8, 0, 16, 25 }, "1 1", "20 4 505 450 60 0 5")]
        [InlineData("Straordinario", 20, 9, new[] { 8, 0, 12, 0 }, "1 1", "20 9 240 0 240 0 0")]
        public void CalcolaTotali_AppliesTheProfileRules(string regola, int ope, int giorno, int[] orari, string squadratura, string totale)
        {
            DateTime data = new DateTime(2024, 3, giorno);
            var timbrature = new List<OraPresenza>();
            // Each group of entry hour, entry minute, exit hour and exit minute becomes one stamp,
            // so orari needs a length divisible by 4.
            for (int i = 0; i < orari.Length; i += 4)
            {
                timbrature.Add(AttendanceData.Timbratura(ope, data, orari[i], orari[i + 1], orari[i + 2], orari[i + 3]));
            }
            AttendanceData.Seed(regola, 1, 2, timbrature.ToArray());

            var ctx = new WandEfEntities();
            // With false, the results are inspected through the Local collections of this same
            // context.
            Assert.True(CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref ctx, data, data, null, false));

            // The stamp with the highest Prog is the one whose codes differ between cases, e.g.
            // the afternoon stamp for Difetto.
            var ultima = ctx.OrePresenza.Local.OrderBy(o => o.Prog).Last();
            Assert.Equal(squadratura, ultima.SquadraturaEntrata + " " + ultima.SquadraturaUscita);
            Assert.Equal(new[] { totale }, AttendanceData.Totali(ctx.TotaliOreGiornaliere.Local.Where(t => t.OpeKey == ope)));
            ctx.Dispose();
        }

        [Fact]
        public void CalcolaTotali_FailsWithoutWorkingTypologyOrWhenTheAbsencesCannotBeFilled()
        {
            var ctx = TestDatabase.Create();
            // With nothing seeded the call throws, and the message starts with the full method
            // name followed by a newline.
            var ex = Assert.ThrowsAny<Exception>(() => CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref ctx, AttendanceData.Lun, AttendanceData.Lun, null, false));
            Assert.StartsWith("WandModel.CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali:\n", ex.Message);
            ctx.Dispose();

            // A flexible profile without daily hours cannot fill the absent Monday, so
            // CalcolaTotali returns false instead of throwing.
            AttendanceData.Seed("Flessibile senza ore", 1, 2);
            ctx = new WandEfEntities();
            Assert.False(CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref ctx, AttendanceData.Lun, AttendanceData.Lun, null, false));
            ctx.Dispose();
        }

        [Fact]
        public void CalcolaAssenze_FillsAbsencesAndMissingStampsBesideStoredOnes()
        {
            DateTime lun = AttendanceData.Lun, mar = lun.AddDays(1), sab = lun.AddDays(5);
            AttendanceData.Seed(null, 1, 2, AttendanceData.Timbratura(10, mar, 8, 0, 12, 0), AttendanceData.Timbratura(10, mar, 13, 0, 17, 0), AttendanceData.Timbratura(20, mar, 8, 0, 16, 0));
            var ctx = new WandEfEntities();
            // Monday for both workers and Saturday for the flexible one; Tuesday already holds
            // stored stamps with Prog 1 to 3.
            var coppie = new List<KeyValuePair<DateTime, int>> { new(lun, 10), new(lun, 20), new(sab, 20) };
            // With true and causale 1 the call also adds stamps for the absent time. The changes
            // stay in the context until the test saves them.
            Assert.True(CalcolaTotaliOrePresenzaGiornalieri.CalcolaAssenze(ref ctx, coppie, ctx.Operai.ToList(), true, ctx.CausaliOrePresenza.Find(1)));
            ctx.SaveChanges();
            ctx.Dispose();

            using (var db = new WandEfEntities())
            {
                // The absence equals each profile's day, 480 fixed and 450 flexible, and Saturday
                // gets a zero total.
                Assert.Equal(new[] { "10 4 0 0 0 480 0", "20 4 0 0 0 450 0", "20 9 0 0 0 0 0" }, AttendanceData.Totali(db.TotaliOreGiornaliere.ToList()));
                var timbrature = db.OrePresenza.OrderBy(o => o.Prog).ToList().Select(o => $"{o.Prog} {o.OpeKey} {o.Data:dd} {o.OraEntrata}:{o.MinutiEntrata} {o.OraUscita}:{o.MinutiUscita} {o.CauOrePreCod}");
                // New stamps are numbered after the stored Prog 3 and start at 8:00, lasting the
                // absent minutes: 8:00 + 480 = 16:00 and 8:00 + 450 = 15:30.
                Assert.Equal(new[] { "1 10 05 8:0 12:0 1", "2 10 05 13:0 17:0 1", "3 20 05 8:0 16:0 1", "4 10 04 8:0 16:0 1", "5 20 04 8:0 15:30 1" }, timbrature);
            }
        }

        [Fact]
        public void CalcolaAssenze_GivesZeroOnHolidaysAndFailsOnAnUnknownWorker()
        {
            DateTime lun = AttendanceData.Lun;
            AttendanceData.Seed("Festivita", 1, 2);
            var ctx = new WandEfEntities();
            // Key 99 matches no worker, so the call returns false. The holiday total for worker 10
            // has already been added with zero absence.
            var coppie = new List<KeyValuePair<DateTime, int>> { new(lun, 10), new(lun, 99) };
            Assert.False(CalcolaTotaliOrePresenzaGiornalieri.CalcolaAssenze(ref ctx, coppie, ctx.Operai.ToList(), true, ctx.CausaliOrePresenza.Find(1)));
            Assert.Equal(new[] { "10 4 0 0 0 0 0" }, AttendanceData.Totali(ctx.TotaliOreGiornaliere.Local));
            // The holiday produces no absence and so no stamp.
            Assert.Empty(ctx.OrePresenza.Local);
            ctx.Dispose();
        }
    }

    [Collection("Database")]
    public class AttendanceRecordTests
    {
        [Fact]
        public void GetNextProg_FollowsTheHighestTrackedProg()
        {
            using (var ctx = TestDatabase.Create())
            {
                var nuova = new OraPresenza();
                // An empty context gives 1. The Prog values 1, 2 and 5 are tracked but not saved,
                // and still count: the result is the highest plus one, 6, not the count plus one.
                // A null context gives 0.
                Assert.Equal(1, nuova.GetNextProg(ctx));
                foreach (int prog in new[] { 1, 2, 5 })
                {
                    ctx.OrePresenza.Add(new OraPresenza { Prog = prog });
                }
                Assert.Equal(6, nuova.GetNextProg(ctx));
                Assert.Equal(0, nuova.GetNextProg(null));
            }
        }

        [Fact]
        public void CheckSimbolo_RejectsAStoredSymbol()
        {
            AttendanceData.Seed(null, 1, 2);
            using (var ctx = new WandEfEntities())
            {
                // Seed stored symbol L, so L is rejected while the unused Z passes.
                Assert.False(new TipologiaOraPresenza { Simbolo = "L" }.CheckSimbolo(ctx));
                Assert.True(new TipologiaOraPresenza { Simbolo = "Z" }.CheckSimbolo(ctx));
            }
        }

        [Fact]
        public void CreateKey_ProbesPastStoredKeysAndKeepsTheKey()
        {
            // h is the hash that keys start from, and keys h and h + 1 are stored before CreateKey
            // runs.
            int h = (int)DRAROTEC.Cryptography.CryptoUtility.GetHash("ABCD7");
            using (var ctx = TestDatabase.Create())
            {
                ctx.Operai.Add(new Operaio { Key = h });
                ctx.Operai.Add(new Operaio { Key = h + 1 });
                ctx.SaveChanges();

                var ope = new Operaio { Nome = "ab", CodiceFiscale = "cd", DataNascita = new DateTime(1990, 5, 7) };
                // Without a context CreateKey fails and leaves Key at 0.
                Assert.False(ope.CreateKey(null));
                Assert.Equal(0, ope.Key);
                // Probing past the stored keys yields h + 3.
                Assert.True(ope.CreateKey(ctx));
                Assert.Equal(h + 3, ope.Key);
                ctx.Operai.Add(ope);
                ctx.SaveChanges();
                // Calling again after the worker is saved still succeeds, and the reload confirms
                // its Key stayed h + 3.
                Assert.True(ope.CreateKey(ctx));
            }
            using (var db = new WandEfEntities())
            {
                Assert.Equal(h + 3, db.Operai.Single(o => o.Nome == "ab").Key);
            }
        }
    }
}
