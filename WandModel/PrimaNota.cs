/*
 * Models one accounting record: a header, its detail rows (dettagli) with dare and avere amounts,
 * its iva rows (dettagliIva) and its partite. It raises change notifications so bound views can
 * follow both the header fields and the totals computed from the rows. createInvoiceRecord
 * rebuilds dettagli for a Fattura or NotaCredito causale from header values, iva rows and rows
 * staged by prepareDettagliCostiRicaviRegistrazioneFattura, then adds partite when the causale
 * asks for them. The Incasso and Pagamento builders produce a cassa/banca row, a cliente/fornitore
 * row and an optional abbuono row, and attach closing partite. Handlers wired in the constructor
 * re-announce the totals whenever rows or their amounts change, and a few methods query
 * WandEfEntities for duplicates or remove children.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data.Entity;



namespace WandModel
{
    public class PrimaNota : INotifyPropertyChanged
    {

        private int _id;
        private int _registrazioneNumero;
        private DateTime _registrazioneData;
        private int _pn_cau_cod;
        private Nullable<int> _pn_cnt_id_cliente_fornitore;
        private Nullable<int> _pn_tipcnt_id;
        private Nullable<int> _pn_tipdoc_id;
        private string _documentoNumero;
        private string _documentoSerie;
        private Nullable<decimal> _documentoNumeroInteger;
        private Nullable<System.DateTime> _documentoData;
        private Nullable<decimal> _documentoTotale;
        private Nullable<int> _protocolloNumero;
        private string _protocolloSerie;
        private Nullable<int> _competenza;
        private Nullable<System.DateTime> _competenzaIva;
        private string _tipoRegistroIva;
        private Nullable<int> _numeroRegistroIva;
        private string _note;
        private byte[] _pn_row_ver;
        private Nullable<int> _pn_pag_cod;
        private Causale _causale;
        private Conto _contoClienteFornitore;
        private ObservableCollection<PrimaNotaDettaglio> _dettagli;
        private ObservableCollection<PrimaNotaIva> _dettagliIva;
        private TipoConto _tipoContoClienteFornitore;
        private TipoDocumento _tipoDocumento;
        private ObservableCollection<Partita> _partite;
        private Pagamento _pagamento;
        /// <summary>
        /// Set by OncausaleChanging to the causale in place just before a change, so
        /// UpdateCausaleDettagli can tell which rows followed the old causale and move only those
        /// rows to the new one.
        /// </summary>
        private Causale _oldCausale;

        /// <summary>
        /// The three collections must exist before InitializeObject runs, because it subscribes to
        /// their CollectionChanged events. Reversing the order would dereference null collections.
        /// </summary>
        public PrimaNota()
        {
            this.dettagli = new ObservableCollection<PrimaNotaDettaglio>();
            this.dettagliIva = new ObservableCollection<PrimaNotaIva>();
            this.partite = new ObservableCollection<Partita>();
            InitializeObject();
        }

        /// <summary>
        /// Only the collection instances present at this moment are watched. A collection assigned
        /// later through the dettagli or dettagliIva setter gets no handler, so the totals would
        /// stop being re-announced for it.
        /// </summary>
        private void InitializeObject()
        {
            this.dettagli.CollectionChanged += OnDettagliCollectionChanged;
            this.dettagliIva.CollectionChanged += OnDettagliIvaCollectionChanged;
        }

        /// <summary>
        /// Every scalar property follows this pattern: the setter stores the value and raises
        /// PropertyChanged only when the new value differs. Assigning the same value again is
        /// silent.
        /// </summary>
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((value != this._id))
                {
                    _id = value;
                    NotifyPropertyChanged(nameof(id));
                }
            }
        }

        public int registrazioneNumero
        {
            get
            {
                return this._registrazioneNumero;
            }
            set
            {
                if ((value != this._registrazioneNumero))
                {
                                     _registrazioneNumero = value;
                    NotifyPropertyChanged(nameof(registrazioneNumero));
                }
            }
        }

        public System.DateTime registrazioneData
        {
            get
            {
                return this._registrazioneData;
            }
            set
            {
                if ((value != this._registrazioneData))
                {
                                        _registrazioneData = value;
                    NotifyPropertyChanged(nameof(registrazioneData));
                }
            }
        }

        public int pn_cau_cod
        {
            get
            {
                return this._pn_cau_cod;
            }
            set
            {
                if ((value != this._pn_cau_cod))
                {
                    _pn_cau_cod = value;
                    NotifyPropertyChanged(nameof(pn_cau_cod));
                }
            }
        }

        public Nullable<int> pn_cnt_id_cliente_fornitore
        {
            get
            {
                return this._pn_cnt_id_cliente_fornitore;
            }
            set
            {
                if ((value != this._pn_cnt_id_cliente_fornitore))
                {
                    _pn_cnt_id_cliente_fornitore = value;
                    NotifyPropertyChanged(nameof(pn_cnt_id_cliente_fornitore));
                }
            }
        }

        public Nullable<int> pn_tipcnt_id
        {
            get
            {
                return this._pn_tipcnt_id;
            }
            set
            {
                if ((value != this._pn_tipcnt_id))
                {
                    _pn_tipcnt_id = value;
                    NotifyPropertyChanged(nameof(pn_tipcnt_id));
                }
            }
        }

        public Nullable<int> pn_tipdoc_id
        {
            get
            {
                return this._pn_tipdoc_id;
            }
            set
            {
                if ((value != this._pn_tipdoc_id))
                {
                    _pn_tipdoc_id = value;
                    NotifyPropertyChanged(nameof(pn_tipdoc_id));
                }
            }
        }
        public string documentoNumero
        {
            get
            {
                return this._documentoNumero;
            }
            set
            {
                if ((value != this._documentoNumero))
                {
                    _documentoNumero = value;
                    NotifyPropertyChanged(nameof(documentoNumero));
                }
            }
        }

        public string documentoSerie
        {
            get
            {
                return this._documentoSerie;
            }
            set
            {
                if ((value != this._documentoSerie))
                {
                    _documentoSerie = value;
                    NotifyPropertyChanged(nameof(documentoSerie));
                }
            }
        }

        public Nullable<decimal> documentoNumeroInteger
        {
            get
            {
                return this._documentoNumeroInteger;
            }
            set
            {
                if ((value != this._documentoNumeroInteger))
                {
                    _documentoNumeroInteger = value;
                    NotifyPropertyChanged(nameof(documentoNumeroInteger));
                }
            }
        }

        public Nullable<System.DateTime> documentoData
        {
            get
            {
                return this._documentoData;
            }
            set
            {
                if ((value != this._documentoData))
                {
                    _documentoData = value;
                    NotifyPropertyChanged(nameof(documentoData));
                }
            }
        }

        public Nullable<decimal> documentoTotale
        {
            get
            {
                return this._documentoTotale;
            }
            set
            {
                if ((value != this._documentoTotale))
                {
                    _documentoTotale = value;
                    NotifyPropertyChanged(nameof(documentoTotale));
                }
            }
        }

        public Nullable<int> protocolloNumero
        {
            get
            {
                return this._protocolloNumero;
            }
            set
            {
                if ((value != this._protocolloNumero))
                {
                    _protocolloNumero = value;
                    NotifyPropertyChanged(nameof(protocolloNumero));
                }
            }
        }

        public string protocolloSerie
        {
            get
            {
                return this._protocolloSerie;
            }
            set
            {
                if ((value != this._protocolloSerie))
                {
                    _protocolloSerie = value;
                    NotifyPropertyChanged(nameof(protocolloSerie));
                }
            }
        }

        public Nullable<int> competenza
        {
            get
            {
                return this._competenza;
            }
            set
            {
                if ((value != this._competenza))
                {
                    _competenza = value;
                    NotifyPropertyChanged(nameof(competenza));
                }
            }
        }

        public Nullable<System.DateTime> competenzaIva
        {
            get
            {
                return this._competenzaIva;
            }
            set
            {
                if ((value != this._competenzaIva))
                {
                    _competenzaIva = value;
                    NotifyPropertyChanged(nameof(competenzaIva));
                }
            }
        }

        public string tipoRegistroIva
        {
            get
            {
                return this._tipoRegistroIva;
            }
            set
            {
                if ((value != this._tipoRegistroIva))
                {
                    _tipoRegistroIva = value;
                    NotifyPropertyChanged(nameof(tipoRegistroIva));
                }
            }
        }

        public Nullable<int> numeroRegistroIva
        {
            get
            {
                return this._numeroRegistroIva;
            }
            set
            {
                if ((value != this._numeroRegistroIva))
                {
                    _numeroRegistroIva = value;
                    NotifyPropertyChanged(nameof(numeroRegistroIva));
                }
            }
        }

        public string note
        {
            get
            {
                return this._note;
            }
            set
            {
                if ((value != this._note))
                {
                    _note = value;
                    NotifyPropertyChanged(nameof(note));
                }
            }
        }

        /// <summary>
        /// For byte[] the != test compares references, not contents. A different array holding the
        /// same bytes still counts as a change and raises the event.
        /// </summary>
        public byte[] pn_row_ver
        {
            get
            {
                return this._pn_row_ver;
            }
            set
            {
                if ((value != this._pn_row_ver))
                {
                    _pn_row_ver = value;
                    NotifyPropertyChanged(nameof(pn_row_ver));
                }
            }
        }

        public Nullable<int> pn_pag_cod
        {
            get
            {
                return this._pn_pag_cod;
            }
            set
            {
                if ((value != this._pn_pag_cod))
                {
                    _pn_pag_cod = value;
                    NotifyPropertyChanged(nameof(pn_pag_cod));
                }
            }
        }

        /// <summary>
        /// The steps run in a fixed order. OncausaleChanging records the outgoing causale first.
        /// The field is then replaced and announced, and OncausaleChanged derives pn_tipdoc_id and
        /// updates rows using both the old and new values. Assigning the same instance skips all of
        /// this.
        /// </summary>
        public virtual Causale causale
        {
            get
            {
                return this._causale;
            }
            set
            {
                if (!object.ReferenceEquals(this._causale, value))
                {
                    OncausaleChanging(value);
                    this._causale = value;
                    NotifyPropertyChanged(nameof(causale));
                    OncausaleChanged();
                }
            }
        }

        /// <summary>
        /// Only remembers the outgoing causale. The value argument is not used here.
        /// </summary>
        private void OncausaleChanging(Causale value)
        {
            _oldCausale = _causale;
        }

        /// <summary>
        /// Keeps pn_tipdoc_id in line with the causale. Example: a causale whose TipoDocumento is 2
        /// sets pn_tipdoc_id to 2. A TipoDocumento of 0, null or less sets it to null, and so does
        /// a null causale. Because this setter raises its own notification, a caller that also
        /// assigns pn_tipdoc_id must do so after causale, or its value is overwritten.
        /// </summary>
        private void OncausaleChanged()
        {
            if ((_causale != null))
            {
                if ((_causale.TipoDocumento ?? 0) > 0)
                {
                    pn_tipdoc_id = _causale.TipoDocumento;
                }
                else
                {
                    pn_tipdoc_id = null;
                }

                // Called only for a non-null causale, because UpdateCausaleDettagli reads CauCod
                // from the new value.
                UpdateCausaleDettagli(_causale);
            }
            else
            {
                pn_tipdoc_id = null;
            }
        }
        
        public virtual Conto contoClienteFornitore
        {
            get
            {
                return this._contoClienteFornitore;
            }
            set
            {
                if (!object.ReferenceEquals(this._contoClienteFornitore, value))
                {
                    this._contoClienteFornitore = value;
                    NotifyPropertyChanged(nameof(contoClienteFornitore));
                }
            }
        }

        /// <summary>
        /// Replacing the collection does not move the CollectionChanged subscription made in
        /// InitializeObject onto the new instance.
        /// </summary>
        public virtual ObservableCollection<PrimaNotaDettaglio> dettagli
        {
            get
            {
                return this._dettagli ;
            }
            set
            {
                if (!object.ReferenceEquals(this._dettagli, value))
                {
                    this._dettagli = value;
                    NotifyPropertyChanged(nameof(dettagli));
                }
            }
        }

        public virtual ObservableCollection<PrimaNotaIva> dettagliIva
        {
            get
            {
                return this._dettagliIva;
            }
            set
            {
                if (!object.ReferenceEquals(this._dettagliIva, value))
                {
                    this._dettagliIva = value;
                    NotifyPropertyChanged(nameof(dettagliIva));
                }
            }
        }

        public virtual TipoConto tipoContoClienteFornitore
        {
            get
            {
                return this._tipoContoClienteFornitore;
            }
            set
            {
                if (!object.ReferenceEquals(this._tipoContoClienteFornitore, value))
                {
                    this._tipoContoClienteFornitore = value;
                    NotifyPropertyChanged(nameof(tipoContoClienteFornitore));
                }
            }
        }

        public virtual TipoDocumento tipoDocumento
        {
            get
            {
                return this._tipoDocumento;
            }
            set
            {
                if (!object.ReferenceEquals(this._tipoDocumento, value))
                {
                    this._tipoDocumento = value;
                    NotifyPropertyChanged(nameof(tipoDocumento));
                }
            }
        }

        public virtual ObservableCollection<Partita> partite
        {
            get
            {
                return this._partite ;
            }
            set
            {
                if (!object.ReferenceEquals(this._partite, value))
                {
                    this._partite = value;
                    NotifyPropertyChanged(nameof(partite));
                }
            }
        }

        public virtual Pagamento pagamento
        {
            get
            {
                return this._pagamento;
            }
            set
            {
                if (!object.ReferenceEquals(this._pagamento, value))
                {
                    this._pagamento = value;
                    NotifyPropertyChanged(nameof(pagamento));
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged with the given name. The Notify... helpers further down and
        /// several setters pass literal names of computed properties that have no backing field of
        /// their own.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName = "")
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Staging list of cost and revenue rows. prepareDettagliCostiRicaviRegistrazioneFattura
        /// fills it, and createRowsInvoiceRecord re-adds its rows to dettagli after wiping that
        /// collection. The setter compares references only.
        /// </summary>
        private ObservableCollection<PrimaNotaDettaglio> _dettagliCostiRicaviRegistrazioneFattura = new ObservableCollection<PrimaNotaDettaglio>();
        public ObservableCollection<PrimaNotaDettaglio> dettagliCostiRicaviRegistrazioneFattura
        {
            set
            {
                if ((_dettagliCostiRicaviRegistrazioneFattura != value))
                {
                    _dettagliCostiRicaviRegistrazioneFattura = value;
                    NotifyPropertyChanged("");
                }
            }
            get
            {
                return _dettagliCostiRicaviRegistrazioneFattura;
            }
        }

        /// <summary>
        /// Must run before createInvoiceRecord. It picks the dettagli whose conto has a Mastro in
        /// the Costo or Ricavo sezione. The ToList snapshot means the later wipe of dettagli does
        /// not affect the staged rows. Every row must have a non-null conto, or the filter throws.
        /// </summary>
        public void prepareDettagliCostiRicaviRegistrazioneFattura()
        {
            var list = dettagli.Where(x => x.conto.Mastro != null && ((x.conto.Mastro.SezioneBilancioId == (int)SezioniBilancioEnum.Costo) || (x.conto.Mastro.SezioneBilancioId == (int)SezioniBilancioEnum.Ricavo))).ToList();
            // Clears and refills the same instance instead of assigning a new one, so anything
            // bound to dettagliCostiRicaviRegistrazioneFattura keeps seeing the current contents.
            dettagliCostiRicaviRegistrazioneFattura.Clear();
            foreach (var d in list)
            {
                dettagliCostiRicaviRegistrazioneFattura.Add(d);
            }
        
    }


    /// <summary>
    /// Copies header values and relations from another record into this one. Relations such as
    /// causale, pagamento and contoClienteFornitore are shared by reference. The rows are rebuilt
    /// as new objects through copyDettagli and copyDettagliIva. The partite collection is not
    /// touched by this method.
    /// </summary>
    public void copy(PrimaNota primaNota)
        {
            this.id = primaNota.id;
            this.registrazioneNumero = primaNota.registrazioneNumero;
            this.registrazioneData = primaNota.registrazioneData;
            this.documentoNumero = primaNota.documentoNumero;
            // Each string with a null guard is copied only when the source is non-null. A null
            // documentoSerie, protocolloSerie, tipoRegistroIva or note in the source therefore
            // leaves this record's current value in place, while documentoNumero is assigned
            // directly and does become null.
            if (primaNota.documentoSerie != null)
            {
                this.documentoSerie = string.Copy(primaNota.documentoSerie);
            }
            this.documentoData = primaNota.documentoData;
            this.documentoTotale = primaNota.documentoTotale;
            this.protocolloNumero = primaNota.protocolloNumero;
            if (primaNota.protocolloSerie != null)
            {
                this.protocolloSerie = string.Copy(primaNota.protocolloSerie);
            }
            this.competenza = primaNota.competenza;
            this.competenzaIva = primaNota.competenzaIva;
            if (primaNota.tipoRegistroIva != null)
            {
                this.tipoRegistroIva = string.Copy(primaNota.tipoRegistroIva);
            }
            this.numeroRegistroIva = primaNota.numeroRegistroIva;
            if (primaNota.note != null)
            {
                this.note = string.Copy(primaNota.note);
            }
            this.pn_row_ver = primaNota.pn_row_ver;
            // Setting causale fires OncausaleChanged, which overwrites pn_tipdoc_id and rewrites
            // the causale of the current dettagli. Because pn_tipdoc_id is assigned again at the
            // end and the rows are replaced just after, the final state matches the source.
            this.causale = primaNota.causale;
            this.pn_cau_cod = primaNota.pn_cau_cod;
            this.pagamento = primaNota.pagamento;
            this.pn_pag_cod = primaNota.pn_pag_cod;
            this.contoClienteFornitore = primaNota.contoClienteFornitore;
            this.pn_cnt_id_cliente_fornitore = primaNota.pn_cnt_id_cliente_fornitore;
            this.copyDettagli(primaNota.dettagli);
            this.copyDettagliIva(primaNota.dettagliIva);
            this.tipoContoClienteFornitore = primaNota.tipoContoClienteFornitore;
            this.pn_tipcnt_id = primaNota.pn_tipcnt_id;
            this.tipoDocumento = primaNota.tipoDocumento;
            this.pn_tipdoc_id = primaNota.pn_tipdoc_id;
        }

        /// <summary>
        /// Removes every existing row, then adds fresh copies, so this record never holds the
        /// source's row objects.
        /// </summary>
        private void copyDettagli(IEnumerable<PrimaNotaDettaglio> dettagli)
        {
            this.dettagli.removeRange(this.dettagli.ToList());
            addDettagli(dettagli);
        }

        /// <summary>
        /// Each copy gets its master reference before assign runs, and is only then added to
        /// dettagli, which subscribes its PropertyChanged through OnDettagliCollectionChanged.
        /// </summary>
        private void addDettagli(IEnumerable<PrimaNotaDettaglio> dettagli)
        {
            foreach (PrimaNotaDettaglio primaNotaDettaglio in dettagli)
            {
                PrimaNotaDettaglio nuovoDettaglio = new PrimaNotaDettaglio();
                nuovoDettaglio.primaNotaMaster = this;
                nuovoDettaglio.assign(primaNotaDettaglio);
                this.dettagli.Add(nuovoDettaglio);
            }
        }

        /// <summary>
        /// Same replace-then-copy pattern as copyDettagli, for the iva rows.
        /// </summary>
        private void copyDettagliIva(IEnumerable<PrimaNotaIva> dettagli)
        {
            this.dettagliIva.removeRange(this.dettagliIva.ToList());
            foreach (PrimaNotaIva primaNotaIva in dettagli)
            {
                PrimaNotaIva nuovaIva = new PrimaNotaIva();
                nuovaIva.primaNotaMaster = this;
                nuovaIva.assign(primaNotaIva);
                this.dettagliIva.Add(nuovaIva);
            }
        }

        private void addNewDettagliIva(IEnumerable<PrimaNotaIva> dettagli)
        {
            foreach (PrimaNotaIva primaNotaIva in dettagli)
            {
                PrimaNotaIva nuovaIva = new PrimaNotaIva();
                nuovaIva.primaNotaMaster = this;
                nuovaIva.assign(primaNotaIva);
                nuovaIva.id = 0;
                this.dettagliIva.Add(nuovaIva);
            }
        }

        private void copyPartite(IEnumerable<Partita> partite)
        {
            this.partite.Clear();
            foreach (Partita partita in partite)
            {
                Partita nuovaPartita = new Partita();
                nuovaPartita.primaNota = this;
                nuovaPartita.assign(partita);
                nuovaPartita.id = 0;
                this.partite.Add(nuovaPartita);
            }
        }

        /// <summary>
        /// Resets the record for a new entry. Dates become the current time, competenza becomes 0
        /// rather than null, and several strings become empty rather than null. Rows, iva rows,
        /// staged cost and revenue rows and partite are all emptied.
        /// </summary>
        public void clear()
        {
            this.id = 0;
            this.registrazioneNumero = 0;
            this.registrazioneData = System.DateTime.Now;
            this.documentoNumero = null;
            this.documentoSerie = "";
            this.documentoData = null;
            this.documentoTotale = null;
            this.protocolloNumero = null;
            this.protocolloSerie = "";
            this.competenza = 0;
            this.competenzaIva = System.DateTime.Now;
            this.tipoRegistroIva = "";
            this.numeroRegistroIva = null;
            this.note = "";
            // Assigning null here runs OncausaleChanged, which also sets pn_tipdoc_id to null
            // before the explicit assignment further down.
            this.causale = null;
            this.pn_cau_cod = 0;
            this.pagamento = null;
            this.pn_pag_cod = null;
            this.contoClienteFornitore = null;
            this.pn_cnt_id_cliente_fornitore = null;
            // dettagli and dettagliIva are emptied through removeRange over a ToList snapshot, so
            // the enumeration does not run over the collection being modified. partite uses Clear.
            dettagli.removeRange(dettagli.ToList());
            dettagliIva.removeRange(dettagliIva.ToList());
            dettagliCostiRicaviRegistrazioneFattura.Clear();
            this.tipoContoClienteFornitore = null;
            this.pn_tipcnt_id = null;
            this.tipoDocumento = null;
            this.pn_tipdoc_id = null;
            partite.Clear();
            pagamento = null;
        }

        /// <summary>
        /// Returns the cost rows for a causale whose riferimentoFornitori is true, or the revenue
        /// rows when riferimentoClienti is true. tipoDocumento and causale must both be set, or it
        /// throws. If neither check is true, the result is an empty collection.
        /// </summary>
        public ObservableCollection<PrimaNotaDettaglio> righeCostiRicavi()
        {
            ObservableCollection<PrimaNotaDettaglio> riga = new ObservableCollection<PrimaNotaDettaglio>();
            if (tipoDocumento == null)
            {
                throw new Exception("Non è possibile determinare il tipo di documento relativo alla registrazione.");
            }
            if (causale == null)
            {
                throw new Exception("Causale non impostata. Non è possibile determinare il tipo di documento relativo alla registrazione.");
            }
            if (causale.riferimentoFornitori())
            {
                // righe Costi
                riga = new ObservableCollection<PrimaNotaDettaglio>(dettagli.Where(x => x.conto.IsCosto).ToList());
            }
            // Evaluated after the Fornitori check and assigned unconditionally. When both checks
            // are true, the Ricavi rows replace the Costi rows.
            if (causale.riferimentoClienti())
            {
                // righe Ricavi
                riga = new ObservableCollection<PrimaNotaDettaglio>(dettagli.Where(x => x.conto.IsRicavo).ToList());
            }
            return riga;
        }

        /// <summary>
        /// righeCosti, righeRicavi and righeIva return new collections on each call, so adding to
        /// or removing from them does not change dettagli. Every row needs a non-null conto, and
        /// for righeIva a non-null conto.Tipo.
        /// </summary>
        public ObservableCollection<PrimaNotaDettaglio> righeCosti()
        {
            return new ObservableCollection<PrimaNotaDettaglio>(dettagli.Where(x => x.conto.IsCosto).ToList());
        }

        public ObservableCollection<PrimaNotaDettaglio> righeRicavi()
        {
            return new ObservableCollection<PrimaNotaDettaglio>(dettagli.Where(x => x.conto.IsRicavo).ToList());
        }

        public ObservableCollection<PrimaNotaDettaglio> righeIva()
        {
            return new ObservableCollection<PrimaNotaDettaglio>(dettagli.Where(x => x.conto.Tipo.IsIva).ToList());
        }


        /// <summary>
        /// Builds the cliente or fornitore row of an invoice record from contoClienteFornitore,
        /// which must be non-null, and documentoTotale. Any tipoRiferimento other than Fornitori or
        /// Clienti throws.
        /// </summary>
        private PrimaNotaDettaglio buildRigaClienteFornitore()
        {
            PrimaNotaDettaglio riga;
            switch (causale.tipoRiferimento)
            {
                case Causale.TipiRiferimentiEnum.Fornitori:
                case Causale.TipiRiferimentiEnum.Clienti:
                    {
                        riga = new PrimaNotaDettaglio()
                        {
                            pnd_cau_cod = this.pn_cau_cod,
                            causale = causale,
                            pnd_cnt_id = this.contoClienteFornitore.Id,
                            conto = this.contoClienteFornitore
                        };
                        // pnd_tipcnt_id follows tipoRiferimento, so
                        // getRigaClienteFornitoreRegistrazionePagamento can later find this row by
                        // type.
                        switch (causale.tipoRiferimento)
                        {
                            case Causale.TipiRiferimentiEnum.Clienti:
                                riga.pnd_tipcnt_id = (int)TipiContoEnum.Clienti;
                                break;
                            case Causale.TipiRiferimentiEnum.Fornitori:
                                riga.pnd_tipcnt_id = (int)TipiContoEnum.Fornitori;
                                break;
                        }
                        // Fattura with Clienti and NotaCredito with Fornitori put documentoTotale
                        // in dare. NotaCredito with Clienti and Fattura with Fornitori put it in
                        // avere. Example: a Clienti Fattura totalling 1220 gives dare 1220, avere
                        // 0. Any other TipoDocumento throws.
                        if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.Fattura)
                            &&
                            (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Clienti)
                           )
                        {
                            riga.dare = documentoTotale;
                            riga.avere = 0;
                        }
                        else if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.NotaCredito)
                            &&
                            (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Fornitori)
                           )
                        {
                            riga.dare = documentoTotale;
                            riga.avere = 0;
                        }
                        else if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.NotaCredito)
                           &&
                            (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Clienti)
                          )
                        {
                            riga.dare = 0;
                            riga.avere = documentoTotale;
                        }
                        else if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.Fattura)
                           &&
                            (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Fornitori)
                          )
                        {
                            riga.dare = 0;
                            riga.avere = documentoTotale;
                        }
                        else
                        {
                            throw new Exception("Tipo documento non ammesso o riferimento errato nella causale contabile");
                        }
                        // Copying gestionePartite here is what lets creaPartite later find this
                        // row as the one that carries partite when the flag is "C".
                        riga.flagPartite = causale.gestionePartite;
                        break;
                    }
                default:
                    throw new Exception("Tipo riferimento non ammesso");
            }
            return riga;
        }

        /// <summary>
        /// Builds the single iva row of an invoice record. Its conto comes from the causale, and
        /// its amount is the sum of importoIva over dettagliIva, so the iva rows must be filled in
        /// first.
        /// </summary>
        private List<PrimaNotaDettaglio> buildRigheIva()
        {
            List<PrimaNotaDettaglio> retList = new List<PrimaNotaDettaglio>();

            PrimaNotaDettaglio riga;
            switch (causale.tipoRiferimento)
            {
                case Causale.TipiRiferimentiEnum.Fornitori:
                case Causale.TipiRiferimentiEnum.Clienti:
                    {
                        riga = new PrimaNotaDettaglio()
                        {
                            pnd_cau_cod = this.pn_cau_cod,
                            causale = causale,
                        };
                        // Without cau_cnt_id_iva the row would have no account id, so the build
                        // stops here with an exception.
                        if (causale.cau_cnt_id_iva == null)
                        {
                            throw new Exception("Nella causale non è stao impostato correttamente il conto iva.");
                        }
                        riga.pnd_cnt_id = causale.cau_cnt_id_iva.Value;
                        riga.conto = causale.contoIva;
                        riga.pnd_tipcnt_id = (int)TipiContoEnum.Iva;

                        // The iva row is always on the opposite side of the cliente/fornitore row.
                        // Example: a Clienti Fattura of 1220 with iva rows whose importoIva total
                        // 220 gives this row avere 220, against dare 1220 on the cliente row.
                        if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.Fattura)
                            && (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Clienti)
                           )
                        {
                            riga.dare = 0;
                            riga.avere = dettagliIva.Sum(x => x.importoIva);
                        }
                        else if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.Fattura)
                            && (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Fornitori)
                           )
                        {
                            riga.dare = dettagliIva.Sum(x => x.importoIva);
                            riga.avere = 0;
                        }
                        else if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.NotaCredito)
                            && (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Fornitori)
                           )
                        {
                            riga.dare = 0;
                            riga.avere = dettagliIva.Sum(x => x.importoIva);
                        }
                        else if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.NotaCredito)
                            && (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Clienti)
                           )
                        {
                            riga.dare = dettagliIva.Sum(x => x.importoIva);
                            riga.avere = 0;
                        }
                        else
                        {
                            throw new Exception("Tipo documento non ammesso o riferimento errato nella causale contabile");
                        }
                        break;
                    }
                default:
                    throw new Exception("Tipo riferimento non ammesso");
            }

            // Returns a one-element list, which createRowsInvoiceRecord adds in a loop.
            retList.Add(riga);
            return retList;
        }

        /// <summary>
        /// Rewrites dettagli in a fixed order: cliente/fornitore row, iva row, then the staged cost
        /// and revenue rows. It then renumbers everything from 1. Any rows not in the staging list
        /// are dropped.
        /// </summary>
        private void createRowsInvoiceRecord()
        {
            dettagli.removeRange(dettagli.ToList());
            // riga cliente o fornitore

            PrimaNotaDettaglio riga = buildRigaClienteFornitore();
            dettagli.Add(riga);

            // riga iva
            var righeIva = buildRigheIva();
            foreach (PrimaNotaDettaglio r in righeIva)
            {
                dettagli.Add(r);
            }
            // The staged rows are the same objects that were in dettagli before the wipe. Here
            // they take the header's causale code and causale, and their account id is re-read
            // from conto.
            foreach (PrimaNotaDettaglio r in dettagliCostiRicaviRegistrazioneFattura)
            {
                r.pnd_cau_cod = this.pn_cau_cod;
                r.causale = causale;
                r.pnd_cnt_id = r.conto.Id;
                r.pnd_tipcnt_id = r.conto.Tipo.Id;
                r.pnd_tipcnt_id = (int)TipiContoEnum.Generico;
                dettagli.Add(r);
            }

            // righe corrente
            int i = 0;
            // Numbering runs after all rows are in place, so numeroRiga follows collection order.
            // Example: one cliente row, one iva row and two revenue rows are numbered 1 to 4.
            foreach (PrimaNotaDettaglio r in dettagli)
            {
                r.numeroRiga = ++i;
            }
        }

        /// <summary>
        /// Copies each iva row's code from its iva relation, which must be loaded, then numbers the
        /// rows 1..n in collection order.
        /// </summary>
        private void createRowsPrimaNotaIvaInvoiceRecord()
        {
            foreach (PrimaNotaIva pnIva in dettagliIva)
            {
                pnIva.pni_iva_cod = pnIva.iva.IvaCod;
            }

            int i = 0;
            foreach (PrimaNotaIva pnIva in dettagliIva)
            {
                pnIva.numeroRiga = ++i;
            }
        }

        /// <summary>
        /// creaPartite also adds each new Partita to its row's own partite collection, so after
        /// this call the same objects sit in both the header and the row collections.
        /// </summary>
        private void createPartiteInvoiceRecord()
        {
            partite.Clear();
            partite.addRange(creaPartite());
        }

        /// <summary>
        /// Requires causale with a non-null TipoDocumento, contoClienteFornitore with a Tipo, and
        /// documentoData for Clienti. documentoTotale must be set for the cliente/fornitore row,
        /// and prepareDettagliCostiRicaviRegistrazioneFattura must already have staged the cost or
        /// revenue rows. Any TipoDocumento other than Fattura or NotaCredito throws before anything
        /// is changed.
        /// </summary>
        public void createInvoiceRecord()
        {

            // Value throws InvalidOperationException when the causale has no TipoDocumento.
            TipoDocumento.TipoDocumentoEnum tipoDoc = (TipoDocumento.TipoDocumentoEnum)causale.TipoDocumento.Value;
            Causale.TipiRiferimentiEnum tipoRif = causale.tipoRiferimento;

            if ((tipoDoc != TipoDocumento.TipoDocumentoEnum.Fattura) && (tipoDoc != TipoDocumento.TipoDocumentoEnum.NotaCredito))
            {
                throw new Exception("Tipo documento non ammesso");
            }
            // Overwrites the type and document ids from the account and the causale, whatever the
            // caller set before.
            pn_tipcnt_id = contoClienteFornitore.Tipo.Id;
            pn_tipdoc_id = (int)tipoDoc;

            // competenze

            if (tipoRif == Causale.TipiRiferimentiEnum.Clienti)
            {
                // Clienti records take the fiscal year from documentoData, while other references
                // use registrazioneData. For example, a document dated in one year but recorded in
                // the next gets the document's year for Clienti and the recording year otherwise.
                competenza = documentoData.Value.Year;
            }
            else
            {
                competenza = registrazioneData.Year;
            }
            
            // competenzaIva follows the same rule as competenza, but keeps the whole date instead
            // of just the year.
            if (tipoRif == Causale.TipiRiferimentiEnum.Clienti)
            {
                competenzaIva = documentoData.Value;
            }
            else
            {
                competenzaIva = registrazioneData;
            }

            // la causale non specifica il registro iva o il tipo documento non presume presenza di iva
            tipoRegistroIva = causale.tipoRegistro;

            // When the causale gives no register, Clienti defaults to "V" and Fornitori to "A".
            // Any other reference leaves the register blank.
            if (string.IsNullOrWhiteSpace(tipoRegistroIva))
            {
                if (tipoRif == Causale.TipiRiferimentiEnum.Clienti)
                {
                    tipoRegistroIva = 'V'.ToString();
                }
                else if (tipoRif == Causale.TipiRiferimentiEnum.Fornitori)
                {
                    tipoRegistroIva = 'A'.ToString();
                }
            }

            // Rows must exist before partite are made, because creaPartite reads each row's
            // flagPartite and its dare or avere.
            createRowsInvoiceRecord();
            createRowsPrimaNotaIvaInvoiceRecord();

            // Partite are created only when the causale's gestionePartite is "C" and a pagamento
            // is set. Otherwise any existing partite are left as they are.
            if ((causale.gestionePartite == 'C'.ToString()) && (pagamento != null))
            {
                createPartiteInvoiceRecord();
            }

        }

        /// <summary>
        /// Marks every row, iva row and partita for deletion in the context. Each loop ends only
        /// when removing an entity from its DbSet also takes it out of this record's collection.
        /// Otherwise Count never drops and the loop does not end.
        /// </summary>
        public void deleteChildren(WandEfEntities entities)
        {
            while (dettagli.Count > 0)
            {
                entities.PrimaNotaDettagli.Remove(dettagli.First());
            }
            while (dettagliIva.Count > 0)
            {
                entities.PrimaNotaIva.Remove(dettagliIva.First());
            }
            while (partite.Count > 0)
            {
                entities.Partite.Remove(partite.First());
            }
        }

        /// <summary>
        /// imponibile and imposta treat null amounts as zero, unlike totaleImponibile and
        /// totaleImposta, which call Value.
        /// </summary>
        private decimal imponibile()
        {
            return dettagliIva.Sum(x => x.imponibile.GetValueOrDefault());
        }

        private decimal imposta()
        {
            return dettagliIva.Sum(x => x.importoIva.GetValueOrDefault());
        }

        /// <summary>
        /// Gathers partite only from rows flagged "C". In an invoice record built by
        /// createInvoiceRecord, that is the cliente/fornitore row when the causale's
        /// gestionePartite is "C".
        /// </summary>
        private List<Partita> creaPartite()
        {
            List<Partita> retList = new List<Partita>();

            foreach (PrimaNotaDettaglio dett in dettagli)
            {
                if (dett.flagPartite == 'C'.ToString())
                {
                    retList.AddRange(createPartite(dett));
                }
            }
            return retList;
        }

        /// <summary>
        /// Splits one flagged row's amount into a base and the whole record's tax, then asks
        /// Partita.creaPartite to build the items. A row with both sides zero, or both non-zero,
        /// yields an empty list.
        /// </summary>
        private List<Partita> createPartite(PrimaNotaDettaglio dett)
        {
            decimal importoBase;
            decimal imposta = this.imposta();
            decimal importoTotale;
            SegnoPartitaEnum segno;

            List<Partita> retList = new List<Partita>();

            if (dett.flagPartite == 'C'.ToString())
            {

                // The side that holds the amount decides the sign: dare only gives Dare and avere
                // only gives Avere.
                if ((dett.dare != 0) && (dett.avere == 0))
                {
                    segno = SegnoPartitaEnum.Dare;
                    importoTotale = dett.dare.Value;
                }
                else if ((dett.avere != 0) && (dett.dare == 0))
                {
                    segno = SegnoPartitaEnum.Avere;
                    importoTotale = dett.avere.Value;
                }
                else
                {
                    return retList;
                }
                // Example: a row of 1220 with imposta 220 gives base 1000 and tax 220. If the row
                // were 100 against imposta 220, the tax is capped to 100 and the base becomes 0.
                // With no tax, the base is the full amount. The capping changes only this local
                // value, not the method imposta().
                if (imposta > 0)
                {
                    if (importoTotale > imposta)
                    {
                        importoBase = importoTotale - imposta;
                    }
                    else
                    {
                        imposta = importoTotale;
                        importoBase = 0;
                    }

                }
                else
                {
                    importoBase = importoTotale;
                }
                // A pagamento on the row takes priority. Otherwise the header's pagamento is used.
                Pagamento pag = (dett.pagamento == null) ? this.pagamento : dett.pagamento;
                // pn_tipdoc_id, documentoData and documentoTotale must all be set here, or Value
                // throws.
                var list = Partita.creaPartite(dett.conto, pn_tipdoc_id.Value, documentoNumero, documentoSerie, documentoData.Value, importoBase, imposta, documentoTotale.Value, pag, segno);
                // The items are attached to the row's own partite collection and returned for the
                // header's partite.
                dett.partite.addRange(list);
                retList.AddRange(list);

            }
            return retList;
        }

        private List<Partita> createPartite2(PrimaNotaDettaglio dett)
        {
            List<Partita> retList = new List<Partita>();

            if (dett.flagPartite == 'C'.ToString())
            {
                Pagamento pag = (dett.pagamento == null) ? this.pagamento : dett.pagamento;
                var list = createPartiteRiga(dett.conto, dett.dare.Value, dett.avere.Value, pn_tipdoc_id.Value, documentoNumero, documentoSerie, documentoData.Value, imposta(), documentoTotale.Value, pag);
                dett.partite.addRange(list);
            }
            return retList;

        }

        /// <summary>
        /// Static form of the split in createPartite, fed with explicit values instead of a row.
        /// The same rules apply: one-sided amounts only, and tax capped at the total, so dare 500
        /// with imposta 700 gives base 0 and tax 500.
        /// </summary>
        public static List<Partita> createPartiteRiga(Conto conto, decimal dare, decimal avere, int documentoTipo, string documentoNumero, string documentoSerie, DateTime documentoData, decimal imposta, decimal documentoTotale, Pagamento pagamento)
        {
            List<Partita> retList = new List<Partita>();

            decimal importoBase;
            SegnoPartitaEnum segno;
            decimal importoTotale;

            if ((dare != 0) && (avere == 0))
            {
                segno = SegnoPartitaEnum.Dare;
                importoTotale = dare;
            }
            else if ((avere != 0) && (dare == 0))
            {
                segno = SegnoPartitaEnum.Avere;
                importoTotale = avere;
            }
            else
            {
                return retList;
            }
            if (imposta > 0)
            {
                if (importoTotale > imposta)
                {
                    importoBase = importoTotale - imposta;
                }
                else
                {
                    imposta = importoTotale;
                    importoBase = 0;
                }

            }
            else
            {
                importoBase = importoTotale;
            }
            retList = Partita.creaPartite(conto, documentoTipo, documentoNumero, documentoSerie, documentoData, importoBase, imposta, documentoTotale, pagamento, segno);
            return retList;
        }

        /// <summary>
        /// Checked in order, the branches give: Fattura with Fornitori gives Dare, Fattura with
        /// Clienti gives Avere, NotaCredito with Clienti gives Dare, NotaCredito with Fornitori
        /// gives Avere. For other references, Fattura and NotaCredito both hit a Dare branch first.
        /// Any other TipoDocumento throws.
        /// </summary>
        public SegnoPartitaEnum segno()
        {
            SegnoPartitaEnum ret;
 
            Causale.TipiRiferimentiEnum tipoRif = causale.tipoRiferimento;
            if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.Fattura)
                && (tipoRif != Causale.TipiRiferimentiEnum.Clienti)
               )
            {
                ret = SegnoPartitaEnum.Dare;
            }
            else if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.NotaCredito)
                && (tipoRif != Causale.TipiRiferimentiEnum.Fornitori)
               )
            {
                ret = SegnoPartitaEnum.Dare;
            }
            else if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.NotaCredito)
                && (tipoRif != Causale.TipiRiferimentiEnum.Clienti)
               )
            {
                ret = SegnoPartitaEnum.Avere;
            }
            else if ((causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.Fattura)
               && (tipoRif != Causale.TipiRiferimentiEnum.Fornitori)
              )
            {
                ret = SegnoPartitaEnum.Avere;
            }
            else
            {
                throw new Exception("Tipo documento non ammesso o riferimento errato nella causale contabile");
            }
            return ret;
        }
        private void setRowsCausale()
        {
            foreach (PrimaNotaDettaglio riga in dettagli)
            {
                riga.causale = this.causale;
                riga.pnd_cau_cod = this.pn_cau_cod;
            }
        }

        private PrimaNotaDettaglio getRigaClienteRegistrazioneIncassoFattura()
        {
            if (dettagli.Count == 0)
            {
                throw new PrimaNotaException("La registrazione non contiene righe.");
            }

            if (dettagli.Where(x => x.pnd_tipcnt_id == (int)TipiContoEnum.Clienti).Count() == 0)
            {
                throw new PrimaNotaException("La registrazione di incasso deve contenere una riga con il conto del cliente.");
            }

            if (dettagli.Where(x => x.pnd_tipcnt_id == (int)TipiContoEnum.Clienti).Count() > 1)
            {
                throw new PrimaNotaException("La registrazione di incasso non può contenere più di una riga con il conto del cliente.");
            }

            return dettagli.Where(x => x.pnd_tipcnt_id == (int)TipiContoEnum.Clienti).First();
        }

        private List<PrimaNotaDettaglio> getRigheContropartitaClienteRegistrazioneIncassoFattura()
        {
            List<PrimaNotaDettaglio> retList = null;
            if (dettagli.Count == 0)
            {
                throw new PrimaNotaException("La registrazione non contiene righe.");
            }

            if (dettagli.Where(x => x.pnd_tipcnt_id != (int)TipiContoEnum.Clienti).Count() > 0)
            {
                retList = dettagli.Where(x => x.pnd_tipcnt_id != (int)TipiContoEnum.Clienti).ToList();
            }
            else
            {
                throw new PrimaNotaException("La registrazione di incasso non può contenere più di una riga con il conto del cliente.");
            }
            return retList;
        }

        /// <summary>
        /// Finds the single row typed Clienti or Fornitori. It throws PrimaNotaException when there
        /// are no rows at all, no such row, or more than one. It therefore never returns null, and
        /// the null checks in its callers are never reached.
        /// </summary>
        private PrimaNotaDettaglio getRigaClienteFornitoreRegistrazionePagamento()
        {
            if (dettagli.Count == 0)
            {
                throw new PrimaNotaException("La registrazione non contiene righe.");
            }
            if (dettagli.Where(x => x.pnd_tipcnt_id == (int)TipiContoEnum.Clienti || x.pnd_tipcnt_id == (int)TipiContoEnum.Fornitori).Count() == 0)
            {
                throw new PrimaNotaException("La registrazione di incasso deve contenere una riga con il conto del fornitore.");
            }
            if (dettagli.Where(x => x.pnd_tipcnt_id == (int)TipiContoEnum.Clienti || x.pnd_tipcnt_id == (int)TipiContoEnum.Fornitori).Count() > 1)
            {
                throw new PrimaNotaException("La registrazione di incasso non può contenere più di una riga con il conto del fornitore.");
            }
            return dettagli.Where(x => x.pnd_tipcnt_id == (int)TipiContoEnum.Clienti || x.pnd_tipcnt_id == (int)TipiContoEnum.Fornitori).First();
        }

        // proprietà per binding dtaContopartite
        public decimal importoClienteFornitoreRegistrazionePagamento
        {
            // For a Pagamento record, the cliente/fornitore amount sits in dare, matching
            // creaRigaClienteFornitorePagamento. A null dare makes Value throw.
            get
            {
                var riga = getRigaClienteFornitoreRegistrazionePagamento();
                if (riga != null)
                {
                    return riga.dare.Value;
                }
                return 0;
            }

            // Writing the amount goes straight into the row's dare. The empty property name passed
            // to NotifyPropertyChanged is raised only when the value actually changes.
            set
            {
                var riga = getRigaClienteFornitoreRegistrazionePagamento();
                if (riga != null)
                {
                    if (riga.dare.Value != value)
                    {
                        riga.dare = value;
                        NotifyPropertyChanged("");
                    }
                }
            }
        }

        // proprietà per binding dtaContopartite
        public decimal importoClienteFornitoreRegistrazioneIncasso
        {
            // Same row as the Pagamento property, but an Incasso puts the cliente/fornitore amount
            // in avere, matching creaRigaClienteFornitoreIncasso.
            get
            {
                var riga = getRigaClienteFornitoreRegistrazionePagamento();
                if (riga != null)
                {
                    return riga.avere.Value;
                }
                return 0;
            }

            set
            {
                var riga = getRigaClienteFornitoreRegistrazionePagamento();
                if (riga != null)
                {
                    if (riga.avere.Value != value)
                    {
                        riga.avere = value;
                        NotifyPropertyChanged("");
                    }
                }
            }
        }
        /// <summary>
        /// The row is found only by pnd_tipcnt_id equal to Banche. It throws when there are no
        /// rows, no Banche row, or more than one.
        /// </summary>
        private PrimaNotaDettaglio getRigaCassaBancaRegistrazionePagamento()
        {
            if (dettagli.Count == 0)
            {
                throw new PrimaNotaException("La registrazione non contiene righe.");
            }

            List<PrimaNotaDettaglio> bancaList = dettagli.Where(x => x.pnd_tipcnt_id == (int)TipiContoEnum.Banche).ToList();
            int count = bancaList.Count();
            if (count == 0)
            {
                throw new PrimaNotaException("La registrazione di pagamento deve contenere una riga con il conto di tipo banca.");
            }
            if (count > 1)
            {
                throw new PrimaNotaException("La registrazione di incasso non può contenere più di una riga con il conto di tipo banca.");
            }
            return bancaList.First();
        }

        /// <summary>
        /// Both the Pagamento and Incasso variants return the conto of the same Banche row, and
        /// they throw whenever the lookup does.
        /// </summary>
        public Conto contoCassaBancaRegistrazionePagamento
        {
            get
            {
                var riga = getRigaCassaBancaRegistrazionePagamento();
                if (riga != null)
                {
                    return riga.conto;
                }
                return null;
            }
        }

        public Conto contoCassaBancaRegistrazioneIncasso
        {
            get
            {
                var riga = getRigaCassaBancaRegistrazionePagamento();
                if (riga != null)
                {
                    return riga.conto;
                }
                return null;
            }
        }


        // proprietà per binding dtaContopartite
        public decimal importoCassaBancaRegistrazionePagamento
        {
            // A Pagamento takes money out, so the bank amount is read and written on avere. The
            // Incasso property below uses dare instead.
            get
            {
                var riga = getRigaCassaBancaRegistrazionePagamento();
                if (riga != null)
                {
                    return riga.avere.Value;
                }
                return 0;
            }

            set
            {
                var riga = getRigaCassaBancaRegistrazionePagamento();
                if (riga != null)
                {
                    if (riga.avere.Value != value)
                    {
                        riga.avere = value;
                        NotifyPropertyChanged("");
                    }
                }
            }
        }

        // proprietà per binding dtaContopartite
        public decimal importoCassaBancaRegistrazioneIncasso
        {
            get
            {
                var riga = getRigaCassaBancaRegistrazionePagamento();
                if (riga != null)
                {
                    return riga.dare.Value;
                }
                return 0;
            }

            set
            {
                var riga = getRigaCassaBancaRegistrazionePagamento();
                if (riga != null)
                {
                    if (riga.dare.Value != value)
                    {
                        riga.dare = value;
                        NotifyPropertyChanged("");
                    }
                }
            }
        }


        private List<PrimaNotaDettaglio> getRigheContropartitaFornitoreRegistrazionePagamentoFattura()
        {
            List<PrimaNotaDettaglio> retList = null;
            if (dettagli.Count == 0)
            {
                throw new PrimaNotaException("La registrazione non contiene righe.");
            }

            if (dettagli.Where(x => x.pnd_tipcnt_id != (int)TipiContoEnum.Fornitori).Count() > 0)
            {
                retList = dettagli.Where(x => x.pnd_tipcnt_id != (int)TipiContoEnum.Fornitori).ToList();
            }
            else
            {
                throw new PrimaNotaException("La registrazione di incasso non può contenere più di una riga con il conto del fornitore.");
            }
            return retList;
        }

        /// <summary>
        /// Both variants return the tipoPagamento of the first partita, or null when there are no
        /// partite.
        /// </summary>
        public TipoPagamento tipoPagamentoRegistrazioneIncasso
        {
            get
            {
                if (partite.Count == 0)
                {
                    return null;
                }
                return partite.First().tipoPagamento;
            }
        }

        public TipoPagamento tipoPagamentoRegistrazionePagamento
        {
            get
            {
                if (partite.Count == 0)
                {
                    return null;
                }
                return partite.First().tipoPagamento;
            }
        }


        /// <summary>
        /// These computed properties raise nothing when rows are edited by other paths, so callers
        /// use these helpers to refresh the bound views after such edits.
        /// </summary>
        public void NotifyImportoClienteFornitoreRegistrazionePagamentoChanged()
        {
            NotifyPropertyChanged("importoClienteFornitoreRegistrazionePagamento");
        }


        public void NotifyContoCassaBancaRegistrazionePagamentoChanged()
        {
            NotifyPropertyChanged("contoCassaBancaRegistrazionePagamento");
        }

        public void NotifyTipoPagamentoRegistrazionePagamentoChanged()
        {
            NotifyPropertyChanged("tipoPagamentoRegistrazionePagamento");
        }


        public void NotifyImportoClienteFornitoreRegistrazioneIncassoChanged()
        {
            NotifyPropertyChanged("importoClienteFornitoreRegistrazioneIncasso");
        }

        public void NotifyContoCassaBancaRegistrazioneIncassoChanged()
        {
            NotifyPropertyChanged("contoCassaBancaRegistrazioneIncasso");
        }

        public void NotifyTipoPagamentoRegistrazioneIncassoChanged()
        {
            NotifyPropertyChanged("tipoPagamentoRegistrazioneIncasso");
        }

        /// <summary>
        /// Builds a new Incasso record. The header is set from the arguments, and then the
        /// three-row structure and the closing partite are added by the instance method.
        /// </summary>
        public static PrimaNota CreateRegistrazioneIncasso(
            DateTime dataOperazione,
            Causale causale,
            int idContoClienteFornitore,
            int idTipoContoClienteFornitore,
            int idTipoDocumento,
            string numeroDocumento,
            string serieDocumento,
            DateTime dataDocumento,
            Conto contoCassaBanca,
            decimal importo,
            decimal importoSaldato,
            Conto contoAbbuoniAttivi,
            Conto contoAbbuoniPassivi,
            IEnumerable<PartitaChiusura> partiteDaChiudere,
            TipoPagamento tipoPagamento)
        {
            // Object initializers assign in written order. causale runs OncausaleChanged, which
            // sets pn_tipdoc_id from the causale, and the later pn_tipdoc_id line then replaces
            // that with idTipoDocumento.
            PrimaNota pn = new PrimaNota()
            {
                registrazioneData = dataOperazione,
                pn_cau_cod = causale.CauCod,
                causale = causale,
                pn_cnt_id_cliente_fornitore = idContoClienteFornitore,
                pn_tipcnt_id = idTipoContoClienteFornitore,
                pn_tipdoc_id = idTipoDocumento,
                documentoNumero = numeroDocumento,
                documentoSerie = serieDocumento,
                documentoData = dataDocumento
            };

            pn.creaRigheDettaglioIncasso(
                causale,
                contoCassaBanca,
                idContoClienteFornitore,
                idTipoContoClienteFornitore,
                importo,
                importoSaldato,
                contoAbbuoniAttivi,
                contoAbbuoniPassivi,
                partiteDaChiudere,
                tipoPagamento);
            return pn;
        }

        /// <summary>
        /// Rebuilds the rows of an existing record from its own causale and cliente/fornitore ids.
        /// Existing rows and partite are removed first. pn_cnt_id_cliente_fornitore and
        /// pn_tipcnt_id must be set, or Value throws.
        /// </summary>
        public void creaRigheDettaglioIncasso(
            Conto contoCassaBanca,
            decimal importo,
            decimal importoSaldato,
            Conto contoAbbuoniAttivi,
            Conto contoAbbuoniPassivi,
            IEnumerable<PartitaChiusura> partiteDaChiudere,
            TipoPagamento tipoPagamento)
        {
            dettagli.removeRange(dettagli.ToList());
            partite.Clear();
            creaRigheDettaglioIncasso(
                causale,
                contoCassaBanca,
                pn_cnt_id_cliente_fornitore.Value,
                pn_tipcnt_id.Value,
                importo,
                importoSaldato,
                contoAbbuoniAttivi,
                contoAbbuoniPassivi,
                partiteDaChiudere,
                tipoPagamento);
        }

        /// <summary>
        /// Adds the cassa/banca row as row 1 and the cliente/fornitore row as row 2, plus an
        /// abbuono row 3 when the cash amount differs from the settled amount. It appends them to
        /// dettagli without clearing first and returns the same rows.
        /// </summary>
        public List<PrimaNotaDettaglio> creaRigheDettaglioIncasso(
            Causale causale,
            Conto contoCassaBanca,
            int idContoClienteFornitore,
            int idTipoContoClienteFornitore,
            decimal importo,
            decimal importoSaldato,
            Conto contoAbbuoniAttivi,
            Conto contoAbbuoniPassivi,
            IEnumerable<PartitaChiusura> partiteDaChiudere,
            TipoPagamento tipoPagamento)
        {
            List<PrimaNotaDettaglio> retList = new List<PrimaNotaDettaglio>();

            PrimaNotaDettaglio dettCassaBanca = creaRigaCassaBancaIncasso(causale, contoCassaBanca, importo);

            PrimaNotaDettaglio dettClienteFornitore = creaRigaClienteFornitoreIncasso(causale, idContoClienteFornitore, idTipoContoClienteFornitore, importoSaldato);

            dettCassaBanca.numeroRiga = 1;
            dettClienteFornitore.numeroRiga = 2;

            retList.Add(dettCassaBanca);
            retList.Add(dettClienteFornitore);

            // The difference is importo minus importoSaldato. Example: 98 received against 100
            // settled gives -2, so a dare 2 row on contoAbbuoniPassivi. Totals: dare 98+2 and
            // avere 100 balance.
            if (importo != importoSaldato)
            {
                PrimaNotaDettaglio dettAbbuono = creaRigaAbbuono(
                    causale,
                    contoAbbuoniAttivi,
                    contoAbbuoniPassivi,
                    importo - importoSaldato);
                dettAbbuono.numeroRiga = 3;
                retList.Add(dettAbbuono);
            }

            // The rows join dettagli before the partite are attached, so the collection handlers
            // are already listening when the rows change.
            dettagli.addRange(retList);

            // Closing partite are made only when the causale's gestionePartite, copied onto the
            // cliente/fornitore row, is "S". The same objects go into that row's partite and the
            // header's partite.
            if (dettClienteFornitore.flagPartite == 'S'.ToString())
            {
                List<Partita> retListPartite = PartitaChiusura.creaPartiteSaldo(
                    partiteDaChiudere,
                    tipoPagamento);
                dettClienteFornitore.partite.addRange(retListPartite);
                partite.addRange(retListPartite);
            }

            return retList;
        }

        /// <summary>
        /// The cassa/banca row for an Incasso: importo on dare and its type taken from the
        /// account's IdTipoConto.
        /// </summary>
        private PrimaNotaDettaglio creaRigaCassaBancaIncasso(
            Causale causaleIncasso,
            Conto contoCassaBanca,
            decimal? importo)
        {
            PrimaNotaDettaglio d = new PrimaNotaDettaglio();
            d.pnd_cau_cod = causaleIncasso.CauCod;
            d.pnd_cnt_id = contoCassaBanca.Id;
            d.conto = contoCassaBanca;
            d.pnd_tipcnt_id = contoCassaBanca.IdTipoConto;
            d.dare = importo;
            d.avere = 0;
            return d;
        }

        /// <summary>
        /// The cliente/fornitore row carries ids only. Its conto is not set here, so code reading
        /// conto on this row gets whatever default PrimaNotaDettaglio has.
        /// </summary>
        private PrimaNotaDettaglio creaRigaClienteFornitoreIncasso(
            Causale causaleIncasso,
            int idContoClienteFornitore,
            int idTipoContoClienteFornitore,
            decimal? importo)
        {
            PrimaNotaDettaglio d = new PrimaNotaDettaglio();
            d.pnd_cau_cod = causaleIncasso.CauCod;
            d.pnd_cnt_id = idContoClienteFornitore;
            d.pnd_tipcnt_id = idTipoContoClienteFornitore;
            d.dare = 0;
            d.avere = importo;
            d.flagPartite = causaleIncasso.gestionePartite;
            return d;
        }

        /// <summary>
        /// A negative difference books its absolute value in dare on contoAbbuoniPassivi, and a
        /// positive one books it in avere on contoAbbuoniAttivi. Zero would give a 0/0 row on
        /// contoAbbuoniAttivi, but both callers skip that case. Like the cliente row, it sets ids
        /// but not conto.
        /// </summary>
        private PrimaNotaDettaglio creaRigaAbbuono(
            Causale causale,
            Conto contoAbbuoniAttivi,
            Conto contoAbbuoniPassivi,
            decimal differenzaDareAvere)
        {
            PrimaNotaDettaglio d = new PrimaNotaDettaglio();
            Conto c;
            decimal dare = 0;
            decimal avere = 0;
            if (differenzaDareAvere < 0)
            {
                c = contoAbbuoniPassivi;
                dare = Math.Abs(differenzaDareAvere);
            }
            else if (differenzaDareAvere > 0)
            {
                c = contoAbbuoniAttivi;
                avere = differenzaDareAvere;
            }
            else
            {
                c = contoAbbuoniAttivi;
            }
            d.pnd_cau_cod = causale.CauCod;
            d.pnd_cnt_id = c.Id;
            d.pnd_tipcnt_id = c.IdTipoConto;
            d.dare = dare;
            d.avere = avere;
            return d;
        }

        /// <summary>
        /// Pagamento counterpart of CreateRegistrazioneIncasso, with the same initializer order and
        /// the same effect on pn_tipdoc_id.
        /// </summary>
        public static PrimaNota CreateRegistrazionePagamento(
           DateTime dataOperazione,
           Causale causale,
           int idContoClienteFornitore,
           int idTipoContoClienteFornitore,
           int idTipoDocumento,
           string numeroDocumento,
           string serieDocumento,
           DateTime dataDocumento,
           Conto contoCassaBanca,
           decimal importo,
           decimal importoSaldato,
           Conto contoAbbuoniAttivi,
           Conto contoAbbuoniPassivi,
           IEnumerable<PartitaChiusura> partiteDaChiudere,
           TipoPagamento tipoPagamento)
        {
            PrimaNota pn = new PrimaNota()
            {
                registrazioneData = dataOperazione,
                pn_cau_cod = causale.CauCod,
                causale = causale,
                pn_cnt_id_cliente_fornitore = idContoClienteFornitore,
                pn_tipcnt_id = idTipoContoClienteFornitore,
                pn_tipdoc_id = idTipoDocumento,
                documentoNumero = numeroDocumento,
                documentoSerie = serieDocumento,
                documentoData = dataDocumento
            };

            pn.creaRigheDettaglioPagamento(
                causale,
                contoCassaBanca,
                idContoClienteFornitore,
                idTipoContoClienteFornitore,
                importo,
                importoSaldato,
                contoAbbuoniAttivi,
                contoAbbuoniPassivi,
                partiteDaChiudere,
                tipoPagamento);
            return pn;
        }

        public void creaRigheDettaglioPagamento(
            Conto contoCassaBanca,
            decimal importo,
            decimal importoSaldato,
            Conto contoAbbuoniAttivi,
            Conto contoAbbuoniPassivi,
            IEnumerable<PartitaChiusura> partiteDaChiudere,
            TipoPagamento tipoPagamento)
        {
            dettagli.removeRange(dettagli.ToList());
            partite.Clear();
            creaRigheDettaglioPagamento(
                causale,
                contoCassaBanca,
                pn_cnt_id_cliente_fornitore.Value,
                pn_tipcnt_id.Value,
                importo,
                importoSaldato,
                contoAbbuoniAttivi,
                contoAbbuoniPassivi,
                partiteDaChiudere,
                tipoPagamento);
        }

        /// <summary>
        /// Mirrors creaRigheDettaglioIncasso with the sides swapped: cassa/banca in avere and
        /// cliente/fornitore in dare.
        /// </summary>
        public List<PrimaNotaDettaglio> creaRigheDettaglioPagamento(
            Causale causale,
            Conto contoCassaBanca,
            int idContoClienteFornitore,
            int idTipoContoClienteFornitore,
            decimal importo,
            decimal importoSaldato,
            Conto contoAbbuoniAttivi,
            Conto contoAbbuoniPassivi,
            IEnumerable<PartitaChiusura> partiteDaChiudere,
            TipoPagamento tipoPagamento)
        {
            List<PrimaNotaDettaglio> retList = new List<PrimaNotaDettaglio>();

            PrimaNotaDettaglio dettCassaBanca = creaRigaCassaBancaPagamento(causale, contoCassaBanca, importo);

         PrimaNotaDettaglio dettClienteFornitore = creaRigaClienteFornitorePagamento(causale, idContoClienteFornitore, idTipoContoClienteFornitore, importoSaldato);

 
            dettCassaBanca.numeroRiga = 1;
            dettClienteFornitore.numeroRiga = 2;

           
            retList.Add(dettCassaBanca);
            retList.Add(dettClienteFornitore);

          
            // Here the difference is importoSaldato minus importo. Example: 98 paid against 100
            // settled gives 2, so an avere 2 row on contoAbbuoniAttivi. Totals: dare 100 and avere
            // 98+2 balance.
            if (importo != importoSaldato)
            {
                PrimaNotaDettaglio dettAbbuono = creaRigaAbbuono(
                    causale,
                    contoAbbuoniAttivi,
                    contoAbbuoniPassivi,
                    importoSaldato - importo);
                dettAbbuono.numeroRiga = 3;
                retList.Add(dettAbbuono);
            }

            dettagli.addRange(retList);

            if (dettClienteFornitore.flagPartite == 'S'.ToString())
            {

                List<Partita> retListPartite = PartitaChiusura.creaPartiteSaldo(
                    partiteDaChiudere,
                    tipoPagamento);
                dettClienteFornitore.partite.addRange(retListPartite);
                partite.addRange(retListPartite);
            }

            return retList;
        }

        private PrimaNotaDettaglio creaRigaCassaBancaPagamento(
            Causale causalePagamento,
            Conto contoCassaBanca,
            decimal? importo)
        {
            PrimaNotaDettaglio d = new PrimaNotaDettaglio();
            d.pnd_cau_cod = causalePagamento.CauCod;
            d.pnd_cnt_id = contoCassaBanca.Id;
            d.conto = contoCassaBanca;
            d.pnd_tipcnt_id = contoCassaBanca.IdTipoConto;
            d.dare = 0;
            d.avere = importo;
            return d;
        }

        private PrimaNotaDettaglio creaRigaClienteFornitorePagamento(
            Causale causalePagamento,
            int idContoClienteFornitore,
            int idTipoContoClienteFornitore,
            decimal? importo)
        {
            PrimaNotaDettaglio d = new PrimaNotaDettaglio();
            d.pnd_cau_cod = causalePagamento.CauCod;
            d.pnd_cnt_id = idContoClienteFornitore;
            d.pnd_tipcnt_id = idTipoContoClienteFornitore;
            d.dare = importo;
            d.avere = 0;
            d.flagPartite = causalePagamento.gestionePartite;
            return d;
        }

        /// <summary>
        /// Returns 0 when both records point at the same account, tipoDocumento, number, date and
        /// serie, and 1 otherwise. It never returns a negative value. tipoDocumento is compared
        /// with !=, and serie with String.Compare, for which two nulls are equal.
        /// </summary>
        public static int CompareDocumentIdData(PrimaNota record1, PrimaNota record2)
        {
            if (record1.pn_cnt_id_cliente_fornitore != record2.pn_cnt_id_cliente_fornitore)
            {
                return 1;
            }
            if (record1.tipoDocumento != record2.tipoDocumento)
            {
                return 1;
            }
            if (record1.documentoNumero != record2.documentoNumero)
            {
                return 1;
            }
            if (record1.documentoData != record2.documentoData)
            {
                return 1;
            }
            if (String.Compare(record1.documentoSerie, record2.documentoSerie) != 0)
            {
                return 1;
            }
            return 0;
        }

        /// <summary>
        /// Counts the stored records with the same account, document type, number, date and serie.
        /// If this record is already stored with those values, it is included in the count.
        /// </summary>
        public int CountRecordsWithSameDocumentData(WandEfEntities entities)
        {
            return entities.PrimaNotas
                       .Where(
                           p => p.pn_cnt_id_cliente_fornitore == this.pn_cnt_id_cliente_fornitore &&
                           p.pn_tipdoc_id == this.pn_tipdoc_id &&
                           p.documentoNumero == this.documentoNumero &&
                           p.documentoData == this.documentoData &&
                           p.documentoSerie.CompareTo(this.documentoSerie) == 0
                           )
                       .Count();
        }

        /// <summary>
        /// Returns a count, not a flag. It counts the stored partite for this account and document
        /// whose flagCreaSalda is "S".
        /// </summary>
        public int ExistPartiteSaldo(WandEfEntities entities)
        {
            return entities.Partite
                       .Where(
                            p => p.pt_cnt_id == this.pn_cnt_id_cliente_fornitore &&
                            p.tipoDocumentoFiscale == this.pn_tipdoc_id &&
                            p.numeroDocumento == this.documentoNumero &&
                            p.dataDocumento == this.documentoData &&
                            p.serieDocumento.CompareTo(this.documentoSerie) == 0 &&
                            p.flagCreaSalda == "S"
                           )
                       .Count();
        }

        /// <summary>
        /// Null amounts count as zero in both totals, so a row with no dare adds nothing.
        /// </summary>
        public decimal totaleDare
        {
            get
            {
                return dettagli.Sum(x => x.dare ?? 0);
            }
        }

        public decimal totaleAvere
        {
            get
            {
                return dettagli.Sum(x => x.avere ?? 0);
            }
        }

        /// <summary>
        /// dare minus avere. Example: dare 1220 and avere 1200 give 20. It is 0 exactly when
        /// CheckQuadraturaDareAvere returns true.
        /// </summary>
        public decimal sbilancio
        {
            get
            {
                return totaleDare - totaleAvere;

            }
        }


        /// <summary>
        /// Keeps a PropertyChanged subscription on every row that is in dettagli, so edits to a
        /// row's amounts reach the totals. A Reset from Clear carries no OldItems, so it neither
        /// detaches handlers nor raises the totals here.
        /// </summary>
        private void OnDettagliCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Handle new items
            if (e.NewItems != null)
            {
                foreach (object newItem in e.NewItems)
                {
                    ((PrimaNotaDettaglio)newItem).PropertyChanged += OnPrimaNotaDettaglioPropertyChanged;
                }
            }

            // Handle old items
            if (e.OldItems != null)
            {
                foreach (object oldItem in e.OldItems)
                {
                    ((PrimaNotaDettaglio)oldItem).PropertyChanged -= OnPrimaNotaDettaglioPropertyChanged;
                }
            }

            // Any add or remove changes the sums, so all three computed totals are announced.
            if ((e.NewItems != null) || (e.OldItems != null))
            {
                NotifyPropertyChanged("totaleDare");
                NotifyPropertyChanged("totaleAvere");
                NotifyPropertyChanged("sbilancio");
            }
        }


        /// <summary>
        /// Only dare and avere feed the totals, so changes to other row properties are ignored.
        /// </summary>
        private void OnPrimaNotaDettaglioPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((e.PropertyName == "dare") || (e.PropertyName == "avere"))
            {
                NotifyPropertyChanged("totaleDare");
                NotifyPropertyChanged("totaleAvere");
                NotifyPropertyChanged("sbilancio");
            }
        }

        /// <summary>
        /// totaleImponibile and totaleImposta use Value, so a single iva row with a null amount
        /// makes the getter throw.
        /// </summary>
        public decimal totaleImponibile
        {
            get
            {
                return dettagliIva.Sum(x => x.imponibile.Value);
            }
        }

        public decimal totaleImposta
        {
            get
            {
                return dettagliIva.Sum(x => x.importoIva.Value);
            }
        }


        /// <summary>
        /// Same subscription bookkeeping as OnDettagliCollectionChanged, for the iva rows and their
        /// two totals.
        /// </summary>
        private void OnDettagliIvaCollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Handle new items
            if (e.NewItems != null)
            {
                foreach (object newItem in e.NewItems)
                {
                    ((PrimaNotaIva)newItem).PropertyChanged += OnPrimaNotaDettaglioIvaPropertyChanged;
                }
            }

            // Handle old items
            if (e.OldItems != null)
            {
                foreach (object oldItem in e.OldItems)
                {
                    ((PrimaNotaIva)oldItem).PropertyChanged -= OnPrimaNotaDettaglioIvaPropertyChanged;
                }
            }
            if ((e.NewItems != null) || (e.OldItems != null))
            {
                NotifyPropertyChanged("totaleImponibile");
                NotifyPropertyChanged("totaleImposta");
            }
        }


        private void OnPrimaNotaDettaglioIvaPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if ((e.PropertyName == "imponibile") || ( e.PropertyName == "importoIva"))
            {
                NotifyPropertyChanged("totaleImponibile");
                NotifyPropertyChanged("totaleImposta");
            }
        }

        /// <summary>
        /// Moves to the new causale only the rows whose causale equals the one recorded by
        /// OncausaleChanging. Rows set to a different causale keep theirs.
        /// </summary>
        private void UpdateCausaleDettagli(Causale causale)
        {
            foreach (PrimaNotaDettaglio det in dettagli)
            {
                if (det.causale == _oldCausale)
                {
                    det.causale = causale;
                    det.pnd_cau_cod = causale.CauCod;
                }
            }
        }

        /// <summary>
        /// IsFatturaClienti, IsFatturaFornitori, IsNotaDiCreditoClienti and
        /// IsNotaDiCreditoFornitori return false when there is no causale or no TipoDocumento.
        /// Otherwise they return true only for their one TipoDocumento and tipoRiferimento pair.
        /// </summary>
        public bool IsFatturaClienti
        {
            get
            {
                if (causale == null)
                {
                    return false;
                }
                if (causale.TipoDocumento == null)
                {
                    return false;
                }
                if (causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.Fattura)
                {
                    if (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Clienti)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool IsFatturaFornitori
        {
            get
            {
                if (causale == null)
                {
                    return false;
                }
                if (causale.TipoDocumento == null)
                {
                    return false;
                }
                if (causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.Fattura)
                {
                    if (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Fornitori)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
        
        public bool IsNotaDiCreditoClienti
        {
            get
            {
                if (causale == null)
                {
                    return false;
                }
                if (causale.TipoDocumento == null)
                {
                    return false;
                }
                if (causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.NotaCredito)
                {
                    if (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Clienti)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        public bool IsNotaDiCreditoFornitori
        {
            get
            {
                if (causale == null)
                {
                    return false;
                }
                if (causale.TipoDocumento == null)
                {
                    return false;
                }
                if (causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.NotaCredito)
                {
                    if (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Fornitori)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// True for a Fattura or NotaCredito whose reference is Fornitori, or whose causale
        /// register is Acquisti even when the reference is something else. Other TipoDocumento
        /// values give false.
        /// </summary>
        public bool IsDocumentoPassivo
        {
            get
            {
                if (causale == null)
                {
                    return false;
                }
                if (causale.TipoDocumento == null)
                {
                    return false;
                }
                if (causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.Fattura)
                {
                    if (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Fornitori)
                    {
                        return true;
                    }
                    if (causale.tipoRegistroEnum == TipiRegistriIvaEnum.Acquisti)
                    {
                        return true;
                    }
                }
                if (causale.TipoDocumento == (int)TipoDocumento.TipoDocumentoEnum.NotaCredito)
                {
                    if (causale.tipoRiferimento == Causale.TipiRiferimentiEnum.Fornitori)
                    {
                        return true;
                    }
                    if (causale.tipoRegistroEnum == TipiRegistriIvaEnum.Acquisti)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Gathers the partite of the other rows on the same conto that manage partite, then nets
        /// them per document and due date. It returns null rather than an empty list when no such
        /// row has partite.
        /// </summary>
        public List<Partita> PartiteAperte(PrimaNotaDettaglio dettaglio)
        {
            List<Partita> partiteAccodate = new List<Partita>();
            foreach (PrimaNotaDettaglio item in dettagli)
            {
                if ((item != dettaglio) &&
                    (item.conto == dettaglio.conto) &&
                    (!String.IsNullOrWhiteSpace(item.flagPartite)) &&
                    (item.flagPartite != PartiteFlagEnum.NonGestite.charEnumToString())
                   )
                {
                    partiteAccodate.AddRange(item.partite);
                }
            }
            if (partiteAccodate.Count > 0)
            {
                // Within each group, "C" items add and "S" items subtract, and dare and avere
                // amounts are netted separately to pick the sign. Example: C 500 on D plus S 300
                // on A gives importo 200 and difference 500-300, so segno "D". Groups netting to
                // zero or less are dropped.
                return partiteAccodate.GroupBy(x => new {
                                                          x.numero,
                                                          x.dataScadenza,
                                                          x.pt_cnt_id,
                                                          x.pt_tipo_conto,
                                                          x.pt_conto,
                                                          x.nomeConto,
                                                          x.tipoDocumentoFiscale,
                                                          x.numeroDocumento,
                                                          x.serieDocumento,
                                                          x.dataDocumento,
                                                          x.totaleDocumento})
                    .Select(y => new
                    {
                        y.Key.numero,
                        y.Key.dataScadenza,
                        y.Key.pt_cnt_id,
                        y.Key.pt_tipo_conto,
                        y.Key.pt_conto,
                        y.Key.nomeConto,
                        y.Key.tipoDocumentoFiscale,
                        y.Key.numeroDocumento,
                        y.Key.serieDocumento,
                        y.Key.dataDocumento,
                        y.Key.totaleDocumento,
                        importo = y.Sum(x => x.importo * (x.flagCreaSalda == "C" ? 1 : (x.flagCreaSalda == "S" ? -1 : 1))),
                        differenzaDareAvere = y.Sum(x => x.importo * (x.segno == "D" ? 1 : (x.segno == "A" ? -1 : 0)))
                    })
                    .ToList()
                    .Select(y => new Partita
                    {
                        numero = y.numero,
                        dataScadenza = y.dataScadenza,
                        pt_cnt_id = y.pt_cnt_id,
                        pt_tipo_conto = y.pt_tipo_conto,
                        pt_conto = y.pt_conto,
                        nomeConto = y.nomeConto,
                        tipoDocumentoFiscale = y.tipoDocumentoFiscale,
                        numeroDocumento = y.numeroDocumento,
                        serieDocumento = y.serieDocumento,
                        dataDocumento = y.dataDocumento,
                        totaleDocumento = y.totaleDocumento,
                        importo = y.importo,
                        segno = y.differenzaDareAvere > 0 ? "D" : (y.differenzaDareAvere < 0 ? "A" : "")
                    })
                    .Where(z => z.importo > 0)
                    .ToList();
            }
            // null, not an empty list, so callers must check for it.
            return null;
        }

        /// <summary>
        /// True only when the sums of dare and avere are exactly equal, with null amounts counted
        /// as zero.
        /// </summary>
        public bool CheckQuadraturaDareAvere()
        {
            if (totaleDare - totaleAvere == 0)
            {
                return true;
            }
            return false;
        }
    }
}
