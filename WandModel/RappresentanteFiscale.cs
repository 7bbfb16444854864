/*
 * Holds only the key rf_id of a fiscal representative and raises PropertyChanged when it changes.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Fiscal representative of a client or body shop (IClient.rappresentanteFiscale, key rf_id).
    /// </summary>
    public class RappresentanteFiscale : INotifyPropertyChanged
    {
        /// <summary>
        /// MapModel names rf_id as the key explicitly, since it does not follow the Id naming
        /// convention.
        /// </summary>
        private int _rf_id;
        public int rf_id
        {
            get { return _rf_id; }
            set
            {
                if (value != _rf_id)
                {
                    _rf_id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies "rf_id" when called from its setter.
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
