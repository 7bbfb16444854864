/*
 * Holds a TipoRitenuta record with a string id and a name. Each setter raises PropertyChanged only
 * when it receives a different value.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class TipoRitenuta : INotifyPropertyChanged
    {
        /// <summary>
        /// The id here is a string, unlike the int ids of the other types in this document, so
        /// lookups and comparisons use text equality.
        /// </summary>
        private string _id;
        public string id
        {
            get { return this._id; }
            set
            {
                if (value != this._id)
                {
                    this._id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }
        private string _nome;
        public string nome
        {
            get { return this._nome; }
            set
            {
                if (value != this._nome)
                {
                    this._nome = value;
                    NotifyPropertyChanged("nome");
                }
            }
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
