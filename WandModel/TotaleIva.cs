/*
 * Holds one rate total within a document: the Aliquota, Imponibile, Imposta and Totale amounts,
 * the IvaCod and DocCod codes, and the matching references. Each setter raises PropertyChanged
 * only when its value changes. The tax amount is kept in Imposta. Iva here is the AliquotaIva
 * reference, unlike TotaleCategoria, where Iva is a decimal amount. No value is derived from the
 * others, so callers must keep Totale, Imponibile and Imposta consistent.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class TotaleIva : INotifyPropertyChanged
    {
        private Nullable<decimal> _aliquota;
        public Nullable<decimal> Aliquota
        {
            get { return this._aliquota; }
            set
            {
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
                // Decimal equality ignores scale, so changing 100.0 to 100.00 raises no event,
                // while null to 0 does.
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
        /// Stored as given. With Imponibile 50 and Imposta 11, Totale stays null until someone sets
        /// it, for example to 61.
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
        /// IvaCod defaults to 0 and is kept apart from the Iva reference. Setting either one does
        /// not change the other.
        /// </summary>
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
        /// Despite its name, this property holds an AliquotaIva object rather than an amount. It
        /// compares by reference, so assigning another instance of the same rate counts as a
        /// change.
        /// </summary>
        private AliquotaIva _Iva;
        public virtual AliquotaIva Iva
        {
            get { return this._Iva; }
            set
            {
                if (value != this._Iva)
                {
                    this._Iva = value;
                    NotifyPropertyChanged("Iva");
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
        /// <summary>
        /// Raises the event only when a handler is attached, because calling a null delegate would
        /// throw.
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
