/*
 * Links two Voce entries: voc_cod and voc_cod_ric hold their int keys, and voci and voci1 hold the
 * object references. corr_tipo is a byte and corr_qta is a nullable int. Each setter raises
 * PropertyChanged only on a change, and keys and references are set separately.
 */
using System;

namespace WandModel
{
    public class corr_voci : System.ComponentModel.INotifyPropertyChanged
    {
        private int _voc_cod;
        
        private int _voc_cod_ric;
        
        /// <summary>
        /// A byte holds only 0 to 255. Assigning from an int needs an explicit cast, which in an
        /// unchecked context wraps, so (byte)300 becomes 44.
        /// </summary>
        private byte _corr_tipo;
        
        private Nullable<int> _corr_qta;
        
        public int voc_cod
        {
            get
            {
                return this._voc_cod;
            }
            set
            {
                if ((value != this._voc_cod))
                {
                    this._voc_cod = value;
                    this.NotifyPropertyChanged("voc_cod");
                }
            }
        }
        
        public int voc_cod_ric
        {
            get
            {
                return this._voc_cod_ric;
            }
            set
            {
                if ((value != this._voc_cod_ric))
                {
                    this._voc_cod_ric = value;
                    this.NotifyPropertyChanged("voc_cod_ric");
                }
            }
        }
        
        public byte corr_tipo
        {
            get
            {
                return this._corr_tipo;
            }
            set
            {
                if ((value != this._corr_tipo))
                {
                    this._corr_tipo = value;
                    this.NotifyPropertyChanged("corr_tipo");
                }
            }
        }
        
        public Nullable<int> corr_qta
        {
            get
            {
                return this._corr_qta;
            }
            set
            {
                // Lifted comparison on int?: null over null is no change, while null over 3 raises
                // "corr_qta".
                if ((value != this._corr_qta))
                {
                    this._corr_qta = value;
                    this.NotifyPropertyChanged("corr_qta");
                }
            }
        }
        
        /// <summary>
        /// voci and voci1 share the Voce type and are stored separately. Neither setter changes
        /// voc_cod or voc_cod_ric.
        /// </summary>
        public virtual WandModel.Voce voci
        {
            get
            {
                return this._voci;
            }
            set
            {
                if ((this._voci != value))
                {
                    this._voci = value;
                    this.NotifyPropertyChanged("voci");
                }
            }
        }
        private WandModel.Voce _voci;
        
        public virtual WandModel.Voce voci1
        {
            get
            {
                return this._voci1;
            }
            set
            {
                if ((this._voci1 != value))
                {
                    this._voci1 = value;
                    this.NotifyPropertyChanged("voci1");
                }
            }
        }
        private WandModel.Voce _voci1;

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached, with the literal property name the setter
        /// passes.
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
