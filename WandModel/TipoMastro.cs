/*
 * Holds a TipoMastro record: an id, a name, a RowVer byte array and the Mastro items belonging to
 * it. Each setter assigns the value and raises PropertyChanged only when the new value differs
 * from the stored one. The constructor starts Mastri as an empty collection, so callers can add
 * items without checking for null. The nested TipiMastri enum lists three kinds, numbered 1 to 3.
 */
using System;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using System.ComponentModel;

namespace WandModel
{
    public class TipoMastro : INotifyPropertyChanged
    {
        private int _id;
        public int Id
        {
            get { return this._id; }
            set
            {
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
        private byte[] _rowVer;
        public byte[] RowVer
        {
            get { return this._rowVer; }
            set
            {
                // Arrays compare by reference, so assigning a new array with the same bytes still
                // counts as a change and raises the event.
                if (value != this._rowVer)
                {
                    this._rowVer = value;
                    NotifyPropertyChanged("RowVer");
                }
            }
        }

        /// <summary>
        /// Replacing the whole collection raises PropertyChanged, while adding or removing items
        /// raises only the collection's own CollectionChanged.
        /// </summary>
        private ObservableCollection<Mastro> _Mastri;
        public virtual ObservableCollection<Mastro> Mastri
        {
            get { return this._Mastri; }
            set
            {
                if (value != this._Mastri)
                {
                    this._Mastri = value;
                    NotifyPropertyChanged("Mastri");
                }
            }
        }

        public TipoMastro()
        {
            Mastri = new ObservableCollection<Mastro>();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Enum

        /// <summary>
        /// Members run from 1 to 3, so the int default of 0 corresponds to none of them.
        /// </summary>
        public enum TipiMastri
        {
            Generico = 1,
            Clienti = 2,
            Fornitori = 3
        };
        #endregion // Enum
    }

}
