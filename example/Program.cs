using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using WandModel;

// Example: a fresh database from the schema, a claim practice built and saved, then read back.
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
    pratica.CreateAndInitEntities(true, true, 2);
    pratica.AddNewEntities(ctx);
    Console.WriteLine("Rows saved: " + pratica.Save());
}

using (var ctx = new WandEfEntities())
{
    foreach (var p in ctx.Pratiche.ToList())
    {
        Console.WriteLine("Practice " + p.PraCod + ": vehicle " + p.VeiCod + ", claim " + p.SinCod + ", estimates " + p.Documenti.Count);
    }
}
