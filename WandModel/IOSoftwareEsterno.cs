/*
 * Holds a record with an id, an optional timestamp, an optional IO value and an optional TseId,
 * plus a reference to a TrascodificaSoftwareEsterno. Each setter stores and notifies only on a
 * real change.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class IOSoftwareEsterno : INotifyPropertyChanged
    {
        private int _id;
        public int id
        {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private DateTime? _timestamp;
        public DateTime? timestamp
        {
            get { return _timestamp; }
            set
            {
                if (value != _timestamp)
                {
                    _timestamp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// Null and 0 are distinct, so moving from null to 0 raises the event.
        /// </summary>
        private int? _iO;
        public int? IO
        {
            get { return _iO; }
            set
            {
                if (value != _iO)
                {
                    _iO = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// TseId and the trascodifiche_software_esterni reference are set independently, and
        /// nothing in this class keeps one in step with the other.
        /// </summary>
        private int? _tseId;
        public int? TseId
        {
            get { return _tseId; }
            set
            {
                if (value != _tseId)
                {
                    _tseId = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private TrascodificaSoftwareEsterno _trascodifiche_software_esterni;
        public virtual TrascodificaSoftwareEsterno trascodifiche_software_esterni
        {
            get { return _trascodifiche_software_esterni; }
            set
            {
                // The references are compared, so a different object carrying the same data still
                // counts as a change.
                if (!ReferenceEquals(_trascodifiche_software_esterni, value))
                {
                    _trascodifiche_software_esterni = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName supplies the property's name, so renaming a property also changes the
        /// name that listeners receive.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
