/*
 * Holds a record with an int id, a code, a name and a description, and raises PropertyChanged with
 * the property's name whenever a setter receives a value different from the stored one.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class Intervento : INotifyPropertyChanged
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set
            {
                // Ints compare by value, so rewriting the same id does not notify.
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _cod;
        public string cod
        {
            get { return _cod; }
            set
            {
                // Strings compare by content: writing "" over null notifies, but writing the same
                // text again does not.
                if (value != _cod)
                {
                    _cod = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _nome;
        public string nome
        {
            get { return _nome; }
            set
            {
                if (value != _nome)
                {
                    _nome = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _descrizione;
        public string descrizione
        {
            get { return _descrizione; }
            set
            {
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is protected, so only this type and types derived from it can raise the
        /// event. The null check skips the work when nobody is listening.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
