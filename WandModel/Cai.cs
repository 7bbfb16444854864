/*
 * A change-notifying data record for a joint accident report. Each property setter compares the
 * incoming value with its backing field. Only when they differ does it store the value and call
 * NotifyPropertyChanged with the property's own name, so bound views refresh only on real changes.
 * The record holds yes/no flags, free texts, a report date, two responsibility percentages, codes
 * for a claim and two vehicles, the matching navigation references, and a collection of
 * circumstances. The constructor creates that collection, Create wraps the constructor, and Init
 * gives the record its identifier, so a record built through Create has no code until Init runs.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Joint accident report linked to one Sinistro and two Veicolo records. Every bool starts
    /// false, and every string, date, percentage and reference starts null. Only circostanzeCai is
    /// created empty.
    /// </summary>
    public class Cai : INotifyPropertyChanged
    {
        /// <summary>
        /// Each field backs exactly one public property whose name is the same without the leading
        /// underscore. Writing a field directly skips both the equality check and the
        /// PropertyChanged event, so listeners would not see the change.
        /// </summary>
        private string _cai_cod;
        private bool _cai_bound;
        private bool _cai_is_a_cliente;
        private bool _cai_sin_feriti;
        private bool _cai_sin_danni_terzi;
        private bool _cai_sin_danni_non_vei;
        private bool _cai_sin_aut_interv;
        private bool _cai_sin_aut_cc;
        private bool _cai_sin_aut_ps;
        private bool _cai_sin_aut_vvuu;
        private string _cai_sin_aut_comando;
        private bool _cai_sin_verbale;
        private bool _cai_sin_contravv;
        private string _cai_sin_contravv_to;
        private string _cai_sin_contravv_mot;
        private string _cai_sin_danni_ass;
        private string _cai_sin_lesioni_ass;
        private string _cai_sin_risarcim_ass;
        /// <summary>
        /// Nullable so that a report with no filing date can be told apart from one carrying
        /// DateTime.MinValue.
        /// </summary>
        private Nullable<System.DateTime> _cai_sin_data_denuncia;
        /// <summary>
        /// Two nullable shorts, so "not yet stated" (null) is distinct from an explicit 0 for each
        /// party.
        /// </summary>
        private Nullable<short> _cai_perc_resp_a;
        private Nullable<short> _cai_perc_resp_b;
        private bool _cai_is_num_targa_a;
        private bool _cai_is_num_targa_b;
        private bool _cai_is_cod_fisc_a;
        private bool _cai_is_cod_fisc_b;
        private bool _cai_is_tel_a;
        private bool _cai_is_tel_b;
        private bool _cai_is_num_targa_rim_a;
        private bool _cai_is_num_targa_rim_b;
        private bool _cai_age_is_tel_a;
        private bool _cai_age_is_tel_b;
        private bool _cai_conduc_is_tel_a;
        private bool _cai_conduc_is_tel_b;
        private bool _cai_prop_is_cod_fisc_a;
        private bool _cai_prop_is_cod_fisc_b;
        /// <summary>
        /// These three strings hold keys of the related records, next to the object references
        /// further down.
        /// </summary>
        private string _vei_cod_cli;
        private string _vei_cod_cp;
        private string _sin_cod;
        /// <summary>
        /// This is the only field given a non-null value at construction. Every other field keeps
        /// its type's default until a setter runs.
        /// </summary>
        private ObservableCollection<CircostanzaCai> _circostanzeCai;
        /// <summary>
        /// The three reference fields start null, so code that reads sinistri, veicoli or veicoli1
        /// on a fresh instance must allow for null.
        /// </summary>
        private Sinistro _sinistri;
        private Veicolo _veicoli;
        private Veicolo _veicoli1;



        /// <summary>
        /// Stays null after the constructor and after Create. Only Init assigns it.
        /// </summary>
        public string cai_cod
        {
            get { return _cai_cod; }
            // For strings, != compares contents. Assigning an equal string held in another
            // instance therefore changes nothing and raises no event, while null and an empty
            // string count as different values.
            set { if (value != _cai_cod)
                {
                    _cai_cod = value;
                    // The literal must match the property name exactly. If the property is renamed
                    // but this string is not, listeners receive a name that matches no property
                    // and do not refresh the renamed one.
                    NotifyPropertyChanged("cai_cod");
                }
            }
        }


        public bool cai_bound
        {
            get { return _cai_bound; }
            // All bool properties start false, so assigning false to a fresh instance stores
            // nothing and raises no event. Only the first assignment of true notifies.
            set { if (value != _cai_bound)
                {
                    _cai_bound = value;
                    NotifyPropertyChanged("cai_bound");
                }
            }
        }


        public bool cai_is_a_cliente
        {
            get { return _cai_is_a_cliente; }
            set { if (value != _cai_is_a_cliente)
                {
                    _cai_is_a_cliente = value;
                    NotifyPropertyChanged("cai_is_a_cliente");
                }
            }
        }


        public bool cai_sin_feriti
        {
            get { return _cai_sin_feriti; }
            set { if (value != _cai_sin_feriti)
                {
                    _cai_sin_feriti = value;
                    NotifyPropertyChanged("cai_sin_feriti");
                }
            }
        }


        public bool cai_sin_danni_terzi
        {
            get { return _cai_sin_danni_terzi; }
            set { if (value != _cai_sin_danni_terzi)
                {
                    _cai_sin_danni_terzi = value;
                    NotifyPropertyChanged("cai_sin_danni_terzi");
                }
            }
        }


        public bool cai_sin_danni_non_vei
        {
            get { return _cai_sin_danni_non_vei; }
            set { if (value != _cai_sin_danni_non_vei)
                {
                    _cai_sin_danni_non_vei = value;
                    NotifyPropertyChanged("cai_sin_danni_non_vei");
                }
            }
        }


        public bool cai_sin_aut_interv
        {
            get { return _cai_sin_aut_interv; }
            set { if (value != _cai_sin_aut_interv)
                {
                    _cai_sin_aut_interv = value;
                    NotifyPropertyChanged("cai_sin_aut_interv");
                }
            }
        }


        public bool cai_sin_aut_cc
        {
            get { return _cai_sin_aut_cc; }
            set { if (value != _cai_sin_aut_cc)
                {
                    _cai_sin_aut_cc = value;
                    NotifyPropertyChanged("cai_sin_aut_cc");
                }
            }
        }


        public bool cai_sin_aut_ps
        {
            get { return _cai_sin_aut_ps; }
            set { if (value != _cai_sin_aut_ps)
                {
                    _cai_sin_aut_ps = value;
                    NotifyPropertyChanged("cai_sin_aut_ps");
                }
            }
        }


        public bool cai_sin_aut_vvuu
        {
            get { return _cai_sin_aut_vvuu; }
            set { if (value != _cai_sin_aut_vvuu)
                {
                    _cai_sin_aut_vvuu = value;
                    NotifyPropertyChanged("cai_sin_aut_vvuu");
                }
            }
        }


        public string cai_sin_aut_comando
        {
            get { return _cai_sin_aut_comando; }
            // cai_sin_aut_comando is stored whatever the authority flags above hold. A value may
            // be set while every cai_sin_aut_* flag is false, and nothing here clears it.
            set { if (value != _cai_sin_aut_comando)
                {
                    _cai_sin_aut_comando = value;
                    NotifyPropertyChanged("cai_sin_aut_comando");
                }
            }
        }


        public bool cai_sin_verbale
        {
            get { return _cai_sin_verbale; }
            set { if (value != _cai_sin_verbale)
                {
                    _cai_sin_verbale = value;
                    NotifyPropertyChanged("cai_sin_verbale");
                }
            }
        }


        public bool cai_sin_contravv
        {
            get { return _cai_sin_contravv; }
            set { if (value != _cai_sin_contravv)
                {
                    _cai_sin_contravv = value;
                    NotifyPropertyChanged("cai_sin_contravv");
                }
            }
        }


        public string cai_sin_contravv_to
        {
            get { return _cai_sin_contravv_to; }
            // Like cai_sin_aut_comando, the texts here and in cai_sin_contravv_mot are stored
            // whatever cai_sin_contravv holds. Clearing that flag leaves them unchanged.
            set { if (value != _cai_sin_contravv_to)
                {
                    _cai_sin_contravv_to = value;
                    NotifyPropertyChanged("cai_sin_contravv_to");
                }
            }
        }


        public string cai_sin_contravv_mot
        {
            get { return _cai_sin_contravv_mot; }
            set { if (value != _cai_sin_contravv_mot)
                {
                    _cai_sin_contravv_mot = value;
                    NotifyPropertyChanged("cai_sin_contravv_mot");
                }
            }
        }


        public string cai_sin_danni_ass
        {
            get { return _cai_sin_danni_ass; }
            set { if (value != _cai_sin_danni_ass)
                {
                    _cai_sin_danni_ass = value;
                    NotifyPropertyChanged("cai_sin_danni_ass");
                }
            }
        }


        public string cai_sin_lesioni_ass
        {
            get { return _cai_sin_lesioni_ass; }
            set { if (value != _cai_sin_lesioni_ass)
                {
                    _cai_sin_lesioni_ass = value;
                    NotifyPropertyChanged("cai_sin_lesioni_ass");
                }
            }
        }


        public string cai_sin_risarcim_ass
        {
            get { return _cai_sin_risarcim_ass; }
            set { if (value != _cai_sin_risarcim_ass)
                {
                    _cai_sin_risarcim_ass = value;
                    NotifyPropertyChanged("cai_sin_risarcim_ass");
                }
            }
        }


        /// <summary>
        /// DateTime equality compares ticks only and ignores Kind. Assigning the same instant with
        /// a different Kind therefore raises no event, and the stored value keeps its old Kind.
        /// </summary>
        public Nullable<System.DateTime> cai_sin_data_denuncia
        {
            get { return _cai_sin_data_denuncia; }
            // The lifted != treats two nulls as equal and null against any date as different.
            // Clearing a set date raises an event, and clearing an already null one does not.
            set { if (value != _cai_sin_data_denuncia)
                {
                    _cai_sin_data_denuncia = value;
                    NotifyPropertyChanged("cai_sin_data_denuncia");
                }
            }
        }


        /// <summary>
        /// Any short or null is accepted. No range check is made, and the a and b values are not
        /// tied to each other, so 70 and 70 would both be stored. Going from 0 to null raises an
        /// event.
        /// </summary>
        public Nullable<short> cai_perc_resp_a
        {
            get { return _cai_perc_resp_a; }
            // For example, with 50 stored, assigning 50 again is a no-op, assigning 60 stores it
            // and notifies, and assigning null stores null and notifies. Negative values and
            // values above 100 pass through unchanged.
            set { if (value != _cai_perc_resp_a)
                {
                    _cai_perc_resp_a = value;
                    NotifyPropertyChanged("cai_perc_resp_a");
                }
            }
        }


        public Nullable<short> cai_perc_resp_b
        {
            get { return _cai_perc_resp_b; }
            // Same rules as cai_perc_resp_a. Nothing makes a and b add up to any total, so both
            // may be null, or both may be set to unrelated numbers.
            set { if (value != _cai_perc_resp_b)
                {
                    _cai_perc_resp_b = value;
                    NotifyPropertyChanged("cai_perc_resp_b");
                }
            }
        }


        /// <summary>
        /// The _a and _b members come in pairs and are set independently. Nothing in this class
        /// keeps a pair consistent.
        /// </summary>
        public bool cai_is_num_targa_a
        {
            get { return _cai_is_num_targa_a; }
            // Each pair's _a flag refers to one party and its _b flag to the other. Swapping
            // parties means swapping every pair, since no member here does it.
            set { if (value != _cai_is_num_targa_a)
                {
                    _cai_is_num_targa_a = value;
                    NotifyPropertyChanged("cai_is_num_targa_a");
                }
            }
        }


        public bool cai_is_num_targa_b
        {
            get { return _cai_is_num_targa_b; }
            set { if (value != _cai_is_num_targa_b)
                {
                    _cai_is_num_targa_b = value;
                    NotifyPropertyChanged("cai_is_num_targa_b");
                }
            }
        }


        public bool cai_is_cod_fisc_a
        {
            get { return _cai_is_cod_fisc_a; }
            set { if (value != _cai_is_cod_fisc_a)
                {
                    _cai_is_cod_fisc_a = value;
                    NotifyPropertyChanged("cai_is_cod_fisc_a");
                }
            }
        }


        public bool cai_is_cod_fisc_b
        {
            get { return _cai_is_cod_fisc_b; }
            set { if (value != _cai_is_cod_fisc_b)
                {
                    _cai_is_cod_fisc_b = value;
                    NotifyPropertyChanged("cai_is_cod_fisc_b");
                }
            }
        }


        public bool cai_is_tel_a
        {
            get { return _cai_is_tel_a; }
            set { if (value != _cai_is_tel_a)
                {
                    _cai_is_tel_a = value;
                    NotifyPropertyChanged("cai_is_tel_a");
                }
            }
        }


        public bool cai_is_tel_b
        {
            get { return _cai_is_tel_b; }
            set { if (value != _cai_is_tel_b)
                {
                    _cai_is_tel_b = value;
                    NotifyPropertyChanged("cai_is_tel_b");
                }
            }
        }


        public bool cai_is_num_targa_rim_a
        {
            get { return _cai_is_num_targa_rim_a; }
            set { if (value != _cai_is_num_targa_rim_a)
                {
                    _cai_is_num_targa_rim_a = value;
                    NotifyPropertyChanged("cai_is_num_targa_rim_a");
                }
            }
        }


        public bool cai_is_num_targa_rim_b
        {
            get { return _cai_is_num_targa_rim_b; }
            set { if (value != _cai_is_num_targa_rim_b)
                {
                    _cai_is_num_targa_rim_b = value;
                    NotifyPropertyChanged("cai_is_num_targa_rim_b");
                }
            }
        }


        public bool cai_age_is_tel_a
        {
            get { return _cai_age_is_tel_a; }
            set { if (value != _cai_age_is_tel_a)
                {
                    _cai_age_is_tel_a = value;
                    NotifyPropertyChanged("cai_age_is_tel_a");
                }
            }
        }


        public bool cai_age_is_tel_b
        {
            get { return _cai_age_is_tel_b; }
            set { if (value != _cai_age_is_tel_b)
                {
                    _cai_age_is_tel_b = value;
                    NotifyPropertyChanged("cai_age_is_tel_b");
                }
            }
        }


        public bool cai_conduc_is_tel_a
        {
            get { return _cai_conduc_is_tel_a; }
            set { if (value != _cai_conduc_is_tel_a)
                {
                    _cai_conduc_is_tel_a = value;
                    NotifyPropertyChanged("cai_conduc_is_tel_a");
                }
            }
        }


        public bool cai_conduc_is_tel_b
        {
            get { return _cai_conduc_is_tel_b; }
            set { if (value != _cai_conduc_is_tel_b)
                {
                    _cai_conduc_is_tel_b = value;
                    NotifyPropertyChanged("cai_conduc_is_tel_b");
                }
            }
        }


        public bool cai_prop_is_cod_fisc_a
        {
            get { return _cai_prop_is_cod_fisc_a; }
            set { if (value != _cai_prop_is_cod_fisc_a)
                {
                    _cai_prop_is_cod_fisc_a = value;
                    NotifyPropertyChanged("cai_prop_is_cod_fisc_a");
                }
            }
        }


        public bool cai_prop_is_cod_fisc_b
        {
            get { return _cai_prop_is_cod_fisc_b; }
            set { if (value != _cai_prop_is_cod_fisc_b)
                {
                    _cai_prop_is_cod_fisc_b = value;
                    NotifyPropertyChanged("cai_prop_is_cod_fisc_b");
                }
            }
        }


        /// <summary>
        /// vei_cod_cli and vei_cod_cp are the codes of veicoli and veicoli1. Outside a context, setting
        /// a code does not assign a Veicolo, and assigning a Veicolo does not set a code.
        /// </summary>
        public string vei_cod_cli
        {
            get { return _vei_cod_cli; }
            // Assigning null removes the stored code and notifies. The veicoli reference keeps
            // whatever object it held.
            set { if (value != _vei_cod_cli)
                {
                    _vei_cod_cli = value;
                    NotifyPropertyChanged("vei_cod_cli");
                }
            }
        }


        public string vei_cod_cp
        {
            get { return _vei_cod_cp; }
            // vei_cod_cp pairs with veicoli1, not veicoli. Mixing the two pairs up links a code to
            // the wrong vehicle reference.
            set { if (value != _vei_cod_cp)
                {
                    _vei_cod_cp = value;
                    NotifyPropertyChanged("vei_cod_cp");
                }
            }
        }


        /// <summary>
        /// Like the vehicle codes, sin_cod is independent of sinistri here, so the pair must be
        /// kept consistent outside this class.
        /// </summary>
        public string sin_cod
        {
            get { return _sin_cod; }
            set { if (value != _sin_cod)
                {
                    _sin_cod = value;
                    NotifyPropertyChanged("sin_cod");
                }
            }
        }


        public virtual ObservableCollection<CircostanzaCai> circostanzeCai
        {
            get { return _circostanzeCai; }
            // For the collection, != compares references. A new collection holding the same items
            // still counts as a change. Adding or removing items on the existing collection never
            // passes through this setter, so observers must subscribe to the collection's own
            // CollectionChanged to see item changes.
            set { if (value != _circostanzeCai)
                {
                    _circostanzeCai = value;
                    // After a replacement, handlers attached to the old collection's
                    // CollectionChanged stay on that old instance and are not moved to the new
                    // one.
                    NotifyPropertyChanged("circostanzeCai");
                }
            }
        }


        public virtual Sinistro sinistri
        {
            get { return _sinistri; }
            // The setter compares with Sinistro's != operator. Under default reference equality, a
            // different instance carrying the same data still counts as a change and notifies.
            set { if (value != _sinistri)
                {
                    _sinistri = value;
                    NotifyPropertyChanged("sinistri");
                }
            }
        }


        /// <summary>
        /// Two separate references of the same type. Entity Framework treats each as its own
        /// relationship, so it matters which one a vehicle is assigned to.
        /// </summary>
        public virtual Veicolo veicoli
        {
            get { return _veicoli; }
            // Nothing stops the same Veicolo instance from being assigned to both veicoli and
            // veicoli1.
            set { if (value != _veicoli)
                {
                    _veicoli = value;
                    NotifyPropertyChanged("veicoli");
                }
            }
        }


        public virtual Veicolo veicoli1
        {
            get { return _veicoli1; }
            // Setting veicoli1 leaves veicoli untouched, and the reverse holds as well, so each
            // side must be assigned on its own.
            set { if (value != _veicoli1)
                {
                    _veicoli1 = value;
                    NotifyPropertyChanged("veicoli1");
                }
            }
        }




        /// <summary>
        /// Only the circumstances collection is created. cai_cod is not generated here.
        /// </summary>
        public Cai()
        {
            // This goes through the property, so NotifyPropertyChanged runs, but a fresh object
            // has no subscribers yet and no event is delivered.
            this.circostanzeCai = new ObservableCollection<CircostanzaCai>();
        }


        /// <summary>
        /// Subscribers attach here. Each one receives this instance as the sender and the changed
        /// property's name.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Same pattern as the other entities: raised only for real changes, and an empty name
        /// means that all properties changed.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName = "") 
        {
            // Without this check, invoking the event with no subscribers would throw a
            // NullReferenceException on every setter call made before anyone subscribed.
            if (PropertyChanged != null)
            {
                // Each call allocates a new PropertyChangedEventArgs. The default name argument is
                // never used by the setters above, since each passes its own name.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Returns a plain new instance. It does not call Init, so the result has a null cai_cod
        /// until the caller runs Init.
        /// </summary>
        public static Cai Create()
        {
            // Because it just calls the constructor, the returned record already has an empty
            // circumstances collection and no subscribers.
            return new Cai();
        }

        /// <summary>
        /// Assigns a new random GUID in the default format: 36 characters, 32 lowercase hex digits
        /// in groups of 8-4-4-4-12 separated by hyphens. Each call replaces any existing code and
        /// raises PropertyChanged, so calling it again on a stored record changes that record's
        /// code.
        /// </summary>
        public void Init()
        {
          // The code comes from a random GUID and is not checked against codes already in use. The
          // setter's equality check only compares it with this record's previous code.
          this.cai_cod = Guid.NewGuid().ToString();
        }
    }

}
