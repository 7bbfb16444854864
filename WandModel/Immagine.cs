/*
 * Holds one image record: a code, a bound flag, title, description, name, format, an import date,
 * string and int codes for related records, a file id and two byte arrays. It also holds
 * references to a Cliente, a Pratica, a Veicolo and a Persona. Each setter writes its field and
 * raises PropertyChanged only when the value differs, comparing scalars by value, arrays and
 * related objects by reference. Create builds an instance and runs Init before returning it.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;

namespace WandModel
{
    /// <summary>
    /// The four related-object properties are virtual, so a derived type such as an Entity
    /// Framework proxy from System.Data.Entity can override them.
    /// </summary>
    public class Immagine : INotifyPropertyChanged
    {
        private int _img_cod;
        public int img_cod
        {
            get { return _img_cod; }
            set
            {
                if (value != _img_cod)
                {
                    _img_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private bool _img_bound;
        public bool img_bound
        {
            get { return _img_bound; }
            set
            {
                if (value != _img_bound)
                {
                    _img_bound = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _img_titolo;
        public string img_titolo
        {
            get { return _img_titolo; }
            set
            {
                // Strings compare by content, so writing the same title text again raises nothing.
                if (value != _img_titolo)
                {
                    _img_titolo = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _img_descr;
        public string img_descr
        {
            get { return _img_descr; }
            set
            {
                if (value != _img_descr)
                {
                    _img_descr = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _img_nome;
        public string img_nome
        {
            get { return _img_nome; }
            set
            {
                if (value != _img_nome)
                {
                    _img_nome = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private int? _img_formato;
        public int? img_formato
        {
            get { return _img_formato; }
            set
            {
                if (value != _img_formato)
                {
                    _img_formato = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private DateTime? _img_data_imp;
        public DateTime? img_data_imp
        {
            get { return _img_data_imp; }
            set
            {
                // DateTime equality compares ticks and ignores Kind.
                if (value != _img_data_imp)
                {
                    _img_data_imp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// The codes pra_cod, cli_cod and vei_cod (strings) and prs_cod (an int) sit beside the
        /// pratiche, clienti, veicoli and persone references. No setter here touches the other
        /// side, so a change made through only one side leaves the other as it was.
        /// </summary>
        private string _pra_cod;
        public string pra_cod
        {
            get { return _pra_cod; }
            set
            {
                if (value != _pra_cod)
                {
                    _pra_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _cli_cod;
        public string cli_cod
        {
            get { return _cli_cod; }
            set
            {
                if (value != _cli_cod)
                {
                    _cli_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _vei_cod;
        public string vei_cod
        {
            get { return _vei_cod; }
            set
            {
                if (value != _vei_cod)
                {
                    _vei_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private byte[] _img_data;
        public byte[] img_data
        {
            get { return _img_data; }
            set
            {
                // Arrays are compared by reference. A new array with equal bytes notifies, while
                // changes made inside the stored array raise nothing.
                if (value != _img_data)
                {
                    // The caller's array itself is kept, not a copy of it.
                    _img_data = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private int? _prs_cod;
        public int? prs_cod
        {
            get { return _prs_cod; }
            set
            {
                if (value != _prs_cod)
                {
                    _prs_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private Guid _img_fileID;
        public Guid img_fileID
        {
            get { return _img_fileID; }
            set
            {
                // The Guid compares by value.
                if (value != _img_fileID)
                {
                    _img_fileID = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private byte[] _img_file_content;
        public byte[] img_file_content
        {
            get { return _img_file_content; }
            set
            {
                // This is kept apart from img_data, and setting one array leaves the other
                // unchanged.
                if (value != _img_file_content)
                {
                    _img_file_content = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private Cliente _clienti;
        public virtual Cliente clienti
        {
            get { return _clienti; }
            set
            {
                // A different Cliente object notifies even if it holds the same data, and setting
                // null clears the link.
                if (!ReferenceEquals(_clienti, value))
                {
                    _clienti = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private Pratica _pratiche;
        public virtual Pratica pratiche
        {
            get { return _pratiche; }
            set
            {
                if (!ReferenceEquals(_pratiche, value))
                {
                    _pratiche = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private Veicolo _veicoli;
        public virtual Veicolo veicoli
        {
            get { return _veicoli; }
            set
            {
                if (!ReferenceEquals(_veicoli, value))
                {
                    _veicoli = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private Persona _persone;
        public virtual Persona persone
        {
            get { return _persone; }
            set
            {
                if (!ReferenceEquals(_persone, value))
                {
                    _persone = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// Create returns the object only after Init has run on it.
        /// </summary>
        public static Immagine Create()
        {
            Immagine entity = new Immagine();
            entity.Init();
            return entity;
        }

        /// <summary>
        /// The empty body means Create gives the same state as new Immagine().
        /// </summary>
        public void Init()
        {
        }



    }
}
