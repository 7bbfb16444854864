using System;
using System.Linq;
using QuabeRio;
using Xunit;

namespace WandModel.Tests
{
    [Collection("Database")]
    public class DatabaseTests
    {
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
                var codici = ctx.Valute.Where(v => EdmFunctions.CastAsInt(v.Codice) > 5).OrderBy(v => EdmFunctions.ConvertToInt32(v.Codice)).Select(v => v.Codice).ToList();
                Assert.Equal(new[] { "7", "12" }, codici);
            }
            var ex = Assert.Throws<NotSupportedException>(() => EdmFunctions.CastAsInt("1"));
            Assert.Equal("This function is only for L2E query.", ex.Message);
        }
    }
}
