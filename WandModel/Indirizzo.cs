/*
 * Holds one address: an id, description, street, city, ind_cap and province, a link to a Nazione,
 * and three collections of related Documento, IndirizzoPerCliente and Vettore objects. The
 * constructor starts all three collections empty. Each setter assigns the new value and raises
 * PropertyChanged only when it differs, comparing strings by content and the collection and
 * Nazione references by identity.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class Indirizzo : INotifyPropertyChanged
    {
        /// <summary>
        /// Each new address gets its own three empty collections, so callers can Add at once and
        /// two addresses never share a list.
        /// </summary>
        public Indirizzo()
        {
            Documenti = new System.Collections.ObjectModel.ObservableCollection<WandModel.Documento>();
            IndirizziCliente = new System.Collections.ObjectModel.ObservableCollection<WandModel.IndirizzoPerCliente>();
            Vettori = new System.Collections.ObjectModel.ObservableCollection<WandModel.Vettore>();
        }

        private int _ind_id;
        public int ind_id
        {
            get { return _ind_id; }
            set
            {
                // The int key compares by value, so 5 over 5 is silent.
                if (value != _ind_id)
                {
                    _ind_id = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _ind_descr;
        public string ind_descr
        {
            get { return _ind_descr; }
            set
            {
                if (value != _ind_descr)
                {
                    _ind_descr = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _ind_via;
        public string ind_via
        {
            get { return _ind_via; }
            set
            {
                if (value != _ind_via)
                {
                    _ind_via = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _ind_citta;
        public string ind_citta
        {
            get { return _ind_citta; }
            set
            {
                if (value != _ind_citta)
                {
                    _ind_citta = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// This is a string, so "00100" and "100" count as different values and leading zeros are
        /// kept.
        /// </summary>
        private string _ind_cap;
        public string ind_cap
        {
            get { return _ind_cap; }
            set
            {
                if (value != _ind_cap)
                {
                    _ind_cap = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _ind_provincia;
        public string ind_provincia
        {
            get { return _ind_provincia; }
            set
            {
                if (value != _ind_provincia)
                {
                    _ind_provincia = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private System.Collections.ObjectModel.ObservableCollection<WandModel.Documento> _Documenti;
        public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.Documento> Documenti
        {
            get { return _Documenti; }
            set
            {
                // Swapping in another collection notifies, but item changes inside it surface only
                // through the collection's CollectionChanged.
                if (!ReferenceEquals(_Documenti, value))
                {
                    _Documenti = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private Nazione _Nazioni;
        public virtual Nazione Nazioni
        {
            get { return _Nazioni; }
            set
            {
                // This is a single reference compared by identity, and null is accepted and
                // notified.
                if (!ReferenceEquals(_Nazioni, value))
                {
                    _Nazioni = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private System.Collections.ObjectModel.ObservableCollection<WandModel.IndirizzoPerCliente> _IndirizziCliente;
        public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.IndirizzoPerCliente> IndirizziCliente
        {
            get { return _IndirizziCliente; }
            set
            {
                if (!ReferenceEquals(_IndirizziCliente, value))
                {
                    _IndirizziCliente = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private System.Collections.ObjectModel.ObservableCollection<WandModel.Vettore> _Vettori;
        public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.Vettore> Vettori
        {
            get { return _Vettori; }
            set
            {
                if (!ReferenceEquals(_Vettori, value))
                {
                    _Vettori = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Handlers run synchronously inside the setter, after the field already holds the new
        /// value.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
