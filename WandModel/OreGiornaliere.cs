/*
 * Holds one record of daily hours: a code, a period start date and a number of hours. Each
 * property has a setter that stores the value and raises PropertyChanged only when it differs from
 * the stored one, so repeated assignments of the same value raise nothing.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class OreGiornaliere : INotifyPropertyChanged
    {
        #region Public Properties

        /// <summary>
        /// Gets or Sets Cod
        /// </summary>
        public int Cod
        {
            get
            {
                return _cod;
            }

            set
            {
                if (value != _cod)
                {
                    _cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or Sets PeriodoDataInizio
        /// </summary>
        public DateTime? PeriodoDataInizio
        {
            get
            {
                return _periodoDataInizio;
            }

            set
            {
                // This is a lifted comparison on DateTime?. Null to a date, or a date to null,
                // counts as a change; two equal dates do not, so reassigning the same date raises
                // no event.
                if (value != _periodoDataInizio)
                {
                    _periodoDataInizio = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or Sets PeriodoOre
        /// </summary>
        public byte? PeriodoOre
        {
            get
            {
                return _periodoOre;
            }

            set
            {
                // Same lifted comparison. Null to null is no change; null to 0 is a change.
                if (value != _periodoOre)
                {
                    _periodoOre = value;
                    NotifyPropertyChanged();
                }
            }
        }

        #endregion Public Properties



        #region Private Members

        private int _cod;

        private DateTime? _periodoDataInizio;

        private byte? _periodoOre;

        #endregion Private Members



        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the calling property's name. The null check skips raising when
        /// no handler is subscribed.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged
    }
}
