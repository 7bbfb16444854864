/*
 * Holds a payment type with its ids, name, a catpag_id, a string modpagfe_id, a row-version byte
 * array and a nullable split-payment flag. It also holds collections of Pagamento, RataPagamento
 * and Partita items and a single ModalitaPagamentoFe reference. Each setter assigns the value and
 * raises PropertyChanged, named after the lowercase property, only when the new value differs. The
 * constructor creates the three collections empty. It leaves modalita_pagamenti_fe null until
 * someone sets it.
 */
using System.Collections.ObjectModel;
using System;
using System.ComponentModel;

namespace WandModel
{
    public class TipoPagamento : INotifyPropertyChanged
    {
        private int _id;
        public int id
        {
            get { return this._id; }
            set
            {
                if (value != this._id)
                {
                    this._id = value;
                    // The event carries the exact lowercase property name, so a binding or
                    // listener that expects "Id" would never match.
                    NotifyPropertyChanged("id");
                }
            }
        }
        private string _nome;
        public string nome
        {
            get { return this._nome; }
            set
            {
                if (value != this._nome)
                {
                    this._nome = value;
                    NotifyPropertyChanged("nome");
                }
            }
        }
        private int _catpag_id;
        public int catpag_id
        {
            get { return this._catpag_id; }
            set
            {
                if (value != this._catpag_id)
                {
                    this._catpag_id = value;
                    NotifyPropertyChanged("catpag_id");
                }
            }
        }
        /// <summary>
        /// Unlike the int catpag_id, this is a string, so null and "" are distinct values.
        /// Switching between them counts as a change.
        /// </summary>
        private string _modpagfe_id;
        public string modpagfe_id
        {
            get { return this._modpagfe_id; }
            set
            {
                if (value != this._modpagfe_id)
                {
                    this._modpagfe_id = value;
                    NotifyPropertyChanged("modpagfe_id");
                }
            }
        }
        private byte[] _tpag_row_ver;
        public byte[] tpag_row_ver
        {
            get { return this._tpag_row_ver; }
            set
            {
                // The array compares by reference, so assigning a fresh array with identical bytes
                // still raises the event.
                if (value != this._tpag_row_ver)
                {
                    this._tpag_row_ver = value;
                    NotifyPropertyChanged("tpag_row_ver");
                }
            }
        }
        private Nullable<bool> _tpag_split_payment;
        public Nullable<bool> tpag_split_payment
        {
            get { return this._tpag_split_payment; }
            set
            {
                // The nullable flag has three states: null, true and false. Going from null to
                // false raises the event, while false to false does not.
                if (value != this._tpag_split_payment)
                {
                    this._tpag_split_payment = value;
                    NotifyPropertyChanged("tpag_split_payment");
                }
            }
        }

        private ObservableCollection<Pagamento> _pagamenti;
        public virtual ObservableCollection<Pagamento> pagamenti
        {
            get { return this._pagamenti; }
            set
            {
                if (value != this._pagamenti)
                {
                    this._pagamenti = value;
                    NotifyPropertyChanged("pagamenti");
                }
            }
        }
        private ObservableCollection<RataPagamento> _rate_pagamenti;
        public virtual ObservableCollection<RataPagamento> rate_pagamenti
        {
            get { return this._rate_pagamenti; }
            set
            {
                if (value != this._rate_pagamenti)
                {
                    this._rate_pagamenti = value;
                    NotifyPropertyChanged("rate_pagamenti");
                }
            }
        }
        /// <summary>
        /// The constructor does not create this reference, so it stays null until assigned, and
        /// code that reads it must allow for that.
        /// </summary>
        private ModalitaPagamentoFe _modalita_pagamenti_fe;
        public virtual ModalitaPagamentoFe modalita_pagamenti_fe
        {
            get { return this._modalita_pagamenti_fe; }
            set
            {
                if (value != this._modalita_pagamenti_fe)
                {
                    this._modalita_pagamenti_fe = value;
                    NotifyPropertyChanged("modalita_pagamenti_fe");
                }
            }
        }
        private ObservableCollection<Partita> _partites;
        public virtual ObservableCollection<Partita> partites
        {
            get { return this._partites; }
            set
            {
                if (value != this._partites)
                {
                    this._partites = value;
                    NotifyPropertyChanged("partites");
                }
            }
        }

        /// <summary>
        /// The three collections start empty so items can be added at once. Replacing one later
        /// through its setter raises PropertyChanged, while adding to it raises only that
        /// collection's CollectionChanged.
        /// </summary>
        public TipoPagamento()
        {
            this.pagamenti = new ObservableCollection<Pagamento>();
            this.rate_pagamenti = new ObservableCollection<RataPagamento>();
            this.partites = new ObservableCollection<Partita>();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached, avoiding a call on a null delegate.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
