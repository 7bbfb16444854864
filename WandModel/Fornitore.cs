/*
 * Holds a supplier's registry data: its id, VAT number, tax code, street address, city and
 * province. Each setter stores a new value and raises PropertyChanged only when it differs from
 * the current one, so bound forms refresh field by field. The text fields are plain strings with
 * no format or length checks here, and a null and an empty string count as different values.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Supplier registry data linked to an account (Conto).
    /// </summary>
    public class Fornitore : INotifyPropertyChanged
    {
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set
            {
                if (value != _Id)
                {
                    _Id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The VAT number is kept as a string, so leading zeros are preserved.
        /// </summary>
        private string _partitaIva;
        public string partitaIva
        {
            get { return _partitaIva; }
            set
            {
                // String != compares content, so setting an equal VAT number from another string
                // instance raises no event.
                if (value != _partitaIva)
                {
                    _partitaIva = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The tax code is held separately from the VAT number; either can be set without the
        /// other.
        /// </summary>
        private string _codiceFiscale;
        public string codiceFiscale
        {
            get { return _codiceFiscale; }
            set
            {
                if (value != _codiceFiscale)
                {
                    _codiceFiscale = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _indirizzo;
        public string indirizzo
        {
            get { return _indirizzo; }
            set
            {
                if (value != _indirizzo)
                {
                    _indirizzo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _citta;
        public string citta
        {
            get { return _citta; }
            set
            {
                if (value != _citta)
                {
                    _citta = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The province is stored as given; nothing here checks it against a list of valid
        /// provinces.
        /// </summary>
        private string _provincia;
        public string provincia
        {
            get { return _provincia; }
            set
            {
                if (value != _provincia)
                {
                    _provincia = value;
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
