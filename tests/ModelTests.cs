/*
 * Unit tests without a database for model behaviour: Opzione's typed views over its string value,
 * keeping a single default paint cycle, Assign copying settings, the addRange and removeRange
 * collection extensions, and change notification that fires only on real changes. Each test builds
 * plain objects and checks the values or events that result.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xunit;

namespace WandModel.Tests
{
    public class ModelTests
    {
        /// <summary>
        /// Init sets the id and default value for the given option type, and every typed view below
        /// reads those.
        /// </summary>
        private static Opzione opzione(Opzione.OpzTypes tipo)
        {
            var opzione = new Opzione();
            opzione.Init(tipo);
            return opzione;
        }

        [Fact]
        public void Opzione_GivesTypedViewsOfItsValue()
        {
            var qualita = opzione(Opzione.OpzTypes.QualityLevelFoto);
            Assert.Equal((11, "70", true, 70), (qualita.OpzId, qualita.OpzValue, qualita.IsGoodFotoQuality, qualita.GetQualityLevelFoto()));
            // With 70 the quality counts as good and with 69 it does not.
            qualita.QualityLevelFoto = "69";
            Assert.False(qualita.IsGoodFotoQuality);
            // A non-numeric value reads as 0 instead of throwing.
            qualita.OpzValue = "abc";
            Assert.Equal(0, qualita.GetQualityLevelFoto());

            var risoluzione = opzione(Opzione.OpzTypes.FotoResolution);
            Assert.Equal(1080, risoluzione.GetFotoResolution());
            // Keeping the original resolution makes the plain getter return 0, while passing true
            // still returns the stored 1080.
            risoluzione.IsKeepOriginalFotoResolution = true;
            Assert.Equal(0, risoluzione.GetFotoResolution());
            Assert.Equal(1080, risoluzione.GetFotoResolution(true));
            // A row of another option ignores the quality setter and reads as 0.
            risoluzione.QualityLevelFoto = "90";
            Assert.Equal(0, risoluzione.GetQualityLevelFoto());

            var docImg = opzione(Opzione.OpzTypes.QualityLevelDocImg);
            Assert.Equal((5, true), (docImg.GetQualityLevelDocImg(), docImg.IsGoodDocImgQuality));
            var metodo = opzione(Opzione.OpzTypes.SaveMethodDocImg);
            Assert.Equal((true, false), (metodo.IsSaveMethodDocImgRidotta, metodo.IsSaveMethodDocImgOriginale));
            // The two save methods exclude each other, so choosing original turns reduced off.
            metodo.IsSaveMethodDocImgOriginale = true;
            Assert.False(metodo.IsSaveMethodDocImgRidotta);

            var fileStream = opzione(Opzione.OpzTypes.FileStream);
            Assert.True(fileStream.IsFileStreamDisabled);
            // Clearing the flag writes the text FileStreamEnabled into OpzValue.
            fileStream.IsFileStreamDisabled = false;
            Assert.Equal("FileStreamEnabled", fileStream.OpzValue);
            // The StatoSavAutom row reads false, while a row of another option returns null for
            // the same flag.
            Assert.Equal(false, opzione(Opzione.OpzTypes.StatoSavAutom).IsStatoSavAutomEnabled);
            Assert.Null(fileStream.IsStatoSavAutomEnabled);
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
            // b is flagged first and then reported to the collection, which clears the flag on the
            // other cycle, a.
            collezione.CicloVerniciaturaPredefinitoChanged(b);
            Assert.False(a.ciclo_verniciatura_predefinito);
            Assert.True(b.ciclo_verniciatura_predefinito);
        }

        [Fact]
        public void Assign_CopiesTheSettingsButKeepsWhatTheSourceLacks()
        {
            var target = new ParamAdhocRevolution() { Server = "srv", Database = "old" };
            // Database and RowVer come from the source, while Server stays "srv" because the
            // source has none.
            target.Assign(new ParamAdhocRevolution() { Id = 3, Database = "db", RowVer = new byte[] { 1 } });
            Assert.Equal("srv", target.Server);
            Assert.Equal("db", target.Database);
            Assert.Equal(new byte[] { 1 }, target.RowVer);

            var fe = new ParametriFatturazioneElettronica() { tipoInvio = 2 };
            // Unlike Server, a null tipoInvio in the source overwrites the target's 2.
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
            // addRange returns the same collection and raises one event per item, duplicates
            // included, so 3 events so far.
            Assert.Same(items, items.addRange(new[] { "x", "y", "x" }));
            // Each "x" in the argument removes one "x", so both go and "y" stays; two more events
            // make 5.
            items.removeRange(new[] { "x", "x" });
            Assert.Equal(new[] { "y" }, items);
            Assert.Equal(5, changes);
            Assert.Equal("items", Assert.Throws<ArgumentNullException>(() => items.addRange(null)).ParamName);
            Assert.Equal("collection", Assert.Throws<ArgumentNullException>(() => ((Collection<string>)null).removeRange(new string[0])).ParamName);
        }

        [Fact]
        public void Entities_NotifyOnlyRealChanges()
        {
            var nomi = new List<string>();
            var veicolo = new Veicolo();
            var primaNota = new PrimaNota();
            var operaio = new Operaio() { FotoData = new byte[] { 1, 2 } };
            veicolo.PropertyChanged += (s, e) => nomi.Add(e.PropertyName);
            primaNota.PropertyChanged += (s, e) => nomi.Add(e.PropertyName);
            operaio.PropertyChanged += (s, e) => nomi.Add(e.PropertyName);
            // Assigning the same value again raises no event, so Targa and note each appear only
            // once.
            veicolo.Targa = "AB123CD";
            veicolo.Targa = "AB123CD";
            primaNota.note = "Incasso";
            primaNota.note = "Incasso";
            // Arrays are compared by reference: equal bytes in a new array are a change.
            operaio.FotoData = new byte[] { 1, 2 };
            Assert.Equal(new[] { "Targa", "note", "FotoData" }, nomi);
        }
    }
}
