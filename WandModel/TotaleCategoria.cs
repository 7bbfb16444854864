/*
 * Holds one category total within a document: the Imponibile, Iva and Totale amounts, the CatCod
 * and DocCod codes, and the matching Categoria and Documento references. Every property is a plain
 * stored value that raises PropertyChanged when it changes. Nothing here computes Totale or checks
 * it against the other two amounts, so whoever fills the object must keep them consistent. Here
 * Iva is a decimal amount, unlike the AliquotaIva reference that has the same name in TotaleIva.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class TotaleCategoria : INotifyPropertyChanged
    {
        private Nullable<decimal> _imponibile;
        public Nullable<decimal> Imponibile
        {
            get { return this._imponibile; }
            set
            {
                // Nullable decimals treat null and 0 as different, so moving from null to 0 raises
                // the event. Decimal equality ignores trailing zeros, so changing 10.0 to 10.00
                // raises nothing.
                if (value != this._imponibile)
                {
                    this._imponibile = value;
                    NotifyPropertyChanged("Imponibile");
                }
            }
        }
        private Nullable<decimal> _iva;
        public Nullable<decimal> Iva
        {
            get { return this._iva; }
            set
            {
                if (value != this._iva)
                {
                    this._iva = value;
                    NotifyPropertyChanged("Iva");
                }
            }
        }
        private Nullable<decimal> _totale;
        public Nullable<decimal> Totale
        {
            get { return this._totale; }
            set
            {
                if (value != this._totale)
                {
                    this._totale = value;
                    NotifyPropertyChanged("Totale");
                }
            }
        }
        /// <summary>
        /// CatCod is an int with a default of 0, while DocCod is a string. Setting a code does not
        /// update the matching navigation reference, and setting the reference does not update the
        /// code.
        /// </summary>
        private int _catCod;
        public int CatCod
        {
            get { return this._catCod; }
            set
            {
                if (value != this._catCod)
                {
                    this._catCod = value;
                    NotifyPropertyChanged("CatCod");
                }
            }
        }
        private string _docCod;
        public string DocCod
        {
            get { return this._docCod; }
            set
            {
                if (value != this._docCod)
                {
                    this._docCod = value;
                    NotifyPropertyChanged("DocCod");
                }
            }
        }

        /// <summary>
        /// The setter compares by reference, so assigning a different Categoria instance that
        /// represents the same row still raises the event.
        /// </summary>
        private Categoria _Categoria;
        public virtual Categoria Categoria
        {
            get { return this._Categoria; }
            set
            {
                if (value != this._Categoria)
                {
                    this._Categoria = value;
                    NotifyPropertyChanged("Categoria");
                }
            }
        }
        private Documento _Documento;
        public virtual Documento Documento
        {
            get { return this._Documento; }
            set
            {
                if (value != this._Documento)
                {
                    this._Documento = value;
                    NotifyPropertyChanged("Documento");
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
