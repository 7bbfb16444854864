/*
 * Holds a TipoTrascodificaSoftwareEsterno record with a numeric id, a name and the
 * TrascodificaSoftwareEsterno items grouped under it. Each setter raises PropertyChanged only when
 * the value differs. The constructor starts the collection empty, so items can be added right
 * away.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;


namespace WandModel
{
    public class TipoTrascodificaSoftwareEsterno : INotifyPropertyChanged
    {
        private int _id;
        public int id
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

        /// <summary>
        /// Replacing the collection raises PropertyChanged by reference comparison. Changes to its
        /// contents surface only through the collection's own CollectionChanged.
        /// </summary>
        private ObservableCollection<TrascodificaSoftwareEsterno> _trascodifiche;
        public virtual ObservableCollection<TrascodificaSoftwareEsterno> trascodifiche
        {
            get { return this._trascodifiche; }
            set
            {
                if (value != this._trascodifiche)
                {
                    this._trascodifiche = value;
                    NotifyPropertyChanged("trascodifiche");
                }
            }
        }

        /// <summary>
        /// No listener can be attached during construction, so this assignment raises nothing that
        /// anyone receives.
        /// </summary>
        public TipoTrascodificaSoftwareEsterno()
        {
            this.trascodifiche = new ObservableCollection<TrascodificaSoftwareEsterno>();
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
