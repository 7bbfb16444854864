/*
 * Holds an entry with a number and a description that owns a collection of OrarioGiornaliero
 * items, and raises PropertyChanged whenever a property gets a different value.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class GiorniSettimanali : INotifyPropertyChanged
    {
        /// <summary>
        /// The collection is created up front so items can be added to a new object without a null
        /// check. The setter can still replace it with null later.
        /// </summary>
        public GiorniSettimanali()
        {
            orario_giornaliero = new System.Collections.ObjectModel.ObservableCollection<WandModel.OrarioGiornaliero>();
        }

        private int _numero;
        public int Numero
        {
            get { return _numero; }
            set
            {
                if (value != _numero)
                {
                    _numero = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _descr;
        public string Descr
        {
            get { return _descr; }
            set
            {
                if (value != _descr)
                {
                    _descr = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private System.Collections.ObjectModel.ObservableCollection<WandModel.OrarioGiornaliero> _orario_giornaliero;
        public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.OrarioGiornaliero> orario_giornaliero
        {
            get { return _orario_giornaliero; }
            set
            {
                // Only a replaced collection is detected here. Adding or removing items raises
                // nothing on this object, so listeners must subscribe to the collection's own
                // CollectionChanged.
                if (!ReferenceEquals(_orario_giornaliero, value))
                {
                    _orario_giornaliero = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
