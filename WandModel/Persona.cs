/*
 * Holds one person's record as independent bindable properties, each backed by a private field,
 * with no logic beyond storage and change notification. Every setter compares the incoming value
 * with the stored one using that type's != operator. Only when they differ does it store the value
 * and call NotifyPropertyChanged with the property's own name, which raises PropertyChanged to any
 * subscribers. So strings compare by ordinal content, nullable values treat null as distinct from
 * any value, and the byte array and image collection compare by reference. The constructor seeds
 * the image collection, so it is non-null on a fresh instance.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace WandModel
{
    /// <summary>
    /// Implementing INotifyPropertyChanged lets binding clients refresh a single property when
    /// PropertyChanged names it. No setter validates or normalises its value, so any rules on
    /// content must be applied by whoever assigns the properties.
    /// </summary>
    public class Persona : System.ComponentModel.INotifyPropertyChanged
    {
        
        /// <summary>
        /// A new instance starts this at 0, so assigning 0 to prs_cod before any other value raises
        /// no notification.
        /// </summary>
        private int _prs_cod;
        
        private string _denominazione;
        
        private string _nome;
        
        private string _cognome;
        
        private string _indirizzo;
        
        private string _cap;
        
        private string _citta;
        
        private string _comune;
        
        private string _provincia;
        
        private string _nazione;
        
        private string _telefono_0;
        
        private string _telefono_1;
        
        private string _fax;
        
        private string _cellulare;
        
        private string _email;
        
        private Nullable<short> _recuperoIva;
        
        private string _codiceFiscale;
        
        private string _partitaIva;
        
        private Nullable<bool> _personaFisica;
        
        private string _sesso;
        
        private Nullable<System.DateTime> _nascitaData;
        
        private string _nascitaComune;
        
        private string _nascitaProvincia;
        
        private string _cartaIdentita;
        
        private string _cartaIdentitaRilasciataDa;
        
        private Nullable<System.DateTime> _cartaIdentitaDataRilascio;
        
        private Nullable<System.DateTime> _cartaIdentitaScadenza;
        
        private string _patente;
        
        private string _patenteCategoria;
        
        private string _patenteRilasciataDa;
        
        private Nullable<System.DateTime> _patenteDataRilascio;
        
        private Nullable<System.DateTime> _patenteScadenza;
        
        private string _professione;
        
        private string _note;
        
        /// <summary>
        /// This is held by reference. The setter stores the caller's array itself, so later writes
        /// into that array change this object's data without any notification.
        /// </summary>
        private byte[] _prs_row_ver;
        
        private string _idFiscaleIvaIdPaese;
        
        private string _indirizzoIdPaese;
        
        private string _indirizzoNumero;
        
        private string _codiceEori;
        
        private string _pec;
        
        private Nullable<byte> _prs_patente_estera;
        
        private string _prs_patente_ril_luogo;
        
        /// <summary>
        /// Backing field for immaginis. The constructor assigns it through the property, so it
        /// stays non-null until a caller sets it otherwise.
        /// </summary>
        private ObservableCollection<Immagine> _immaginis;

        public Persona()
        {
            // This goes through the setter rather than the field. The resulting
            // NotifyPropertyChanged call finds no subscribers yet and does nothing, so the only
            // effect is the assignment.
            this.immaginis = new ObservableCollection<Immagine>();
        }

        public int prs_cod
        {
            get
            {
                return this._prs_cod;
            }
            set
            {
                // Ints compare by value: setting prs_cod from 5 to 5 returns early with no event,
                // while 5 to 6 stores 6 and then notifies.
                if ((value != this._prs_cod))
                {
                    this._prs_cod = value;
                    // Notification comes after the assignment, so handlers reading prs_cod see the
                    // new value. The literal must match the property name exactly; renaming the
                    // property without updating the string leaves listeners waiting for a name
                    // that is never raised.
                    this.NotifyPropertyChanged("prs_cod");
                }
            }
        }
        
        public string denominazione
        {
            get
            {
                return this._denominazione;
            }
            set
            {
                // String != compares contents ordinally and case-sensitively. Replacing "abc" with
                // a separate string "abc" raises nothing, "abc" to "ABC" notifies, and null to ""
                // notifies because null and the empty string are not equal.
                if ((value != this._denominazione))
                {
                    this._denominazione = value;
                    this.NotifyPropertyChanged("denominazione");
                }
            }
        }
        
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((value != this._nome))
                {
                    this._nome = value;
                    this.NotifyPropertyChanged("nome");
                }
            }
        }
        
        public string cognome
        {
            get
            {
                return this._cognome;
            }
            set
            {
                if ((value != this._cognome))
                {
                    this._cognome = value;
                    this.NotifyPropertyChanged("cognome");
                }
            }
        }
        
        public string indirizzo
        {
            get
            {
                return this._indirizzo;
            }
            set
            {
                if ((value != this._indirizzo))
                {
                    this._indirizzo = value;
                    this.NotifyPropertyChanged("indirizzo");
                }
            }
        }
        
        public string cap
        {
            get
            {
                return this._cap;
            }
            set
            {
                if ((value != this._cap))
                {
                    this._cap = value;
                    this.NotifyPropertyChanged("cap");
                }
            }
        }
        
        public string citta
        {
            get
            {
                return this._citta;
            }
            set
            {
                if ((value != this._citta))
                {
                    this._citta = value;
                    this.NotifyPropertyChanged("citta");
                }
            }
        }
        
        public string comune
        {
            get
            {
                return this._comune;
            }
            set
            {
                if ((value != this._comune))
                {
                    this._comune = value;
                    this.NotifyPropertyChanged("comune");
                }
            }
        }
        
        public string provincia
        {
            get
            {
                return this._provincia;
            }
            set
            {
                if ((value != this._provincia))
                {
                    this._provincia = value;
                    this.NotifyPropertyChanged("provincia");
                }
            }
        }
        
        public string nazione
        {
            get
            {
                return this._nazione;
            }
            set
            {
                if ((value != this._nazione))
                {
                    this._nazione = value;
                    this.NotifyPropertyChanged("nazione");
                }
            }
        }
        
        /// <summary>
        /// The contact fields telefono_0, telefono_1, fax, cellulare, email and pec are plain
        /// strings. No format or length check happens on set, so any text, including null or "", is
        /// stored as given.
        /// </summary>
        public string telefono_0
        {
            get
            {
                return this._telefono_0;
            }
            set
            {
                if ((value != this._telefono_0))
                {
                    this._telefono_0 = value;
                    this.NotifyPropertyChanged("telefono_0");
                }
            }
        }
        
        public string telefono_1
        {
            get
            {
                return this._telefono_1;
            }
            set
            {
                if ((value != this._telefono_1))
                {
                    this._telefono_1 = value;
                    this.NotifyPropertyChanged("telefono_1");
                }
            }
        }
        
        public string fax
        {
            get
            {
                return this._fax;
            }
            set
            {
                if ((value != this._fax))
                {
                    this._fax = value;
                    this.NotifyPropertyChanged("fax");
                }
            }
        }
        
        public string cellulare
        {
            get
            {
                return this._cellulare;
            }
            set
            {
                if ((value != this._cellulare))
                {
                    this._cellulare = value;
                    this.NotifyPropertyChanged("cellulare");
                }
            }
        }
        
        public string email
        {
            get
            {
                return this._email;
            }
            set
            {
                if ((value != this._email))
                {
                    this._email = value;
                    this.NotifyPropertyChanged("email");
                }
            }
        }

        public Nullable<short> recuperoIva
        {
            get
            {
                return this._recuperoIva;
            }
            set
            {
                // Nullable<short> uses lifted comparison. Null to 0 notifies because null differs
                // from every value, 0 to 0 and null to null return early, and 3 to null notifies.
                if ((value != this._recuperoIva))
                {
                    this._recuperoIva = value;
                    this.NotifyPropertyChanged("recuperoIva");
                }
            }
        }
        
        public string codiceFiscale
        {
            get
            {
                return this._codiceFiscale;
            }
            set
            {
                if ((value != this._codiceFiscale))
                {
                    this._codiceFiscale = value;
                    this.NotifyPropertyChanged("codiceFiscale");
                }
            }
        }
        
        public string partitaIva
        {
            get
            {
                return this._partitaIva;
            }
            set
            {
                if ((value != this._partitaIva))
                {
                    this._partitaIva = value;
                    this.NotifyPropertyChanged("partitaIva");
                }
            }
        }
        
        public Nullable<bool> personaFisica
        {
            get
            {
                return this._personaFisica;
            }
            set
            {
                // personaFisica has three states, and moving between any two of null, false and
                // true raises a notification. Null is not treated as false here.
                if ((value != this._personaFisica))
                {
                    this._personaFisica = value;
                    this.NotifyPropertyChanged("personaFisica");
                }
            }
        }
        
        /// <summary>
        /// sesso is free text with no set of allowed codes, and like the other strings it compares
        /// case-sensitively, so "m" to "M" notifies.
        /// </summary>
        public string sesso
        {
            get
            {
                return this._sesso;
            }
            set
            {
                if ((value != this._sesso))
                {
                    this._sesso = value;
                    this.NotifyPropertyChanged("sesso");
                }
            }
        }
        
        public Nullable<System.DateTime> nascitaData
        {
            get
            {
                return this._nascitaData;
            }
            set
            {
                // Nullable DateTime comparison checks only the tick count and ignores
                // DateTimeKind. Replacing a local time with a UTC value of the same ticks
                // therefore raises nothing and keeps the stored value, old Kind included.
                if ((value != this._nascitaData))
                {
                    this._nascitaData = value;
                    this.NotifyPropertyChanged("nascitaData");
                }
            }
        }
        
        public string nascitaComune
        {
            get
            {
                return this._nascitaComune;
            }
            set
            {
                if ((value != this._nascitaComune))
                {
                    this._nascitaComune = value;
                    this.NotifyPropertyChanged("nascitaComune");
                }
            }
        }
        
        public string nascitaProvincia
        {
            get
            {
                return this._nascitaProvincia;
            }
            set
            {
                if ((value != this._nascitaProvincia))
                {
                    this._nascitaProvincia = value;
                    this.NotifyPropertyChanged("nascitaProvincia");
                }
            }
        }
        
        public string cartaIdentita
        {
            get
            {
                return this._cartaIdentita;
            }
            set
            {
                if ((value != this._cartaIdentita))
                {
                    this._cartaIdentita = value;
                    this.NotifyPropertyChanged("cartaIdentita");
                }
            }
        }
        
        public string cartaIdentitaRilasciataDa
        {
            get
            {
                return this._cartaIdentitaRilasciataDa;
            }
            set
            {
                if ((value != this._cartaIdentitaRilasciataDa))
                {
                    this._cartaIdentitaRilasciataDa = value;
                    this.NotifyPropertyChanged("cartaIdentitaRilasciataDa");
                }
            }
        }
        
        public Nullable<System.DateTime> cartaIdentitaDataRilascio
        {
            get
            {
                return this._cartaIdentitaDataRilascio;
            }
            set
            {
                if ((value != this._cartaIdentitaDataRilascio))
                {
                    this._cartaIdentitaDataRilascio = value;
                    this.NotifyPropertyChanged("cartaIdentitaDataRilascio");
                }
            }
        }
        
        public Nullable<System.DateTime> cartaIdentitaScadenza
        {
            get
            {
                return this._cartaIdentitaScadenza;
            }
            set
            {
                // Each date setter works alone and nothing compares cartaIdentitaScadenza with
                // cartaIdentitaDataRilascio. An expiry earlier than the release date is stored as
                // given, and the same holds for the patente dates.
                if ((value != this._cartaIdentitaScadenza))
                {
                    this._cartaIdentitaScadenza = value;
                    this.NotifyPropertyChanged("cartaIdentitaScadenza");
                }
            }
        }
        
        public string patente
        {
            get
            {
                return this._patente;
            }
            set
            {
                if ((value != this._patente))
                {
                    this._patente = value;
                    this.NotifyPropertyChanged("patente");
                }
            }
        }
        
        public string patenteCategoria
        {
            get
            {
                return this._patenteCategoria;
            }
            set
            {
                if ((value != this._patenteCategoria))
                {
                    this._patenteCategoria = value;
                    this.NotifyPropertyChanged("patenteCategoria");
                }
            }
        }
        
        public string patenteRilasciataDa
        {
            get
            {
                return this._patenteRilasciataDa;
            }
            set
            {
                if ((value != this._patenteRilasciataDa))
                {
                    this._patenteRilasciataDa = value;
                    this.NotifyPropertyChanged("patenteRilasciataDa");
                }
            }
        }
        
        public Nullable<System.DateTime> patenteDataRilascio
        {
            get
            {
                return this._patenteDataRilascio;
            }
            set
            {
                if ((value != this._patenteDataRilascio))
                {
                    this._patenteDataRilascio = value;
                    this.NotifyPropertyChanged("patenteDataRilascio");
                }
            }
        }
        
        public Nullable<System.DateTime> patenteScadenza
        {
            get
            {
                return this._patenteScadenza;
            }
            set
            {
                if ((value != this._patenteScadenza))
                {
                    this._patenteScadenza = value;
                    this.NotifyPropertyChanged("patenteScadenza");
                }
            }
        }
        
        public string professione
        {
            get
            {
                return this._professione;
            }
            set
            {
                if ((value != this._professione))
                {
                    this._professione = value;
                    this.NotifyPropertyChanged("professione");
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
                    this._note = value;
                    this.NotifyPropertyChanged("note");
                }
            }
        }

        /// <summary>
        /// The getter hands out the stored array instance itself, so a caller that edits the
        /// returned bytes changes this object without going through the setter.
        /// </summary>
        public byte[] prs_row_ver
        {
            get
            {
                return this._prs_row_ver;
            }
            set
            {
                // Arrays compare by reference here. A new array with identical bytes still stores
                // and notifies, while the same instance returns early even after its bytes were
                // changed.
                if ((value != this._prs_row_ver))
                {
                    this._prs_row_ver = value;
                    this.NotifyPropertyChanged("prs_row_ver");
                }
            }
        }
        
        public string idFiscaleIvaIdPaese
        {
            get
            {
                return this._idFiscaleIvaIdPaese;
            }
            set
            {
                if ((value != this._idFiscaleIvaIdPaese))
                {
                    this._idFiscaleIvaIdPaese = value;
                    this.NotifyPropertyChanged("idFiscaleIvaIdPaese");
                }
            }
        }
        
        public string indirizzoIdPaese
        {
            get
            {
                return this._indirizzoIdPaese;
            }
            set
            {
                if ((value != this._indirizzoIdPaese))
                {
                    this._indirizzoIdPaese = value;
                    this.NotifyPropertyChanged("indirizzoIdPaese");
                }
            }
        }
        
        /// <summary>
        /// indirizzoNumero is a string rather than a number, so a value containing letters or
        /// slashes is kept as typed and compared as text.
        /// </summary>
        public string indirizzoNumero
        {
            get
            {
                return this._indirizzoNumero;
            }
            set
            {
                if ((value != this._indirizzoNumero))
                {
                    this._indirizzoNumero = value;
                    this.NotifyPropertyChanged("indirizzoNumero");
                }
            }
        }
        
        public string codiceEori
        {
            get
            {
                return this._codiceEori;
            }
            set
            {
                if ((value != this._codiceEori))
                {
                    this._codiceEori = value;
                    this.NotifyPropertyChanged("codiceEori");
                }
            }
        }
        
        public string pec
        {
            get
            {
                return this._pec;
            }
            set
            {
                if ((value != this._pec))
                {
                    this._pec = value;
                    this.NotifyPropertyChanged("pec");
                }
            }
        }

        public Nullable<byte> prs_patente_estera
        {
            get
            {
                return this._prs_patente_estera;
            }
            set
            {
                // This uses lifted comparison like recuperoIva: null to 0 notifies, 0 to 0 does
                // not. The byte type limits values to 0 through 255, with no further range check.
                if ((value != this._prs_patente_estera))
                {
                    this._prs_patente_estera = value;
                    this.NotifyPropertyChanged("prs_patente_estera");
                }
            }
        }
        
        public string prs_patente_ril_luogo
        {
            get
            {
                return this._prs_patente_ril_luogo;
            }
            set
            {
                if ((value != this._prs_patente_ril_luogo))
                {
                    this._prs_patente_ril_luogo = value;
                    this.NotifyPropertyChanged("prs_patente_ril_luogo");
                }
            }
        }
        
        public virtual ObservableCollection<Immagine> immaginis
        {
            get
            {
                return this._immaginis;
            }
            set
            {
                // Only assigning a different collection instance, or null, raises immaginis.
                // Adding or removing items inside the current collection raises that collection's
                // own CollectionChanged event, not this object's PropertyChanged.
                if ((value != this._immaginis))
                {
                    this._immaginis = value;
                    this.NotifyPropertyChanged("immaginis");
                }
            }
        }

        /// <summary>
        /// This field-like event stays null until a handler subscribes, which is why
        /// NotifyPropertyChanged checks it before invoking.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter in the class passes its own property name, and no caller here uses the
        /// default empty string. Under the INotifyPropertyChanged convention, an empty name tells
        /// listeners that all properties may have changed.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            // With no subscribers the call does nothing, which is why the constructor's setter
            // call has no visible effect.
            if (PropertyChanged != null)
            {
                // Passing this as sender lets one handler attached to several Persona instances
                // tell which one changed.
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
