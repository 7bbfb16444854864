/*
 * Holds the identifier of an automatic posting rule and announces each change of it through
 * PropertyChanged to any subscribed listener.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Automatic posting rule.
    /// </summary>
    public class Automatismo : INotifyPropertyChanged
    {
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set
            {
                if (value != _Id)
                {
                    _Id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // With no subscriber the event is null, so the check skips raising it instead of
            // failing.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
