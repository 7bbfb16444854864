using System;
using WandModel;
using Xunit;

namespace WandModel.Tests
{
    public class AttendanceArithmeticTests
    {
        [Fact]
        public void TimeArithmetic_ConvertsHoursMinutesAndTimeSpans()
        {
            Assert.Equal(450, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromOre(7.5));
            Assert.Equal(90, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromOre(1.5));
            Assert.Equal(0, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromOre(double.NaN));
            Assert.Equal(90, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromQta(90));
            Assert.Equal(0, CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromQta(90.5));
            Assert.Equal(1.5, CalcolaTotaliOrePresenzaGiornalieri.GetQtaFromOrario(1, 30, 0));

            var ora = new OraPresenza { OraUscita = 17, MinutiUscita = 15 };
            Assert.Equal(0, ora.GetEntrataTotaleMinuti());
            ora.Entrata = new TimeSpan(8, 30, 45);
            Assert.Equal((byte)8, ora.OraEntrata);
            Assert.Equal((byte)30, ora.MinutiEntrata);
            Assert.Equal(510, ora.GetEntrataTotaleMinuti());
            Assert.Equal(1035, ora.GetUscitaTotaleMinuti());

            var tot = new TotaleOreGiornaliere { ModificatoDaUtente = true };
            tot.Matematico = TimeSpan.FromSeconds(90);
            tot.Assenza = TimeSpan.FromMinutes(30);
            Assert.Equal(2, tot.MatematicoMinuti);
            Assert.Equal(30, tot.AssenzaMinuti);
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
            Assert.True(new TipologiaOraPresenza { Cod = 2 }.TipologiaPredefinita());
            Assert.False(new TipologiaOraPresenza { Cod = 3 }.TipologiaPredefinita());

            string msg = null;
            Assert.False(new TipologiaOraPresenza { Descr = "" }.ValidationRule(ref msg));
            Assert.Equal("La descrizione è un dato obbligatorio!", msg);
            Assert.False(new TipologiaOraPresenza { Simbolo = "L" }.CheckSimbolo(null));
        }
    }
}
