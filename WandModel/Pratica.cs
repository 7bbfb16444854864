using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Repair practice of a vehicle: the vehicle, its claim, its estimates (Documenti), photos and
    /// images.
    /// </summary>
    public class Pratica : INotifyPropertyChanged
    {
        /// <summary>
        /// The collections start empty, so estimates, photos and images can be added straight away.
        /// </summary>
        public Pratica()
        {
            Documenti = new ObservableCollection<Documento>();
            Fotografie = new ObservableCollection<Fotografia>();
            immagini = new ObservableCollection<Immagine>();
        }

        private string _PraCod;
        public string PraCod
        {
            get { return _PraCod; }
            set
            {
                if (value != _PraCod)
                {
                    _PraCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _SinCod;
        public string SinCod
        {
            get { return _SinCod; }
            set
            {
                if (value != _SinCod)
                {
                    _SinCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _VeiCod;
        public string VeiCod
        {
            get { return _VeiCod; }
            set
            {
                if (value != _VeiCod)
                {
                    _VeiCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private byte _AssicuratoControparte;
        /// <summary>
        /// KindOfPersona of the practice's side: Assicurato for the client's practice, Privato for the
        /// counterpart's.
        /// </summary>
        public byte AssicuratoControparte
        {
            get { return _AssicuratoControparte; }
            set
            {
                if (value != _AssicuratoControparte)
                {
                    _AssicuratoControparte = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Valuta _Valuta;
        public virtual Valuta Valuta
        {
            get { return _Valuta; }
            set
            {
                if (!ReferenceEquals(_Valuta, value))
                {
                    _Valuta = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Veicolo _Veicolo;
        public virtual Veicolo Veicolo
        {
            get { return _Veicolo; }
            set
            {
                if (!ReferenceEquals(_Veicolo, value))
                {
                    _Veicolo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Sinistro _sinistro;
        public virtual Sinistro sinistro
        {
            get { return _sinistro; }
            set
            {
                if (!ReferenceEquals(_sinistro, value))
                {
                    _sinistro = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private ObservableCollection<Documento> _Documenti;
        public virtual ObservableCollection<Documento> Documenti
        {
            get { return _Documenti; }
            set
            {
                if (!ReferenceEquals(_Documenti, value))
                {
                    _Documenti = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private ObservableCollection<Fotografia> _Fotografie;
        public virtual ObservableCollection<Fotografia> Fotografie
        {
            get { return _Fotografie; }
            set
            {
                if (!ReferenceEquals(_Fotografie, value))
                {
                    _Fotografie = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private ObservableCollection<Immagine> _immagini;
        public virtual ObservableCollection<Immagine> immagini
        {
            get { return _immagini; }
            set
            {
                if (!ReferenceEquals(_immagini, value))
                {
                    _immagini = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Returns a plain new instance with empty collections; Init gives it a PraCod.
        /// </summary>
        public static Pratica Create()
        {
            return new Pratica();
        }

        /// <summary>
        /// Inizializza a valori preimpostati la pratica: a new 36-character GUID PraCod on every
        /// call and the side of the practice (bCliente true for the client's practice, false for
        /// the counterpart's). SinCod and VeiCod stay unset until a claim and a vehicle are linked.
        /// </summary>
        public void Init(bool bCliente = true)
        {
            this.PraCod = Guid.NewGuid().ToString();
            this.AssicuratoControparte = Convert.ToByte(bCliente ? KindOfPersona.Assicurato : KindOfPersona.Privato);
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
