using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Causale contabile: the accounting reason of an entry. It gives the document type, whether it
    /// refers to clients or suppliers, the VAT register and account, and how open items are handled.
    /// </summary>
    public class Causale : INotifyPropertyChanged
    {
        private int _CauCod;
        public int CauCod
        {
            get { return _CauCod; }
            set
            {
                if (value != _CauCod)
                {
                    _CauCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _TipoDocumento;
        public int? TipoDocumento
        {
            get { return _TipoDocumento; }
            set
            {
                if (value != _TipoDocumento)
                {
                    _TipoDocumento = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private TipiRiferimentiEnum _tipoRiferimento;
        /// <summary>
        /// Clienti or Fornitori; Nessuno and Nessuno2 mean the causale refers to neither.
        /// </summary>
        public TipiRiferimentiEnum tipoRiferimento
        {
            get { return _tipoRiferimento; }
            set
            {
                if (value != _tipoRiferimento)
                {
                    _tipoRiferimento = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _tipoRegistro;
        /// <summary>
        /// VAT register code, as in TipiRegistriIvaEnum ("V", "A", "C", "N"); blank when the causale gives
        /// none.
        /// </summary>
        public string tipoRegistro
        {
            get { return _tipoRegistro; }
            set
            {
                if (value != _tipoRegistro)
                {
                    _tipoRegistro = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _gestionePartite;
        /// <summary>
        /// Open-item handling, as in GestionePartiteEnum: "C" creates items, "S" settles them.
        /// </summary>
        public string gestionePartite
        {
            get { return _gestionePartite; }
            set
            {
                if (value != _gestionePartite)
                {
                    _gestionePartite = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _cau_cnt_id_iva;
        public int? cau_cnt_id_iva
        {
            get { return _cau_cnt_id_iva; }
            set
            {
                if (value != _cau_cnt_id_iva)
                {
                    _cau_cnt_id_iva = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Conto _contoIva;
        public virtual Conto contoIva
        {
            get { return _contoIva; }
            set
            {
                if (!ReferenceEquals(_contoIva, value))
                {
                    _contoIva = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The two blank-like codes of GestionePartiteEnum have their counterpart here: Nessuno
        /// ('N') and Nessuno2 (' ').
        /// </summary>
        public enum TipiRiferimentiEnum
        {
            Clienti = 67, //C
            Fornitori = 70, //F
            Nessuno = 78, //N
            Nessuno2 = 32 //' '
        }

        /// <summary>
        /// tipoRegistro as an enum; null when tipoRegistro is blank.
        /// </summary>
        public TipiRegistriIvaEnum? tipoRegistroEnum
        {
            get
            {
                if (string.IsNullOrWhiteSpace(tipoRegistro))
                {
                    return null;
                }
                return TipoRegistroIva.TipoRegistro(tipoRegistro);
            }
        }

        public bool riferimentoClienti()
        {
            return tipoRiferimento == TipiRiferimentiEnum.Clienti;
        }

        public bool riferimentoFornitori()
        {
            return tipoRiferimento == TipiRiferimentiEnum.Fornitori;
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
