/*
 * Holds one total for a category and rate pair within a document: Aliquota, Imponibile, Imposta
 * and Totale amounts, three codes, and the AliquotaIva, Categoria and Documento references. Each
 * setter raises PropertyChanged only when the value differs, and every amount is nullable. The
 * class stores figures but derives none of them, so the amounts and the codes must be filled in
 * consistently by the code that builds these rows.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class TotaleCategoriaXIva : INotifyPropertyChanged
    {
        /// <summary>
        /// Aliquota is a nullable decimal kept apart from the AliquotaIva reference, and setting
        /// one leaves the other unchanged.
        /// </summary>
        private Nullable<decimal> _aliquota;
        public Nullable<decimal> Aliquota
        {
            get { return this._aliquota; }
            set
            {
                // Null and 0 are distinct, so clearing the rate to null or setting it from null to
                // 0 both raise the event.
                if (value != this._aliquota)
                {
                    this._aliquota = value;
                    NotifyPropertyChanged("Aliquota");
                }
            }
        }
        private Nullable<decimal> _imponibile;
        public Nullable<decimal> Imponibile
        {
            get { return this._imponibile; }
            set
            {
                if (value != this._imponibile)
                {
                    this._imponibile = value;
                    NotifyPropertyChanged("Imponibile");
                }
            }
        }
        private Nullable<decimal> _imposta;
        public Nullable<decimal> Imposta
        {
            get { return this._imposta; }
            set
            {
                if (value != this._imposta)
                {
                    this._imposta = value;
                    NotifyPropertyChanged("Imposta");
                }
            }
        }
        /// <summary>
        /// Totale is stored, not computed. With Imponibile 100 and Imposta 22, for example, nothing
        /// here sets Totale to 122.
        /// </summary>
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
        /// DocCod is a string while CatCod and IvaCod are ints. This is the same shape used in
        /// TotaleCategoria and TotaleIva for their matching codes.
        /// </summary>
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
        /// The three codes DocCod, CatCod and IvaCod sit beside the Documento, Categoria and
        /// AliquotaIva references, and no code keeps each pair in step.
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
        private int _ivaCod;
        public int IvaCod
        {
            get { return this._ivaCod; }
            set
            {
                if (value != this._ivaCod)
                {
                    this._ivaCod = value;
                    NotifyPropertyChanged("IvaCod");
                }
            }
        }

        /// <summary>
        /// The setter compares by reference, so replacing it with another instance of the same rate
        /// still raises the event.
        /// </summary>
        private AliquotaIva _AliquotaIva;
        public virtual AliquotaIva AliquotaIva
        {
            get { return this._AliquotaIva; }
            set
            {
                if (value != this._AliquotaIva)
                {
                    this._AliquotaIva = value;
                    NotifyPropertyChanged("AliquotaIva");
                }
            }
        }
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

        /// <summary>
        /// Does nothing when no handler is attached, since invoking a null delegate would throw.
        /// </summary>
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
