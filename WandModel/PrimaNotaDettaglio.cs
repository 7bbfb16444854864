/*
 * Models one row of a journal entry: the causale and account it posts to, given both as codes and
 * as linked objects, the account type, the Dare and Avere amounts, a row number, a payment and the
 * list of open items. The constructor starts the open-item list empty, and every setter raises
 * PropertyChanged only when the value really changes, comparing linked objects by reference.
 * assign copies another row's data fields into this one.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Row of a journal entry (PrimaNota): one account with its Dare or Avere amount and the open items
    /// it creates or settles.
    /// </summary>
    public class PrimaNotaDettaglio : INotifyPropertyChanged
    {
        /// <summary>
        /// The collections start empty, so items can be added without a null check.
        /// </summary>
        public PrimaNotaDettaglio()
        {
            partite = new ObservableCollection<Partita>();
        }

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
        /// The causale code is stored beside the causale object; nothing here keeps the two in
        /// step, so code that changes one must also set the other.
        /// </summary>
        private int _pnd_cau_cod;
        public int pnd_cau_cod
        {
            get { return _pnd_cau_cod; }
            set
            {
                if (value != _pnd_cau_cod)
                {
                    _pnd_cau_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Causale _causale;
        public virtual Causale causale
        {
            get { return _causale; }
            set
            {
                if (!ReferenceEquals(_causale, value))
                {
                    _causale = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The account id is kept alongside the conto object, with the same need to set both
        /// together.
        /// </summary>
        private int _pnd_cnt_id;
        public int pnd_cnt_id
        {
            get { return _pnd_cnt_id; }
            set
            {
                if (value != _pnd_cnt_id)
                {
                    _pnd_cnt_id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Conto _conto;
        public virtual Conto conto
        {
            get { return _conto; }
            set
            {
                if (!ReferenceEquals(_conto, value))
                {
                    _conto = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _pnd_tipcnt_id;
        /// <summary>
        /// Account type of the row: 1 generic, 2 client, 3 supplier, 4 VAT, 5 bank.
        /// </summary>
        public int? pnd_tipcnt_id
        {
            get { return _pnd_tipcnt_id; }
            set
            {
                if (value != _pnd_tipcnt_id)
                {
                    _pnd_tipcnt_id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Dare and Avere are nullable decimals: an unset amount is null rather than 0, and decimal
        /// keeps cents exact.
        /// </summary>
        private decimal? _dare;
        public decimal? dare
        {
            get { return _dare; }
            set
            {
                // The comparison is on nullable values, where null and 0 differ, so changing an
                // unset amount to 0 raises the event.
                if (value != _dare)
                {
                    _dare = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private decimal? _avere;
        public decimal? avere
        {
            get { return _avere; }
            set
            {
                if (value != _avere)
                {
                    _avere = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _flagPartite;
        public string flagPartite
        {
            get { return _flagPartite; }
            set
            {
                if (value != _flagPartite)
                {
                    _flagPartite = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Position of the row within its entry; nothing here renumbers rows when others are added
        /// or removed.
        /// </summary>
        private int _numeroRiga;
        public int numeroRiga
        {
            get { return _numeroRiga; }
            set
            {
                if (value != _numeroRiga)
                {
                    _numeroRiga = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Pagamento _pagamento;
        public virtual Pagamento pagamento
        {
            get { return _pagamento; }
            set
            {
                if (!ReferenceEquals(_pagamento, value))
                {
                    _pagamento = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Assigning a new collection replaces the list and notifies; handlers hooked to the old
        /// collection's changes stay on the old one.
        /// </summary>
        private ObservableCollection<Partita> _partite;
        public virtual ObservableCollection<Partita> partite
        {
            get { return _partite; }
            set
            {
                if (!ReferenceEquals(_partite, value))
                {
                    _partite = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Back-reference to the owning journal entry; the setter only stores it, and nothing here
        /// adds this row to the entry's rows.
        /// </summary>
        private PrimaNota _primaNotaMaster;
        public virtual PrimaNota primaNotaMaster
        {
            get { return _primaNotaMaster; }
            set
            {
                if (!ReferenceEquals(_primaNotaMaster, value))
                {
                    _primaNotaMaster = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Copies the data fields of the source row, id included. The references to causale, conto
        /// and pagamento are shared; primaNotaMaster and partite stay as they are.
        /// </summary>
        public void assign(PrimaNotaDettaglio dettaglio)
        {
            // Copying goes through the properties, not the fields, so each copied value that
            // differs raises its own PropertyChanged on this row. A null source throws at this
            // first read.
            id = dettaglio.id;
            pnd_cau_cod = dettaglio.pnd_cau_cod;
            // After the copy, causale, conto and pagamento are shared objects, so a change made to
            // one of them is seen by both rows.
            causale = dettaglio.causale;
            pnd_cnt_id = dettaglio.pnd_cnt_id;
            conto = dettaglio.conto;
            pnd_tipcnt_id = dettaglio.pnd_tipcnt_id;
            dare = dettaglio.dare;
            avere = dettaglio.avere;
            flagPartite = dettaglio.flagPartite;
            numeroRiga = dettaglio.numeroRiga;
            pagamento = dettaglio.pagamento;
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
