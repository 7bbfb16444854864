/*
 * Holds a port record with an id, a description and its linked documents, using the same
 * compare-then-notify setters as the rest of the model.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace WandModel
{
    public class Porto : System.ComponentModel.INotifyPropertyChanged
    {
        
        private int _prt_id;
        
        private string _prt_descrizione;
        
        private ObservableCollection<Documento> _documenti;

        public Porto()
        {
            // Starts documenti as an empty collection through the setter; with no subscribers yet,
            // the notification does nothing.
            this.documenti = new ObservableCollection<Documento>();
        }

        public int prt_id
        {
            get
            {
                return this._prt_id;
            }
            set
            {
                // prt_id starts at 0, so setting 0 on a fresh instance raises no event.
                if ((value != this._prt_id))
                {
                    this._prt_id = value;
                    this.NotifyPropertyChanged("prt_id");
                }
            }
        }
        
        public string prt_descrizione
        {
            get
            {
                return this._prt_descrizione;
            }
            set
            {
                if ((value != this._prt_descrizione))
                {
                    this._prt_descrizione = value;
                    this.NotifyPropertyChanged("prt_descrizione");
                }
            }
        }
        
        public virtual ObservableCollection<Documento> documenti
        {
            get
            {
                return this._documenti;
            }
            set
            {
                // Reference comparison means only a new collection instance notifies; item changes
                // inside it raise CollectionChanged instead.
                if ((value != this._documenti))
                {
                    this._documenti = value;
                    this.NotifyPropertyChanged("documenti");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String propertyName = "")
        {
            // Raising is skipped when no handler is attached.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
