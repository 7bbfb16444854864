/*
 * Describes an attendance reason by its code, the code of its attendance-hour type and the linked
 * type object itself. Each property raises PropertyChanged only when its value actually changes.
 * The type code and the linked object are separate properties, and nothing here keeps them in
 * step, so whoever sets one must also set the other.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Reason of an attendance record (OraPresenza), with the attendance-hour type it belongs to; only
    /// causali of type Cod 1 count as worked hours.
    /// </summary>
    public class CausaleOrePresenza : INotifyPropertyChanged
    {
        private int _Cod;
        public int Cod
        {
            get { return _Cod; }
            set
            {
                if (value != _Cod)
                {
                    _Cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int _TipolOrePresenzaCod;
        public int TipolOrePresenzaCod
        {
            get { return _TipolOrePresenzaCod; }
            set
            {
                if (value != _TipolOrePresenzaCod)
                {
                    _TipolOrePresenzaCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private TipologiaOraPresenza _TipologieOrePresenza;
        public virtual TipologiaOraPresenza TipologieOrePresenza
        {
            get { return _TipologieOrePresenza; }
            set
            {
                // The linked type is compared by reference, so assigning a different object with
                // the same data still raises the event.
                if (!ReferenceEquals(_TipologieOrePresenza, value))
                {
                    _TipologieOrePresenza = value;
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
