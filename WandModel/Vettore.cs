/*
 * Holds an entity with an id, name, notes, a collection of Documento items and one Indirizzo, and
 * reports each change to data-binding listeners. Every setter stores a value and raises
 * PropertyChanged only when it differs from the stored one, so an unchanged assignment stays
 * silent.
 */
using System;
using System.ComponentModel;
using System.Collections.ObjectModel;
using WandModel;

namespace WandModel
{
    public class Vettore : INotifyPropertyChanged
    {
        public int vet_id
        {
            get { return _vet_id; }
            set
            {
                if (value != _vet_id)
                {
                    _vet_id = value;
                    NotifyPropertyChanged("vet_id");
                }
            }
        }
        public string vet_nome
        {
            get { return _vet_nome; }
            set
            {
                // String inequality compares content, so assigning an equal but separate string
                // raises nothing.
                if (value != _vet_nome)
                {
                    _vet_nome = value;
                    NotifyPropertyChanged("vet_nome");
                }
            }
        }
        public string vet_note
        {
            get { return _vet_note; }
            set
            {
                if (value != _vet_note)
                {
                    _vet_note = value;
                    NotifyPropertyChanged("vet_note");
                }
            }
        }
        /// <summary>
        /// Replacing the whole collection raises this event; adding or removing items raises only
        /// the collection's own CollectionChanged.
        /// </summary>
        public virtual ObservableCollection<Documento> documenti
        {
            get { return _documenti; }
            set
            {
                if (value != _documenti)
                {
                    _documenti = value;
                    NotifyPropertyChanged("documenti");
                }
            }
        }
        public virtual Indirizzo indirizzi
        {
            get { return _indirizzi; }
            set
            {
                if (value != _indirizzi)
                {
                    _indirizzi = value;
                    NotifyPropertyChanged("indirizzi");
                }
            }
        }

        private int _vet_id;
        private string _vet_nome;
        private string _vet_note;
        private ObservableCollection<Documento> _documenti;
        private Indirizzo _indirizzi;

        public Vettore()
        {
            // Starting with an empty collection lets callers add documents without a null check;
            // indirizzi stays null until assigned.
            documenti = new ObservableCollection<Documento>();
        }

        /// <summary>
        /// Without the null check, raising with no subscribers would throw; an empty name
        /// conventionally signals that all properties changed.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
    }
}
