/*
 * Pairs a string code with a description and raises PropertyChanged when either one changes.
 */
using System;
using System.ComponentModel;
namespace WandModel
{
    public class TipoCassaFe : INotifyPropertyChanged
    {
        private string _id;
        private string _descrizione;
    
        public string id
        {
            get { return _id; }
            set
            {
                // String != compares content ordinally. Changing "ab" to "AB" notifies, while
                // re-assigning the same text, even as a new string instance, does not.
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }
    
        public string descrizione
        {
            get { return _descrizione; }
            set
            {
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged("descrizione");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// With no subscribers the call does nothing. The default empty name reports every property
        /// as changed.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
