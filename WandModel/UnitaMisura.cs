/*
 * Represents a unit of measure with a string key, a description, a row-version byte array and the
 * RisorsaFaseCicloVerniciatura items that refer to it. It raises PropertyChanged when a setter
 * stores a different value. The constructor starts the collection empty so it is non-null until
 * replaced.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    public class UnitaMisura: INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }


        public UnitaMisura()
        {
            this.risorse_fasi_cicli_verniciatura = new ObservableCollection<RisorsaFaseCicloVerniciatura>();
        }

        /// <summary>
        /// Id is a string key, so the != check compares text, not instances.
        /// </summary>
        private string _id;
        public string Id
        {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }

        private string _descrizione;
        public string Descrizione
        {
            get { return _descrizione; }
            set
            {
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged("Descrizione");
                }
            }
        }

        private byte[] _rowVer;
        public byte[] RowVer
        {
            get { return _rowVer; }
            set
            {
                // Arrays compare by reference here, so assigning a new array with the same bytes
                // still stores it and notifies. Changing the current array's bytes in place raises
                // nothing.
                if (value != _rowVer)
                {
                    _rowVer = value;
                    NotifyPropertyChanged("RowVer");
                }
            }
        }

        private ObservableCollection<RisorsaFaseCicloVerniciatura> _risorse_fasi_cicli_verniciatura;
        public virtual ObservableCollection<RisorsaFaseCicloVerniciatura> risorse_fasi_cicli_verniciatura
        {
            get { return _risorse_fasi_cicli_verniciatura; }
            set
            {
                if (value != _risorse_fasi_cicli_verniciatura)
                {
                    _risorse_fasi_cicli_verniciatura = value;
                    NotifyPropertyChanged("risorse_fasi_cicli_verniciatura");
                }
            }
        }
    }
}
