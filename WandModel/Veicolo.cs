/*
 * Models one vehicle record as a set of properties that report their own changes, for use by code
 * that listens for property changes, such as data binding. Each property keeps a private backing
 * field, and its setter raises PropertyChanged through NotifyPropertyChanged only when the new
 * value differs. Plain values are compared with != and related objects and collections by
 * reference. The constructor (also reached through Create) only creates the empty related
 * collections. Init must be called separately to give a new record a fresh GUID key and default
 * values, so until then most strings and nullable values are null.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Implements INotifyPropertyChanged by hand: each setter follows the same pattern of compare,
    /// store, then notify with the property name as a string literal. That literal has to match the
    /// property name exactly. If a property is renamed and its literal is not, listeners bound to
    /// the new name receive no notification.
    /// </summary>
    public class Veicolo : INotifyPropertyChanged
    {
        /// <summary>
        /// Backing fields are written only inside the property setters. The constructor and Init
        /// also go through the properties, so every change made by this class passes the equality
        /// check and can raise PropertyChanged.
        /// </summary>
        private string _veiCod;
        private DateTime? _ultimaModifica;
        private string _modCodice;
        private string _verCodice;
        private short? _numeroSmalto;
        private string _descrizione;
        private string _vernice;
        private string _targa;
        private string _telaio;
        private string _numeroMotore;
        private string _numeroModello;
        private DateTime? _immatricolazioneData;
        private string _immatricolazioneNazione;
        private string _assicurazione;
        private string _impresaCodice;
        private byte? _polizzaRamo;
        private string _polizzaNumero;
        private string _agenziaCodice;
        private string _agenziaNome;
        private string _agenziaDenominazione;
        private string _agenziaIndirizzo;
        private string _agenziaCap;
        private string _agenziaCitta;
        private string _agenziaProvincia;
        private string _agenziaNazione;
        private string _agenziaTelefono;
        private string _agenziaEmail;
        private short? _tipoVeicolo;
        private string _intestatarioPraNome;
        private string _intestatarioPraNomeF;
        private string _intestatarioPraNomeL;
        private string _intestatarioPraIndirizzo;
        private string _intestatarioPraCap;
        private string _intestatarioPraCitta;
        private string _intestatarioPraProvincia;
        private string _intestatarioPraNazione;
        private string _intestatarioPraTelefono;
        private string _intestatarioPraEmail;
        private string _intestatarioPraProfessione;
        private string _intestatarioPraCodiceFiscale;
        private string _intestatarioPraPartitaIva;
        /// <summary>
        /// Non-nullable bool, so it reads false until something assigns it. Init sets this flag and
        /// its locatario counterpart to true, but leaves _intestatarioPraProprietario at false.
        /// </summary>
        private bool _intestatarioPraPersonaFisica;
        private string _intestatarioPraSesso;
        private DateTime? _intestatarioPraNascitaData;
        private string _intestatarioPraNascitaComune;
        private string _intestatarioPraNascitaProvincia;
        private bool _intestatarioPraProprietario;
        private string _locatarioNome;
        private string _locatarioNomeF;
        private string _locatarioNomeL;
        private string _locatarioIndirizzo;
        private string _locatarioCap;
        private string _locatarioCitta;
        private string _locatarioProvincia;
        private string _locatarioNazione;
        private string _locatarioTelefono;
        private string _locatarioEmail;
        private string _locatarioProfessione;
        private string _locatarioCodiceFiscale;
        private string _locatarioPartitaIva;
        private bool _locatarioPersonaFisica;
        private string _locatarioSesso;
        private DateTime? _locatarioNascitaData;
        private string _locatarioNascitaComune;
        private string _locatarioNascitaProvincia;
        private string _privilegio;
        private DateTime? _privilegioScadenza;
        private short? _portata;
        private short? _tara;
        /// <summary>
        /// The only double field. It keeps IEEE semantics, which affects the setter's equality
        /// check (see Passo).
        /// </summary>
        private double? _passo;
        private short? _numeroPosti;
        private string _allestimento;
        private short? _numeroAssi;
        private string _giaTarga;
        private string _codiceOmologazione;
        private string _rimorchioTarga;
        private string _rimorchioTelaio;
        private string _rimorchioImmatricolazioneNazione;
        private string _cliCod;
        private string _modCodiceEtax;
        private string _verCodiceEtax;
        private DateTime? _ultimaRevisione;
        private short? _revisioneSuccessivaAnni;
        private DateTime? _ultimoTagliando;
        private int? _ultimoTagliandoKm;
        private int? _tagliandoSuccessivoKm;
        private DateTime? _polizzaScadenza;
        private short? _tagliandoSuccessivoAnni;
        private int? _pneumaticiLarghezza;
        private int? _pneumaticiAltezza;
        private int? _pneumaticiDiametro;
        private int? _pneumaticiIndiceCarico;
        private string _pneumaticiIndiceVelocita;
        private string _pneumaticiNote;
        private string _codiceColore;
        /// <summary>
        /// From here on, names use the snake-case form. The property names and the strings passed
        /// to NotifyPropertyChanged repeat them exactly, so a listener must use the same spelling.
        /// </summary>
        private int? _prs_cod_utilizzatore;
        private int? _vei_serbatoio_capacita_lt;
        private DateTime? _vei_data_scad_bollo;
        /// <summary>
        /// Six nullable decimal amounts. Init sets each of them to 0, while _vei_data_scad_bollo
        /// above is left null.
        /// </summary>
        private decimal? _vei_costo_pneum_invernali;
        private decimal? _vei_premio_assicurativo;
        private decimal? _vei_costo_tagliando;
        private decimal? _vei_costo_bollo;
        private decimal? _vei_costo_revisione;
        private decimal? _vei_costo_lavaggio;
        private string _vei_deposito_pneum;
        /// <summary>
        /// The two single-object references, _Cliente and _persone, start null. The constructor
        /// creates only the collections, so code reading Cliente or persone must allow for null.
        /// </summary>
        private Cliente _Cliente;
        /// <summary>
        /// Every collection field below gets a new empty ObservableCollection in the constructor,
        /// so they are non-null after construction unless a caller later assigns null through a
        /// setter.
        /// </summary>
        private ObservableCollection<Pratica> _Pratiche;
        private ObservableCollection<Cai> _cais;
        /// <summary>
        /// Same element type as _cais but a separate instance. The two lists never share items
        /// unless a caller adds the same object to both.
        /// </summary>
        private ObservableCollection<Cai> _cais1;
        private ObservableCollection<CircostanzaCai> _circostanze_cai;
        private ObservableCollection<Immagine> _immaginis;
        private ObservableCollection<VeicoloBancadati> _VeicoliBancadati;
        private ObservableCollection<VeicoloXSinistro> _veicoli_x_sinistro;
        private Persona _persone;
        private ObservableCollection<VeicoliFlotta> _veicoli_flotta;

        #region Inizializzazione dati
        /// <summary>
        /// Nested enum of values for NumeroSmalto. The property itself is a short?, so this enum
        /// only supplies numbers and does not restrict what can be stored.
        /// </summary>
        public enum TipoSmalto
        {
            /// <summary>
            /// Numbering starts at 1, so no member maps to 0. The members that follow take 2
            /// through 7 in declaration order.
            /// </summary>
            Monostrato = 1,
            /// <summary>
            /// Riservato2 and Riservato4 occupy 2 and 4, which puts Doppiostrato at 3,
            /// Metallascente at 5, Micalizzato at 6 and Perlato at 7. Removing or reordering
            /// members would shift every later number and change how stored values are read.
            /// </summary>
            Riservato2,
            Doppiostrato,
            Riservato4,
            Metallascente,
            Micalizzato,
            Perlato
        }

        /// <summary>
        /// Creates only the eight related collections. Scalar properties keep their CLR defaults:
        /// null for strings and nullables, false for bools. Call Init to get the defaults used for
        /// a new record.
        /// </summary>
        public Veicolo()
        {
            // Goes through the virtual property rather than the field. A subclass override of
            // these setters therefore runs here, before the subclass constructor body has
            // executed. Each assignment also raises PropertyChanged, although no handler can be
            // attached yet.
            this.Pratiche = new ObservableCollection<Pratica>();
            this.cais = new ObservableCollection<Cai>();
            this.cais1 = new ObservableCollection<Cai>();
            this.circostanze_cai = new ObservableCollection<CircostanzaCai>();
            this.immaginis = new ObservableCollection<Immagine>();
            this.VeicoliBancadati = new ObservableCollection<VeicoloBancadati>();
            this.veicoli_x_sinistro = new ObservableCollection<VeicoloXSinistro>();
            this.veicoli_flotta = new ObservableCollection<VeicoliFlotta>();
        }

        /// <summary>
        /// Static factory equivalent to the parameterless constructor. It does not call Init, so
        /// the result has no VeiCod until Init runs.
        /// </summary>
        public static Veicolo Create()
        {
            return new Veicolo();
        }

        /// <summary>
        /// Prepares a new record: assigns a new key, sets most strings to empty, numeric fields to
        /// 0 and both PersonaFisica flags to true. Each call generates a new GUID, so calling it on
        /// an existing record replaces that record's key. It also resets every listed property,
        /// which fires a change notification for each one whose value differs.
        /// </summary>
        public void Init()
        {
            // Guid.ToString() with no format gives the 36-character hyphenated form, lower-case
            // hex. VeiCod therefore always holds that shape after Init.
            this.VeiCod = System.Guid.NewGuid().ToString();
            this.TipoVeicolo = 0;
            // Worked value: Doppiostrato is 3 (Monostrato 1, Riservato2 2, Doppiostrato 3), and
            // Convert.ToInt16 on the enum returns 3. The short 3 then converts implicitly to
            // short?, so NumeroSmalto becomes 3.
            this.NumeroSmalto = System.Convert.ToInt16(Veicolo.TipoSmalto.Doppiostrato);
            // On a freshly constructed object these fields are null. Since null != "" is true for
            // strings, every empty-string assignment in Init raises its own PropertyChanged.
            this.Vernice = string.Empty;
            this.Telaio = string.Empty;
            this.NumeroMotore = string.Empty;
            this.NumeroModello = string.Empty;
            this.Assicurazione = string.Empty;
            this.ImpresaCodice = string.Empty;
            this.PolizzaRamo = 0;
            this.PolizzaNumero = string.Empty;
            this.AgenziaCodice = string.Empty;
            this.AgenziaNome = string.Empty;
            this.AgenziaDenominazione = string.Empty;
            this.AgenziaIndirizzo = string.Empty;
            this.AgenziaCap = string.Empty;
            this.AgenziaCitta = string.Empty;
            this.AgenziaProvincia = string.Empty;
            this.AgenziaNazione = string.Empty;
            this.AgenziaTelefono = string.Empty;
            this.AgenziaEmail = string.Empty;
            this.IntestatarioPraNome = string.Empty;
            this.IntestatarioPraNomeF = string.Empty;
            this.IntestatarioPraNomeL = string.Empty;
            this.IntestatarioPraIndirizzo = string.Empty;
            this.IntestatarioPraCap = string.Empty;
            this.IntestatarioPraCitta = string.Empty;
            this.IntestatarioPraProvincia = string.Empty;
            this.IntestatarioPraNazione = string.Empty;
            this.IntestatarioPraTelefono = string.Empty;
            this.IntestatarioPraEmail = string.Empty;
            this.IntestatarioPraProfessione = string.Empty;
            this.IntestatarioPraPartitaIva = string.Empty;
            this.IntestatarioPraCodiceFiscale = string.Empty;
            // Changes the bool from its default false to true, so this raises a notification.
            // IntestatarioPraProprietario gets no such assignment and stays false.
            this.IntestatarioPraPersonaFisica = true;
            this.IntestatarioPraSesso = string.Empty;
            this.IntestatarioPraNascitaComune = string.Empty;
            this.IntestatarioPraNascitaProvincia = string.Empty;
            this.LocatarioNome = string.Empty;
            this.LocatarioNomeF = string.Empty;
            this.LocatarioNomeL = string.Empty;
            this.LocatarioIndirizzo = string.Empty;
            this.LocatarioCap = string.Empty;
            this.LocatarioCitta = string.Empty;
            this.LocatarioProvincia = string.Empty;
            this.LocatarioNazione = string.Empty;
            this.LocatarioTelefono = string.Empty;
            this.LocatarioEmail = string.Empty;
            this.LocatarioProfessione = string.Empty;
            this.LocatarioPartitaIva = string.Empty;
            this.LocatarioCodiceFiscale = string.Empty;
            this.LocatarioPersonaFisica = true;
            this.LocatarioSesso = string.Empty;
            this.LocatarioNascitaComune = string.Empty;
            this.LocatarioNascitaProvincia = string.Empty;
            this.Privilegio = string.Empty;
            // The integer literal 0 converts implicitly to short?, byte?, int?, double? or
            // decimal?, depending on the target. The properties hold a real 0 rather than null
            // after Init.
            this.Portata = 0;
            this.Tara = 0;
            this.Passo = 0;
            this.NumeroPosti = 0;
            this.Allestimento = string.Empty;
            this.NumeroAssi = 0;
            this.GiaTarga = string.Empty;
            this.CodiceOmologazione = string.Empty;
            this.RimorchioTarga = string.Empty;
            this.RimorchioTelaio = string.Empty;
            this.RimorchioImmatricolazioneNazione = string.Empty;
            // The maintenance intervals and kilometre counters start at 0. The dates they go with
            // (UltimaRevisione, UltimoTagliando) are not set here and stay null.
            this.RevisioneSuccessivaAnni = 0;
            this.UltimoTagliandoKm = 0;
            this.TagliandoSuccessivoKm = 0;
            this.TagliandoSuccessivoAnni = 0;
            this.PneumaticiLarghezza = 0;
            this.PneumaticiAltezza = 0;
            this.PneumaticiDiametro = 0;
            this.PneumaticiIndiceCarico = 0;
            this.PneumaticiIndiceVelocita = string.Empty;
            this.PneumaticiNote = string.Empty;
            this.CodiceColore = string.Empty;
            // The snake-case capacity and cost values are reset to 0 and the storage note to an
            // empty string. vei_data_scad_bollo and prs_cod_utilizzatore are not touched.
            this.vei_serbatoio_capacita_lt = 0;
            this.vei_costo_pneum_invernali = 0;
            this.vei_premio_assicurativo = 0;
            this.vei_costo_tagliando = 0;
            this.vei_costo_bollo = 0;
            this.vei_costo_revisione = 0;
            this.vei_costo_lavaggio = 0;
            this.vei_deposito_pneum = string.Empty;
        }
        #endregion

        /// <summary>
        /// Overload that takes a WandEfEntities argument but never reads it. It does exactly what
        /// the parameterless Init does.
        /// </summary>
        public void Init(WandEfEntities Context)
        {
            Init();
        }

        /// <summary>
        /// Key of the record, filled by Init with a GUID string. The setter accepts any string,
        /// including null.
        /// </summary>
        public string VeiCod
        {
            get { return _veiCod; }
            set
            {
                // String != is an ordinal, case-sensitive value comparison. Changing "ab" to "AB"
                // raises the event, while assigning an equal string held in a different instance
                // does not.
                if (value != _veiCod)
                {
                    _veiCod = value;
                    NotifyPropertyChanged("VeiCod");
                }
            }
        }

        /// <summary>
        /// Not assigned by Init or anywhere else in this class, so it remains null until a caller
        /// sets it.
        /// </summary>
        public DateTime? UltimaModifica
        {
            get { return _ultimaModifica; }
            set
            {
                // Lifted nullable comparison: null vs null counts as equal and null vs any date
                // counts as different. Two dates with the same Ticks but a different DateTime.Kind
                // compare equal, so no event fires and the stored Kind is not updated.
                if (value != _ultimaModifica)
                {
                    _ultimaModifica = value;
                    NotifyPropertyChanged("UltimaModifica");
                }
            }
        }

        /// <summary>
        /// ModCodice and VerCodice, together with their Etax variants further down, are left null
        /// by Init.
        /// </summary>
        public string ModCodice
        {
            get { return _modCodice; }
            set
            {
                if (value != _modCodice)
                {
                    _modCodice = value;
                    NotifyPropertyChanged("ModCodice");
                }
            }
        }

        public string VerCodice
        {
            get { return _verCodice; }
            set
            {
                if (value != _verCodice)
                {
                    _verCodice = value;
                    NotifyPropertyChanged("VerCodice");
                }
            }
        }

        /// <summary>
        /// Init sets this to 3 via TipoSmalto.Doppiostrato. There is no range check, so values
        /// outside 1 to 7, negatives or null are stored as given.
        /// </summary>
        public short? NumeroSmalto
        {
            get { return _numeroSmalto; }
            set
            {
                if (value != _numeroSmalto)
                {
                    _numeroSmalto = value;
                    NotifyPropertyChanged("NumeroSmalto");
                }
            }
        }

        /// <summary>
        /// Descrizione is not assigned by Init and stays null on a new record.
        /// </summary>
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

        public string Vernice
        {
            get { return _vernice; }
            set
            {
                if (value != _vernice)
                {
                    _vernice = value;
                    NotifyPropertyChanged("Vernice");
                }
            }
        }

        /// <summary>
        /// Not assigned by Init, unlike Telaio and the other identifiers next to it, so a new
        /// record has a null Targa rather than an empty one.
        /// </summary>
        public string Targa
        {
            get { return _targa; }
            set
            {
                if (value != _targa)
                {
                    _targa = value;
                    NotifyPropertyChanged("Targa");
                }
            }
        }

        public string Telaio
        {
            get { return _telaio; }
            set
            {
                if (value != _telaio)
                {
                    _telaio = value;
                    NotifyPropertyChanged("Telaio");
                }
            }
        }

        public string NumeroMotore
        {
            get { return _numeroMotore; }
            set
            {
                if (value != _numeroMotore)
                {
                    _numeroMotore = value;
                    NotifyPropertyChanged("NumeroMotore");
                }
            }
        }

        public string NumeroModello
        {
            get { return _numeroModello; }
            set
            {
                if (value != _numeroModello)
                {
                    _numeroModello = value;
                    NotifyPropertyChanged("NumeroModello");
                }
            }
        }

        public DateTime? ImmatricolazioneData
        {
            get { return _immatricolazioneData; }
            set
            {
                if (value != _immatricolazioneData)
                {
                    _immatricolazioneData = value;
                    NotifyPropertyChanged("ImmatricolazioneData");
                }
            }
        }

        /// <summary>
        /// ImmatricolazioneNazione is not assigned by Init, while RimorchioImmatricolazioneNazione
        /// is set to an empty string.
        /// </summary>
        public string ImmatricolazioneNazione
        {
            get { return _immatricolazioneNazione; }
            set
            {
                if (value != _immatricolazioneNazione)
                {
                    _immatricolazioneNazione = value;
                    NotifyPropertyChanged("ImmatricolazioneNazione");
                }
            }
        }

        public string Assicurazione
        {
            get { return _assicurazione; }
            set
            {
                if (value != _assicurazione)
                {
                    _assicurazione = value;
                    NotifyPropertyChanged("Assicurazione");
                }
            }
        }

        public string ImpresaCodice
        {
            get { return _impresaCodice; }
            set
            {
                if (value != _impresaCodice)
                {
                    _impresaCodice = value;
                    NotifyPropertyChanged("ImpresaCodice");
                }
            }
        }

        /// <summary>
        /// byte? limits values to 0 to 255 or null. Init stores 0, and callers holding a wider
        /// integer must cast, which can truncate without a checked context.
        /// </summary>
        public byte? PolizzaRamo
        {
            get { return _polizzaRamo; }
            set
            {
                if (value != _polizzaRamo)
                {
                    _polizzaRamo = value;
                    NotifyPropertyChanged("PolizzaRamo");
                }
            }
        }

        public string PolizzaNumero
        {
            get { return _polizzaNumero; }
            set
            {
                if (value != _polizzaNumero)
                {
                    _polizzaNumero = value;
                    NotifyPropertyChanged("PolizzaNumero");
                }
            }
        }

        /// <summary>
        /// The ten Agenzia properties follow the same pattern, and Init sets all of them to empty
        /// strings.
        /// </summary>
        public string AgenziaCodice
        {
            get { return _agenziaCodice; }
            set
            {
                if (value != _agenziaCodice)
                {
                    _agenziaCodice = value;
                    NotifyPropertyChanged("AgenziaCodice");
                }
            }
        }

        public string AgenziaNome
        {
            get { return _agenziaNome; }
            set
            {
                if (value != _agenziaNome)
                {
                    _agenziaNome = value;
                    NotifyPropertyChanged("AgenziaNome");
                }
            }
        }

        public string AgenziaDenominazione
        {
            get { return _agenziaDenominazione; }
            set
            {
                if (value != _agenziaDenominazione)
                {
                    _agenziaDenominazione = value;
                    NotifyPropertyChanged("AgenziaDenominazione");
                }
            }
        }

        public string AgenziaIndirizzo
        {
            get { return _agenziaIndirizzo; }
            set
            {
                if (value != _agenziaIndirizzo)
                {
                    _agenziaIndirizzo = value;
                    NotifyPropertyChanged("AgenziaIndirizzo");
                }
            }
        }

        public string AgenziaCap
        {
            get { return _agenziaCap; }
            set
            {
                if (value != _agenziaCap)
                {
                    _agenziaCap = value;
                    NotifyPropertyChanged("AgenziaCap");
                }
            }
        }

        public string AgenziaCitta
        {
            get { return _agenziaCitta; }
            set
            {
                if (value != _agenziaCitta)
                {
                    _agenziaCitta = value;
                    NotifyPropertyChanged("AgenziaCitta");
                }
            }
        }

        public string AgenziaProvincia
        {
            get { return _agenziaProvincia; }
            set
            {
                if (value != _agenziaProvincia)
                {
                    _agenziaProvincia = value;
                    NotifyPropertyChanged("AgenziaProvincia");
                }
            }
        }

        public string AgenziaNazione
        {
            get { return _agenziaNazione; }
            set
            {
                if (value != _agenziaNazione)
                {
                    _agenziaNazione = value;
                    NotifyPropertyChanged("AgenziaNazione");
                }
            }
        }

        public string AgenziaTelefono
        {
            get { return _agenziaTelefono; }
            set
            {
                if (value != _agenziaTelefono)
                {
                    _agenziaTelefono = value;
                    NotifyPropertyChanged("AgenziaTelefono");
                }
            }
        }

        public string AgenziaEmail
        {
            get { return _agenziaEmail; }
            set
            {
                if (value != _agenziaEmail)
                {
                    _agenziaEmail = value;
                    NotifyPropertyChanged("AgenziaEmail");
                }
            }
        }

        /// <summary>
        /// short? like NumeroSmalto, but with no enum in this class. Init sets it to 0.
        /// </summary>
        public short? TipoVeicolo
        {
            get { return _tipoVeicolo; }
            set
            {
                if (value != _tipoVeicolo)
                {
                    _tipoVeicolo = value;
                    NotifyPropertyChanged("TipoVeicolo");
                }
            }
        }

        /// <summary>
        /// Start of the IntestatarioPra block. Its counterpart block for Locatario has the same
        /// members except Proprietario.
        /// </summary>
        public string IntestatarioPraNome
        {
            get { return _intestatarioPraNome; }
            set
            {
                if (value != _intestatarioPraNome)
                {
                    _intestatarioPraNome = value;
                    NotifyPropertyChanged("IntestatarioPraNome");
                }
            }
        }

        /// <summary>
        /// NomeF and NomeL are stored independently of Nome. No setter here combines or splits
        /// them, so keeping them consistent is up to the caller.
        /// </summary>
        public string IntestatarioPraNomeF
        {
            get { return _intestatarioPraNomeF; }
            set
            {
                if (value != _intestatarioPraNomeF)
                {
                    _intestatarioPraNomeF = value;
                    NotifyPropertyChanged("IntestatarioPraNomeF");
                }
            }
        }

        public string IntestatarioPraNomeL
        {
            get { return _intestatarioPraNomeL; }
            set
            {
                if (value != _intestatarioPraNomeL)
                {
                    _intestatarioPraNomeL = value;
                    NotifyPropertyChanged("IntestatarioPraNomeL");
                }
            }
        }

        public string IntestatarioPraIndirizzo
        {
            get { return _intestatarioPraIndirizzo; }
            set
            {
                if (value != _intestatarioPraIndirizzo)
                {
                    _intestatarioPraIndirizzo = value;
                    NotifyPropertyChanged("IntestatarioPraIndirizzo");
                }
            }
        }

        public string IntestatarioPraCap
        {
            get { return _intestatarioPraCap; }
            set
            {
                if (value != _intestatarioPraCap)
                {
                    _intestatarioPraCap = value;
                    NotifyPropertyChanged("IntestatarioPraCap");
                }
            }
        }

        public string IntestatarioPraCitta
        {
            get { return _intestatarioPraCitta; }
            set
            {
                if (value != _intestatarioPraCitta)
                {
                    _intestatarioPraCitta = value;
                    NotifyPropertyChanged("IntestatarioPraCitta");
                }
            }
        }

        public string IntestatarioPraProvincia
        {
            get { return _intestatarioPraProvincia; }
            set
            {
                if (value != _intestatarioPraProvincia)
                {
                    _intestatarioPraProvincia = value;
                    NotifyPropertyChanged("IntestatarioPraProvincia");
                }
            }
        }

        public string IntestatarioPraNazione
        {
            get { return _intestatarioPraNazione; }
            set
            {
                if (value != _intestatarioPraNazione)
                {
                    _intestatarioPraNazione = value;
                    NotifyPropertyChanged("IntestatarioPraNazione");
                }
            }
        }

        public string IntestatarioPraTelefono
        {
            get { return _intestatarioPraTelefono; }
            set
            {
                if (value != _intestatarioPraTelefono)
                {
                    _intestatarioPraTelefono = value;
                    NotifyPropertyChanged("IntestatarioPraTelefono");
                }
            }
        }

        public string IntestatarioPraEmail
        {
            get { return _intestatarioPraEmail; }
            set
            {
                if (value != _intestatarioPraEmail)
                {
                    _intestatarioPraEmail = value;
                    NotifyPropertyChanged("IntestatarioPraEmail");
                }
            }
        }

        public string IntestatarioPraProfessione
        {
            get { return _intestatarioPraProfessione; }
            set
            {
                if (value != _intestatarioPraProfessione)
                {
                    _intestatarioPraProfessione = value;
                    NotifyPropertyChanged("IntestatarioPraProfessione");
                }
            }
        }

        public string IntestatarioPraCodiceFiscale
        {
            get { return _intestatarioPraCodiceFiscale; }
            set
            {
                if (value != _intestatarioPraCodiceFiscale)
                {
                    _intestatarioPraCodiceFiscale = value;
                    NotifyPropertyChanged("IntestatarioPraCodiceFiscale");
                }
            }
        }

        public string IntestatarioPraPartitaIva
        {
            get { return _intestatarioPraPartitaIva; }
            set
            {
                if (value != _intestatarioPraPartitaIva)
                {
                    _intestatarioPraPartitaIva = value;
                    NotifyPropertyChanged("IntestatarioPraPartitaIva");
                }
            }
        }

        /// <summary>
        /// Plain bool comparison, so only a true/false flip raises the event.
        /// </summary>
        public bool IntestatarioPraPersonaFisica
        {
            get { return _intestatarioPraPersonaFisica; }
            set
            {
                if (value != _intestatarioPraPersonaFisica)
                {
                    _intestatarioPraPersonaFisica = value;
                    NotifyPropertyChanged("IntestatarioPraPersonaFisica");
                }
            }
        }

        public string IntestatarioPraSesso
        {
            get { return _intestatarioPraSesso; }
            set
            {
                if (value != _intestatarioPraSesso)
                {
                    _intestatarioPraSesso = value;
                    NotifyPropertyChanged("IntestatarioPraSesso");
                }
            }
        }

        /// <summary>
        /// The only IntestatarioPra date. Init leaves it null while setting the birth municipality
        /// and province strings to empty.
        /// </summary>
        public DateTime? IntestatarioPraNascitaData
        {
            get { return _intestatarioPraNascitaData; }
            set
            {
                if (value != _intestatarioPraNascitaData)
                {
                    _intestatarioPraNascitaData = value;
                    NotifyPropertyChanged("IntestatarioPraNascitaData");
                }
            }
        }

        public string IntestatarioPraNascitaComune
        {
            get { return _intestatarioPraNascitaComune; }
            set
            {
                if (value != _intestatarioPraNascitaComune)
                {
                    _intestatarioPraNascitaComune = value;
                    NotifyPropertyChanged("IntestatarioPraNascitaComune");
                }
            }
        }

        public string IntestatarioPraNascitaProvincia
        {
            get { return _intestatarioPraNascitaProvincia; }
            set
            {
                if (value != _intestatarioPraNascitaProvincia)
                {
                    _intestatarioPraNascitaProvincia = value;
                    NotifyPropertyChanged("IntestatarioPraNascitaProvincia");
                }
            }
        }

        /// <summary>
        /// Has no Locatario counterpart and is not set by Init, so it reads false on every new
        /// record.
        /// </summary>
        public bool IntestatarioPraProprietario
        {
            get { return _intestatarioPraProprietario; }
            set
            {
                if (value != _intestatarioPraProprietario)
                {
                    _intestatarioPraProprietario = value;
                    NotifyPropertyChanged("IntestatarioPraProprietario");
                }
            }
        }

        /// <summary>
        /// Start of the Locatario block, which mirrors the IntestatarioPra block field for field
        /// apart from Proprietario. Init treats both blocks the same way.
        /// </summary>
        public string LocatarioNome
        {
            get { return _locatarioNome; }
            set
            {
                if (value != _locatarioNome)
                {
                    _locatarioNome = value;
                    NotifyPropertyChanged("LocatarioNome");
                }
            }
        }

        public string LocatarioNomeF
        {
            get { return _locatarioNomeF; }
            set
            {
                if (value != _locatarioNomeF)
                {
                    _locatarioNomeF = value;
                    NotifyPropertyChanged("LocatarioNomeF");
                }
            }
        }

        public string LocatarioNomeL
        {
            get { return _locatarioNomeL; }
            set
            {
                if (value != _locatarioNomeL)
                {
                    _locatarioNomeL = value;
                    NotifyPropertyChanged("LocatarioNomeL");
                }
            }
        }

        public string LocatarioIndirizzo
        {
            get { return _locatarioIndirizzo; }
            set
            {
                if (value != _locatarioIndirizzo)
                {
                    _locatarioIndirizzo = value;
                    NotifyPropertyChanged("LocatarioIndirizzo");
                }
            }
        }

        public string LocatarioCap
        {
            get { return _locatarioCap; }
            set
            {
                if (value != _locatarioCap)
                {
                    _locatarioCap = value;
                    NotifyPropertyChanged("LocatarioCap");
                }
            }
        }

        public string LocatarioCitta
        {
            get { return _locatarioCitta; }
            set
            {
                if (value != _locatarioCitta)
                {
                    _locatarioCitta = value;
                    NotifyPropertyChanged("LocatarioCitta");
                }
            }
        }

        public string LocatarioProvincia
        {
            get { return _locatarioProvincia; }
            set
            {
                if (value != _locatarioProvincia)
                {
                    _locatarioProvincia = value;
                    NotifyPropertyChanged("LocatarioProvincia");
                }
            }
        }

        public string LocatarioNazione
        {
            get { return _locatarioNazione; }
            set
            {
                if (value != _locatarioNazione)
                {
                    _locatarioNazione = value;
                    NotifyPropertyChanged("LocatarioNazione");
                }
            }
        }

        public string LocatarioTelefono
        {
            get { return _locatarioTelefono; }
            set
            {
                if (value != _locatarioTelefono)
                {
                    _locatarioTelefono = value;
                    NotifyPropertyChanged("LocatarioTelefono");
                }
            }
        }

        public string LocatarioEmail
        {
            get { return _locatarioEmail; }
            set
            {
                if (value != _locatarioEmail)
                {
                    _locatarioEmail = value;
                    NotifyPropertyChanged("LocatarioEmail");
                }
            }
        }

        public string LocatarioProfessione
        {
            get { return _locatarioProfessione; }
            set
            {
                if (value != _locatarioProfessione)
                {
                    _locatarioProfessione = value;
                    NotifyPropertyChanged("LocatarioProfessione");
                }
            }
        }

        public string LocatarioCodiceFiscale
        {
            get { return _locatarioCodiceFiscale; }
            set
            {
                if (value != _locatarioCodiceFiscale)
                {
                    _locatarioCodiceFiscale = value;
                    NotifyPropertyChanged("LocatarioCodiceFiscale");
                }
            }
        }

        public string LocatarioPartitaIva
        {
            get { return _locatarioPartitaIva; }
            set
            {
                if (value != _locatarioPartitaIva)
                {
                    _locatarioPartitaIva = value;
                    NotifyPropertyChanged("LocatarioPartitaIva");
                }
            }
        }

        /// <summary>
        /// Init sets this to true, the same as IntestatarioPraPersonaFisica. The two flags are
        /// otherwise independent.
        /// </summary>
        public bool LocatarioPersonaFisica
        {
            get { return _locatarioPersonaFisica; }
            set
            {
                if (value != _locatarioPersonaFisica)
                {
                    _locatarioPersonaFisica = value;
                    NotifyPropertyChanged("LocatarioPersonaFisica");
                }
            }
        }

        public string LocatarioSesso
        {
            get { return _locatarioSesso; }
            set
            {
                if (value != _locatarioSesso)
                {
                    _locatarioSesso = value;
                    NotifyPropertyChanged("LocatarioSesso");
                }
            }
        }

        /// <summary>
        /// Left null by Init, the same as IntestatarioPraNascitaData.
        /// </summary>
        public DateTime? LocatarioNascitaData
        {
            get { return _locatarioNascitaData; }
            set
            {
                if (value != _locatarioNascitaData)
                {
                    _locatarioNascitaData = value;
                    NotifyPropertyChanged("LocatarioNascitaData");
                }
            }
        }

        public string LocatarioNascitaComune
        {
            get { return _locatarioNascitaComune; }
            set
            {
                if (value != _locatarioNascitaComune)
                {
                    _locatarioNascitaComune = value;
                    NotifyPropertyChanged("LocatarioNascitaComune");
                }
            }
        }

        public string LocatarioNascitaProvincia
        {
            get { return _locatarioNascitaProvincia; }
            set
            {
                if (value != _locatarioNascitaProvincia)
                {
                    _locatarioNascitaProvincia = value;
                    NotifyPropertyChanged("LocatarioNascitaProvincia");
                }
            }
        }

        /// <summary>
        /// Init sets Privilegio to an empty string but leaves PrivilegioScadenza null.
        /// </summary>
        public string Privilegio
        {
            get { return _privilegio; }
            set
            {
                if (value != _privilegio)
                {
                    _privilegio = value;
                    NotifyPropertyChanged("Privilegio");
                }
            }
        }

        public DateTime? PrivilegioScadenza
        {
            get { return _privilegioScadenza; }
            set
            {
                if (value != _privilegioScadenza)
                {
                    _privilegioScadenza = value;
                    NotifyPropertyChanged("PrivilegioScadenza");
                }
            }
        }

        /// <summary>
        /// short? holds -32768 to 32767. Portata, Tara, NumeroPosti and NumeroAssi all use it and
        /// start at 0 after Init.
        /// </summary>
        public short? Portata
        {
            get { return _portata; }
            set
            {
                if (value != _portata)
                {
                    _portata = value;
                    NotifyPropertyChanged("Portata");
                }
            }
        }

        public short? Tara
        {
            get { return _tara; }
            set
            {
                if (value != _tara)
                {
                    _tara = value;
                    NotifyPropertyChanged("Tara");
                }
            }
        }

        /// <summary>
        /// Nullable double. Init stores 0.0.
        /// </summary>
        public double? Passo
        {
            get { return _passo; }
            set
            {
                // NaN compares unequal to itself, so assigning double.NaN raises PropertyChanged
                // every time, even when the field already holds NaN.
                if (value != _passo)
                {
                    _passo = value;
                    NotifyPropertyChanged("Passo");
                }
            }
        }

        public short? NumeroPosti
        {
            get { return _numeroPosti; }
            set
            {
                if (value != _numeroPosti)
                {
                    _numeroPosti = value;
                    NotifyPropertyChanged("NumeroPosti");
                }
            }
        }

        public string Allestimento
        {
            get { return _allestimento; }
            set
            {
                if (value != _allestimento)
                {
                    _allestimento = value;
                    NotifyPropertyChanged("Allestimento");
                }
            }
        }

        public short? NumeroAssi
        {
            get { return _numeroAssi; }
            set
            {
                if (value != _numeroAssi)
                {
                    _numeroAssi = value;
                    NotifyPropertyChanged("NumeroAssi");
                }
            }
        }

        /// <summary>
        /// GiaTarga, CodiceOmologazione and the three Rimorchio strings become empty strings in
        /// Init.
        /// </summary>
        public string GiaTarga
        {
            get { return _giaTarga; }
            set
            {
                if (value != _giaTarga)
                {
                    _giaTarga = value;
                    NotifyPropertyChanged("GiaTarga");
                }
            }
        }

        public string CodiceOmologazione
        {
            get { return _codiceOmologazione; }
            set
            {
                if (value != _codiceOmologazione)
                {
                    _codiceOmologazione = value;
                    NotifyPropertyChanged("CodiceOmologazione");
                }
            }
        }

        public string RimorchioTarga
        {
            get { return _rimorchioTarga; }
            set
            {
                if (value != _rimorchioTarga)
                {
                    _rimorchioTarga = value;
                    NotifyPropertyChanged("RimorchioTarga");
                }
            }
        }

        public string RimorchioTelaio
        {
            get { return _rimorchioTelaio; }
            set
            {
                if (value != _rimorchioTelaio)
                {
                    _rimorchioTelaio = value;
                    NotifyPropertyChanged("RimorchioTelaio");
                }
            }
        }

        public string RimorchioImmatricolazioneNazione
        {
            get { return _rimorchioImmatricolazioneNazione; }
            set
            {
                if (value != _rimorchioImmatricolazioneNazione)
                {
                    _rimorchioImmatricolazioneNazione = value;
                    NotifyPropertyChanged("RimorchioImmatricolazioneNazione");
                }
            }
        }

        /// <summary>
        /// Stored separately from the Cliente reference below. Setting one leaves the other
        /// unchanged, and nothing in this class keeps them in step.
        /// </summary>
        public string CliCod
        {
            get { return _cliCod; }
            set
            {
                if (value != _cliCod)
                {
                    _cliCod = value;
                    NotifyPropertyChanged("CliCod");
                }
            }
        }

        /// <summary>
        /// ModCodiceEtax and VerCodiceEtax sit beside ModCodice and VerCodice as separate values,
        /// and none of the four is set by Init.
        /// </summary>
        public string ModCodiceEtax
        {
            get { return _modCodiceEtax; }
            set
            {
                if (value != _modCodiceEtax)
                {
                    _modCodiceEtax = value;
                    NotifyPropertyChanged("ModCodiceEtax");
                }
            }
        }

        public string VerCodiceEtax
        {
            get { return _verCodiceEtax; }
            set
            {
                if (value != _verCodiceEtax)
                {
                    _verCodiceEtax = value;
                    NotifyPropertyChanged("VerCodiceEtax");
                }
            }
        }

        /// <summary>
        /// Only the stored date. No next-inspection date is computed in this class from it and
        /// RevisioneSuccessivaAnni.
        /// </summary>
        public DateTime? UltimaRevisione
        {
            get { return _ultimaRevisione; }
            set
            {
                if (value != _ultimaRevisione)
                {
                    _ultimaRevisione = value;
                    NotifyPropertyChanged("UltimaRevisione");
                }
            }
        }

        /// <summary>
        /// Init sets this to 0, while UltimaRevisione stays null.
        /// </summary>
        public short? RevisioneSuccessivaAnni
        {
            get { return _revisioneSuccessivaAnni; }
            set
            {
                if (value != _revisioneSuccessivaAnni)
                {
                    _revisioneSuccessivaAnni = value;
                    NotifyPropertyChanged("RevisioneSuccessivaAnni");
                }
            }
        }

        public DateTime? UltimoTagliando
        {
            get { return _ultimoTagliando; }
            set
            {
                if (value != _ultimoTagliando)
                {
                    _ultimoTagliando = value;
                    NotifyPropertyChanged("UltimoTagliando");
                }
            }
        }

        /// <summary>
        /// int? rather than short?, so kilometre counts above 32767 fit. Both kilometre properties
        /// start at 0 after Init.
        /// </summary>
        public int? UltimoTagliandoKm
        {
            get { return _ultimoTagliandoKm; }
            set
            {
                if (value != _ultimoTagliandoKm)
                {
                    _ultimoTagliandoKm = value;
                    NotifyPropertyChanged("UltimoTagliandoKm");
                }
            }
        }

        public int? TagliandoSuccessivoKm
        {
            get { return _tagliandoSuccessivoKm; }
            set
            {
                if (value != _tagliandoSuccessivoKm)
                {
                    _tagliandoSuccessivoKm = value;
                    NotifyPropertyChanged("TagliandoSuccessivoKm");
                }
            }
        }

        /// <summary>
        /// PolizzaScadenza is not set by Init and stays null.
        /// </summary>
        public DateTime? PolizzaScadenza
        {
            get { return _polizzaScadenza; }
            set
            {
                if (value != _polizzaScadenza)
                {
                    _polizzaScadenza = value;
                    NotifyPropertyChanged("PolizzaScadenza");
                }
            }
        }

        /// <summary>
        /// TagliandoSuccessivoAnni is set to 0 by Init, like RevisioneSuccessivaAnni.
        /// </summary>
        public short? TagliandoSuccessivoAnni
        {
            get { return _tagliandoSuccessivoAnni; }
            set
            {
                if (value != _tagliandoSuccessivoAnni)
                {
                    _tagliandoSuccessivoAnni = value;
                    NotifyPropertyChanged("TagliandoSuccessivoAnni");
                }
            }
        }

        /// <summary>
        /// The four numeric tyre measures are int? and are set to 0 by Init. The speed index and
        /// notes that follow are strings set to empty.
        /// </summary>
        public int? PneumaticiLarghezza
        {
            get { return _pneumaticiLarghezza; }
            set
            {
                if (value != _pneumaticiLarghezza)
                {
                    _pneumaticiLarghezza = value;
                    NotifyPropertyChanged("PneumaticiLarghezza");
                }
            }
        }

        public int? PneumaticiAltezza
        {
            get { return _pneumaticiAltezza; }
            set
            {
                if (value != _pneumaticiAltezza)
                {
                    _pneumaticiAltezza = value;
                    NotifyPropertyChanged("PneumaticiAltezza");
                }
            }
        }

        public int? PneumaticiDiametro
        {
            get { return _pneumaticiDiametro; }
            set
            {
                if (value != _pneumaticiDiametro)
                {
                    _pneumaticiDiametro = value;
                    NotifyPropertyChanged("PneumaticiDiametro");
                }
            }
        }

        public int? PneumaticiIndiceCarico
        {
            get { return _pneumaticiIndiceCarico; }
            set
            {
                if (value != _pneumaticiIndiceCarico)
                {
                    _pneumaticiIndiceCarico = value;
                    NotifyPropertyChanged("PneumaticiIndiceCarico");
                }
            }
        }

        public string PneumaticiIndiceVelocita
        {
            get { return _pneumaticiIndiceVelocita; }
            set
            {
                if (value != _pneumaticiIndiceVelocita)
                {
                    _pneumaticiIndiceVelocita = value;
                    NotifyPropertyChanged("PneumaticiIndiceVelocita");
                }
            }
        }

        public string PneumaticiNote
        {
            get { return _pneumaticiNote; }
            set
            {
                if (value != _pneumaticiNote)
                {
                    _pneumaticiNote = value;
                    NotifyPropertyChanged("PneumaticiNote");
                }
            }
        }

        /// <summary>
        /// CodiceColore is a free string separate from NumeroSmalto and Vernice. Init sets it to an
        /// empty string.
        /// </summary>
        public string CodiceColore
        {
            get { return _codiceColore; }
            set
            {
                if (value != _codiceColore)
                {
                    _codiceColore = value;
                    NotifyPropertyChanged("CodiceColore");
                }
            }
        }

        /// <summary>
        /// Nullable int that no code here assigns, so it stays null unless set by a caller. It is
        /// separate from the persone reference further down.
        /// </summary>
        public int? prs_cod_utilizzatore
        {
            get { return _prs_cod_utilizzatore; }
            set
            {
                if (value != _prs_cod_utilizzatore)
                {
                    _prs_cod_utilizzatore = value;
                    NotifyPropertyChanged("prs_cod_utilizzatore");
                }
            }
        }

        public int? vei_serbatoio_capacita_lt
        {
            get { return _vei_serbatoio_capacita_lt; }
            set
            {
                if (value != _vei_serbatoio_capacita_lt)
                {
                    _vei_serbatoio_capacita_lt = value;
                    NotifyPropertyChanged("vei_serbatoio_capacita_lt");
                }
            }
        }

        /// <summary>
        /// Left null by Init, while the six decimal cost values that follow are set to 0.
        /// </summary>
        public DateTime? vei_data_scad_bollo
        {
            get { return _vei_data_scad_bollo; }
            set
            {
                if (value != _vei_data_scad_bollo)
                {
                    _vei_data_scad_bollo = value;
                    NotifyPropertyChanged("vei_data_scad_bollo");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale.
        /// </summary>
        public decimal? vei_costo_pneum_invernali
        {
            get { return _vei_costo_pneum_invernali; }
            set
            {
                // Example: with 1.0m stored, assigning 1.00m compares equal. No event fires and
                // the field keeps 1.0m, so the new scale is lost. This matters only if something
                // later formats the value.
                if (value != _vei_costo_pneum_invernali)
                {
                    _vei_costo_pneum_invernali = value;
                    NotifyPropertyChanged("vei_costo_pneum_invernali");
                }
            }
        }

        public decimal? vei_premio_assicurativo
        {
            get { return _vei_premio_assicurativo; }
            set
            {
                if (value != _vei_premio_assicurativo)
                {
                    _vei_premio_assicurativo = value;
                    NotifyPropertyChanged("vei_premio_assicurativo");
                }
            }
        }

        public decimal? vei_costo_tagliando
        {
            get { return _vei_costo_tagliando; }
            set
            {
                if (value != _vei_costo_tagliando)
                {
                    _vei_costo_tagliando = value;
                    NotifyPropertyChanged("vei_costo_tagliando");
                }
            }
        }

        public decimal? vei_costo_bollo
        {
            get { return _vei_costo_bollo; }
            set
            {
                if (value != _vei_costo_bollo)
                {
                    _vei_costo_bollo = value;
                    NotifyPropertyChanged("vei_costo_bollo");
                }
            }
        }

        public decimal? vei_costo_revisione
        {
            get { return _vei_costo_revisione; }
            set
            {
                if (value != _vei_costo_revisione)
                {
                    _vei_costo_revisione = value;
                    NotifyPropertyChanged("vei_costo_revisione");
                }
            }
        }

        public decimal? vei_costo_lavaggio
        {
            get { return _vei_costo_lavaggio; }
            set
            {
                if (value != _vei_costo_lavaggio)
                {
                    _vei_costo_lavaggio = value;
                    NotifyPropertyChanged("vei_costo_lavaggio");
                }
            }
        }

        /// <summary>
        /// String counterpart to the tyre costs. Init sets it to an empty string.
        /// </summary>
        public string vei_deposito_pneum
        {
            get { return _vei_deposito_pneum; }
            set
            {
                if (value != _vei_deposito_pneum)
                {
                    _vei_deposito_pneum = value;
                    NotifyPropertyChanged("vei_deposito_pneum");
                }
            }
        }

        /// <summary>
        /// Virtual, like every reference and collection property below, so a subclass may replace
        /// the getter and setter. The constructor's assignments call such overrides.
        /// </summary>
        public virtual Cliente Cliente
        {
            get { return _Cliente; }
            set
            {
                // Identity comparison, not value equality. Assigning a different object that
                // represents the same data still raises the event, and assigning the same instance
                // after editing it does not.
                if (!object.ReferenceEquals(value, _Cliente))
                {
                    _Cliente = value;
                    NotifyPropertyChanged("Cliente");
                }
            }
        }

        /// <summary>
        /// Replacing the whole collection goes through this setter. Adding or removing items does
        /// not, and is reported by the collection's own CollectionChanged event instead.
        /// </summary>
        public virtual ObservableCollection<Pratica> Pratiche
        {
            get { return _Pratiche; }
            set
            {
                if (!object.ReferenceEquals(value, _Pratiche))
                {
                    _Pratiche = value;
                    NotifyPropertyChanged("Pratiche");
                }
            }
        }

        /// <summary>
        /// cais and cais1 are two independent collections of Cai, each created empty by the
        /// constructor.
        /// </summary>
        public virtual ObservableCollection<Cai> cais
        {
            get { return _cais; }
            set
            {
                if (!object.ReferenceEquals(value, _cais))
                {
                    _cais = value;
                    NotifyPropertyChanged("cais");
                }
            }
        }

        public virtual ObservableCollection<Cai> cais1
        {
            get { return _cais1; }
            set
            {
                if (!object.ReferenceEquals(value, _cais1))
                {
                    _cais1 = value;
                    NotifyPropertyChanged("cais1");
                }
            }
        }

        /// <summary>
        /// circostanze_cai is created empty by the constructor. Its setter uses the same identity
        /// check as the others.
        /// </summary>
        public virtual ObservableCollection<CircostanzaCai> circostanze_cai
        {
            get { return _circostanze_cai; }
            set
            {
                if (!object.ReferenceEquals(value, _circostanze_cai))
                {
                    _circostanze_cai = value;
                    NotifyPropertyChanged("circostanze_cai");
                }
            }
        }

        /// <summary>
        /// immaginis follows the same identity-compared pattern and is created empty in the
        /// constructor.
        /// </summary>
        public virtual ObservableCollection<Immagine> immaginis
        {
            get { return _immaginis; }
            set
            {
                if (!object.ReferenceEquals(value, _immaginis))
                {
                    _immaginis = value;
                    NotifyPropertyChanged("immaginis");
                }
            }
        }

        /// <summary>
        /// VeicoliBancadati is created empty in the constructor. Assigning null is accepted and
        /// leaves the property null.
        /// </summary>
        public virtual ObservableCollection<VeicoloBancadati> VeicoliBancadati
        {
            get { return _VeicoliBancadati; }
            set
            {
                if (!object.ReferenceEquals(value, _VeicoliBancadati))
                {
                    _VeicoliBancadati = value;
                    NotifyPropertyChanged("VeicoliBancadati");
                }
            }
        }

        /// <summary>
        /// veicoli_x_sinistro is created empty in the constructor and notifies only when a
        /// different instance is assigned.
        /// </summary>
        public virtual ObservableCollection<VeicoloXSinistro> veicoli_x_sinistro
        {
            get { return _veicoli_x_sinistro; }
            set
            {
                if (!object.ReferenceEquals(value, _veicoli_x_sinistro))
                {
                    _veicoli_x_sinistro = value;
                    NotifyPropertyChanged("veicoli_x_sinistro");
                }
            }
        }

        /// <summary>
        /// Single reference, not a collection, despite its name. It starts null because the
        /// constructor does not create it.
        /// </summary>
        public virtual Persona persone
        {
            get { return _persone; }
            set
            {
                if (!object.ReferenceEquals(value, _persone))
                {
                    _persone = value;
                    NotifyPropertyChanged("persone");
                }
            }
        }

        /// <summary>
        /// veicoli_flotta is the last collection created in the constructor. A null assignment is
        /// stored and notified like any other new reference.
        /// </summary>
        public virtual ObservableCollection<VeicoliFlotta> veicoli_flotta
        {
            get { return _veicoli_flotta; }
            set
            {
                if (!object.ReferenceEquals(value, _veicoli_flotta))
                {
                    _veicoli_flotta = value;
                    NotifyPropertyChanged("veicoli_flotta");
                }
            }
        }

        /// <summary>
        /// Raised by NotifyPropertyChanged. Handlers receive this instance as sender and the
        /// changed property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected so subclasses can raise notifications for their own properties. The default
        /// empty name, under the INotifyPropertyChanged convention, tells listeners that all
        /// properties changed. Every setter in this class passes an explicit name instead.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName = "")
        {
            // With no subscribers the delegate is null, so setters still store the value and
            // simply skip notification.
            if (PropertyChanged != null)
            {
                // Creates a new PropertyChangedEventArgs on each change and invokes all attached
                // handlers synchronously, in the caller's thread, before the setter returns.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
