/*
 * Holds one record of sixteen scalar fields plus four child collections, and reports each change
 * through INotifyPropertyChanged so that bound views or other listeners can refresh. Every
 * property follows the same pattern: the getter returns the private field, and the setter stores
 * the new value and calls NotifyPropertyChanged with the property's own name only when the value
 * differs from the stored one. The constructor fills the four collections with empty instances, so
 * a new object never starts with null collections, though a later setter may still replace them
 * with null.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Implements INotifyPropertyChanged by hand, with its own event and helper; BancaCarrozzeria
    /// repeats the same event and helper rather than sharing a base class.
    /// </summary>
    public class Banca : INotifyPropertyChanged
    {
        /// <summary>
        /// cod is the only non-string scalar; its setter compares integers, so assigning the same
        /// number again raises no event.
        /// </summary>
        private int _cod;
        /// <summary>
        /// String fields start as null; string != compares contents, so assigning an equal string
        /// built elsewhere is treated as no change and raises nothing, while changing from null to
        /// any string counts as a change.
        /// </summary>
        private string _codice;
        private string _nome;
        private string _agenziaDescrizione;
        private string _agenziaCod;
        private string _indirizzo;
        private string _cap;
        private string _citta;
        private string _provincia;
        private string _nazione;
        private string _abi;
        private string _cab;
        private string _iban;
        private string _bic;
        private string _ban_sottoconto_cod;
        private string _ban_sottoconto_descr;
        /// <summary>
        /// Collection-typed fields are compared by reference in their setters: PropertyChanged
        /// fires only when a different collection instance is assigned, while adds and removes
        /// inside the current collection raise that collection's own CollectionChanged instead.
        /// </summary>
        private ObservableCollection<BancaCarrozzeria> _bancheCarrozzeria;
        private ObservableCollection<Cliente> _clientis;
        private ObservableCollection<Partita> _partites;
        private ObservableCollection<Documento> _documentis;



        public int cod
        {
            get { return _cod; }
            set { if (value != _cod)
                {
                    _cod = value;
                    // The string passed must match the property name exactly; a binding listening
                    // for cod would miss the event if the property were renamed without updating
                    // this literal, and the same holds for every setter below.
                    NotifyPropertyChanged("cod");
                }
            }
        }


        public string codice
        {
            get { return _codice; }
            set { if (value != _codice)
                {
                    _codice = value;
                    NotifyPropertyChanged("codice");
                }
            }
        }


        public string nome
        {
            get { return _nome; }
            set { if (value != _nome)
                {
                    _nome = value;
                    NotifyPropertyChanged("nome");
                }
            }
        }


        public string agenziaDescrizione
        {
            get { return _agenziaDescrizione; }
            set { if (value != _agenziaDescrizione)
                {
                    _agenziaDescrizione = value;
                    NotifyPropertyChanged("agenziaDescrizione");
                }
            }
        }


        public string agenziaCod
        {
            get { return _agenziaCod; }
            set { if (value != _agenziaCod)
                {
                    _agenziaCod = value;
                    NotifyPropertyChanged("agenziaCod");
                }
            }
        }


        public string indirizzo
        {
            get { return _indirizzo; }
            set { if (value != _indirizzo)
                {
                    _indirizzo = value;
                    NotifyPropertyChanged("indirizzo");
                }
            }
        }


        public string cap
        {
            get { return _cap; }
            set { if (value != _cap)
                {
                    _cap = value;
                    NotifyPropertyChanged("cap");
                }
            }
        }


        public string citta
        {
            get { return _citta; }
            set { if (value != _citta)
                {
                    _citta = value;
                    NotifyPropertyChanged("citta");
                }
            }
        }


        public string provincia
        {
            get { return _provincia; }
            set { if (value != _provincia)
                {
                    _provincia = value;
                    NotifyPropertyChanged("provincia");
                }
            }
        }


        public string nazione
        {
            get { return _nazione; }
            set { if (value != _nazione)
                {
                    _nazione = value;
                    NotifyPropertyChanged("nazione");
                }
            }
        }


        public string abi
        {
            get { return _abi; }
            set { if (value != _abi)
                {
                    _abi = value;
                    NotifyPropertyChanged("abi");
                }
            }
        }


        public string cab
        {
            get { return _cab; }
            set { if (value != _cab)
                {
                    _cab = value;
                    NotifyPropertyChanged("cab");
                }
            }
        }


        public string iban
        {
            get { return _iban; }
            set { if (value != _iban)
                {
                    _iban = value;
                    NotifyPropertyChanged("iban");
                }
            }
        }


        public string bic
        {
            get { return _bic; }
            set { if (value != _bic)
                {
                    _bic = value;
                    NotifyPropertyChanged("bic");
                }
            }
        }


        public string ban_sottoconto_cod
        {
            get { return _ban_sottoconto_cod; }
            set { if (value != _ban_sottoconto_cod)
                {
                    _ban_sottoconto_cod = value;
                    NotifyPropertyChanged("ban_sottoconto_cod");
                }
            }
        }


        public string ban_sottoconto_descr
        {
            get { return _ban_sottoconto_descr; }
            set { if (value != _ban_sottoconto_descr)
                {
                    _ban_sottoconto_descr = value;
                    NotifyPropertyChanged("ban_sottoconto_descr");
                }
            }
        }


        /// <summary>
        /// Virtual, like the other collection properties, so a derived class may override the
        /// getter and setter; the plain scalar properties are not virtual.
        /// </summary>
        public virtual ObservableCollection<BancaCarrozzeria> bancheCarrozzeria
        {
            get { return _bancheCarrozzeria; }
            set { if (value != _bancheCarrozzeria)
                {
                    _bancheCarrozzeria = value;
                    NotifyPropertyChanged("bancheCarrozzeria");
                }
            }
        }


        public virtual ObservableCollection<Cliente> clientis
        {
            get { return _clientis; }
            set { if (value != _clientis)
                {
                    _clientis = value;
                    NotifyPropertyChanged("clientis");
                }
            }
        }


        public virtual ObservableCollection<Partita> partites
        {
            get { return _partites; }
            set { if (value != _partites)
                {
                    _partites = value;
                    NotifyPropertyChanged("partites");
                }
            }
        }


        public virtual ObservableCollection<Documento> documentis
        {
            get { return _documentis; }
            set { if (value != _documentis)
                {
                    _documentis = value;
                    NotifyPropertyChanged("documentis");
                }
            }
        }




        /// <summary>
        /// Assigns through the public setters rather than the fields; no handler can be attached
        /// yet, so NotifyPropertyChanged finds PropertyChanged null and raises nothing, and each
        /// field ends up holding a new empty collection because a fresh instance always differs
        /// from the null default.
        /// </summary>
        public Banca()
        {
            this.bancheCarrozzeria = new ObservableCollection<BancaCarrozzeria>();
            this.clientis = new ObservableCollection<Cliente>();
            this.partites = new ObservableCollection<Partita>();
            this.documentis = new ObservableCollection<Documento>();
        }


        /// <summary>
        /// Raised by every setter after the field is updated, so a handler reading the property
        /// back sees the new value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(string propertyName = "") 
        {
            // Without this check, invoking an event with no subscribers would throw
            // NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }

}
