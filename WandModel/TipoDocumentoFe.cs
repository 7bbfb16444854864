/*
 * Pairs a string code with a name and raises PropertyChanged when either one changes.
 */
using System;
using System.ComponentModel;
namespace WandModel
{
    public class TipoDocumentoFe : INotifyPropertyChanged
    {
        private string _id;
        private string _nome;
    
        public string id
        {
            get { return _id; }
            set
            {
                // String != compares text case-sensitively. Changing "a" to "A" notifies,
                // assigning equal text does not, and null to "" counts as a change.
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }
    
        public string nome
        {
            get { return _nome; }
            set
            {
                if (value != _nome)
                {
                    _nome = value;
                    NotifyPropertyChanged("nome");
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
