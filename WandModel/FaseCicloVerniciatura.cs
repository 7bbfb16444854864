/*
 * Holds the identifier of one phase of a paint cycle and raises PropertyChanged when it changes,
 * letting bound views refresh.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Phase of a paint cycle.
    /// </summary>
    public class FaseCicloVerniciatura : INotifyPropertyChanged
    {
        private int _fase_ciclo_verniciatura_id;
        public int fase_ciclo_verniciatura_id
        {
            get { return _fase_ciclo_verniciatura_id; }
            set
            {
                // Only a different id raises the event; writing the same value back is silent.
                if (value != _fase_ciclo_verniciatura_id)
                {
                    _fase_ciclo_verniciatura_id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // Without subscribers PropertyChanged is null, and this check keeps the setter from
            // throwing then.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
