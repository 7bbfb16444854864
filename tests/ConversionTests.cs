using System;
using WandModel;
using Xunit;

namespace WandModel.Tests
{
    public class ConversionTests
    {
        [Fact]
        public void TipiContoToTipiContoPartite_GivesTheOpenItemAccountCode()
        {
            Assert.Equal("F", Utils.TipiContoToTipiContoPartite(3));
            Assert.Equal("C", Utils.TipiContoToTipiContoPartite(2));
            Assert.Equal("G", Utils.TipiContoToTipiContoPartite(1));
        }

        [Fact]
        public void TipiContoEnumToTipiContoStringEnum_RejectsNessuno()
        {
            var ex = Assert.ThrowsAny<Exception>(() => Utils.TipiContoEnumToTipiContoStringEnum(TipiContoEnum.Nessuno));
            Assert.Equal("Tipo conto non previsto o sconosciuto.", ex.Message);
        }
    }

    public class NumeroPartitaTests
    {
        [Fact]
        public void NumeroPartita_PadsTheNumberAfterTheYear()
        {
            DateTime data = new DateTime(2024, 5, 1);
            Assert.Equal("2024/0000000042", Partita.NumeroPartita(data, 42));
            Assert.Equal("2024/00000000000000000042", Partita.NumeroPartita(data, 42m));
            Assert.Equal("2024/abc", Partita.NumeroPartita(data, "abc"));
            Assert.Equal("2024/" + new string(' ', 17) + "A12", Partita.NumeroPartita2(data, "A12"));
        }
    }
}
