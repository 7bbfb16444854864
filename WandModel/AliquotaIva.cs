/*
 * Represents one AliquotaIva record as a bindable object and adds a lookup by rate against an
 * Entity Framework context. Each property setter stores a value only when it differs from the
 * current one and then raises PropertyChanged with the property's name. Scalar properties hold
 * codes, the rate, a validity range and flags; virtual properties hold related objects and eight
 * collections, which the constructor creates empty. FindByAliquota queries Context.AliquoteIva and
 * always returns an instance, either a matching row or a fresh fallback object, never null.
 */
namespace WandModel
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Linq;
    using QuabeRio;
    using System.Data.Entity;

    public class AliquotaIva : INotifyPropertyChanged
    {
        private int _ivaCod;
        private string _codice;
        private string _descrizione;
        private Nullable<decimal> _aliquota;
        private Nullable<System.DateTime> _validitaDa;
        private Nullable<System.DateTime> _validitaA;
        private bool _ordinaria;
        private Nullable<int> _ivaCodSostituente;
        private Nullable<int> _tipoIvaId;
        private string _opiva_id;
        private Nullable<decimal> _percentualeIndetraibilita;
        private bool _reverseCharge;
        private bool _nonComputaLiquidazione;
        /// <summary>
        /// The type refers to itself through this collection and through _aliquote_iva2; the class
        /// links neither to _ivaCodSostituente.
        /// </summary>
        private ObservableCollection<AliquotaIva> _aliquote_iva1;
        private AliquotaIva _aliquote_iva2;
        private TipoIva _TipoIva;
        private ObservableCollection<AttribuzioneIva> _attribuzioni_iva;
        private OperazioneIva _operazioneIva;
        private ObservableCollection<Voce> _vocis;
        private ObservableCollection<DettaglioAcconto> _dettagli_acconti;
        private ObservableCollection<DettaglioAcconto> _dettagli_acconti1;
        private ObservableCollection<Anticipo> _anticipis;
        private ObservableCollection<PrimaNotaIva> _prima_nota_iva;
        private ObservableCollection<VoceTemplateDocumento> _voci_template_documenti;

        /// <summary>
        /// The eight collections are created so callers can add to them at once; their setters run,
        /// but no handler can be attached yet, so no events fire. Scalar fields keep their
        /// defaults: IvaCod 0, the bools false, the nullables null.
        /// </summary>
        public AliquotaIva()
        {
            aliquote_iva1 = new ObservableCollection<AliquotaIva>();
            attribuzioni_iva = new ObservableCollection<AttribuzioneIva>();
            vocis = new ObservableCollection<Voce>();
            dettagli_acconti = new ObservableCollection<DettaglioAcconto>();
            dettagli_acconti1 = new ObservableCollection<DettaglioAcconto>();
            anticipis = new ObservableCollection<Anticipo>();
            prima_nota_iva = new ObservableCollection<PrimaNotaIva>();
            voci_template_documenti = new ObservableCollection<VoceTemplateDocumento>();
        }

        public int IvaCod
        {
            get { return _ivaCod; }
            set
            {
                // Int comparison; assigning the current value again raises nothing, and a new
                // instance reports IvaCod 0 until set.
                if (value != _ivaCod)
                {
                    _ivaCod = value;
                    NotifyPropertyChanged("IvaCod");
                }
            }
        }

        public string Codice
        {
            get { return _codice; }
            set
            {
                // String inequality compares contents, case-sensitive, so "A" to "a" notifies
                // while an equal string does not; null differs from any string.
                if (value != _codice)
                {
                    _codice = value;
                    NotifyPropertyChanged("Codice");
                }
            }
        }

        public string Descrizione
        {
            get { return _descrizione; }
            set
            {
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged("Descrizione");
                }
            }
        }

        public Nullable<decimal> Aliquota
        {
            get { return _aliquota; }
            set
            {
                // Decimal values compare regardless of scale, so 22 and 22.00 are equal and the
                // second assignment is ignored. FindByAliquota matches database rows against this
                // value.
                if (value != _aliquota)
                {
                    _aliquota = value;
                    NotifyPropertyChanged("Aliquota");
                }
            }
        }

        public Nullable<System.DateTime> ValiditaDa
        {
            get { return _validitaDa; }
            set
            {
                // Nothing here checks ValiditaDa against ValiditaA; each setter accepts any date
                // or null. DateTime equality compares ticks only, ignoring Kind.
                if (value != _validitaDa)
                {
                    _validitaDa = value;
                    NotifyPropertyChanged("ValiditaDa");
                }
            }
        }

        public Nullable<System.DateTime> ValiditaA
        {
            get { return _validitaA; }
            set
            {
                if (value != _validitaA)
                {
                    _validitaA = value;
                    NotifyPropertyChanged("ValiditaA");
                }
            }
        }

        public bool Ordinaria
        {
            get { return _ordinaria; }
            set
            {
                // A new instance starts false, so assigning false to it raises no event.
                if (value != _ordinaria)
                {
                    _ordinaria = value;
                    NotifyPropertyChanged("Ordinaria");
                }
            }
        }

        public Nullable<int> IvaCodSostituente
        {
            get { return _ivaCodSostituente; }
            set
            {
                if (value != _ivaCodSostituente)
                {
                    // Stored as a plain number; nothing here ties it to aliquote_iva2 or checks
                    // that it names an existing record.
                    _ivaCodSostituente = value;
                    NotifyPropertyChanged("IvaCodSostituente");
                }
            }
        }

        public Nullable<int> TipoIvaId
        {
            get { return _tipoIvaId; }
            set
            {
                if (value != _tipoIvaId)
                {
                    // Set independently of the TipoIva reference; assigning one leaves the other
                    // unchanged, so the two can disagree until something outside this class aligns
                    // them.
                    _tipoIvaId = value;
                    NotifyPropertyChanged("TipoIvaId");
                }
            }
        }

        public string opiva_id
        {
            get { return _opiva_id; }
            set
            {
                if (value != _opiva_id)
                {
                    _opiva_id = value;
                    NotifyPropertyChanged("opiva_id");
                }
            }
        }

        public Nullable<decimal> percentualeIndetraibilita
        {
            get { return _percentualeIndetraibilita; }
            set
            {
                if (value != _percentualeIndetraibilita)
                {
                    // No range check; any decimal or null is stored as given.
                    _percentualeIndetraibilita = value;
                    NotifyPropertyChanged("percentualeIndetraibilita");
                }
            }
        }

        public bool reverseCharge
        {
            get { return _reverseCharge; }
            set
            {
                if (value != _reverseCharge)
                {
                    _reverseCharge = value;
                    NotifyPropertyChanged("reverseCharge");
                }
            }
        }

        public bool nonComputaLiquidazione
        {
            get { return _nonComputaLiquidazione; }
            set
            {
                if (value != _nonComputaLiquidazione)
                {
                    _nonComputaLiquidazione = value;
                    NotifyPropertyChanged("nonComputaLiquidazione");
                }
            }
        }

        public virtual ObservableCollection<AliquotaIva> aliquote_iva1
        {
            get { return _aliquote_iva1; }
            set
            {
                // Adding an item to this collection does not set that item's aliquote_iva2, nor
                // does setting aliquote_iva2 add to any collection; each side is updated on its
                // own.
                if (value != _aliquote_iva1)
                {
                    _aliquote_iva1 = value;
                    NotifyPropertyChanged("aliquote_iva1");
                }
            }
        }

        public virtual AliquotaIva aliquote_iva2
        {
            get { return _aliquote_iva2; }
            set
            {
                // AliquotaIva defines no == operator, so this is a reference comparison.
                if (value != _aliquote_iva2)
                {
                    _aliquote_iva2 = value;
                    NotifyPropertyChanged("aliquote_iva2");
                }
            }
        }

        public virtual TipoIva TipoIva
        {
            get { return _TipoIva; }
            set
            {
                // TipoIva defines no == operator, so this is a reference comparison.
                if (value != _TipoIva)
                {
                    _TipoIva = value;
                    NotifyPropertyChanged("TipoIva");
                }
            }
        }

        public virtual ObservableCollection<AttribuzioneIva> attribuzioni_iva
        {
            get { return _attribuzioni_iva; }
            set
            {
                if (value != _attribuzioni_iva)
                {
                    _attribuzioni_iva = value;
                    NotifyPropertyChanged("attribuzioni_iva");
                }
            }
        }

        public virtual OperazioneIva operazioneIva
        {
            get { return _operazioneIva; }
            set
            {
                if (value != _operazioneIva)
                {
                    // Independent of opiva_id; assigning either leaves the other unchanged.
                    _operazioneIva = value;
                    NotifyPropertyChanged("operazioneIva");
                }
            }
        }

        public virtual ObservableCollection<Voce> vocis
        {
            get { return _vocis; }
            set
            {
                if (value != _vocis)
                {
                    _vocis = value;
                    NotifyPropertyChanged("vocis");
                }
            }
        }

        public virtual ObservableCollection<DettaglioAcconto> dettagli_acconti
        {
            get { return _dettagli_acconti; }
            set
            {
                // dettagli_acconti and dettagli_acconti1 are separate collections of the same
                // element type; nothing in this class links or syncs them.
                if (value != _dettagli_acconti)
                {
                    _dettagli_acconti = value;
                    NotifyPropertyChanged("dettagli_acconti");
                }
            }
        }

        public virtual ObservableCollection<DettaglioAcconto> dettagli_acconti1
        {
            get { return _dettagli_acconti1; }
            set
            {
                // Replacing the collection raises PropertyChanged; item changes inside it raise
                // only the collection's own CollectionChanged.
                if (value != _dettagli_acconti1)
                {
                    _dettagli_acconti1 = value;
                    NotifyPropertyChanged("dettagli_acconti1");
                }
            }
        }

        public virtual ObservableCollection<Anticipo> anticipis
        {
            get { return _anticipis; }
            set
            {
                if (value != _anticipis)
                {
                    _anticipis = value;
                    NotifyPropertyChanged("anticipis");
                }
            }
        }

        public virtual ObservableCollection<PrimaNotaIva> prima_nota_iva
        {
            get { return _prima_nota_iva; }
            set
            {
                if (value != _prima_nota_iva)
                {
                    _prima_nota_iva = value;
                    NotifyPropertyChanged("prima_nota_iva");
                }
            }
        }

        public virtual ObservableCollection<VoceTemplateDocumento> voci_template_documenti
        {
            get { return _voci_template_documenti; }
            set
            {
                if (value != _voci_template_documenti)
                {
                    _voci_template_documenti = value;
                    NotifyPropertyChanged("voci_template_documenti");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called by every setter after the field is stored, so handlers that read the property see
        /// the new value.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns the instance itself, so a binding or expression that needs a named property can
        /// reach the whole object; it never raises PropertyChanged.
        /// </summary>
        public AliquotaIva This
        {
            get { return this; }
        }

        #region Find
        /// <summary>
        /// Runs a LINQ to Entities query on Context.AliquoteIva and returns the first row whose
        /// Aliquota equals the argument, or else a fresh AliquotaIva. No ordering is given, so with
        /// several rows of the same rate the one returned is whichever the database yields first.
        /// Searching 10 with no row at that rate returns an instance with IvaCod 0, Aliquota null
        /// and empty collections that is not attached to Context; callers cannot test for null to
        /// detect a miss. A null Context throws before any query runs.
        /// </summary>
        public static AliquotaIva FindByAliquota(WandEfEntities Context, decimal? decAliquotaToSearch)
        {
            // Created before the query and used only as the fallback; it is discarded when a row
            // matches.
            AliquotaIva returnObject = new AliquotaIva();

            // The comparison is translated to SQL and evaluated by the database; ?? replaces a
            // null from FirstOrDefault with the fallback object.
            returnObject = Context.AliquoteIva.FirstOrDefault(x => x.Aliquota == decAliquotaToSearch) ?? returnObject;

            return returnObject;
        }
        #endregion
    }
}
