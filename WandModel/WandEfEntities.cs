/*
 * Configures the Entity Framework model for the application's database, and the attribute points
 * Entity Framework at WandDbConfiguration for its code-based configuration. The context exposes
 * the main entity sets, and MapModel, called from OnModelCreating, declares keys, relationships,
 * ignored members and the store functions. Most relationships name an existing code property as
 * their foreign key, so code and navigation stay in step; where none is named, Entity Framework
 * picks one by convention. Keys marked as not generated must be set by the caller before insert.
 */
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;

namespace WandModel
{
    /// <summary>
    /// Entity Framework context of the whole model. The parameterless constructor takes its
    /// connection from the setting named WandEfEntities in the application's config file.
    /// </summary>
    [DbConfigurationType(typeof(WandDbConfiguration))]
    public partial class WandEfEntities : DbContext
    {
        /// <summary>
        /// The "name=" form makes Entity Framework use only the named connection-string entry and
        /// fail if the config lacks it, instead of treating the text as a database name.
        /// </summary>
        public WandEfEntities()
            : base("name=WandEfEntities")
        {
            // As in WandModelContext: the initializer is off, so Entity Framework never creates or
            // alters the schema, which must match the database.
            Database.SetInitializer<WandEfEntities>(null);
        }

        #region properties
        /// <summary>
        /// DbContext assigns these sets when the context is constructed. Types without a set here,
        /// such as Mastro or Pagamento, are still in the model through MapModel and are reached
        /// with Set&lt;T&gt;().
        /// </summary>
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

        /// <summary>
        /// Entity Framework calls this once per context type and caches the resulting model, so
        /// changes to MapModel take effect only when the application starts again.
        /// </summary>
        protected override void OnModelCreating(DbModelBuilder modelBuilder)
        {
            MapModel(modelBuilder);
        }

        /// <summary>
        /// The mapping of the model, shared by WandModelContext: keys that the classes do not name
        /// Id, the foreign keys of the navigations that go with a scalar code, the computed members
        /// that are not columns, and the QuabeRio store functions.
        /// </summary>
        internal static void MapModel(DbModelBuilder modelBuilder)
        {
            // Creating the convention triggers its static constructor, which registers the SQLite
            // functions, and Apply adds their store definitions once the store model exists.
            modelBuilder.Conventions.Add(new QuabeRio.EdmFunctionsConvention());
            // Registering these types with no configuration puts them in the model even when no
            // set or navigation here reaches them; RigaAutomatismo takes its Id as key by
            // convention.
            modelBuilder.Entity<Automatismo>();
            modelBuilder.Entity<RigaAutomatismo>();

            // In-memory helpers, not tables.
            modelBuilder.Ignore<PartitaChiusura>();
            // Ignore also stops Entity Framework from following navigations into these types, so
            // no table or column is expected for them.
            modelBuilder.Ignore<TerzoIntermediarioSoggettoEmittente>();

            // Master data and documents
            modelBuilder.Entity<Acconto>().HasKey(x => x.acc_cod);
            // Each of these keys has a name the key convention cannot find, since it looks only
            // for Id or the class name plus Id, so HasKey names it.
            modelBuilder.Entity<AliquotaIva>().HasKey(x => x.IvaCod);
            modelBuilder.Entity<Banca>().HasKey(x => x.cod);
            modelBuilder.Entity<Categoria>().HasKey(x => x.CatCod);
            modelBuilder.Entity<CicloVerniciatura>().HasKey(x => x.ciclo_verniciatura_id);
            // Composite keys list their parts in this order, which is also the order Find expects,
            // e.g. Find(accCod, ivaCod).
            modelBuilder.Entity<DettaglioAcconto>().HasKey(x => new { x.acc_cod, x.iva_cod });
            modelBuilder.Entity<FaseCicloVerniciatura>().HasKey(x => x.fase_ciclo_verniciatura_id);
            modelBuilder.Entity<Persona>().HasKey(x => x.prs_cod);
            modelBuilder.Entity<RappresentanteFiscale>().HasKey(x => x.rf_id);
            modelBuilder.Entity<RisorsaFaseCicloVerniciatura>().HasKey(x => x.risorsa_fase_ciclo_verniciatura_id);
            modelBuilder.Entity<TipoCategoria>().HasKey(x => x.Cod);
            modelBuilder.Entity<Valuta>().HasKey(x => x.ValCod);
            modelBuilder.Entity<VeicoliFlotta>().HasKey(x => x.veiflotta_id);

            // Accounting
            modelBuilder.Entity<Causale>().HasKey(x => x.CauCod).Property(x => x.CauCod).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Optional: a causale may have no contoIva, and Conto.causalis lists those pointing at
            // the account through cau_cnt_id_iva.
            modelBuilder.Entity<Causale>().HasOptional(x => x.contoIva).WithMany(x => x.causalis).HasForeignKey(x => x.cau_cnt_id_iva);
            modelBuilder.Entity<Conto>().HasOptional(x => x.Tipo).WithMany(x => x.Conti).HasForeignKey(x => x.IdTipoConto);
            modelBuilder.Entity<Conto>().HasOptional(x => x.Mastro).WithMany(x => x.Conti).HasForeignKey(x => x.IdMastro);
            // WithMany() without an argument leaves SezioneBilancio with no collection of its
            // Mastro rows, matching that class.
            modelBuilder.Entity<Mastro>().HasOptional(x => x.SezioneBilancio).WithMany().HasForeignKey(x => x.SezioneBilancioId);
            // Self-reference that builds the account tree: a Mastro with IdParent null is a root,
            // and Children lists the rows naming it as parent.
            modelBuilder.Entity<Mastro>().HasOptional(x => x.Parent).WithMany(x => x.Children).HasForeignKey(x => x.IdParent);
            modelBuilder.Entity<Pagamento>().HasKey(x => x.PagCod);
            modelBuilder.Entity<Pagamento>().HasOptional(x => x.TipoPagamento).WithMany(x => x.pagamenti).HasForeignKey(x => x.tpag_id);
            // Account types, document types and balance sections are fixed codes of the enums.
            modelBuilder.Entity<TipoConto>().Property(x => x.Id).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<TipoDocumento>().HasKey(x => x.tipdoc_id).Property(x => x.tipdoc_id).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Database generation is off, so each row's Id is the enum value that IsAttivita,
            // IsPassivita, IsCosto and IsRicavo compare against.
            modelBuilder.Entity<SezioneBilancio>().Property(x => x.Id).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Required: every PrimaNota must name an existing causale through pn_cau_cod, and
            // Causale has no collection back.
            modelBuilder.Entity<PrimaNota>().HasRequired(x => x.causale).WithMany().HasForeignKey(x => x.pn_cau_cod);
            modelBuilder.Entity<PrimaNota>().HasOptional(x => x.contoClienteFornitore).WithMany(x => x.prima_nota_master).HasForeignKey(x => x.pn_cnt_id_cliente_fornitore);
            modelBuilder.Entity<PrimaNota>().HasOptional(x => x.pagamento).WithMany(x => x.prima_nota_master).HasForeignKey(x => x.pn_pag_cod);
            // With cascade on, deleting a PrimaNota through the context also marks its loaded
            // dettagli and dettagliIva as deleted; rows not loaded depend on the database
            // constraint. No foreign-key property is named, so the key column follows convention.
            modelBuilder.Entity<PrimaNota>().HasMany(x => x.dettagli).WithRequired(x => x.primaNotaMaster).WillCascadeOnDelete(true);
            modelBuilder.Entity<PrimaNota>().HasMany(x => x.dettagliIva).WithRequired(x => x.primaNotaMaster).WillCascadeOnDelete(true);
            modelBuilder.Entity<PrimaNotaDettaglio>().HasRequired(x => x.causale).WithMany().HasForeignKey(x => x.pnd_cau_cod);
            modelBuilder.Entity<PrimaNotaDettaglio>().HasRequired(x => x.conto).WithMany(x => x.prima_nota_dettagli).HasForeignKey(x => x.pnd_cnt_id);
            modelBuilder.Entity<PrimaNota>().HasOptional(x => x.tipoContoClienteFornitore).WithMany(x => x.prima_nota_master).HasForeignKey(x => x.pn_tipcnt_id);
            modelBuilder.Entity<PrimaNota>().HasOptional(x => x.tipoDocumento).WithMany(x => x.prima_nota_master).HasForeignKey(x => x.pn_tipdoc_id);
            // These members are computed in memory; ignoring them keeps the mapping from expecting
            // columns for them.
            modelBuilder.Entity<PrimaNota>().Ignore(x => x.dettagliCostiRicaviRegistrazioneFattura);
            modelBuilder.Entity<PrimaNota>().Ignore(x => x.importoClienteFornitoreRegistrazionePagamento).Ignore(x => x.importoClienteFornitoreRegistrazioneIncasso).Ignore(x => x.importoCassaBancaRegistrazionePagamento).Ignore(x => x.importoCassaBancaRegistrazioneIncasso);
            modelBuilder.Entity<PrimaNotaDettaglio>().HasOptional(x => x.pagamento).WithMany(x => x.prima_nota_dettagli);
            // Configured from the TipoConto side because PrimaNotaDettaglio has no navigation to
            // it; pnd_tipcnt_id may be null.
            modelBuilder.Entity<TipoConto>().HasMany(x => x.prima_nota_dettagli).WithOptional().HasForeignKey(x => x.pnd_tipcnt_id);
            modelBuilder.Entity<PrimaNotaIva>().HasRequired(x => x.iva).WithMany(x => x.prima_nota_iva).HasForeignKey(x => x.pni_iva_cod);
            // A Partita can point at a whole PrimaNota, at one of its detail rows, or at neither,
            // since both links are optional.
            modelBuilder.Entity<Partita>().HasOptional(x => x.primaNota).WithMany(x => x.partite).HasForeignKey(x => x.pt_pn_id);
            modelBuilder.Entity<Partita>().HasOptional(x => x.primaNotaDettaglio).WithMany(x => x.partite).HasForeignKey(x => x.pt_pnd_id);
            modelBuilder.Entity<Partita>().HasOptional(x => x.conto).WithMany(x => x.partite).HasForeignKey(x => x.pt_cnt_id);
            modelBuilder.Entity<Partita>().HasOptional(x => x.tipoPagamento).WithMany(x => x.partites).HasForeignKey(x => x.tpag_id);
            // Self-reference: pt_id_partita_saldata names the partita this one settles, and
            // partiteSaldo on that partita lists every partita settling it.
            modelBuilder.Entity<Partita>().HasOptional(x => x.partitaSaldata).WithMany(x => x.partiteSaldo).HasForeignKey(x => x.pt_id_partita_saldata);
            modelBuilder.Entity<Partita>().HasOptional(x => x.documento).WithMany().HasForeignKey(x => x.doc_cod);
            // Required, unlike the optional Pagamento and Partita links to TipoPagamento, so every
            // instalment must carry a tpag_id that exists.
            modelBuilder.Entity<RataPagamento>().HasRequired(x => x.tipoPagamento).WithMany(x => x.rate_pagamenti).HasForeignKey(x => x.tpag_id);

            // Staff attendance
            modelBuilder.Entity<Operaio>().HasKey(x => x.Key).Property(x => x.Key).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // Optional: a worker with a null ProfOrarioCod has no profile, and
            // ProfiloOrario.Operai lists the workers that name it.
            modelBuilder.Entity<Operaio>().HasOptional(x => x.ProfiliOrario).WithMany(x => x.Operai).HasForeignKey(x => x.ProfOrarioCod);
            // Prog is an identity column, so the database assigns it on insert and Entity
            // Framework reads the new value back after SaveChanges.
            modelBuilder.Entity<OraPresenza>().HasKey(x => x.Prog).Property(x => x.Prog).HasDatabaseGeneratedOption(DatabaseGeneratedOption.Identity);
            // Both links are required and have no collection on the other side, so an attendance
            // row needs an existing causale and an existing worker.
            modelBuilder.Entity<OraPresenza>().HasRequired(x => x.CausaliOrePresenza).WithMany().HasForeignKey(x => x.CauOrePreCod);
            modelBuilder.Entity<OraPresenza>().HasRequired(x => x.Operai).WithMany().HasForeignKey(x => x.OpeKey);
            modelBuilder.Entity<OraPresenza>().Ignore(x => x.Entrata).Ignore(x => x.Uscita);
            modelBuilder.Entity<CausaleOrePresenza>().HasKey(x => x.Cod).Property(x => x.Cod).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<CausaleOrePresenza>().HasRequired(x => x.TipologieOrePresenza).WithMany(x => x.causali_ore_presenza).HasForeignKey(x => x.TipolOrePresenzaCod);
            modelBuilder.Entity<TipologiaOraPresenza>().HasKey(x => x.Cod).Property(x => x.Cod).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            modelBuilder.Entity<ProfiloOrario>().HasKey(x => x.Cod).Property(x => x.Cod).HasDatabaseGeneratedOption(DatabaseGeneratedOption.None);
            // WithRequired() gives the day rows no navigation back to the profile; their
            // ProfOrarioCod is also the first part of their key.
            modelBuilder.Entity<ProfiloOrario>().HasMany(x => x.OrarioGiornaliero).WithRequired().HasForeignKey(x => x.ProfOrarioCod);
            // One row per profile and day: rows (1, 3) and (1, 4) can coexist, but a second (1, 3)
            // is a duplicate key.
            modelBuilder.Entity<OrarioGiornaliero>().HasKey(x => new { x.ProfOrarioCod, x.NumeroGiorno });
            // The key has no year, so each month-day pair is a single row, e.g. (12, 25) stands
            // for that date in every year.
            modelBuilder.Entity<Festivita>().HasKey(x => new { x.Mese, x.Giorno });
            // One total per worker and date; the members ignored below have no columns.
            modelBuilder.Entity<TotaleOreGiornaliere>().HasKey(x => new { x.OpeKey, x.Data });
            modelBuilder.Entity<TotaleOreGiornaliere>().Ignore(x => x.Matematico).Ignore(x => x.Scarto).Ignore(x => x.Arrotondato).Ignore(x => x.Straordinario).Ignore(x => x.Assenza);

            // Repair practices
            modelBuilder.Entity<Pratica>().HasKey(x => x.PraCod);
            // Vehicle and claim are optional; Veicolo.Pratiche lists a vehicle's practices, while
            // Sinistro has no collection back.
            modelBuilder.Entity<Pratica>().HasOptional(x => x.Veicolo).WithMany(x => x.Pratiche).HasForeignKey(x => x.VeiCod);
            modelBuilder.Entity<Pratica>().HasOptional(x => x.sinistro).WithMany().HasForeignKey(x => x.SinCod);
            // Images link through pra_cod and photos through a conventional foreign key; both
            // links are optional, so an image or photo may belong to no practice.
            modelBuilder.Entity<Pratica>().HasMany(x => x.immagini).WithOptional(x => x.pratiche).HasForeignKey(x => x.pra_cod);
            modelBuilder.Entity<Pratica>().HasMany(x => x.Fotografie).WithOptional(x => x.Pratica);
            modelBuilder.Entity<Documento>().HasKey(x => x.DocCod);
            // A document may have no practice; Pratica.Documenti lists the documents naming it
            // through PraCod.
            modelBuilder.Entity<Documento>().HasOptional(x => x.Pratica).WithMany(x => x.Documenti).HasForeignKey(x => x.PraCod);
            modelBuilder.Entity<Documento>().HasMany(x => x.voci).WithOptional().HasForeignKey(x => x.doc_cod);
            // The three total tables require a document and have DocCod as the first part of their
            // composite keys. So each document has one TotaleIva per IvaCod, one TotaleCategoria
            // per CatCod and one TotaleCategoriaXIva per CatCod and IvaCod pair.
            modelBuilder.Entity<Documento>().HasMany(x => x.TotaliIva).WithRequired(x => x.Documento).HasForeignKey(x => x.DocCod);
            modelBuilder.Entity<Documento>().HasMany(x => x.TotaliCategoria).WithRequired(x => x.Documento).HasForeignKey(x => x.DocCod);
            modelBuilder.Entity<Documento>().HasMany(x => x.TotaliCategorieXIva).WithRequired(x => x.Documento).HasForeignKey(x => x.DocCod);
            modelBuilder.Entity<Voce>().HasKey(x => x.voc_cod);
            modelBuilder.Entity<Sinistro>().HasKey(x => x.sin_cod);
            // Claim links: each VeicoloXSinistro requires its claim, while a Cai row may belong to
            // none.
            modelBuilder.Entity<Sinistro>().HasMany(x => x.veicoli_x_sinistro).WithRequired(x => x.sinistri).HasForeignKey(x => x.sin_cod);
            modelBuilder.Entity<Sinistro>().HasMany(x => x.cais).WithOptional(x => x.sinistri).HasForeignKey(x => x.sin_cod);
            // The key is the ordered pair, so (A, B) and (B, A) are distinct rows, and both
            // directions of one link can be stored.
            modelBuilder.Entity<RelazionePratiche>().HasKey(x => new { x.pra_cod, x.pra_cod_vs });
            // Only pra_cod_vs is tied to a Pratica here; pra_cod carries no mapped relation.
            modelBuilder.Entity<RelazionePratiche>().HasRequired(x => x.praticaControparte).WithMany().HasForeignKey(x => x.pra_cod_vs);
            modelBuilder.Entity<Cai>().HasKey(x => x.cai_cod);
            // The two optional vehicle links, through vei_cod_cli and vei_cod_cp, each have their
            // own collection on Veicolo, cais and cais1, so Entity Framework keeps them apart.
            modelBuilder.Entity<Cai>().HasOptional(x => x.veicoli).WithMany(x => x.cais).HasForeignKey(x => x.vei_cod_cli);
            modelBuilder.Entity<Cai>().HasOptional(x => x.veicoli1).WithMany(x => x.cais1).HasForeignKey(x => x.vei_cod_cp);
            modelBuilder.Entity<Cliente>().HasKey(x => x.CliCod);
            modelBuilder.Entity<Cliente>().HasRequired(x => x.conti).WithMany(x => x.clienti).HasForeignKey(x => x.cli_cnt_id);
            modelBuilder.Entity<Fotografia>().HasKey(x => x.FotoCod);
            modelBuilder.Entity<Immagine>().HasKey(x => x.img_cod);
            modelBuilder.Entity<TotaleCategoria>().HasKey(x => new { x.DocCod, x.CatCod });
            modelBuilder.Entity<TotaleCategoriaXIva>().HasKey(x => new { x.DocCod, x.CatCod, x.IvaCod });
            modelBuilder.Entity<TotaleIva>().HasKey(x => new { x.DocCod, x.IvaCod });
            modelBuilder.Entity<Veicolo>().HasKey(x => x.VeiCod);
            // Join entity between vehicles and claims: the composite key allows one row per pair,
            // and both sides are required.
            modelBuilder.Entity<VeicoloXSinistro>().HasKey(x => new { x.vei_cod, x.sin_cod });
            modelBuilder.Entity<VeicoloXSinistro>().HasRequired(x => x.veicoli).WithMany(x => x.veicoli_x_sinistro).HasForeignKey(x => x.vei_cod);
        }
    }
}
