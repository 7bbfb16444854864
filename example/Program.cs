using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using WandModel;

// Example: a fresh database from the schema (its file comes from the WandEfEntities setting of
// App.config), a claim practice saved and read back, then one worker's daily attendance total.
AppDomain.CurrentDomain.SetData("DataDirectory", AppContext.BaseDirectory);
File.Delete(Path.Combine(AppContext.BaseDirectory, "Example.db"));
using (var conn = new SQLiteConnection(System.Configuration.ConfigurationManager.ConnectionStrings["WandEfEntities"].ConnectionString))
{
    conn.Open();
    using var cmd = conn.CreateCommand();
    cmd.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "schema.sql"));
    cmd.ExecuteNonQuery();
}

using (var ctx = new WandEfEntities())
{
    // The customers' accounts are of account type 2 (clients).
    ctx.Set<TipoConto>().Add(new TipoConto() { Id = 2, Descrizione = "Clienti" });
    var pratica = new SuperPratica(ctx);
    pratica.CreateAndInitEntities(true, false, 1);      // client, vehicle, claim with counterpart, one estimate
    pratica.AddNewEntities(ctx);
    Console.WriteLine("Rows saved: " + pratica.Save());
}

var giorno = new DateTime(2024, 3, 4);    // a Monday
using (var ctx = new WandEfEntities())
{
    foreach (var p in ctx.Pratiche.ToList())
    {
        Console.WriteLine("Practice " + p.PraCod + ": vehicle " + p.VeiCod + ", client " + p.Veicolo.CliCod + ", claim " + p.SinCod + ", estimates " + p.Documenti.Count);
    }

    // Worker 10 works Mondays 8-12 and 13-17 and stamps both spans on that day.
    ctx.TipologieOraPresenza.Add(new TipologiaOraPresenza() { Cod = 1, Descr = "Lavorativa", Simbolo = "L" });
    ctx.CausaliOrePresenza.Add(new CausaleOrePresenza() { Cod = 1, TipolOrePresenzaCod = 1 });
    var profilo = new ProfiloOrario() { Cod = 1 };
    profilo.OrarioGiornaliero.Add(new OrarioGiornaliero() { NumeroGiorno = 1, OraEntrataMattino = 8, MinutiEntrataMattino = 0, OraUscitaMattino = 12, MinutiUscitaMattino = 0, OraEntrataPomeriggio = 13, MinutiEntrataPomeriggio = 0, OraUscitaPomeriggio = 17, MinutiUscitaPomeriggio = 0 });
    ctx.ProfiliOrario.Add(profilo);
    ctx.Operai.Add(new Operaio() { Key = 10, Cod = 1, ProfOrarioCod = 1 });
    ctx.OrePresenza.Add(new OraPresenza() { OpeKey = 10, CauOrePreCod = 1, Data = giorno, Entrata = TimeSpan.FromHours(8), Uscita = TimeSpan.FromHours(12) });
    ctx.OrePresenza.Add(new OraPresenza() { OpeKey = 10, CauOrePreCod = 1, Data = giorno, Entrata = TimeSpan.FromHours(13), Uscita = TimeSpan.FromHours(17) });
    ctx.SaveChanges();
}

WandEfEntities presenze = null;
CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali(ref presenze, giorno, giorno, null, true);   // saves the totals
presenze.Dispose();
using (var ctx = new WandEfEntities())
{
    foreach (var t in ctx.TotaliOreGiornaliere.ToList())
    {
        Console.WriteLine("Worker " + t.OpeKey + " on " + t.Data.ToString("yyyy-MM-dd") + ": worked " + t.MatematicoMinuti + " min, rounded " + t.ArrotondatoMinuti + ", overtime " + t.StraordinarioMinuti + ", absence " + t.AssenzaMinuti);
    }
}
