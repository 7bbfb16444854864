/*
 * Models a paint cycle by its id and a flag telling whether it is the default one, raising
 * PropertyChanged when either changes. Nothing here keeps the flag unique within a collection, so
 * any rule that only one cycle is the default rests with the code that sets it.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Paint cycle of a paint-cycle collection; one of them is the default.
    /// </summary>
    public class CicloVerniciatura : INotifyPropertyChanged
    {
        private int _ciclo_verniciatura_id;
        public int ciclo_verniciatura_id
        {
            get { return _ciclo_verniciatura_id; }
            set
            {
                if (value != _ciclo_verniciatura_id)
                {
                    _ciclo_verniciatura_id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _ciclo_verniciatura_predefinito;
        public bool ciclo_verniciatura_predefinito
        {
            get { return _ciclo_verniciatura_predefinito; }
            set
            {
                // Setting the flag to its current value raises no event, so listeners run only on
                // a real switch.
                if (value != _ciclo_verniciatura_predefinito)
                {
                    _ciclo_verniciatura_predefinito = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
