/*
 * Models a payment-term record: code, description, row version, a payment-type id and a default
 * flag, plus a TipoPagamento reference and four child collections (RataPagamento, Fornitore,
 * PrimaNota and PrimaNotaDettaglio). Every setter stores the value and raises PropertyChanged only
 * on a change. Value types and strings are compared by value; arrays, referenced objects and
 * collections are compared by identity. The constructor fills all four collections, so a new
 * instance can be added to at once.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class Pagamento : INotifyPropertyChanged
    {
        #region Constructors

        /// <summary>
        /// Each collection starts empty rather than null, so code can call rate.Add or iterate
        /// fornitoris on a fresh Pagamento. Code that later assigns its own collections replaces
        /// these through the setters, and each of those setters raises PropertyChanged.
        /// </summary>
        public Pagamento()
        {
            rate = new System.Collections.ObjectModel.ObservableCollection<RataPagamento>();
            fornitoris = new System.Collections.ObjectModel.ObservableCollection<Fornitore>();
            prima_nota_master = new System.Collections.ObjectModel.ObservableCollection<PrimaNota>();
            prima_nota_dettagli = new System.Collections.ObjectModel.ObservableCollection<PrimaNotaDettaglio>();
        }

        #endregion Constructors

        #region Public Properties


        /// <summary>
        /// Gets or Sets PagCod
        /// </summary>
        public int PagCod
        {
            get
            {
                return _pagCod;
            }

            set
            {
                if (value != _pagCod)
                {
                    _pagCod = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Codice
        /// </summary>
        public string Codice
        {
            get
            {
                return _codice;
            }

            set
            {
                if (value != _codice)
                {
                    _codice = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Descrizione
        /// </summary>
        public string Descrizione
        {
            get
            {
                return _descrizione;
            }

            set
            {
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets RowVer
        /// </summary>
        public byte[] RowVer
        {
            get
            {
                return _rowVer;
            }

            set
            {
                // byte[] uses reference comparison. Assigning a new array with the same bytes
                // still counts as a change and notifies, while changing the stored array in place
                // raises nothing.
                if (value != _rowVer)
                {
                    _rowVer = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets tpag_id
        /// </summary>
        public int? tpag_id
        {
            get
            {
                return _tpag_id;
            }

            set
            {
                // tpag_id and TipoPagamento are set independently: setting one leaves the other
                // unchanged. Code that changes the payment type by id or by object must keep the
                // two in step itself.
                if (value != _tpag_id)
                {
                    _tpag_id = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets pag_predefinito
        /// </summary>
        public bool? pag_predefinito
        {
            get
            {
                return _pag_predefinito;
            }

            set
            {
                // This is a lifted bool? comparison, so null, true and false are three distinct
                // states. Going from null to false raises a notification.
                if (value != _pag_predefinito)
                {
                    _pag_predefinito = value;
                    NotifyPropertyChanged();
                }
            }
        }


        #endregion Public Properties



        #region Navigation Properties

        private TipoPagamento _TipoPagamento;

        public virtual TipoPagamento TipoPagamento
        {
            get
            {
                return _TipoPagamento;
            }

            set
            {
                // Reference comparison: a different object holding the same data counts as a
                // change, while the same instance assigned again does not.
                if (!ReferenceEquals(value, _TipoPagamento))
                {
                    _TipoPagamento = value;
                    NotifyPropertyChanged();
                }
            }
        }


        private System.Collections.ObjectModel.ObservableCollection<RataPagamento> _rate;

        public virtual System.Collections.ObjectModel.ObservableCollection<RataPagamento> rate
        {
            get
            {
                return _rate;
            }

            // Replacing the collection raises PropertyChanged for rate. Handlers attached to the
            // old collection's CollectionChanged stay on that old instance and see none of the new
            // one's changes. Assigning null makes later rate.Add calls throw.
            set
            {
                if (!ReferenceEquals(value, _rate))
                {
                    _rate = value;
                    NotifyPropertyChanged();
                }
            }
        }


        private System.Collections.ObjectModel.ObservableCollection<Fornitore> _fornitoris;

        public virtual System.Collections.ObjectModel.ObservableCollection<Fornitore> fornitoris
        {
            get
            {
                return _fornitoris;
            }

            set
            {
                if (!ReferenceEquals(value, _fornitoris))
                {
                    _fornitoris = value;
                    NotifyPropertyChanged();
                }
            }
        }


        private System.Collections.ObjectModel.ObservableCollection<PrimaNota> _prima_nota_master;

        public virtual System.Collections.ObjectModel.ObservableCollection<PrimaNota> prima_nota_master
        {
            get
            {
                return _prima_nota_master;
            }

            set
            {
                if (!ReferenceEquals(value, _prima_nota_master))
                {
                    _prima_nota_master = value;
                    NotifyPropertyChanged();
                }
            }
        }


        private System.Collections.ObjectModel.ObservableCollection<PrimaNotaDettaglio> _prima_nota_dettagli;

        public virtual System.Collections.ObjectModel.ObservableCollection<PrimaNotaDettaglio> prima_nota_dettagli
        {
            get
            {
                return _prima_nota_dettagli;
            }

            set
            {
                if (!ReferenceEquals(value, _prima_nota_dettagli))
                {
                    _prima_nota_dettagli = value;
                    NotifyPropertyChanged();
                }
            }
        }




        #endregion Navigation Properties



        #region Private Members

        /// <summary>
        /// Backing fields start at their defaults: 0 for _pagCod and null for the rest. The getters
        /// return them as they are until a setter runs.
        /// </summary>
        private int _pagCod;

        private string _codice;

        private string _descrizione;

        private byte[] _rowVer;

        private int? _tpag_id;

        private bool? _pag_predefinito;

        #endregion Private Members



        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Every setter calls this without arguments. CallerMemberName fills in the property name,
        /// so each notification carries the exact name that bindings listen for.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged
    }
}
