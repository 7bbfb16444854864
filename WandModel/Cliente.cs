/*
 * Keeps one entity's data in private fields behind bindable properties. Each setter stores the new
 * value and raises PropertyChanged with the property's name only when the value differs from the
 * stored one, so bound views refresh once per real change. The link properties (Veicoli,
 * immaginis, Pagamento, banche, conti and the rest) follow the same pattern but compare
 * references. The constructor starts both collections empty, Create attaches a new Conto, and Init
 * fills in defaults for a new record by way of that Conto. Init therefore needs Create, or some
 * other assignment of conti, to have run first.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data.Entity;

using System.Linq.Expressions;


using DRAROTEC.Data;

namespace  WandModel
{
    public partial class Cliente : INotifyPropertyChanged, IClient
	{
		/// <summary>
		/// Set by Init to a fresh GUID string; it stays null until then, since the constructor
		/// leaves it alone.
		/// </summary>
		private string _cliCod;
		/// <summary>
		/// Separate from _cliCod: Init assigns only CliCod, so Codice stays null on a new record.
		/// </summary>
		private string _codice;
		private DateTime? _dataCreazione;
		private DateTime? _ultimaModifica;
		private string _nome;
		private string _nomeF;
		private string _nomeL;
		private string _indirizzo;
		private string _cap;
		private string _citta;
		private string _provincia;
		private string _nazione;
		private string _telefono;
		private string _telefono2;
		private string _fax;
		private string _cellulare;
		private string _email;
        private short? _recuperaiva;
		private string _codiceFiscale;
		private string _partitaIva;
		private bool _personaFisica;
		private string _sesso;
		private DateTime? _nascitaData;
		private string _nascitaComune;
		private string _nascitaProvincia;
		/// <summary>
		/// Non-nullable, so it reads 0 on a new instance until Init or a caller assigns it; unlike
		/// the nullable fields, it can never report null.
		/// </summary>
		private byte _assicuratoControparte;
		private string _bancaIban;
		private string _bancaNumeroContoCorrente;
        /// <summary>
        /// _banCod, _profCod and _pagCod are nullable ints, so a value that was never set reads as
        /// null rather than 0.
        /// </summary>
        private int? _banCod;
        private int? _profCod;
        private int? _pagCod;
		private string _bancaCin;
		private string _note;
		private string _codiceConto;
		private string _ivaEsigibilitaDifferita;
		private string _codiceIndicePubblicaAmministrazione;
		private string _idIsoNazione;
		private string _titolo;
		private string _codiceEori;
		private string _idIsoNazioneSede;
		/// <summary>
		/// A decimal key that starts at 0; Init doesn't touch it, so a new record keeps 0 until
		/// something assigns it.
		/// </summary>
		private decimal _id;
        private int? _categoriaOperazioneIvaId;
        private string _cli_pat_num;
        private byte? _cli_pat_cat;
        private string _cli_pat_by;
        private DateTime? _cli_pat_data_ril;
        private DateTime? _cli_pat_data_scad;
        /// <summary>
        /// Three states: null until assigned, then true or false; Init sets it to false.
        /// </summary>
        private bool? _cli_consenso_trattamento_dati;
        private string _cli_cartaid;
        private string _cli_cartaid_ril_da;
        private DateTime? _cli_cartaid_ril_data;
        private DateTime? _cli_cartaid_data_scad;
        private int? _prs_cod_contatto;
        private int? _prs_cod_segnalato_da;
        private string _splitPayment;
        private double? _indirizzoLatitudine;
        private double? _indirizzoLongitudine;
        private string _destinatarioCodice;
        private string _indirizzoNumero;
        private int? _rf_id;
        private string _pec;
        private byte? _cli_pat_estera;
        private string _cli_pat_ril_luogo;
        private string _riferimentoAmministrazione;
        private int _cli_cnt_id;

        
        /// <summary>
        /// Backing field for Veicoli; the constructor fills it with an empty collection, so it is
        /// non-null unless a caller later assigns null.
        /// </summary>
        private ObservableCollection<Veicolo> _Veicoli;
		private Pagamento _Pagamento;
		private CategoriaOperazioneIva _CategoriaOperazioneIva;
		private ObservableCollection<Immagine> _immaginis;
		private Persona _contatto;
		private Persona _segnalatore;
		private RappresentanteFiscale _rappresentanteFiscale;
		private Banca _banche;
		/// <summary>
		/// Null after the constructor; Create sets it, and Init dereferences it without a null
		/// check.
		/// </summary>
		private Conto _conti;
        /// <summary>
        /// Creates both collections through their setters, so callers can add items right away
        /// without null checks. No handler can be attached yet, so the PropertyChanged raised here
        /// reaches no one. Every single-object link, conti included, stays null.
        /// </summary>
        public Cliente()
        {
            
           
              // Assigned through the setter rather than the field, so the event path is the same
              // as for any later replacement.
              Veicoli = new ObservableCollection<Veicolo>();
            
           
           
              // The second collection starts empty too; the remaining link fields are left at
              // null.
              immaginis = new ObservableCollection<Immagine>();
            
           
            }
           
        #region Properties
		// ****** CliCod  ****** 
        public string CliCod
        {
            // Every scalar property below follows this pattern: the getter returns the field, and
            // the setter writes and notifies only when the new value differs, so assigning the
            // same value twice raises at most one event.
            get { return _cliCod; }
            set
            {
                // For strings, != compares contents, not references. Assigning an equal string
                // built elsewhere raises nothing, while a change from null to an empty string, or
                // the reverse, counts as a change and raises.
                if (value != _cliCod)
                {
                    _cliCod = value;
                    // The literal must match the property name exactly. A binding listens for that
                    // text, so renaming the property without renaming the literal leaves bound
                    // views stale.
                    this.NotifyPropertyChanged("CliCod");
                }
            }
        }
		// ****** Codice  ****** 
        public string Codice
        {
            get { return _codice; }
            set
            {
                if (value != _codice)
                {
                    _codice = value;
                    this.NotifyPropertyChanged("Codice");
                }
            }
        }
		// ****** dataCreazione  ****** 
        public DateTime? dataCreazione
        {
            get { return _dataCreazione; }
            set
            {
                // Nullable dates use lifted comparison: null against null is equal, and null
                // against any date differs. Two dates compare by ticks alone, so equal ticks with
                // a different DateTimeKind raise no event.
                if (value != _dataCreazione)
                {
                    _dataCreazione = value;
                    this.NotifyPropertyChanged("dataCreazione");
                }
            }
        }
		// ****** UltimaModifica  ****** 
        public DateTime? UltimaModifica
        {
            // No setter in this class updates UltimaModifica. Changing other properties leaves it
            // as it was, so whoever needs it current must set it.
            get { return _ultimaModifica; }
            set
            {
                if (value != _ultimaModifica)
                {
                    _ultimaModifica = value;
                    this.NotifyPropertyChanged("UltimaModifica");
                }
            }
        }
		// ****** Nome  ****** 
        public string Nome
        {
            // Nome, NomeF and NomeL are stored independently; none is derived from the others
            // here, and Init leaves all three untouched.
            get { return _nome; }
            set
            {
                if (value != _nome)
                {
                    _nome = value;
                    this.NotifyPropertyChanged("Nome");
                }
            }
        }
		// ****** NomeF  ****** 
        public string NomeF
        {
            get { return _nomeF; }
            set
            {
                if (value != _nomeF)
                {
                    _nomeF = value;
                    this.NotifyPropertyChanged("NomeF");
                }
            }
        }
		// ****** NomeL  ****** 
        public string NomeL
        {
            get { return _nomeL; }
            set
            {
                if (value != _nomeL)
                {
                    _nomeL = value;
                    this.NotifyPropertyChanged("NomeL");
                }
            }
        }
		// ****** Indirizzo  ****** 
        public string Indirizzo
        {
            get { return _indirizzo; }
            set
            {
                if (value != _indirizzo)
                {
                    _indirizzo = value;
                    this.NotifyPropertyChanged("Indirizzo");
                }
            }
        }
		// ****** Cap  ****** 
        public string Cap
        {
            get { return _cap; }
            set
            {
                if (value != _cap)
                {
                    _cap = value;
                    this.NotifyPropertyChanged("Cap");
                }
            }
        }
		// ****** Citta  ****** 
        public string Citta
        {
            get { return _citta; }
            set
            {
                if (value != _citta)
                {
                    _citta = value;
                    this.NotifyPropertyChanged("Citta");
                }
            }
        }
		// ****** Provincia  ****** 
        public string Provincia
        {
            get { return _provincia; }
            set
            {
                if (value != _provincia)
                {
                    _provincia = value;
                    this.NotifyPropertyChanged("Provincia");
                }
            }
        }
		// ****** Nazione  ****** 
        public string Nazione
        {
            get { return _nazione; }
            set
            {
                if (value != _nazione)
                {
                    _nazione = value;
                    this.NotifyPropertyChanged("Nazione");
                }
            }
        }
		// ****** Telefono  ****** 
        public string Telefono
        {
            get { return _telefono; }
            set
            {
                if (value != _telefono)
                {
                    _telefono = value;
                    this.NotifyPropertyChanged("Telefono");
                }
            }
        }
		// ****** Telefono2  ****** 
        public string Telefono2
        {
            get { return _telefono2; }
            set
            {
                if (value != _telefono2)
                {
                    _telefono2 = value;
                    this.NotifyPropertyChanged("Telefono2");
                }
            }
        }
		// ****** Fax  ****** 
        public string Fax
        {
            get { return _fax; }
            set
            {
                if (value != _fax)
                {
                    _fax = value;
                    this.NotifyPropertyChanged("Fax");
                }
            }
        }
		// ****** Cellulare  ****** 
        public string Cellulare
        {
            get { return _cellulare; }
            set
            {
                if (value != _cellulare)
                {
                    _cellulare = value;
                    this.NotifyPropertyChanged("Cellulare");
                }
            }
        }
		// ****** Email  ****** 
        public string Email
        {
            get { return _email; }
            set
            {
                if (value != _email)
                {
                    _email = value;
                    this.NotifyPropertyChanged("Email");
                }
            }
        }
		// ****** Recuperaiva  ****** 
        public short? Recuperaiva
        {
            get { return _recuperaiva; }
            set
            {
                // Nullable short; Init fills it from a KindOfPersona value cast to short, whatever
                // bAssicurato is.
                if (value != _recuperaiva)
                {
                    _recuperaiva = value;
                    this.NotifyPropertyChanged("Recuperaiva");
                }
            }
        }
		// ****** CodiceFiscale  ****** 
        public string CodiceFiscale
        {
            get { return _codiceFiscale; }
            set
            {
                if (value != _codiceFiscale)
                {
                    _codiceFiscale = value;
                    this.NotifyPropertyChanged("CodiceFiscale");
                }
            }
        }
		// ****** PartitaIva  ****** 
        public string PartitaIva
        {
            get { return _partitaIva; }
            set
            {
                if (value != _partitaIva)
                {
                    _partitaIva = value;
                    this.NotifyPropertyChanged("PartitaIva");
                }
            }
        }
		// ****** PersonaFisica  ****** 
        public bool PersonaFisica
        {
            get { return _personaFisica; }
            set
            {
                // A bool starts false, so setting false on a fresh instance raises nothing, while
                // the true that Init assigns does raise.
                if (value != _personaFisica)
                {
                    _personaFisica = value;
                    this.NotifyPropertyChanged("PersonaFisica");
                }
            }
        }
		// ****** Sesso  ****** 
        public string Sesso
        {
            get { return _sesso; }
            set
            {
                if (value != _sesso)
                {
                    _sesso = value;
                    this.NotifyPropertyChanged("Sesso");
                }
            }
        }
		// ****** NascitaData  ****** 
        public DateTime? NascitaData
        {
            get { return _nascitaData; }
            set
            {
                if (value != _nascitaData)
                {
                    _nascitaData = value;
                    this.NotifyPropertyChanged("NascitaData");
                }
            }
        }
		// ****** NascitaComune  ****** 
        public string NascitaComune
        {
            get { return _nascitaComune; }
            set
            {
                if (value != _nascitaComune)
                {
                    _nascitaComune = value;
                    this.NotifyPropertyChanged("NascitaComune");
                }
            }
        }
		// ****** NascitaProvincia  ****** 
        public string NascitaProvincia
        {
            get { return _nascitaProvincia; }
            set
            {
                if (value != _nascitaProvincia)
                {
                    _nascitaProvincia = value;
                    this.NotifyPropertyChanged("NascitaProvincia");
                }
            }
        }
		// ****** AssicuratoControparte  ****** 
        public byte AssicuratoControparte
        {
            get { return _assicuratoControparte; }
            set
            {
                // A plain byte compared by value; Init fills it through Convert.ToByte from a
                // KindOfPersona value chosen by bAssicurato.
                if (value != _assicuratoControparte)
                {
                    _assicuratoControparte = value;
                    this.NotifyPropertyChanged("AssicuratoControparte");
                }
            }
        }
		// ****** BancaIban  ****** 
        public string BancaIban
        {
            get { return _bancaIban; }
            set
            {
                if (value != _bancaIban)
                {
                    _bancaIban = value;
                    this.NotifyPropertyChanged("BancaIban");
                }
            }
        }
		// ****** BancaNumeroContoCorrente  ****** 
        public string BancaNumeroContoCorrente
        {
            get { return _bancaNumeroContoCorrente; }
            set
            {
                if (value != _bancaNumeroContoCorrente)
                {
                    _bancaNumeroContoCorrente = value;
                    this.NotifyPropertyChanged("BancaNumeroContoCorrente");
                }
            }
        }
		// ****** BanCod  ****** 
        public int? BanCod
        {
            get { return _banCod; }
            set
            {
                // Only the number is stored here. Nothing in this class ties BanCod to the banche
                // link, so setting one leaves the other as it was. The same holds for PagCod and
                // Pagamento, CategoriaOperazioneIvaId and CategoriaOperazioneIva, the prs_cod
                // fields and the two Persona links, and rf_id.
                if (value != _banCod)
                {
                    _banCod = value;
                    this.NotifyPropertyChanged("BanCod");
                }
            }
        }
		// ****** ProfCod  ****** 
        public int? ProfCod
        {
            get { return _profCod; }
            set
            {
                if (value != _profCod)
                {
                    _profCod = value;
                    this.NotifyPropertyChanged("ProfCod");
                }
            }
        }
		// ****** PagCod  ****** 
        public int? PagCod
        {
            get { return _pagCod; }
            set
            {
                if (value != _pagCod)
                {
                    _pagCod = value;
                    this.NotifyPropertyChanged("PagCod");
                }
            }
        }
		// ****** BancaCin  ****** 
        public string BancaCin
        {
            get { return _bancaCin; }
            set
            {
                if (value != _bancaCin)
                {
                    _bancaCin = value;
                    this.NotifyPropertyChanged("BancaCin");
                }
            }
        }
		// ****** Note  ****** 
        public string Note
        {
            get { return _note; }
            set
            {
                if (value != _note)
                {
                    _note = value;
                    this.NotifyPropertyChanged("Note");
                }
            }
        }
		// ****** CodiceConto  ****** 
        public string CodiceConto
        {
            get { return _codiceConto; }
            set
            {
                if (value != _codiceConto)
                {
                    _codiceConto = value;
                    this.NotifyPropertyChanged("CodiceConto");
                }
            }
        }
		// ****** IvaEsigibilitaDifferita  ****** 
        public string IvaEsigibilitaDifferita
        {
            get { return _ivaEsigibilitaDifferita; }
            set
            {
                if (value != _ivaEsigibilitaDifferita)
                {
                    _ivaEsigibilitaDifferita = value;
                    this.NotifyPropertyChanged("IvaEsigibilitaDifferita");
                }
            }
        }
		// ****** CodiceIndicePubblicaAmministrazione  ****** 
        public string CodiceIndicePubblicaAmministrazione
        {
            get { return _codiceIndicePubblicaAmministrazione; }
            set
            {
                if (value != _codiceIndicePubblicaAmministrazione)
                {
                    _codiceIndicePubblicaAmministrazione = value;
                    this.NotifyPropertyChanged("CodiceIndicePubblicaAmministrazione");
                }
            }
        }
		// ****** IdIsoNazione  ****** 
        public string IdIsoNazione
        {
            get { return _idIsoNazione; }
            set
            {
                if (value != _idIsoNazione)
                {
                    _idIsoNazione = value;
                    this.NotifyPropertyChanged("IdIsoNazione");
                }
            }
        }
		// ****** Titolo  ****** 
        public string Titolo
        {
            get { return _titolo; }
            set
            {
                if (value != _titolo)
                {
                    _titolo = value;
                    this.NotifyPropertyChanged("Titolo");
                }
            }
        }
		// ****** CodiceEori  ****** 
        public string CodiceEori
        {
            get { return _codiceEori; }
            set
            {
                if (value != _codiceEori)
                {
                    _codiceEori = value;
                    this.NotifyPropertyChanged("CodiceEori");
                }
            }
        }
		// ****** IdIsoNazioneSede  ****** 
        public string IdIsoNazioneSede
        {
            get { return _idIsoNazioneSede; }
            set
            {
                if (value != _idIsoNazioneSede)
                {
                    _idIsoNazioneSede = value;
                    this.NotifyPropertyChanged("IdIsoNazioneSede");
                }
            }
        }
		// ****** Id  ****** 
        public decimal Id
        {
            get { return _id; }
            set
            {
                // Decimal equality is by value and ignores scale. Changing Id from 1.0m to 1.00m
                // counts as equal, so the field keeps 1.0m and no event is raised.
                if (value != _id)
                {
                    _id = value;
                    this.NotifyPropertyChanged("Id");
                }
            }
        }
		// ****** CategoriaOperazioneIvaId  ****** 
        public int? CategoriaOperazioneIvaId
        {
            // Nullable int: 0 and null differ, so setting 0 on a fresh instance raises the event.
            get { return _categoriaOperazioneIvaId; }
            set
            {
                if (value != _categoriaOperazioneIvaId)
                {
                    _categoriaOperazioneIvaId = value;
                    this.NotifyPropertyChanged("CategoriaOperazioneIvaId");
                }
            }
        }
		// ****** cli_pat_num  ****** 
        public string cli_pat_num
        {
            get { return _cli_pat_num; }
            set
            {
                if (value != _cli_pat_num)
                {
                    _cli_pat_num = value;
                    this.NotifyPropertyChanged("cli_pat_num");
                }
            }
        }
		// ****** cli_pat_cat  ****** 
        public byte? cli_pat_cat
        {
            get { return _cli_pat_cat; }
            set
            {
                if (value != _cli_pat_cat)
                {
                    _cli_pat_cat = value;
                    this.NotifyPropertyChanged("cli_pat_cat");
                }
            }
        }
		// ****** cli_pat_by  ****** 
        public string cli_pat_by
        {
            get { return _cli_pat_by; }
            set
            {
                if (value != _cli_pat_by)
                {
                    _cli_pat_by = value;
                    this.NotifyPropertyChanged("cli_pat_by");
                }
            }
        }
		// ****** cli_pat_data_ril  ****** 
        public DateTime? cli_pat_data_ril
        {
            get { return _cli_pat_data_ril; }
            set
            {
                if (value != _cli_pat_data_ril)
                {
                    _cli_pat_data_ril = value;
                    this.NotifyPropertyChanged("cli_pat_data_ril");
                }
            }
        }
		// ****** cli_pat_data_scad  ****** 
        public DateTime? cli_pat_data_scad
        {
            get { return _cli_pat_data_scad; }
            set
            {
                if (value != _cli_pat_data_scad)
                {
                    _cli_pat_data_scad = value;
                    this.NotifyPropertyChanged("cli_pat_data_scad");
                }
            }
        }
		// ****** cli_consenso_trattamento_dati  ****** 
        public bool? cli_consenso_trattamento_dati
        {
            // bool? comparison: a change from null to false counts, so the false that Init assigns
            // raises on a fresh record, while false to false does not.
            get { return _cli_consenso_trattamento_dati; }
            set
            {
                if (value != _cli_consenso_trattamento_dati)
                {
                    _cli_consenso_trattamento_dati = value;
                    this.NotifyPropertyChanged("cli_consenso_trattamento_dati");
                }
            }
        }
		// ****** cli_cartaid  ****** 
        public string cli_cartaid
        {
            get { return _cli_cartaid; }
            set
            {
                if (value != _cli_cartaid)
                {
                    _cli_cartaid = value;
                    this.NotifyPropertyChanged("cli_cartaid");
                }
            }
        }
		// ****** cli_cartaid_ril_da  ****** 
        public string cli_cartaid_ril_da
        {
            get { return _cli_cartaid_ril_da; }
            set
            {
                if (value != _cli_cartaid_ril_da)
                {
                    _cli_cartaid_ril_da = value;
                    this.NotifyPropertyChanged("cli_cartaid_ril_da");
                }
            }
        }
		// ****** cli_cartaid_ril_data  ****** 
        public DateTime? cli_cartaid_ril_data
        {
            get { return _cli_cartaid_ril_data; }
            set
            {
                if (value != _cli_cartaid_ril_data)
                {
                    _cli_cartaid_ril_data = value;
                    this.NotifyPropertyChanged("cli_cartaid_ril_data");
                }
            }
        }
		// ****** cli_cartaid_data_scad  ****** 
        public DateTime? cli_cartaid_data_scad
        {
            get { return _cli_cartaid_data_scad; }
            set
            {
                if (value != _cli_cartaid_data_scad)
                {
                    _cli_cartaid_data_scad = value;
                    this.NotifyPropertyChanged("cli_cartaid_data_scad");
                }
            }
        }
		// ****** prs_cod_contatto  ****** 
        public int? prs_cod_contatto
        {
            get { return _prs_cod_contatto; }
            set
            {
                if (value != _prs_cod_contatto)
                {
                    _prs_cod_contatto = value;
                    this.NotifyPropertyChanged("prs_cod_contatto");
                }
            }
        }
		// ****** prs_cod_segnalato_da  ****** 
        public int? prs_cod_segnalato_da
        {
            get { return _prs_cod_segnalato_da; }
            set
            {
                if (value != _prs_cod_segnalato_da)
                {
                    _prs_cod_segnalato_da = value;
                    this.NotifyPropertyChanged("prs_cod_segnalato_da");
                }
            }
        }
		// ****** SplitPayment  ****** 
        public string SplitPayment
        {
            get { return _splitPayment; }
            set
            {
                if (value != _splitPayment)
                {
                    _splitPayment = value;
                    this.NotifyPropertyChanged("SplitPayment");
                }
            }
        }
		// ****** IndirizzoLatitudine  ****** 
        public double? IndirizzoLatitudine
        {
            get { return _indirizzoLatitudine; }
            set
            {
                // double? comparison follows IEEE rules. 0.0 and -0.0 are equal, so that
                // assignment is skipped, but NaN never equals itself, so assigning NaN again still
                // stores it and raises each time.
                if (value != _indirizzoLatitudine)
                {
                    _indirizzoLatitudine = value;
                    this.NotifyPropertyChanged("IndirizzoLatitudine");
                }
            }
        }
		// ****** IndirizzoLongitudine  ****** 
        public double? IndirizzoLongitudine
        {
            get { return _indirizzoLongitudine; }
            set
            {
                if (value != _indirizzoLongitudine)
                {
                    _indirizzoLongitudine = value;
                    this.NotifyPropertyChanged("IndirizzoLongitudine");
                }
            }
        }
		// ****** destinatarioCodice  ****** 
        public string destinatarioCodice
        {
            get { return _destinatarioCodice; }
            set
            {
                if (value != _destinatarioCodice)
                {
                    _destinatarioCodice = value;
                    this.NotifyPropertyChanged("destinatarioCodice");
                }
            }
        }
		// ****** indirizzoNumero  ****** 
        public string indirizzoNumero
        {
            get { return _indirizzoNumero; }
            set
            {
                if (value != _indirizzoNumero)
                {
                    _indirizzoNumero = value;
                    this.NotifyPropertyChanged("indirizzoNumero");
                }
            }
        }
		// ****** rf_id  ****** 
        public int? rf_id
        {
            get { return _rf_id; }
            set
            {
                if (value != _rf_id)
                {
                    _rf_id = value;
                    this.NotifyPropertyChanged("rf_id");
                }
            }
        }
		// ****** pec  ****** 
        public string pec
        {
            get { return _pec; }
            set
            {
                if (value != _pec)
                {
                    _pec = value;
                    this.NotifyPropertyChanged("pec");
                }
            }
        }
		// ****** cli_pat_estera  ****** 
        public byte? cli_pat_estera
        {
            get { return _cli_pat_estera; }
            set
            {
                if (value != _cli_pat_estera)
                {
                    _cli_pat_estera = value;
                    this.NotifyPropertyChanged("cli_pat_estera");
                }
            }
        }
		// ****** cli_pat_ril_luogo  ****** 
        public string cli_pat_ril_luogo
        {
            get { return _cli_pat_ril_luogo; }
            set
            {
                if (value != _cli_pat_ril_luogo)
                {
                    _cli_pat_ril_luogo = value;
                    this.NotifyPropertyChanged("cli_pat_ril_luogo");
                }
            }
        }
		// ****** riferimentoAmministrazione  ****** 
        public string riferimentoAmministrazione
        {
            get { return _riferimentoAmministrazione; }
            set
            {
                if (value != _riferimentoAmministrazione)
                {
                    _riferimentoAmministrazione = value;
                    this.NotifyPropertyChanged("riferimentoAmministrazione");
                }
            }
        }
		// ****** cli_cnt_id  ****** 
        public int cli_cnt_id
        {
            get { return _cli_cnt_id; }
            set
            {
                // Plain int, starting at 0; Init doesn't assign it, so a new record keeps 0 here
                // until something sets it.
                if (value != _cli_cnt_id)
                {
                    _cli_cnt_id = value;
                    this.NotifyPropertyChanged("cli_cnt_id");
                }
            }
        }
        

		// *** Link  ***
	    public virtual ObservableCollection<Veicolo> Veicoli
        { 
            get {  return _Veicoli; }
            set
            {
                // Link properties compare references for types without their own != operator.
                // Assigning a different collection, even an empty one, raises Veicoli. Adding or
                // removing items raises only the collection's CollectionChanged, never this
                // object's PropertyChanged. Null is accepted and stored.
                if (value != _Veicoli)
                {
                    _Veicoli = value;
                    this.NotifyPropertyChanged("Veicoli");
                }
            }
        }
		// *** Link  ***
	    public virtual Pagamento Pagamento
        { 
            get {  return _Pagamento; }
            set
            {
                // Replacing the linked object raises the event. Editing the current Pagamento's
                // own properties doesn't go through this setter and raises nothing on this object.
                if (value != _Pagamento)
                {
                    _Pagamento = value;
                    this.NotifyPropertyChanged("Pagamento");
                }
            }
        }
		// *** Link  ***
	    public virtual CategoriaOperazioneIva CategoriaOperazioneIva
        { 
            get {  return _CategoriaOperazioneIva; }
            set
            {
                if (value != _CategoriaOperazioneIva)
                {
                    _CategoriaOperazioneIva = value;
                    this.NotifyPropertyChanged("CategoriaOperazioneIva");
                }
            }
        }
		// *** Link  ***
	    public virtual ObservableCollection<Immagine> immaginis
        { 
            // Same reference rule as Veicoli: items added to immaginis raise only the collection's
            // own events.
            get {  return _immaginis; }
            set
            {
                if (value != _immaginis)
                {
                    _immaginis = value;
                    this.NotifyPropertyChanged("immaginis");
                }
            }
        }
		// *** Link  ***
	    public virtual Persona contatto
        { 
            get {  return _contatto; }
            set
            {
                // contatto and segnalatore share the Persona type but are separate links. The same
                // instance may be assigned to both, and each setter notifies only under its own
                // name.
                if (value != _contatto)
                {
                    _contatto = value;
                    this.NotifyPropertyChanged("contatto");
                }
            }
        }
		// *** Link  ***
	    public virtual Persona segnalatore
        { 
            get {  return _segnalatore; }
            set
            {
                if (value != _segnalatore)
                {
                    _segnalatore = value;
                    this.NotifyPropertyChanged("segnalatore");
                }
            }
        }
		// *** Link  ***
	    public virtual RappresentanteFiscale rappresentanteFiscale
        { 
            // Null is a valid value for every single-object link; the getters return the field as
            // stored, with no loading or fallback in this class.
            get {  return _rappresentanteFiscale; }
            set
            {
                if (value != _rappresentanteFiscale)
                {
                    _rappresentanteFiscale = value;
                    this.NotifyPropertyChanged("rappresentanteFiscale");
                }
            }
        }
        // *** Link  ***
        public virtual Banca banche
        {
            get { return _banche; }
            set
            {
                // Assigning here doesn't change BanCod; a caller that needs both in step must set
                // each one.
                if (value != _banche)
                {
                    _banche = value;
                    this.NotifyPropertyChanged("banche");
                }
            }
        }

        // *** Link  ***
        public virtual Conto conti
        {
            get { return _conti; }
            set
            {
                // Replacing conti after Init doesn't rerun Init on the new Conto; the caller
                // decides whether that object needs it.
                if (value != _conti)
                {
                    _conti = value;
                    this.NotifyPropertyChanged("conti");
                }
            }
        }
        #endregion
        
     

        #region ObservableObject Implementation

        /// <summary>
        /// Subscribers receive the sender and the changed property's name; with no subscriber, a
        /// change costs nothing beyond the null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event for the given property
        /// </summary>
        /// <param name="propertyName">name of the changed property</param>
        protected void NotifyPropertyChanged(string propertyName = "")
        {
            // Handlers run synchronously on the thread that called the setter, in subscription
            // order, after the field has been written. An exception from a handler propagates out
            // of the setter with the new value already stored. By binding convention, the default
            // empty name is read as all properties changed.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }


    #region CustomStaticMethods

    public partial class Cliente
    {

        /// <summary>
        /// Returns an instance ready for Init. A bare constructor leaves conti null, and Init would
        /// then throw a NullReferenceException on its first line.
        /// </summary>
        public static Cliente Create()
        {
            // The constructor already created the empty collections, so only conti is missing at
            // this point.
            var newCliente = new Cliente();
            // The Conto is built before it is attached, so the assignment below raises conti once;
            // with no handlers on a new object, that event reaches no one.
            var newConto = Conto.Create();

            newCliente.conti = newConto;

            // The returned object still has a null CliCod and no defaults; Init fills them.
            return newCliente;
        }

    }
    #endregion
    #region CustomMethods + Partial
    public partial class Cliente
    {
        /// <summary>
        /// Resets the record to defaults for a new entry. Each assignment goes through its setter,
        /// so a bound instance receives one PropertyChanged for every value that actually changes;
        /// a second call changes, and raises, only CliCod on this object. Fields it never names,
        /// such as Codice, Nome, Indirizzo, CodiceFiscale, PartitaIva, the dates, Id and the link
        /// codes, keep whatever they held.
        /// </summary>
        public void Init(bool bAssicurato = true)
        {
            // The Conto is initialised first, always with true, whatever bAssicurato says. A null
            // conti stops Init here, before any field changes.
            this.conti.Init(true);
            // Guid.ToString gives the 36-character form: 32 lowercase hex digits in groups of
            // 8-4-4-4-12, separated by hyphens. Each call therefore produces a freshly generated
            // key of the same length.
            this.CliCod = System.Guid.NewGuid().ToString();
            this.PersonaFisica = true;
            // Contact and bank text fields are set to empty strings rather than left null, so
            // consumers of a new record can read them without null checks.
            this.Telefono = string.Empty;
            this.Telefono2 = string.Empty;
            this.Fax = string.Empty;
            this.Cellulare = string.Empty;
            this.Email = string.Empty;
            // Fixed to Privato whatever bAssicurato is; only AssicuratoControparte below follows
            // the parameter.
            this.Recuperaiva = (short)KindOfPersona.Privato;
            this.NascitaComune = string.Empty;
            this.NascitaProvincia = string.Empty;
            // Convert.ToByte goes through the enum's IConvertible conversion and throws
            // OverflowException if the underlying value lies outside 0 to 255. With bAssicurato
            // false, this stores the same KindOfPersona value that Recuperaiva received above, as
            // a byte instead of a short.
            this.AssicuratoControparte = Convert.ToByte(bAssicurato ? KindOfPersona.Assicurato : KindOfPersona.Privato);
            this.BancaIban = string.Empty;
            this.BancaNumeroContoCorrente = string.Empty;
            this.BancaCin = string.Empty;
            this.Note = string.Empty;
            // CodiceConto becomes empty text; it is a separate value from the conti link and is
            // not read from it.
            this.CodiceConto = string.Empty;
            // IvaEsigibilitaDifferita and SplitPayment are both set to the one-letter string "N",
            // and both ISO fields to "IT", rather than left empty.
            this.IvaEsigibilitaDifferita = "N";
            this.CodiceIndicePubblicaAmministrazione = string.Empty;
            this.IdIsoNazione = "IT";
            this.Titolo = string.Empty;
            this.CodiceEori = string.Empty;
            this.IdIsoNazioneSede = "IT";
            this.cli_pat_num = string.Empty;
            // A zero byte, not null: cli_pat_cat and cli_pat_estera hold a value after Init, while
            // cli_pat_data_ril and cli_pat_data_scad stay null.
            this.cli_pat_cat = 0;
            this.cli_pat_by = string.Empty;
            // Assigning false rather than leaving null means the nullable flag always holds an
            // explicit value after Init, so a reader can no longer tell an untouched record from
            // one set to false.
            this.cli_consenso_trattamento_dati = false;
            this.cli_cartaid = string.Empty;
            this.cli_cartaid_ril_da = string.Empty;
            this.SplitPayment = "N";
            // Coordinates become 0.0, which the nullable comparison treats as different from the
            // initial null, so both events are raised on a fresh record; after this, 0.0 cannot be
            // told apart from a real coordinate of zero.
            this.IndirizzoLatitudine = 0.0;
            this.IndirizzoLongitudine = 0.0;
            this.destinatarioCodice = string.Empty;
            this.pec = string.Empty;
            // indirizzoNumero and Indirizzo are separate fields; only the number is reset here,
            // while Indirizzo keeps its prior value.
            this.indirizzoNumero = string.Empty;
            this.cli_pat_estera = 0;
            this.cli_pat_ril_luogo = string.Empty;
            // No assignment in this block reads another field, so their order doesn't affect the
            // result; only the conti call at the top must come first.
            this.riferimentoAmministrazione = string.Empty;
            
        }
    }
    #endregion
}
