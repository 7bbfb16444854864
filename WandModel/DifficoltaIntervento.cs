/*
 * Change-notifying record with an int id and three strings (cod, nome and descrizione). Each
 * setter raises PropertyChanged under its own name only when the value changes.
 */
using System;

namespace WandModel
{
    public class DifficoltaIntervento : System.ComponentModel.INotifyPropertyChanged
    {
        private int _id;
        
        private string _cod;
        
        private string _nome;
        
        private string _descrizione;
        
        public int id
        {
            get
            {
                return this._id;
            }
            set
            {
                if ((value != this._id))
                {
                    this._id = value;
                    this.NotifyPropertyChanged("id");
                }
            }
        }
        
        public string cod
        {
            get
            {
                return this._cod;
            }
            set
            {
                // String != compares contents, so assigning an equal string raises nothing.
                // Changing null to an empty string counts as a change.
                if ((value != this._cod))
                {
                    this._cod = value;
                    this.NotifyPropertyChanged("cod");
                }
            }
        }
        
        public string nome
        {
            get
            {
                return this._nome;
            }
            set
            {
                if ((value != this._nome))
                {
                    this._nome = value;
                    this.NotifyPropertyChanged("nome");
                }
            }
        }
        
        public string descrizione
        {
            get
            {
                return this._descrizione;
            }
            set
            {
                if ((value != this._descrizione))
                {
                    this._descrizione = value;
                    this.NotifyPropertyChanged("descrizione");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached, using the exact name the setter passes.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
