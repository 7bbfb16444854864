/*
 * Stores a holiday as a day and a month and raises PropertyChanged when either of them changes.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Holiday, given by day and month only, so it recurs every year.
    /// </summary>
    public class Festivita : INotifyPropertyChanged
    {
        /// <summary>
        /// Day of the month; the setter accepts any int, so callers must keep Giorno and Mese a
        /// valid pair, as 25 and 12.
        /// </summary>
        private int _Giorno;
        public int Giorno
        {
            get { return _Giorno; }
            set
            {
                if (value != _Giorno)
                {
                    _Giorno = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Month number, as 12 for December; it is set independently of Giorno, so each change
        /// raises its own event.
        /// </summary>
        private int _Mese;
        public int Mese
        {
            get { return _Mese; }
            set
            {
                if (value != _Mese)
                {
                    _Mese = value;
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
