using System.Data.Entity;

namespace WandModel
{
    /// <summary>
    /// Entity Framework context of the whole model. The parameterless constructor takes its
    /// connection from the setting named WandEfEntities in the application's config file.
    /// </summary>
    public partial class WandEfEntities : DbContext
    {
        public WandEfEntities()
            : base("name=WandEfEntities")
        {
            // As in WandModelContext: the initializer is off, so Entity Framework never creates or
            // alters the schema, which must match the database.
            Database.SetInitializer<WandEfEntities>(null);
        }

        #region properties
        public DbSet<AliquotaIva> AliquoteIva { get; set; }
        public DbSet<Cai> Cais { get; set; }
        public DbSet<Categoria> Categorie { get; set; }
        public DbSet<Causale> Causali { get; set; }
        public DbSet<CausaleOrePresenza> CausaliOrePresenza { get; set; }
        public DbSet<CircostanzaCai> CircostanzeCai { get; set; }
        public DbSet<Cliente> Clienti { get; set; }
        public DbSet<Conto> Conti { get; set; }
        public DbSet<Documento> Documenti { get; set; }
        public DbSet<Festivita> Festivita { get; set; }
        public DbSet<Fotografia> Fotografie { get; set; }
        public DbSet<Immagine> Immagini { get; set; }
        public DbSet<Operaio> Operai { get; set; }
        public DbSet<OraPresenza> OrePresenza { get; set; }
        public DbSet<ParametriContabilita> ParametriContabilitaSet { get; set; }
        public DbSet<ParametriFatturazioneElettronica> ParametriFatturazioneElettronicas { get; set; }
        public DbSet<Partita> Partite { get; set; }
        public DbSet<Pratica> Pratiche { get; set; }
        public DbSet<PrimaNotaDettaglio> PrimaNotaDettagli { get; set; }
        public DbSet<PrimaNotaIva> PrimaNotaIva { get; set; }
        public DbSet<PrimaNota> PrimaNotas { get; set; }
        public DbSet<ProfiloOrario> ProfiliOrario { get; set; }
        public DbSet<RelazionePratiche> RelazioniPratiche { get; set; }
        public DbSet<Sinistro> Sinistri { get; set; }
        public DbSet<TipologiaOraPresenza> TipologieOraPresenza { get; set; }
        public DbSet<TotaleCategoria> TotaliCategorie { get; set; }
        public DbSet<TotaleCategoriaXIva> TotaliCategorieXIva { get; set; }
        public DbSet<TotaleIva> TotaliIva { get; set; }
        public DbSet<TotaleOreGiornaliere> TotaliOreGiornaliere { get; set; }
        public DbSet<Valuta> Valute { get; set; }
        public DbSet<Veicolo> Veicoli { get; set; }
        public DbSet<VeicoloBancadati> VeicoliBancadati { get; set; }
        public DbSet<VeicoloXSinistro> VeicoliXSinistri { get; set; }
        public DbSet<Voce> Voci { get; set; }
        #endregion
    }
}
