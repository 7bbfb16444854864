/*
 * Models one mapping between an internal identifier and an external one for an external software,
 * with change notification on every property. Scalar keys (id, tipoTrascodificaId, SeId) sit
 * beside the related SoftwareEsterno and TipoTrascodificaSoftwareEsterno objects and a collection
 * of IOSoftwareEsterno items. Each setter stores and notifies only on a changed value. The
 * constructor gives IO an empty collection so it starts non-null.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    public class TrascodificaSoftwareEsterno: INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Starts IO as an empty collection so callers can add items without a null check.
        /// Assigning null through the setter later is still accepted.
        /// </summary>
        public TrascodificaSoftwareEsterno()
        {
            this.IO = new ObservableCollection<IOSoftwareEsterno>();            
        }

        private int _id;
        public int id
        {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }

        private int? _tipoTrascodificaId;
        public Nullable<int> tipoTrascodificaId
        {
            get { return _tipoTrascodificaId; }
            set
            {
                if (value!=_tipoTrascodificaId)
                {
                    _tipoTrascodificaId = value;
                    NotifyPropertyChanged("tipoTrascodificaId");
                }
            }
        }

        private string _internalId;
        public string internalId
        {
            get { return _internalId; }
            set
            {
                // String != compares contents, so assigning an equal string held in a different
                // instance raises nothing.
                if (value != _internalId)
                {
                    _internalId = value;
                    NotifyPropertyChanged("internalId");
                }
            }
        }

        private string _externalId;
        public string externalId
        {
            get { return _externalId; }
            set
            {
                if (value != _externalId)
                {
                    _externalId = value;
                    NotifyPropertyChanged("externalId");
                }
            }
        }

        private int? _seId;
        public Nullable<int> SeId
        {
            get { return _seId; }
            set
            {
                if (value != _seId)
                {
                    _seId = value;
                    NotifyPropertyChanged("SeId");
                }
            }
        }

        private SoftwareEsterno _softwareEsterno;
        public virtual SoftwareEsterno softwareEsterno
        {
            get { return _softwareEsterno; }
            set
            {
                // For the related objects the check uses whatever != the type defines, and the
                // setter is virtual so a derived type can override it.
                if (value != _softwareEsterno)
                {
                    _softwareEsterno = value;
                    NotifyPropertyChanged("softwareEsterno");
                }
            }
        }

        private TipoTrascodificaSoftwareEsterno _tipoTrascodifica;
        public virtual TipoTrascodificaSoftwareEsterno tipoTrascodifica
        {
            get { return _tipoTrascodifica; }
            set
            {
                if (value != _tipoTrascodifica)
                {
                    _tipoTrascodifica = value;
                    NotifyPropertyChanged("tipoTrascodifica");
                }
            }
        }

        /// <summary>
        /// ObservableCollection uses reference comparison, so assigning a different collection with
        /// identical items still notifies. Adding or removing items raises only the collection's
        /// own events, not this class's PropertyChanged.
        /// </summary>
        private ObservableCollection<IOSoftwareEsterno> _IO;
        public virtual ObservableCollection<IOSoftwareEsterno> IO
        {
            get { return _IO; }
            set
            {
                if (value != _IO)
                {
                    _IO = value;
                    NotifyPropertyChanged("IO");
                }
            }
        }
    }
}
