/*
 * Change-notifying record that stores its own int id, the nullable ids of a phase and a resource,
 * a nullable int dettaglio_fase_ciclo_verniciatura_unita_misura and a nullable decimal value. It
 * also holds references to the linked FaseCicloVerniciatura and RisorsaFaseCicloVerniciatura
 * objects. Each setter raises PropertyChanged with its own name only when the new value differs.
 * The ids and the references are set independently: assigning fase_ciclo_verniciatura_id does not
 * change fasi_cicli_verniciatura, and the same holds the other way round.
 */
using System;
using WandModel;

namespace WandModel
{
    public class DettaglioFaseCicloVerniciatura : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// This id is non-nullable and reads 0 until assigned, unlike the nullable ids below.
        /// </summary>
        private int _dettaglio_fase_ciclo_verniciatura_id;
        
        private Nullable<int> _risorsa_fase_ciclo_verniciatura_id;
        
        private Nullable<int> _dettaglio_fase_ciclo_verniciatura_unita_misura;
        
        private Nullable<decimal> _dettaglio_fase_ciclo_verniciatura_valore;
        
        private Nullable<int> _fase_ciclo_verniciatura_id;

        /// <summary>
        /// PROPRIETA'
        /// </summary>
        public int dettaglio_fase_ciclo_verniciatura_id
        {
            get
            {
                return this._dettaglio_fase_ciclo_verniciatura_id;
            }
            set
            {
                // Plain int comparison, so assigning the current id again raises nothing.
                if ((value != this._dettaglio_fase_ciclo_verniciatura_id))
                {
                    this._dettaglio_fase_ciclo_verniciatura_id = value;
                    this.NotifyPropertyChanged("dettaglio_fase_ciclo_verniciatura_id");
                }
            }
        }
        
        public Nullable<int> risorsa_fase_ciclo_verniciatura_id
        {
            get
            {
                return this._risorsa_fase_ciclo_verniciatura_id;
            }
            set
            {
                // Lifted comparison on int?: null over null is no change, while null over a
                // number, or a number over null, raises the notification.
                if ((value != this._risorsa_fase_ciclo_verniciatura_id))
                {
                    this._risorsa_fase_ciclo_verniciatura_id = value;
                    this.NotifyPropertyChanged("risorsa_fase_ciclo_verniciatura_id");
                }
            }
        }
        
        public Nullable<int> dettaglio_fase_ciclo_verniciatura_unita_misura
        {
            get
            {
                return this._dettaglio_fase_ciclo_verniciatura_unita_misura;
            }
            set
            {
                if ((value != this._dettaglio_fase_ciclo_verniciatura_unita_misura))
                {
                    this._dettaglio_fase_ciclo_verniciatura_unita_misura = value;
                    this.NotifyPropertyChanged("dettaglio_fase_ciclo_verniciatura_unita_misura");
                }
            }
        }
        
        public Nullable<decimal> dettaglio_fase_ciclo_verniciatura_valore
        {
            get
            {
                return this._dettaglio_fase_ciclo_verniciatura_valore;
            }
            set
            {
                // Decimal equality ignores trailing zeros, so replacing 1.5 with 1.50 raises no
                // notification and the stored value keeps its old scale.
                if ((value != this._dettaglio_fase_ciclo_verniciatura_valore))
                {
                    this._dettaglio_fase_ciclo_verniciatura_valore = value;
                    this.NotifyPropertyChanged("dettaglio_fase_ciclo_verniciatura_valore");
                }
            }
        }
        
        public Nullable<int> fase_ciclo_verniciatura_id
        {
            get
            {
                return this._fase_ciclo_verniciatura_id;
            }
            set
            {
                if ((value != this._fase_ciclo_verniciatura_id))
                {
                    this._fase_ciclo_verniciatura_id = value;
                    this.NotifyPropertyChanged("fase_ciclo_verniciatura_id");
                }
            }
        }
        
        public virtual WandModel.FaseCicloVerniciatura fasi_cicli_verniciatura
        {
            get
            {
                return this._fasi_cicli_verniciatura;
            }
            set
            {
                // This compares with != on the object, which is a reference check unless the type
                // overloads the operator. Assigning another instance with identical data still
                // raises the notification.
                if ((this._fasi_cicli_verniciatura != value))
                {
                    this._fasi_cicli_verniciatura = value;
                    this.NotifyPropertyChanged("fasi_cicli_verniciatura");
                }
            }
        }
        private WandModel.FaseCicloVerniciatura _fasi_cicli_verniciatura;
        
        public virtual WandModel.RisorsaFaseCicloVerniciatura risorse_fasi_cicli_verniciatura
        {
            get
            {
                return this._risorse_fasi_cicli_verniciatura;
            }
            set
            {
                // Replacing the resource reference leaves risorsa_fase_ciclo_verniciatura_id as it
                // was; the two are updated separately.
                if ((this._risorse_fasi_cicli_verniciatura != value))
                {
                    this._risorse_fasi_cicli_verniciatura = value;
                    this.NotifyPropertyChanged("risorse_fasi_cicli_verniciatura");
                }
            }
        }
        private WandModel.RisorsaFaseCicloVerniciatura _risorse_fasi_cicli_verniciatura;
        #region Attributes

        #region Proprietà Comuni a Tutte le Entità

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached. The name passed is the literal from the calling
        /// setter, so it must match the property name exactly.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        #endregion //Proprietà Comuni a Tutte le Entità

        #endregion
    }
}
