using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Line of a document (Documento), such as an estimate line.
    /// </summary>
    public class Voce : INotifyPropertyChanged
    {
        private int _voc_cod;
        public int voc_cod
        {
            get { return _voc_cod; }
            set
            {
                if (value != _voc_cod)
                {
                    _voc_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _doc_cod;
        public string doc_cod
        {
            get { return _doc_cod; }
            set
            {
                if (value != _doc_cod)
                {
                    _doc_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private decimal? _aliquotaIva;
        public decimal? aliquotaIva
        {
            get { return _aliquotaIva; }
            set
            {
                if (value != _aliquotaIva)
                {
                    _aliquotaIva = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public static Voce Create()
        {
            return new Voce();
        }

        /// <summary>
        /// Inizializza la voce: no document yet (doc_cod empty, the caller sets it after Init).
        /// voc_cod is given by the database when the line is saved.
        /// </summary>
        public void Init()
        {
            this.doc_cod = string.Empty;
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
