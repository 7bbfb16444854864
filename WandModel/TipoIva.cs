/*
 * Holds a TipoIva record with an id, a name and a collection of AliquotaIva items. Each setter
 * raises PropertyChanged only when the value actually changes, so bound views refresh without
 * extra events. The constructor starts the collection empty, and the nested enum lists four kinds
 * numbered from 1.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    public class TipoIva : INotifyPropertyChanged
    {
        private int _id;
        public int Id
        {
            get { return this._id; }
            set
            {
                // Setters compare the new value before assigning, so writing the same value again
                // raises no event. Strings compare by text, while the collection compares by
                // reference.
                if (value != this._id)
                {
                    this._id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }
        private string _nome;
        public string Nome
        {
            get { return this._nome; }
            set
            {
                if (value != this._nome)
                {
                    this._nome = value;
                    NotifyPropertyChanged("Nome");
                }
            }
        }

        private ObservableCollection<AliquotaIva> _AliquoteIva;
        public virtual ObservableCollection<AliquotaIva> AliquoteIva
        {
            get { return this._AliquoteIva; }
            set
            {
                if (value != this._AliquoteIva)
                {
                    this._AliquoteIva = value;
                    NotifyPropertyChanged("AliquoteIva");
                }
            }
        }

        /// <summary>
        /// No handler can be attached while the constructor runs, so assigning through the property
        /// here notifies nobody.
        /// </summary>
        public TipoIva()
        {
            AliquoteIva = new ObservableCollection<AliquotaIva>();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when at least one handler is attached, because invoking a null
        /// delegate would throw.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Enum

        /// <summary>
        /// Values start at 1, so a default or unset int of 0 matches no member.
        /// </summary>
        public enum TipoIvaEnum { Normale = 1, Esclusa = 2, Esente = 3, NonImponibile = 4 };
        #endregion // Enum
    }
}
