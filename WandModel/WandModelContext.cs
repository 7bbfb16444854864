/*
 * Entity Framework 6 context that exposes the account, account-type, automation and parameter
 * tables, and hands all mapping to WandEfEntities.MapModel.
 */
using System.Data.Entity;
using System.Data.Entity.ModelConfiguration;
using System.Data.Entity.ModelConfiguration.Conventions;

namespace WandModel
{
    public class WandModelContext : DbContext
    {
        public WandModelContext() : base()
        {
            // Passing null turns off database initialization, so EF neither creates nor checks the
            // schema. Both constructors do this.
            Database.SetInitializer<WandModelContext>(null);
        }
        public WandModelContext(string ConnectionString)
            : base(ConnectionString)
        {
            Database.SetInitializer<WandModelContext>(null);
        }

        #region properties
        public DbSet<ParamAdhocRevolution> ParametriAdhocRevolution { get; set; }
        public DbSet<TipoConto> TipiConti { get; set; }
        public DbSet<Conto> Conti { get; set; }
        public DbSet<Automatismo> Automatismi { get; set; }
        public DbSet<RigaAutomatismo> RigheAutomatismi { get; set; }

        #endregion

        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            WandEfEntities.MapModel(modelBuilder);
        }
    }
}
