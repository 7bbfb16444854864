/*
 * Describes a category type: a byte code, a description, a list of categories and a default
 * category. The default is given both as a nullable code and as an object reference. Setters raise
 * PropertyChanged only when the value changes. The default's code and reference are stored
 * independently, so keeping them consistent is the caller's job.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
namespace WandModel
{
    public class TipoCategoria : INotifyPropertyChanged
    {
        #region costruttori
        public TipoCategoria()
        {
            // Initialised through the property, so the list is never null after construction. No
            // handler exists yet, so no event fires.
            Categorie = new ObservableCollection<Categoria>();
        }
        #endregion

        #region campi privati
        private byte _cod;
        private string _descr;
        private Nullable<int> _categoriaPredefinitaCod;
        private ObservableCollection<WandModel.Categoria> _Categorie;
        private WandModel.Categoria _CategoriaPredefinita;
        #endregion

        #region proprietà
        /// <summary>
        /// A byte, so codes range from 0 to 255. Assigning a larger int needs an explicit cast,
        /// which wraps; for example, (byte)256 gives 0.
        /// </summary>
        public byte Cod
        {
            get { return _cod; }
            set
            {
                if (value != _cod)
                {
                    _cod = value;
                    NotifyPropertyChanged("Cod");
                }
            }
        }


        public string Descr
        {
            get { return _descr; }
            set
            {
                if (value != _descr)
                {
                    _descr = value;
                    NotifyPropertyChanged("Descr");
                }
            }
        }


        /// <summary>
        /// A nullable int, while Cod is a byte. Null means no default code is set, and null to null
        /// raises nothing.
        /// </summary>
        public Nullable<int> CategoriaPredefinitaCod
        {
            get { return _categoriaPredefinitaCod; }
            set
            {
                if (value != _categoriaPredefinitaCod)
                {
                    _categoriaPredefinitaCod = value;
                    NotifyPropertyChanged("CategoriaPredefinitaCod");
                }
            }
        }


        public virtual ObservableCollection<WandModel.Categoria> Categorie
        {
            get { return _Categorie; }
            set
            {
                if (!Equals(value, _Categorie))
                {
                    _Categorie = value;
                    NotifyPropertyChanged("Categorie");
                }
            }
        }


        public virtual WandModel.Categoria CategoriaPredefinita
        {
            get { return _CategoriaPredefinita; }
            set
            {
                // Static Equals calls Categoria's own Equals if it overrides it; otherwise it
                // compares references.
                if (!Equals(value, _CategoriaPredefinita))
                {
                    _CategoriaPredefinita = value;
                    NotifyPropertyChanged("CategoriaPredefinita");
                }
            }
        }
        #endregion

        #region attività
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion
    }    
}
