using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Claim shared by the practices of the client and of the counterpart: the vehicles involved and
    /// the CAI forms.
    /// </summary>
    public class Sinistro : INotifyPropertyChanged
    {
        /// <summary>
        /// The collections start empty, so vehicle links and CAI forms can be added straight away.
        /// </summary>
        public Sinistro()
        {
            veicoli_x_sinistro = new ObservableCollection<VeicoloXSinistro>();
            cais = new ObservableCollection<Cai>();
        }

        private string _sin_cod;
        public string sin_cod
        {
            get { return _sin_cod; }
            set
            {
                if (value != _sin_cod)
                {
                    _sin_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private ObservableCollection<VeicoloXSinistro> _veicoli_x_sinistro;
        public virtual ObservableCollection<VeicoloXSinistro> veicoli_x_sinistro
        {
            get { return _veicoli_x_sinistro; }
            set
            {
                if (!ReferenceEquals(_veicoli_x_sinistro, value))
                {
                    _veicoli_x_sinistro = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private ObservableCollection<Cai> _cais;
        public virtual ObservableCollection<Cai> cais
        {
            get { return _cais; }
            set
            {
                if (!ReferenceEquals(_cais, value))
                {
                    _cais = value;
                    NotifyPropertyChanged();
                }
            }
        }

        public static Sinistro Create()
        {
            return new Sinistro();
        }

        /// <summary>
        /// Gives the claim a new 36-character GUID sin_cod on every call.
        /// </summary>
        public void Init()
        {
            this.sin_cod = Guid.NewGuid().ToString();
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
