/*
 * Represents a Nazione row with an integer id, a description, an ISO code and row-version bytes,
 * together with the Indirizzo items that belong to it. Every setter in the class stores the new
 * value and raises PropertyChanged only when that value differs from the current one. Replacing
 * the indirizzi collection is reported the same way.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.Data.Entity;

namespace WandModel
{
    public partial class Nazione: INotifyPropertyChanged
    {
         private int _naz_id; 
         private string _naz_descr; 
         private string _naz_codice_iso; 
         private Byte[] _naz_row_ver; 

         private ObservableCollection<Indirizzo> _indirizzi;
        public Nazione()
        {
		    // Starting with an empty collection lets callers add Indirizzo items without a null
		    // check. Those additions are announced by the collection's own events, not by
		    // PropertyChanged.
		    this.indirizzi = new ObservableCollection<Indirizzo>();
        }
        public int naz_id
        {
            get
            {
                return _naz_id;
            }
            set
            {
                // The integer id is compared by value, so writing the same id again is silent.
                if ((value != _naz_id))
                {
                    _naz_id = value;
                    NotifyPropertyChanged("naz_id");
                }
            }
        }
         
        public string naz_descr
        {
            get
            {
                return _naz_descr;
            }
            set
            {
                if ((value != _naz_descr))
                {
                    _naz_descr = value;
                    NotifyPropertyChanged("naz_descr");
                }
            }
        }
         
        public string naz_codice_iso
        {
            get
            {
                return _naz_codice_iso;
            }
            set
            {
                if ((value != _naz_codice_iso))
                {
                    _naz_codice_iso = value;
                    NotifyPropertyChanged("naz_codice_iso");
                }
            }
        }
         
        /// <summary>
        /// The byte-array comparison is by reference, so assigning a copy with identical bytes
        /// still triggers a change notification.
        /// </summary>
        public Byte[] naz_row_ver
        {
            get
            {
                return _naz_row_ver;
            }
            set
            {
                if ((value != _naz_row_ver))
                {
                    _naz_row_ver = value;
                    NotifyPropertyChanged("naz_row_ver");
                }
            }
        }

        /// <summary>
        /// Only replacing the whole collection raises PropertyChanged here. Element changes are
        /// reported by the ObservableCollection itself.
        /// </summary>
        public virtual ObservableCollection<Indirizzo> indirizzi
        {
            get
            {
                return this._indirizzi;
            }

            set
            {
                if ((this._indirizzi != value))
                {
                    this._indirizzi = value;
                    this.NotifyPropertyChanged("indirizzi");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Invokes PropertyChanged with the given name when at least one handler is subscribed, and
        /// does nothing otherwise.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
