/*
 * Holds one Acconto record as a bindable object: amounts, codes, dates and numbers, a collection
 * of DettaglioAcconto rows and two Documento references. Every property follows one pattern. The
 * getter returns its backing field. The setter compares the new value with the stored one and,
 * only when they differ, stores it and calls NotifyPropertyChanged with the property's name, which
 * raises PropertyChanged to any subscribers. No property reads or updates another, so they can be
 * set in any order, and nothing here computes or checks the amounts against each other.
 */
namespace WandModel
{
    using System;
    using System.Collections.ObjectModel;
    using System.ComponentModel;

    public class Acconto : INotifyPropertyChanged
    {
        /// <summary>
        /// As an int this key starts at 0 until set, while every nullable field below starts as
        /// null.
        /// </summary>
        private int _acc_cod;
        private Nullable<decimal> _imponibile;
        private Nullable<decimal> _imposta;
        private Nullable<decimal> _totale;
        private Nullable<decimal> _provvisorioImposta;
        private Nullable<decimal> _provvisorioTotale;
        private string _doc_cod_provv;
        private string _doc_cod;
        private Nullable<short> _acc_doc_tipo;
        private Nullable<short> _acc_doc_super_tipo;
        private Nullable<short> _acc_doc_tipo_doc_fisc;
        private Nullable<short> _acc_doc_tipo_origine;
        private Nullable<System.DateTime> _acc_doc_data;
        private Nullable<int> _acc_doc_numero;
        private string _acc_doc_num_alt;
        /// <summary>
        /// Each *_provv field has a plain counterpart of the same type above; the class keeps the
        /// two sets independent and copies nothing between them.
        /// </summary>
        private Nullable<short> _acc_doc_tipo_provv;
        private Nullable<short> _acc_doc_super_tipo_provv;
        private Nullable<short> _acc_doc_tipo_doc_fisc_provv;
        private Nullable<short> _acc_doc_tipo_origine_provv;
        private Nullable<System.DateTime> _acc_doc_data_provv;
        private Nullable<int> _acc_doc_numero_provv;
        private string _acc_doc_num_alt_provv;
        private Nullable<decimal> _provvisorioTotaleImponibile;
        private Nullable<decimal> _provvisorioTotaleImposta;
        private Nullable<decimal> _provvisorioTotaleGenerale;
        private Nullable<int> _voc_cod;
        /// <summary>
        /// The constructor creates this collection, but the setter can still replace it with any
        /// instance, including null, so code that reads dettagli cannot assume it is non-null after
        /// outside assignment.
        /// </summary>
        private ObservableCollection<DettaglioAcconto> _dettagli;
        private Documento _documento;
        private Documento _documentoProvvisorio;

        public Acconto()
        {
            // This assigns through the property setter, so NotifyPropertyChanged runs, but no
            // handler can be attached during construction, so no event is raised.
            dettagli = new ObservableCollection<DettaglioAcconto>();
        }
    
        public int acc_cod
        {
            get { return _acc_cod; }
            set
            {
                // Assigning the value already stored raises nothing, so a handler sees each
                // distinct change once; for example, setting acc_cod to 5 twice raises one event.
                if (value != _acc_cod)
                {
                    _acc_cod = value;
                    // The literal must match the property name exactly, because bindings listen by
                    // name; renaming the property without changing this string leaves bound views
                    // showing the old value.
                    NotifyPropertyChanged("acc_cod");
                }
            }
        }

        public Nullable<decimal> imponibile
        {
            get { return _imponibile; }
            set
            {
                // This is the lifted decimal comparison: null equals null, null differs from any
                // number, and numbers compare by value regardless of scale. With 1.0 stored,
                // assigning 1.00 counts as equal, so no event fires and the stored value keeps its
                // scale of 1.0.
                if (value != _imponibile)
                {
                    _imponibile = value;
                    NotifyPropertyChanged("imponibile");
                }
            }
        }

        public Nullable<decimal> imposta
        {
            get { return _imposta; }
            set
            {
                // No sign or range check is made here or in the other amount setters, and nothing
                // recomputes totale from imponibile and imposta.
                if (value != _imposta)
                {
                    _imposta = value;
                    NotifyPropertyChanged("imposta");
                }
            }
        }

        public Nullable<decimal> totale
        {
            get { return _totale; }
            set
            {
                if (value != _totale)
                {
                    _totale = value;
                    NotifyPropertyChanged("totale");
                }
            }
        }

        public Nullable<decimal> provvisorioImposta
        {
            get { return _provvisorioImposta; }
            set
            {
                if (value != _provvisorioImposta)
                {
                    _provvisorioImposta = value;
                    NotifyPropertyChanged("provvisorioImposta");
                }
            }
        }

        public Nullable<decimal> provvisorioTotale
        {
            get { return _provvisorioTotale; }
            set
            {
                if (value != _provvisorioTotale)
                {
                    _provvisorioTotale = value;
                    NotifyPropertyChanged("provvisorioTotale");
                }
            }
        }

        public string doc_cod_provv
        {
            get { return _doc_cod_provv; }
            set
            {
                // String inequality compares contents, ordinal and case-sensitive: changing "A" to
                // "a" notifies, while a different string instance with the same characters does
                // not. Null differs from any string, so moving between null and a value notifies.
                if (value != _doc_cod_provv)
                {
                    _doc_cod_provv = value;
                    NotifyPropertyChanged("doc_cod_provv");
                }
            }
        }

        public string doc_cod
        {
            get { return _doc_cod; }
            set
            {
                if (value != _doc_cod)
                {
                    // No format or length check; any string, including null, is stored as given,
                    // and nothing here matches it against the documento reference.
                    _doc_cod = value;
                    NotifyPropertyChanged("doc_cod");
                }
            }
        }

        public Nullable<short> acc_doc_tipo
        {
            get { return _acc_doc_tipo; }
            set
            {
                if (value != _acc_doc_tipo)
                {
                    _acc_doc_tipo = value;
                    NotifyPropertyChanged("acc_doc_tipo");
                }
            }
        }

        public Nullable<short> acc_doc_super_tipo
        {
            get { return _acc_doc_super_tipo; }
            set
            {
                if (value != _acc_doc_super_tipo)
                {
                    _acc_doc_super_tipo = value;
                    NotifyPropertyChanged("acc_doc_super_tipo");
                }
            }
        }

        public Nullable<short> acc_doc_tipo_doc_fisc
        {
            get { return _acc_doc_tipo_doc_fisc; }
            set
            {
                if (value != _acc_doc_tipo_doc_fisc)
                {
                    _acc_doc_tipo_doc_fisc = value;
                    NotifyPropertyChanged("acc_doc_tipo_doc_fisc");
                }
            }
        }

        public Nullable<short> acc_doc_tipo_origine
        {
            get { return _acc_doc_tipo_origine; }
            set
            {
                if (value != _acc_doc_tipo_origine)
                {
                    _acc_doc_tipo_origine = value;
                    NotifyPropertyChanged("acc_doc_tipo_origine");
                }
            }
        }

        public Nullable<System.DateTime> acc_doc_data
        {
            get { return _acc_doc_data; }
            set
            {
                // DateTime equality compares ticks only, so a value for the same instant with a
                // different Kind counts as equal; the assignment is then ignored and the stored
                // Kind stays as it was.
                if (value != _acc_doc_data)
                {
                    _acc_doc_data = value;
                    NotifyPropertyChanged("acc_doc_data");
                }
            }
        }

        public Nullable<int> acc_doc_numero
        {
            get { return _acc_doc_numero; }
            set
            {
                if (value != _acc_doc_numero)
                {
                    // Zero and negative numbers are stored as given; only a change from the
                    // current value, including to or from null, raises the event.
                    _acc_doc_numero = value;
                    NotifyPropertyChanged("acc_doc_numero");
                }
            }
        }

        public string acc_doc_num_alt
        {
            get { return _acc_doc_num_alt; }
            set
            {
                if (value != _acc_doc_num_alt)
                {
                    _acc_doc_num_alt = value;
                    NotifyPropertyChanged("acc_doc_num_alt");
                }
            }
        }

        public Nullable<short> acc_doc_tipo_provv
        {
            get { return _acc_doc_tipo_provv; }
            set
            {
                if (value != _acc_doc_tipo_provv)
                {
                    _acc_doc_tipo_provv = value;
                    NotifyPropertyChanged("acc_doc_tipo_provv");
                }
            }
        }

        public Nullable<short> acc_doc_super_tipo_provv
        {
            get { return _acc_doc_super_tipo_provv; }
            set
            {
                if (value != _acc_doc_super_tipo_provv)
                {
                    _acc_doc_super_tipo_provv = value;
                    NotifyPropertyChanged("acc_doc_super_tipo_provv");
                }
            }
        }

        public Nullable<short> acc_doc_tipo_doc_fisc_provv
        {
            get { return _acc_doc_tipo_doc_fisc_provv; }
            set
            {
                if (value != _acc_doc_tipo_doc_fisc_provv)
                {
                    _acc_doc_tipo_doc_fisc_provv = value;
                    NotifyPropertyChanged("acc_doc_tipo_doc_fisc_provv");
                }
            }
        }

        public Nullable<short> acc_doc_tipo_origine_provv
        {
            get { return _acc_doc_tipo_origine_provv; }
            set
            {
                if (value != _acc_doc_tipo_origine_provv)
                {
                    _acc_doc_tipo_origine_provv = value;
                    NotifyPropertyChanged("acc_doc_tipo_origine_provv");
                }
            }
        }

        public Nullable<System.DateTime> acc_doc_data_provv
        {
            get { return _acc_doc_data_provv; }
            set
            {
                if (value != _acc_doc_data_provv)
                {
                    _acc_doc_data_provv = value;
                    NotifyPropertyChanged("acc_doc_data_provv");
                }
            }
        }

        public Nullable<int> acc_doc_numero_provv
        {
            get { return _acc_doc_numero_provv; }
            set
            {
                if (value != _acc_doc_numero_provv)
                {
                    _acc_doc_numero_provv = value;
                    NotifyPropertyChanged("acc_doc_numero_provv");
                }
            }
        }

        public string acc_doc_num_alt_provv
        {
            get { return _acc_doc_num_alt_provv; }
            set
            {
                if (value != _acc_doc_num_alt_provv)
                {
                    _acc_doc_num_alt_provv = value;
                    NotifyPropertyChanged("acc_doc_num_alt_provv");
                }
            }
        }

        public Nullable<decimal> provvisorioTotaleImponibile
        {
            get { return _provvisorioTotaleImponibile; }
            set
            {
                if (value != _provvisorioTotaleImponibile)
                {
                    _provvisorioTotaleImponibile = value;
                    NotifyPropertyChanged("provvisorioTotaleImponibile");
                }
            }
        }

        public Nullable<decimal> provvisorioTotaleImposta
        {
            get { return _provvisorioTotaleImposta; }
            set
            {
                if (value != _provvisorioTotaleImposta)
                {
                    _provvisorioTotaleImposta = value;
                    NotifyPropertyChanged("provvisorioTotaleImposta");
                }
            }
        }

        public Nullable<decimal> provvisorioTotaleGenerale
        {
            get { return _provvisorioTotaleGenerale; }
            set
            {
                if (value != _provvisorioTotaleGenerale)
                {
                    _provvisorioTotaleGenerale = value;
                    NotifyPropertyChanged("provvisorioTotaleGenerale");
                }
            }
        }

        public Nullable<int> voc_cod
        {
            get { return _voc_cod; }
            set
            {
                if (value != _voc_cod)
                {
                    _voc_cod = value;
                    NotifyPropertyChanged("voc_cod");
                }
            }
        }

        /// <summary>
        /// Virtual, as are documento and documentoProvvisorio, so a subclass such as an Entity
        /// Framework proxy can override these accessors; the scalar properties are not virtual.
        /// </summary>
        public virtual ObservableCollection<DettaglioAcconto> dettagli
        {
            get { return _dettagli; }
            set
            {
                // Reference comparison on the collection: replacing it with another instance
                // raises "dettagli", but adding or removing items is reported only by the
                // collection's own CollectionChanged event, not by this class's PropertyChanged.
                if (value != _dettagli)
                {
                    _dettagli = value;
                    NotifyPropertyChanged("dettagli");
                }
            }
        }

        public virtual Documento documento
        {
            get { return _documento; }
            set
            {
                // Documento defines no == operator, so this is a reference comparison.
                // Reassigning the same object does not notify, while an equal but distinct object
                // does.
                if (value != _documento)
                {
                    _documento = value;
                    NotifyPropertyChanged("documento");
                }
            }
        }

        public virtual Documento documentoProvvisorio
        {
            get { return _documentoProvvisorio; }
            set
            {
                // Independent of documento: the same object may be assigned to both, and setting
                // one never touches the other or the doc_cod_provv and acc_doc_*_provv fields.
                if (value != _documentoProvvisorio)
                {
                    _documentoProvvisorio = value;
                    NotifyPropertyChanged("documentoProvvisorio");
                }
            }
        }

        /// <summary>
        /// Raised synchronously on the thread that calls a setter, with this instance as sender,
        /// after the new value is already stored.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String propertyName = "")
        {
            // With no subscribers the setters still store their values; only the event is skipped.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
