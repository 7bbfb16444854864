using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Text;
using Xunit;

namespace WandModel.Tests
{
    public class ModelTests
    {
        [Fact]
        public void Opzione_GivesTypedViewsOfItsValue()
        {
            var qualita = new Opzione();
            qualita.Init(Opzione.OpzTypes.QualityLevelFoto);
            Assert.Equal(11, qualita.OpzId);
            Assert.True(qualita.IsGoodFotoQuality);
            Assert.Equal(70, qualita.GetQualityLevelFoto());
            qualita.OpzValue = "abc";
            Assert.Equal(0, qualita.GetQualityLevelFoto());

            var fileStream = new Opzione();
            fileStream.Init(Opzione.OpzTypes.FileStream);
            Assert.True(fileStream.IsFileStreamDisabled);
            fileStream.IsFileStreamDisabled = false;
            Assert.Equal("FileStreamEnabled", fileStream.OpzValue);
            Assert.Equal(0, fileStream.GetQualityLevelFoto());
        }

        [Fact]
        public void Categoria_GetData_ReadsTheRowAndReportsCastErrors()
        {
            var table = new DataTable();
            table.Columns.Add("cat_cod", typeof(int));
            table.Columns.Add("cat_tipo", typeof(byte));
            table.Columns.Add("cat_descr", typeof(string));
            table.Rows.Add(5, (byte)2, "Ricambi");
            var categoria = new Categoria();
            using (var reader = table.CreateDataReader())
            {
                reader.Read();
                Assert.True(categoria.GetData(reader, new StringBuilder()));
            }
            Assert.Equal(5, categoria.CatCod);
            Assert.Equal(CategoriaTypes.Ricambi, categoria.CatType);
            Assert.Equal("Ricambi", categoria.Descrizione);

            var wrong = new DataTable();
            wrong.Columns.Add("cat_cod", typeof(int));
            wrong.Columns.Add("cat_tipo", typeof(int));
            wrong.Columns.Add("cat_descr", typeof(string));
            wrong.Rows.Add(6, 2, DBNull.Value);
            var errors = new StringBuilder();
            using (var reader = wrong.CreateDataReader())
            {
                reader.Read();
                Assert.False(categoria.GetData(reader, errors));
            }
            Assert.Equal(6, categoria.CatCod);
            Assert.NotEqual(0, errors.Length);
        }

        [Fact]
        public void CicloVerniciaturaPredefinitoChanged_KeepsOneDefault()
        {
            var collezione = new CollezioneCicliVerniciatura();
            var a = new CicloVerniciatura() { ciclo_verniciatura_predefinito = true };
            var b = new CicloVerniciatura();
            collezione.CicliVerniciatura.Add(a);
            collezione.CicliVerniciatura.Add(b);
            b.ciclo_verniciatura_predefinito = true;
            collezione.CicloVerniciaturaPredefinitoChanged(b);
            Assert.False(a.ciclo_verniciatura_predefinito);
            Assert.True(b.ciclo_verniciatura_predefinito);
        }

        [Fact]
        public void Assign_CopiesTheSettingsButKeepsWhatTheSourceLacks()
        {
            var target = new ParamAdhocRevolution() { Server = "srv", Database = "old" };
            target.Assign(new ParamAdhocRevolution() { Id = 3, Database = "db", RowVer = new byte[] { 1 } });
            Assert.Equal("srv", target.Server);
            Assert.Equal("db", target.Database);
            Assert.Equal(new byte[] { 1 }, target.RowVer);

            var fe = new ParametriFatturazioneElettronica() { tipoInvio = 2 };
            fe.Assign(new ParametriFatturazioneElettronica() { username = "u" });
            Assert.Null(fe.tipoInvio);
            Assert.Equal("u", fe.username);
        }

        [Fact]
        public void CollectionExtensions_AddAndRemoveRanges()
        {
            var items = new ObservableCollection<string>();
            int changes = 0;
            items.CollectionChanged += (s, e) => changes++;
            Assert.Same(items, items.addRange(new[] { "x", "y", "x" }));
            items.removeRange(new[] { "x", "x" });
            Assert.Equal(new[] { "y" }, items);
            Assert.Equal(5, changes);
            Assert.Equal("items", Assert.Throws<ArgumentNullException>(() => items.addRange(null)).ParamName);
            Assert.Equal("collection", Assert.Throws<ArgumentNullException>(() => ((Collection<string>)null).removeRange(new string[0])).ParamName);
        }

        [Fact]
        public void Entities_NotifyOnlyRealChanges()
        {
            var veicolo = new Veicolo();
            var nomi = new List<string>();
            veicolo.PropertyChanged += (s, e) => nomi.Add(e.PropertyName);
            veicolo.Targa = "AB123CD";
            veicolo.Targa = "AB123CD";
            Assert.Equal(new[] { "Targa" }, nomi);
        }
    }
}
