/*
 * Holds a TipoSpedizione record: a numeric id, a description and the Documento items that point to
 * it. Each setter raises PropertyChanged, named after the tipsped_ property, only on a real
 * change. The constructor starts documenti as an empty collection, so callers can add documents
 * without checking for null.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    public class TipoSpedizione : INotifyPropertyChanged
    {
        private int _tipsped_id;
        public int tipsped_id
        {
            get { return this._tipsped_id; }
            set
            {
                if (value != this._tipsped_id)
                {
                    this._tipsped_id = value;
                    NotifyPropertyChanged("tipsped_id");
                }
            }
        }
        private string _tipsped_descrizione;
        public string tipsped_descrizione
        {
            get { return this._tipsped_descrizione; }
            set
            {
                if (value != this._tipsped_descrizione)
                {
                    this._tipsped_descrizione = value;
                    NotifyPropertyChanged("tipsped_descrizione");
                }
            }
        }

        /// <summary>
        /// Replacing the collection raises PropertyChanged, because the setter compares by
        /// reference. Adding or removing documents raises only the collection's CollectionChanged.
        /// </summary>
        private ObservableCollection<Documento> _documenti;
        public virtual ObservableCollection<Documento> documenti
        {
            get { return this._documenti; }
            set
            {
                if (value != this._documenti)
                {
                    this._documenti = value;
                    NotifyPropertyChanged("documenti");
                }
            }
        }

        /// <summary>
        /// Assigning through the property in the constructor notifies nobody, since no handler can
        /// be attached yet.
        /// </summary>
        public TipoSpedizione()
        {
            this.documenti = new ObservableCollection<Documento>();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
