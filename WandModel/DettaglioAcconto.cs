/*
 * DettaglioAcconto holds nullable decimal amounts (aliquota, imponibile, imposta, totale) and a
 * parallel set of provvisorio amounts. It also holds the int keys iva_cod, iva_cod_doc_provv and
 * acc_cod, and references to an Acconto and two AliquotaIva objects. Each setter stores the value
 * and raises PropertyChanged under its own name only when the value differs. No amount is computed
 * here: totals and provvisorio figures are whatever the caller assigns. The keys are not kept in
 * step with the acconto, iva and ivaProvvisorio references.
 */
using System;

namespace WandModel
{
    public class DettaglioAcconto : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// The amounts are nullable, so an unset amount stays distinct from zero. The setters use
        /// lifted !=, so two nulls count as equal.
        /// </summary>
        private Nullable<decimal> _aliquota;
        
        private Nullable<decimal> _imponibile;
        
        private Nullable<decimal> _imposta;
        
        private Nullable<decimal> _totale;
        
        private Nullable<decimal> _provvisorioAliquota;
        
        private Nullable<decimal> _provvisorioImposta;
        
        private Nullable<decimal> _provvisorioTotale;
        
        /// <summary>
        /// iva_cod and acc_cod are plain ints and read 0 until assigned, while iva_cod_doc_provv
        /// can stay null.
        /// </summary>
        private int _iva_cod;
        
        private Nullable<int> _iva_cod_doc_provv;
        
        private int _acc_cod;
        
        private Nullable<decimal> _provvisorioTotaleImponibile;
        
        private Nullable<decimal> _provvisorioTotaleImposta;
        
        /// <summary>
        /// The field and property are spelled provvisorioTotaleGenele, and bindings must use that
        /// exact spelling because it is the string raised on change.
        /// </summary>
        private Nullable<decimal> _provvisorioTotaleGenele;
        
        public Nullable<decimal> aliquota
        {
            get
            {
                return this._aliquota;
            }
            set
            {
                // Example: setting aliquota from null to 22 raises "aliquota". Setting 22 again,
                // or null over null, raises nothing. Decimal equality also treats 22 and 22.00 as
                // the same.
                if ((value != this._aliquota))
                {
                    this._aliquota = value;
                    this.NotifyPropertyChanged("aliquota");
                }
            }
        }
        
        public Nullable<decimal> imponibile
        {
            get
            {
                return this._imponibile;
            }
            set
            {
                if ((value != this._imponibile))
                {
                    this._imponibile = value;
                    this.NotifyPropertyChanged("imponibile");
                }
            }
        }
        
        public Nullable<decimal> imposta
        {
            get
            {
                return this._imposta;
            }
            set
            {
                if ((value != this._imposta))
                {
                    this._imposta = value;
                    this.NotifyPropertyChanged("imposta");
                }
            }
        }
        
        public Nullable<decimal> totale
        {
            get
            {
                return this._totale;
            }
            set
            {
                if ((value != this._totale))
                {
                    this._totale = value;
                    this.NotifyPropertyChanged("totale");
                }
            }
        }
        
        public Nullable<decimal> provvisorioAliquota
        {
            get
            {
                return this._provvisorioAliquota;
            }
            set
            {
                if ((value != this._provvisorioAliquota))
                {
                    this._provvisorioAliquota = value;
                    this.NotifyPropertyChanged("provvisorioAliquota");
                }
            }
        }
        
        public Nullable<decimal> provvisorioImposta
        {
            get
            {
                return this._provvisorioImposta;
            }
            set
            {
                if ((value != this._provvisorioImposta))
                {
                    this._provvisorioImposta = value;
                    this.NotifyPropertyChanged("provvisorioImposta");
                }
            }
        }
        
        public Nullable<decimal> provvisorioTotale
        {
            get
            {
                return this._provvisorioTotale;
            }
            set
            {
                if ((value != this._provvisorioTotale))
                {
                    this._provvisorioTotale = value;
                    this.NotifyPropertyChanged("provvisorioTotale");
                }
            }
        }
        
        public int iva_cod
        {
            get
            {
                return this._iva_cod;
            }
            set
            {
                if ((value != this._iva_cod))
                {
                    this._iva_cod = value;
                    this.NotifyPropertyChanged("iva_cod");
                }
            }
        }
        
        public Nullable<int> iva_cod_doc_provv
        {
            get
            {
                return this._iva_cod_doc_provv;
            }
            set
            {
                if ((value != this._iva_cod_doc_provv))
                {
                    this._iva_cod_doc_provv = value;
                    this.NotifyPropertyChanged("iva_cod_doc_provv");
                }
            }
        }
        
        public int acc_cod
        {
            get
            {
                return this._acc_cod;
            }
            set
            {
                if ((value != this._acc_cod))
                {
                    this._acc_cod = value;
                    this.NotifyPropertyChanged("acc_cod");
                }
            }
        }
        
        public Nullable<decimal> provvisorioTotaleImponibile
        {
            get
            {
                return this._provvisorioTotaleImponibile;
            }
            set
            {
                if ((value != this._provvisorioTotaleImponibile))
                {
                    this._provvisorioTotaleImponibile = value;
                    this.NotifyPropertyChanged("provvisorioTotaleImponibile");
                }
            }
        }
        
        public Nullable<decimal> provvisorioTotaleImposta
        {
            get
            {
                return this._provvisorioTotaleImposta;
            }
            set
            {
                if ((value != this._provvisorioTotaleImposta))
                {
                    this._provvisorioTotaleImposta = value;
                    this.NotifyPropertyChanged("provvisorioTotaleImposta");
                }
            }
        }
        
        public Nullable<decimal> provvisorioTotaleGenele
        {
            get
            {
                return this._provvisorioTotaleGenele;
            }
            set
            {
                if ((value != this._provvisorioTotaleGenele))
                {
                    this._provvisorioTotaleGenele = value;
                    this.NotifyPropertyChanged("provvisorioTotaleGenele");
                }
            }
        }
        
        /// <summary>
        /// These navigation setters use != on the object. Unless the type overloads that operator,
        /// this is a reference check, so a different instance with equal data still raises.
        /// </summary>
        public virtual WandModel.Acconto acconto
        {
            get
            {
                return this._acconto;
            }
            set
            {
                if ((this._acconto != value))
                {
                    this._acconto = value;
                    this.NotifyPropertyChanged("acconto");
                }
            }
        }
        private WandModel.Acconto _acconto;
        
        /// <summary>
        /// iva and ivaProvvisorio are independent references of the same type. Assigning either one
        /// leaves iva_cod and iva_cod_doc_provv unchanged.
        /// </summary>
        public virtual WandModel.AliquotaIva iva
        {
            get
            {
                return this._iva;
            }
            set
            {
                if ((this._iva != value))
                {
                    this._iva = value;
                    this.NotifyPropertyChanged("iva");
                }
            }
        }
        private WandModel.AliquotaIva _iva;
        
        public virtual WandModel.AliquotaIva ivaProvvisorio
        {
            get
            {
                return this._ivaProvvisorio;
            }
            set
            {
                if ((this._ivaProvvisorio != value))
                {
                    this._ivaProvvisorio = value;
                    this.NotifyPropertyChanged("ivaProvvisorio");
                }
            }
        }
        private WandModel.AliquotaIva _ivaProvvisorio;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached. Each setter passes its property name as a
        /// literal, so renaming a property means updating that string too.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
