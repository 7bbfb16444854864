/*
 * Models a VAT row of a journal entry: the VAT rate as both a code and a linked object, the
 * taxable amount and tax as nullable decimals, a row number and the owning PrimaNota. Setters
 * raise PropertyChanged only on a real change, comparing objects by reference. assign copies
 * another row's data into this one through the property setters.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// VAT row of a journal entry: taxable amount and tax for one VAT rate.
    /// </summary>
    public class PrimaNotaIva : INotifyPropertyChanged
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
        /// The VAT rate code is kept next to the iva object; the two are set separately, so a
        /// caller changing the rate must update both.
        /// </summary>
        private int _pni_iva_cod;
        public int pni_iva_cod
        {
            get { return _pni_iva_cod; }
            set
            {
                if (value != _pni_iva_cod)
                {
                    _pni_iva_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private AliquotaIva _iva;
        public virtual AliquotaIva iva
        {
            get { return _iva; }
            set
            {
                if (!ReferenceEquals(_iva, value))
                {
                    _iva = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private decimal? _imponibile;
        public decimal? imponibile
        {
            get { return _imponibile; }
            set
            {
                if (value != _imponibile)
                {
                    _imponibile = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The tax amount is stored as given; nothing here derives it from imponibile and the rate,
        /// so the two can disagree if only one is changed.
        /// </summary>
        private decimal? _importoIva;
        public decimal? importoIva
        {
            get { return _importoIva; }
            set
            {
                if (value != _importoIva)
                {
                    _importoIva = value;
                    NotifyPropertyChanged();
                }
            }
        }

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

        /// <summary>
        /// Owning journal entry; the setter only stores the reference and does not add this row to
        /// the entry.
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
        /// Copies the data fields of the source row, id included. The iva reference is shared;
        /// primaNotaMaster stays as it is.
        /// </summary>
        public void assign(PrimaNotaIva primaNotaIva)
        {
            // Going through the setters makes every copied value that differs raise its own change
            // event; a null source throws at this first read.
            id = primaNotaIva.id;
            pni_iva_cod = primaNotaIva.pni_iva_cod;
            iva = primaNotaIva.iva;
            // Amounts are copied by value, since decimal? is a value type, so later changes to one
            // row's amounts leave the other's alone.
            imponibile = primaNotaIva.imponibile;
            importoIva = primaNotaIva.importoIva;
            numeroRiga = primaNotaIva.numeroRiga;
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
