/*
 * Holds an OperazioneIva record with a string id, a description and its AliquotaIva items. It
 * raises PropertyChanged when a setter stores a different value or when the collection is
 * replaced.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.Data.Entity;

namespace WandModel
{
    public partial class OperazioneIva: INotifyPropertyChanged
    {
         private string _id; 
         private string _descrizione; 

         private ObservableCollection<AliquotaIva> _aliquote_iva;
        public OperazioneIva()
        {
		    // Starts with an empty AliquotaIva collection, so it can be filled without a null
		    // check. Additions are reported by the collection's own events.
		    this.aliquote_iva = new ObservableCollection<AliquotaIva>();
        }
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                // String comparison is by value, so re-assigning an equal id raises nothing.
                if ((value != _id))
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }
         
        public string descrizione
        {
            get
            {
                return _descrizione;
            }
            set
            {
                if ((value != _descrizione))
                {
                    _descrizione = value;
                    NotifyPropertyChanged("descrizione");
                }
            }
        }

        public virtual ObservableCollection<AliquotaIva> aliquote_iva
        {
            get
            {
                return this._aliquote_iva;
            }

            set
            {
                if ((this._aliquote_iva != value))
                {
                    this._aliquote_iva = value;
                    this.NotifyPropertyChanged("aliquote_iva");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached.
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
