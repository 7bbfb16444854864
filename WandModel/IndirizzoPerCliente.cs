/*
 * Links an Indirizzo to a Cliente. It holds the address id, the client code and an optional
 * default flag alongside the two object references, and raises PropertyChanged when any of them
 * takes a different value.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class IndirizzoPerCliente : INotifyPropertyChanged
    {
        private int _ind_id;
        public int ind_id
        {
            get { return _ind_id; }
            set
            {
                if (value != _ind_id)
                {
                    _ind_id = value;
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
        /// <summary>
        /// bool? keeps three states, so going from false to null, or null to false, raises the
        /// event.
        /// </summary>
        private bool? _indxcli_is_default;
        public bool? indxcli_is_default
        {
            get { return _indxcli_is_default; }
            set
            {
                if (value != _indxcli_is_default)
                {
                    _indxcli_is_default = value;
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
                // ind_id and cli_cod are stored apart from the indirizzi and clienti references,
                // so setting one side here does not update the other.
                if (!ReferenceEquals(_clienti, value))
                {
                    _clienti = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private Indirizzo _indirizzi;
        public virtual Indirizzo indirizzi
        {
            get { return _indirizzi; }
            set
            {
                // Identity is compared, not content, so reassigning the same Indirizzo object
                // raises nothing.
                if (!ReferenceEquals(_indirizzi, value))
                {
                    _indirizzi = value;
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
    }
}
