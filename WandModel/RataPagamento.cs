/*
 * Holds one instalment row of a payment term, with change notification on every property. tpag_id
 * and tipoPagamento both describe the payment type: the first as the foreign-key code, the second
 * as the navigation Entity Framework keeps in step with it.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Instalment of a payment term (Pagamento): its order, its share of the document total in percent,
    /// its days from the document date and its payment type.
    /// </summary>
    public class RataPagamento : INotifyPropertyChanged
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Nothing here keeps the numbers unique or consecutive within a payment term.
        /// </summary>
        private int _numero;
        public int numero
        {
            get { return _numero; }
            set
            {
                if (value != _numero)
                {
                    _numero = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Compared as decimal, so 50 and 50.00 count as equal, and switching between them raises
        /// no notification even though the scale differs.
        /// </summary>
        private decimal _percentuale;
        public decimal percentuale
        {
            get { return _percentuale; }
            set
            {
                if (value != _percentuale)
                {
                    _percentuale = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int _giorni;
        public int giorni
        {
            get { return _giorni; }
            set
            {
                if (value != _giorni)
                {
                    _giorni = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Foreign key of the required tipoPagamento relation: once saved with code 3, the
        /// instalment is linked to the TipoPagamento whose key is 3 and appears in its
        /// rate_pagamenti.
        /// </summary>
        private int _tpag_id;
        public int tpag_id
        {
            get { return _tpag_id; }
            set
            {
                if (value != _tpag_id)
                {
                    _tpag_id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private TipoPagamento _tipoPagamento;
        /// <summary>
        /// Compared by reference, so assigning a different instance with the same data still
        /// notifies.
        /// </summary>
        public virtual TipoPagamento tipoPagamento
        {
            get { return _tipoPagamento; }
            set
            {
                if (!ReferenceEquals(_tipoPagamento, value))
                {
                    _tipoPagamento = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
