/*
 * Holds one vehicle-to-data-bank record whose properties raise PropertyChanged with their own
 * name, but only when a setter receives a value that differs from the stored one. Create returns
 * an instance with default field values, and Init then gives the scalar properties zero or
 * empty-string values. Init leaves id, the row-version array and the vehicle reference untouched.
 * The vehicle reference is virtual, so a subclass can override it.
 */
using System;
using System.Data.Entity;
using System.ComponentModel;

namespace WandModel
{
    public class VeicoloBancadati: INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The default empty name is the usual INotifyPropertyChanged signal that every property
        /// may have changed; each setter here passes its own name instead.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName = "")
        {
            // With no subscribers the event field is null, so nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Init is not called here, so strings start null, integers 0 and docTipo null until Init
        /// or the setters change them.
        /// </summary>
        public static VeicoloBancadati Create()
        {
            return new VeicoloBancadati();
        }

        private int _id;
        public int id
        {
            get { return _id; }
            set
            {
                // Setting id to 5 twice raises one event, because the second assignment matches
                // the stored value.
                if (value != _id) {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }

        private int _tipo;
        public int tipo
        {
            get { return _tipo; }
            set
            {
                if (value != _tipo) {
                    _tipo = value;
                    NotifyPropertyChanged("tipo");
                }
            }
        }

        private string _marCodice;
        public string marCodice
        {
            get { return _marCodice; }
            set
            {
                // String inequality compares contents, so assigning an equal string held in a
                // different instance raises no event.
                if (value != _marCodice) {
                    _marCodice = value;
                    NotifyPropertyChanged("marCodice");
                }
            }
        }

        private string _modCodice;
        public string modCodice
        {
            get { return _modCodice; }
            set
            {
                if (value != _modCodice) {
                    _modCodice = value;
                    NotifyPropertyChanged("modCodice");
                }
            }
        }

        private string _verCodice;
        public string verCodice
        {
            get { return _verCodice; }
            set
            {
                if (value != _verCodice) {
                    _verCodice = value;
                    NotifyPropertyChanged("verCodice");
                }
            }
        }

        private string _link;
        public string link
        {
            get { return _link; }
            set
            {
                if (value != _link) {
                    _link = value;
                    NotifyPropertyChanged("link");
                }
            }
        }

        private string _descrizione;
        public string descrizione
        {
            get { return _descrizione; }
            set
            {
                if (value != _descrizione) {
                    _descrizione = value;
                    NotifyPropertyChanged("descrizione");
                }
            }
        }

        private int _tipoBancadati;
        public int tipoBancadati
        {
            get { return _tipoBancadati; }
            set
            {
                if (value != _tipoBancadati) {
                    _tipoBancadati = value;
                    NotifyPropertyChanged("tipoBancadati");
                }
            }
        }

        private string _veiCod;
        public string veiCod
        {
            get { return _veiCod; }
            set
            {
                if (value != _veiCod) {
                    _veiCod = value;
                    NotifyPropertyChanged("veiCod");
                }
            }
        }

        private Nullable<short> _docTipo;
        public Nullable<short> docTipo
        {
            get { return _docTipo; }
            set
            {
                // Lifted nullable comparison treats null and 0 as different, so changing null to 0
                // raises the event, while null to null does not.
                if (value != _docTipo) {
                    _docTipo = value;
                    NotifyPropertyChanged("docTipo");
                }
            }
        }

        private string _docCod;
        public string docCod
        {
            get { return _docCod; }
            set
            {
                if (value != _docCod) {
                    _docCod = value;
                    NotifyPropertyChanged("docCod");
                }
            }
        }

        private byte[] _veibd_row_ver;
        public byte[] veibd_row_ver
        {
            get { return _veibd_row_ver; }
            set
            {
                // Arrays compare by reference, so a new array with identical bytes still counts as
                // a change and raises the event.
                if (value != _veibd_row_ver) {
                    _veibd_row_ver = value;
                    NotifyPropertyChanged("veibd_row_ver");
                }
            }
        }

        private Veicolo _veicolo;
        public virtual Veicolo veicolo
        {
            get { return _veicolo; }
            set
            {
                if (value != _veicolo) {
                    _veicolo = value;
                    NotifyPropertyChanged("veicolo");
                }
            }
        }


        /// <summary>
        /// Because the values go through the setters, only real changes notify: on a fresh instance
        /// tipo and tipoBancadati stay 0 silently, while each string moves from null to empty and
        /// docTipo from null to 0, each raising one event.
        /// </summary>
        public void Init()
        {
            tipo = 0;
            tipoBancadati = 0;
            marCodice = String.Empty;
            modCodice = String.Empty;
            verCodice = String.Empty;
            link = String.Empty;
            descrizione = String.Empty;
            veiCod = String.Empty;
            docTipo = 0;
            docCod = String.Empty;
        }
    }
}
