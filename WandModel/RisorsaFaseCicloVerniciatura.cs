/*
 * Holds the key of a paint-cycle phase resource and raises PropertyChanged when it changes.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Resource used in a paint-cycle phase.
    /// </summary>
    public class RisorsaFaseCicloVerniciatura : INotifyPropertyChanged
    {
        /// <summary>
        /// The name is neither Id nor the class name plus Id, so MapModel declares it as the key
        /// explicitly.
        /// </summary>
        private int _risorsa_fase_ciclo_verniciatura_id;
        public int risorsa_fase_ciclo_verniciatura_id
        {
            get { return _risorsa_fase_ciclo_verniciatura_id; }
            set
            {
                if (value != _risorsa_fase_ciclo_verniciatura_id)
                {
                    _risorsa_fase_ciclo_verniciatura_id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Nothing is raised when no handler is attached.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
