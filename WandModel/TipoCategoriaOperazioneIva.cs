/*
 * Represents a kind of VAT operation category, with an id, a description and the collection of
 * categories of that kind. Each setter notifies listeners only when the value actually changes.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
namespace WandModel
{
    public class TipoCategoriaOperazioneIva : INotifyPropertyChanged
    {
        private int _id;
        private string _descrizione;
        private ObservableCollection<WandModel.CategoriaOperazioneIva> _CategorieOperazioniIva;
  

        public TipoCategoriaOperazioneIva()
        {
            // Starts with an empty collection, so the list is never null after construction.
            // Assigning through the setter raises no event because no handler is attached yet.
            CategorieOperazioniIva = new ObservableCollection<CategoriaOperazioneIva>();
        }

        public int Id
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


        public virtual ObservableCollection<WandModel.CategoriaOperazioneIva> CategorieOperazioniIva
        {
            get { return _CategorieOperazioniIva; }
            set
            {
                // Comparison is by identity, so replacing the list with another holding the same
                // items still notifies. Adding items to the current list raises nothing here; the
                // collection's own CollectionChanged covers that.
                if (!Equals(value, _CategorieOperazioniIva))
                {
                    _CategorieOperazioniIva = value;
                    NotifyPropertyChanged("CategorieOperazioniIva");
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
