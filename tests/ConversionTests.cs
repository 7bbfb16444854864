/*
 * Checks the accounting conversion helpers. Numeric, enum and character codes for accounts, VAT
 * registers and parties map to one another. Unknown inputs throw with fixed messages. Item numbers
 * are built from the year of a date and a padded number.
 */
using System;
using System.Linq;
using WandModel;
using Xunit;

namespace WandModel.Tests
{
    public class ConversionTests
    {
        [Fact]
        public void TipiContoToTipiContoPartite_GivesTheOpenItemAccountCode()
        {
            // Numeric account types 3, 2 and 1 map to the item codes F, C and G.
            Assert.Equal("F", Utils.TipiContoToTipiContoPartite(3));
            Assert.Equal("C", Utils.TipiContoToTipiContoPartite(2));
            Assert.Equal("G", Utils.TipiContoToTipiContoPartite(1));
        }

        [Fact]
        public void TipiContoEnumToTipiContoStringEnum_RejectsNessuno()
        {
            // Nessuno has no string counterpart, so the conversion throws instead of returning a
            // default.
            var ex = Assert.ThrowsAny<Exception>(() => Utils.TipiContoEnumToTipiContoStringEnum(TipiContoEnum.Nessuno));
            Assert.Equal("Tipo conto non previsto o sconosciuto.", ex.Message);
        }
    }

    public class AccountingConversionTests
    {
        [Fact]
        public void AccountingCodes_TranslateBetweenEnumsCharsAndIds()
        {
            Assert.Equal(("D", "S", "V"), (SegnoPartitaEnum.Dare.charEnumToString(), PartiteFlagEnum.Salda.charEnumToString(), Utils.TipoRegistroIvaEnumToString(TipiRegistriIvaEnum.Vendite)));
            // The register code parses through both the static method and the instance field. N
            // maps to NoIva, which maps to clients and to no account type.
            Assert.Equal((TipiRegistriIvaEnum.Vendite, TipiRegistriIvaEnum.NoIva), (TipoRegistroIva.TipoRegistro("V"), new TipoRegistroIva { tipoRegistro = "N" }.TipoRegistro()));
            Assert.Equal(IntestatariEnum.Clienti, Utils.TipoRegistroToIntestatarioEnum(TipiRegistriIvaEnum.NoIva));
            // Nessuno2 and NoIva both fall back to Nessuno rather than throwing.
            Assert.Equal((TipiContoEnum.Fornitori, TipiContoEnum.Nessuno), (Utils.TipiRiferimentiEnumCausaleToTipiContoEnum(Causale.TipiRiferimentiEnum.Fornitori), Utils.TipiRiferimentiEnumCausaleToTipiContoEnum(Causale.TipiRiferimentiEnum.Nessuno2)));
            Assert.Equal((TipiContoEnum.Clienti, TipiContoEnum.Nessuno), (Utils.TipoRegistroIvaEnumToTipiContoEnum(TipiRegistriIvaEnum.Corrispettivi), Utils.TipoRegistroIvaEnumToTipiContoEnum(TipiRegistriIvaEnum.NoIva)));
            Assert.Equal(TipiContoEnum.Fornitori, Utils.IntestatarioEnumToTipoContoEnum(IntestatariEnum.Fornitori));
            // Iva has no table of its own and maps to Conto, which maps back to Nessuno.
            Assert.Equal((TypeCountTableEnum.Clienti, TypeCountTableEnum.Conto), (Utils.IntestatariEnumToTypeCountTableEnum(IntestatariEnum.Clienti), Utils.TypeCountTableEnumToTypeCountTableEnum(TipiContoEnum.Iva)));
            Assert.Equal((TipiContoEnum.Fornitori, TipiContoEnum.Nessuno), (Utils.TypeCountTableEnumToTipiContoEnum(TypeCountTableEnum.Fornitori), Utils.TypeCountTableEnumToTipiContoEnum(TypeCountTableEnum.Conto)));
            Assert.Equal(TipiContoStringEnum.Banche, Utils.TipiContoEnumToTipiContoStringEnum(TipiContoEnum.Banche));
            Assert.Equal("GCFIB", string.Concat(new[] { 1, 2, 3, 4, 5 }.Select(id => new TipoConto { Id = id }.TipoContoString())));
        }

        [Fact]
        public void AccountingCodes_RejectUnknownValues()
        {
            // Unlisted codes, such as X or Id 9, throw with fixed messages.
            Assert.Equal("TipoRegistroIva.TipoRegistro: valore non previsto", Assert.ThrowsAny<Exception>(() => TipoRegistroIva.TipoRegistro("X")).Message);
            Assert.Equal("Tipo conto non riconosciuto", Assert.ThrowsAny<Exception>(() => new TipoConto { Id = 9 }.TipoContoString()).Message);
        }
    }

    public class NumeroPartitaTests
    {
        [Fact]
        public void NumeroPartita_PadsTheNumberAfterTheYear()
        {
            DateTime data = new DateTime(2024, 5, 1);
            // After the year and a slash, an int is zero-padded to 10 digits and a decimal to 20,
            // and a string is appended as is. NumeroPartita2 right-aligns a string in 20
            // characters, so A12 gets 17 leading spaces.
            Assert.Equal("2024/0000000042", Partita.NumeroPartita(data, 42));
            Assert.Equal("2024/00000000000000000042", Partita.NumeroPartita(data, 42m));
            Assert.Equal("2024/abc", Partita.NumeroPartita(data, "abc"));
            Assert.Equal("2024/" + new string(' ', 17) + "A12", Partita.NumeroPartita2(data, "A12"));
        }
    }
}
