/*
 * Holds one record of identity, address, tax and contact data as plain properties. Each property
 * is backed by a private field and raises PropertyChanged when its value actually changes, so a
 * bound view or change tracker can follow edits. Every setter takes the same path: compare the
 * incoming value with the field using !=, store it, then call NotifyPropertyChanged with the
 * property's own name. No setter validates, trims or converts its input, and none touches another
 * property. The class keeps no other state and needs no particular order of calls.
 */
#pragma warning disable CS1591
namespace WandModel
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using WandModel;

    /// <summary>
    /// There is no explicit constructor, so every reference field starts null, value fields start
    /// at zero or false, and nullable fields start with no value.
    /// </summary>
    public class Carrozzeria : INotifyPropertyChanged
    {
        #region private
        /// <summary>
        /// Starts at 0, so assigning 0 to a fresh instance raises no event because the setter skips
        /// equal values.
        /// </summary>
        private int _carCod;
        private string _nome;
        private string _indizzo;
        private string _domicilioFiscale;
        private string _cap;
        private string _localita;
        private string _comune;
        private string _provincia;
        private string _codiceFiscale;
        private string _partitaIva;
        private string _telefono1;
        private string _telefono2;
        private string _fax;
        private string _modem;
        private string _email;
        /// <summary>
        /// The short? fields hold -32768 to 32767 or no value, and the byte? fields below hold 0 to
        /// 255 or no value; negative areas are accepted as given.
        /// </summary>
        private short? _mqCoperti;
        private short? _mqScoperti;
        private byte? _tipologia;
        private byte? _flagOoaa;
        private string _codiceRiparatore;
        private string _codiceRea;
        private decimal? _bandaTariffaDa;
        private decimal? _bandaTariffaA;
        private short? _protocolloTrasmissionePredefinito;
        private bool _aziendaThis;
        private string _intestazioneStampe;
        private string _intestazioneLettereFax;
        private int? _prsCodTitolare;
        /// <summary>
        /// The setter stores the caller's array reference without copying it, so later changes the
        /// caller makes to that array show through RowVer.
        /// </summary>
        private byte[] _rowVer;
        private decimal? _tariffa;
        private string _tipoSoggetto;
        private string _idIsoNazione;
        private string _emailPec;
        private string _codiceEori;
        private string _codiceRegimeFiscale;
        private string _ufficioRea;
        private decimal? _capitaleSociale;
        private string _socioUnico;
        private string _riferimentoAmministrazione;
        private string _statoLiquidazione;
        private string _frequenzaLiquidazioneIva;
        private string _auditOPAC;
        private string _indirizzoNumero;
        private string _indirizzoIdPaese;
        private string _trasmittenteIdFiscaleIvaIdPaese;
        private string _trasmittenteIdFiscaleIvaIdCodice;
        private string _trasmittenteTelefono;
        private string _trasmittenteEmail;
        /// <summary>
        /// These are nullable ints held beside the references _RegimeFiscale and _titolare; nothing
        /// in this class derives one from the other.
        /// </summary>
        private int? _rf_id;
        private RegimeFiscale _RegimeFiscale;
        private Persona _titolare;
        /// <summary>
        /// Has no matching int field here and is reachable only through the rappresentanteFiscale
        /// property.
        /// </summary>
        private RappresentanteFiscale _rappresentanteFiscale;
        #endregion


        #region public
        /// <summary>
        /// The comparison is numeric, so setting 7 twice in a row raises PropertyChanged once.
        /// </summary>
        public int CarCod {
            get { return _carCod; }
            set
            {
                // Skipping equal values keeps handlers from running when the same value is written
                // again.
                if (value != _carCod)
                {
                    _carCod = value;
                    // Raised after the field is stored, so a handler that reads CarCod sees the
                    // new value.
                    NotifyPropertyChanged(nameof(CarCod));
                }
            }
        }

        /// <summary>
        /// String != compares characters, not references. Another instance with the same text
        /// raises nothing, "abc" replacing "ABC" does raise, and "" replacing null raises because
        /// null and empty are distinct.
        /// </summary>
        public string Nome {
            get { return _nome; }
            set
            {
                if (value != _nome)
                {
                    _nome = value;
                    NotifyPropertyChanged(nameof(Nome));
                }
            }
        }

        /// <summary>
        /// Stored exactly as given with no trimming, so "Via Roma" and "Via Roma " count as
        /// different values and the swap raises the event.
        /// </summary>
        public string Indizzo {
            get { return _indizzo; }
            set
            {
                if (value != _indizzo)
                {
                    _indizzo = value;
                    NotifyPropertyChanged(nameof(Indizzo));
                }
            }
        }

        /// <summary>
        /// Separate from Indizzo; setting one never copies into the other.
        /// </summary>
        public string DomicilioFiscale {
            get { return _domicilioFiscale; }
            set
            {
                if (value != _domicilioFiscale)
                {
                    _domicilioFiscale = value;
                    NotifyPropertyChanged(nameof(DomicilioFiscale));
                }
            }
        }

        /// <summary>
        /// Kept as a string, so leading zeros survive; nothing checks its length or that it holds
        /// only digits.
        /// </summary>
        public string Cap {
            get { return _cap; }
            set
            {
                if (value != _cap)
                {
                    _cap = value;
                    NotifyPropertyChanged(nameof(Cap));
                }
            }
        }

        /// <summary>
        /// Localita, Comune and Provincia are stored independently, and nothing checks that they
        /// agree with Cap or with each other.
        /// </summary>
        public string Localita {
            get { return _localita; }
            set
            {
                if (value != _localita)
                {
                    _localita = value;
                    NotifyPropertyChanged(nameof(Localita));
                }
            }
        }

        public string Comune {
            get { return _comune; }
            set
            {
                if (value != _comune)
                {
                    _comune = value;
                    NotifyPropertyChanged(nameof(Comune));
                }
            }
        }

        public string Provincia {
            get { return _provincia; }
            set
            {
                if (value != _provincia)
                {
                    _provincia = value;
                    NotifyPropertyChanged(nameof(Provincia));
                }
            }
        }

        /// <summary>
        /// No format or checksum check is made here; any string, including null, is accepted.
        /// </summary>
        public string CodiceFiscale {
            get { return _codiceFiscale; }
            set
            {
                if (value != _codiceFiscale)
                {
                    _codiceFiscale = value;
                    NotifyPropertyChanged(nameof(CodiceFiscale));
                }
            }
        }

        /// <summary>
        /// Follows the same rules as CodiceFiscale: free text, null allowed, compared by exact
        /// characters.
        /// </summary>
        public string PartitaIva {
            get { return _partitaIva; }
            set
            {
                if (value != _partitaIva)
                {
                    _partitaIva = value;
                    NotifyPropertyChanged(nameof(PartitaIva));
                }
            }
        }

        /// <summary>
        /// Telefono1, Telefono2, Fax and Modem are free-form strings with no number format
        /// enforced.
        /// </summary>
        public string Telefono1 {
            get { return _telefono1; }
            set
            {
                if (value != _telefono1)
                {
                    _telefono1 = value;
                    NotifyPropertyChanged(nameof(Telefono1));
                }
            }
        }

        public string Telefono2 {
            get { return _telefono2; }
            set
            {
                if (value != _telefono2)
                {
                    _telefono2 = value;
                    NotifyPropertyChanged(nameof(Telefono2));
                }
            }
        }

        public string Fax {
            get { return _fax; }
            set
            {
                if (value != _fax)
                {
                    _fax = value;
                    NotifyPropertyChanged(nameof(Fax));
                }
            }
        }

        public string Modem {
            get { return _modem; }
            set
            {
                if (value != _modem)
                {
                    _modem = value;
                    NotifyPropertyChanged(nameof(Modem));
                }
            }
        }

        /// <summary>
        /// Email and EmailPec are unrelated fields, and neither setter checks address syntax.
        /// </summary>
        public string Email {
            get { return _email; }
            set
            {
                if (value != _email)
                {
                    _email = value;
                    NotifyPropertyChanged(nameof(Email));
                }
            }
        }

        /// <summary>
        /// Lifted comparison: null replacing null raises nothing, while 0 replacing null raises,
        /// because a missing value differs from zero.
        /// </summary>
        public short? MqCoperti {
            get { return _mqCoperti; }
            set
            {
                if (value != _mqCoperti)
                {
                    _mqCoperti = value;
                    NotifyPropertyChanged(nameof(MqCoperti));
                }
            }
        }

        /// <summary>
        /// No rule ties this value to MqCoperti.
        /// </summary>
        public short? MqScoperti {
            get { return _mqScoperti; }
            set
            {
                if (value != _mqScoperti)
                {
                    _mqScoperti = value;
                    NotifyPropertyChanged(nameof(MqScoperti));
                }
            }
        }

        /// <summary>
        /// Stores a raw byte code with no enum or lookup applied, so any value from 0 to 255, or
        /// null, is kept as given.
        /// </summary>
        public byte? Tipologia {
            get { return _tipologia; }
            set
            {
                if (value != _tipologia)
                {
                    _tipologia = value;
                    NotifyPropertyChanged(nameof(Tipologia));
                }
            }
        }

        /// <summary>
        /// A nullable byte rather than a bool, so values other than 0 and 1 are kept as well.
        /// </summary>
        public byte? FlagOoaa {
            get { return _flagOoaa; }
            set
            {
                if (value != _flagOoaa)
                {
                    _flagOoaa = value;
                    NotifyPropertyChanged(nameof(FlagOoaa));
                }
            }
        }

        public string CodiceRiparatore {
            get { return _codiceRiparatore; }
            set
            {
                if (value != _codiceRiparatore)
                {
                    _codiceRiparatore = value;
                    NotifyPropertyChanged(nameof(CodiceRiparatore));
                }
            }
        }

        public string CodiceRea {
            get { return _codiceRea; }
            set
            {
                if (value != _codiceRea)
                {
                    _codiceRea = value;
                    NotifyPropertyChanged(nameof(CodiceRea));
                }
            }
        }

        /// <summary>
        /// Decimal comparison is by value. Replacing 10.0 with 10.00 raises no event and leaves the
        /// field at 10.0, so the stored scale stays that of the earlier value.
        /// </summary>
        public decimal? BandaTariffaDa {
            get { return _bandaTariffaDa; }
            set
            {
                if (value != _bandaTariffaDa)
                {
                    _bandaTariffaDa = value;
                    NotifyPropertyChanged(nameof(BandaTariffaDa));
                }
            }
        }

        /// <summary>
        /// Nothing relates this bound to BandaTariffaDa or to Tariffa, so a lower bound above the
        /// upper one is stored as given.
        /// </summary>
        public decimal? BandaTariffaA {
            get { return _bandaTariffaA; }
            set
            {
                if (value != _bandaTariffaA)
                {
                    _bandaTariffaA = value;
                    NotifyPropertyChanged(nameof(BandaTariffaA));
                }
            }
        }

        /// <summary>
        /// Stores a number only; nothing here resolves it to another object.
        /// </summary>
        public short? ProtocolloTrasmissionePredefinito {
            get { return _protocolloTrasmissionePredefinito; }
            set
            {
                if (value != _protocolloTrasmissionePredefinito)
                {
                    _protocolloTrasmissionePredefinito = value;
                    NotifyPropertyChanged(nameof(ProtocolloTrasmissionePredefinito));
                }
            }
        }

        /// <summary>
        /// Non-nullable, so only a true/false flip raises the event, and a fresh instance reads
        /// false.
        /// </summary>
        public bool AziendaThis {
            get { return _aziendaThis; }
            set
            {
                if (value != _aziendaThis)
                {
                    _aziendaThis = value;
                    NotifyPropertyChanged(nameof(AziendaThis));
                }
            }
        }

        /// <summary>
        /// Compared as whole strings: changing a single character raises the event, and assigning
        /// identical text again does not.
        /// </summary>
        public string IntestazioneStampe {
            get { return _intestazioneStampe; }
            set
            {
                if (value != _intestazioneStampe)
                {
                    _intestazioneStampe = value;
                    NotifyPropertyChanged(nameof(IntestazioneStampe));
                }
            }
        }

        public string IntestazioneLettereFax {
            get { return _intestazioneLettereFax; }
            set
            {
                if (value != _intestazioneLettereFax)
                {
                    _intestazioneLettereFax = value;
                    NotifyPropertyChanged(nameof(IntestazioneLettereFax));
                }
            }
        }

        /// <summary>
        /// Set independently of titolare. Changing this number leaves the titolare reference as it
        /// was, and the reverse is also true.
        /// </summary>
        public int? PrsCodTitolare {
            get { return _prsCodTitolare; }
            set
            {
                if (value != _prsCodTitolare)
                {
                    _prsCodTitolare = value;
                    NotifyPropertyChanged(nameof(PrsCodTitolare));
                }
            }
        }

        /// <summary>
        /// Arrays compare by reference here. Assigning a new array with the same bytes still raises
        /// PropertyChanged, while changing bytes inside the current array raises nothing.
        /// </summary>
        public byte[] RowVer {
            get { return _rowVer; }
            set
            {
                if (value != _rowVer)
                {
                    _rowVer = value;
                    NotifyPropertyChanged(nameof(RowVer));
                }
            }
        }

        /// <summary>
        /// Follows the decimal rule of BandaTariffaDa and is not checked against the band bounds.
        /// </summary>
        public decimal? Tariffa {
            get { return _tariffa; }
            set
            {
                if (value != _tariffa)
                {
                    _tariffa = value;
                    NotifyPropertyChanged(nameof(Tariffa));
                }
            }
        }

        /// <summary>
        /// Free text; no list of allowed values is checked.
        /// </summary>
        public string TipoSoggetto {
            get { return _tipoSoggetto; }
            set
            {
                if (value != _tipoSoggetto)
                {
                    _tipoSoggetto = value;
                    NotifyPropertyChanged(nameof(TipoSoggetto));
                }
            }
        }

        /// <summary>
        /// No case normalisation is applied, so "it" and "IT" are different values and switching
        /// between them raises the event.
        /// </summary>
        public string IdIsoNazione {
            get { return _idIsoNazione; }
            set
            {
                if (value != _idIsoNazione)
                {
                    _idIsoNazione = value;
                    NotifyPropertyChanged(nameof(IdIsoNazione));
                }
            }
        }

        public string EmailPec {
            get { return _emailPec; }
            set
            {
                if (value != _emailPec)
                {
                    _emailPec = value;
                    NotifyPropertyChanged(nameof(EmailPec));
                }
            }
        }

        public string CodiceEori {
            get { return _codiceEori; }
            set
            {
                if (value != _codiceEori)
                {
                    _codiceEori = value;
                    NotifyPropertyChanged(nameof(CodiceEori));
                }
            }
        }

        /// <summary>
        /// Stored beside rf_id and the RegimeFiscale reference; none of these three setters updates
        /// the others.
        /// </summary>
        public string CodiceRegimeFiscale {
            get { return _codiceRegimeFiscale; }
            set
            {
                if (value != _codiceRegimeFiscale)
                {
                    _codiceRegimeFiscale = value;
                    NotifyPropertyChanged(nameof(CodiceRegimeFiscale));
                }
            }
        }

        public string UfficioRea {
            get { return _ufficioRea; }
            set
            {
                if (value != _ufficioRea)
                {
                    _ufficioRea = value;
                    NotifyPropertyChanged(nameof(UfficioRea));
                }
            }
        }

        /// <summary>
        /// Uses the same decimal value comparison, and negative amounts are accepted.
        /// </summary>
        public decimal? CapitaleSociale {
            get { return _capitaleSociale; }
            set
            {
                if (value != _capitaleSociale)
                {
                    _capitaleSociale = value;
                    NotifyPropertyChanged(nameof(CapitaleSociale));
                }
            }
        }

        public string SocioUnico {
            get { return _socioUnico; }
            set
            {
                if (value != _socioUnico)
                {
                    _socioUnico = value;
                    NotifyPropertyChanged(nameof(SocioUnico));
                }
            }
        }

        public string RiferimentoAmministrazione {
            get { return _riferimentoAmministrazione; }
            set
            {
                if (value != _riferimentoAmministrazione)
                {
                    _riferimentoAmministrazione = value;
                    NotifyPropertyChanged(nameof(RiferimentoAmministrazione));
                }
            }
        }

        public string StatoLiquidazione {
            get { return _statoLiquidazione; }
            set
            {
                if (value != _statoLiquidazione)
                {
                    _statoLiquidazione = value;
                    NotifyPropertyChanged(nameof(StatoLiquidazione));
                }
            }
        }

        public string FrequenzaLiquidazioneIva {
            get { return _frequenzaLiquidazioneIva; }
            set
            {
                if (value != _frequenzaLiquidazioneIva)
                {
                    _frequenzaLiquidazioneIva = value;
                    NotifyPropertyChanged(nameof(FrequenzaLiquidazioneIva));
                }
            }
        }

        public string AuditOPAC {
            get { return _auditOPAC; }
            set
            {
                if (value != _auditOPAC)
                {
                    _auditOPAC = value;
                    NotifyPropertyChanged(nameof(AuditOPAC));
                }
            }
        }

        /// <summary>
        /// The lowercase name is what nameof passes to handlers, so a listener filtering on
        /// PropertyName must match "indirizzoNumero" with this exact casing.
        /// </summary>
        public string indirizzoNumero {
            get { return _indirizzoNumero; }
            set
            {
                if (value != _indirizzoNumero)
                {
                    _indirizzoNumero = value;
                    NotifyPropertyChanged(nameof(indirizzoNumero));
                }
            }
        }

        public string IndirizzoIdPaese {
            get { return _indirizzoIdPaese; }
            set
            {
                if (value != _indirizzoIdPaese)
                {
                    _indirizzoIdPaese = value;
                    NotifyPropertyChanged(nameof(IndirizzoIdPaese));
                }
            }
        }

        /// <summary>
        /// The trasmittente properties also start lowercase and are reported that way. They are not
        /// derived from Telefono1, Email or PartitaIva.
        /// </summary>
        public string trasmittenteIdFiscaleIvaIdPaese {
            get { return _trasmittenteIdFiscaleIvaIdPaese; }
            set
            {
                if (value != _trasmittenteIdFiscaleIvaIdPaese)
                {
                    _trasmittenteIdFiscaleIvaIdPaese = value;
                    NotifyPropertyChanged(nameof(trasmittenteIdFiscaleIvaIdPaese));
                }
            }
        }

        public string trasmittenteIdFiscaleIvaIdCodice {
            get { return _trasmittenteIdFiscaleIvaIdCodice; }
            set
            {
                if (value != _trasmittenteIdFiscaleIvaIdCodice)
                {
                    _trasmittenteIdFiscaleIvaIdCodice = value;
                    NotifyPropertyChanged(nameof(trasmittenteIdFiscaleIvaIdCodice));
                }
            }
        }

        public string trasmittenteTelefono {
            get { return _trasmittenteTelefono; }
            set
            {
                if (value != _trasmittenteTelefono)
                {
                    _trasmittenteTelefono = value;
                    NotifyPropertyChanged(nameof(trasmittenteTelefono));
                }
            }
        }

        public string trasmittenteEmail {
            get { return _trasmittenteEmail; }
            set
            {
                if (value != _trasmittenteEmail)
                {
                    _trasmittenteEmail = value;
                    NotifyPropertyChanged(nameof(trasmittenteEmail));
                }
            }
        }

        /// <summary>
        /// Kept apart from the RegimeFiscale reference; neither setter updates the other.
        /// </summary>
        public int? rf_id {
            get { return _rf_id; }
            set
            {
                if (value != _rf_id)
                {
                    _rf_id = value;
                    NotifyPropertyChanged(nameof(rf_id));
                }
            }
        }

        /// <summary>
        /// Virtual, so a derived type can override get and set. The != here uses RegimeFiscale's
        /// operator, which is reference identity unless that type overloads it.
        /// </summary>
        public virtual RegimeFiscale RegimeFiscale {
            get { return _RegimeFiscale; }
            set
            {
                if (value != _RegimeFiscale)
                {
                    _RegimeFiscale = value;
                    NotifyPropertyChanged(nameof(RegimeFiscale));
                }
            }
        }

        /// <summary>
        /// Same reference rule as RegimeFiscale. Setting another object leaves PrsCodTitolare
        /// unchanged, so the two can disagree until a caller sets both.
        /// </summary>
        public virtual Persona titolare {
            get { return _titolare; }
            set
            {
                if (value != _titolare)
                {
                    _titolare = value;
                    NotifyPropertyChanged(nameof(titolare));
                }
            }
        }

        /// <summary>
        /// Same reference rule as RegimeFiscale; this setter is the only way to change the
        /// reference.
        /// </summary>
        public virtual RappresentanteFiscale rappresentanteFiscale {
            get { return _rappresentanteFiscale; }
            set
            {
                if (value != _rappresentanteFiscale)
                {
                    _rappresentanteFiscale = value;
                    NotifyPropertyChanged(nameof(rappresentanteFiscale));
                }
            }
        }
        #endregion


        #region INotyfyPropertyChanged
        /// <summary>
        /// Null until a handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName would supply the caller's name if the argument were omitted; the
        /// setters pass nameof explicitly, which yields the same text.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // The null-conditional call reads the delegate once, so with no subscribers nothing
            // runs. Handlers run synchronously, so an exception from one leaves the setter with
            // the field already changed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
    }
}
#pragma warning restore CS1591
