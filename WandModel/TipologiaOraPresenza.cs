/*
 * Holds a TipologiaOraPresenza record (code, description, symbol and linked CausaleOrePresenza
 * items) along with the checks an editor applies before saving. TipologiaPredefinita marks codes 1
 * and 2 as built-in. CheckSimbolo queries a WandEfEntities context for any stored record with the
 * same symbol. ValidationRule requires a description and reports the failure through its ref
 * message.
 */
using System.Collections.ObjectModel;
using System;
using System.Linq;
using System.ComponentModel;

namespace WandModel
{
    public class TipologiaOraPresenza : INotifyPropertyChanged
    {
        private int _cod;
        public int Cod
        {
            get { return this._cod; }
            set
            {
                if (value != this._cod)
                {
                    this._cod = value;
                    NotifyPropertyChanged("Cod");
                }
            }
        }
        private string _descr;
        public string Descr
        {
            get { return this._descr; }
            set
            {
                if (value != this._descr)
                {
                    this._descr = value;
                    NotifyPropertyChanged("Descr");
                }
            }
        }
        private string _simbolo;
        public string Simbolo
        {
            get { return this._simbolo; }
            set
            {
                if (value != this._simbolo)
                {
                    this._simbolo = value;
                    NotifyPropertyChanged("Simbolo");
                }
            }
        }

        private ObservableCollection<CausaleOrePresenza> _causali_ore_presenza;
        public virtual ObservableCollection<CausaleOrePresenza> causali_ore_presenza
        {
            get { return this._causali_ore_presenza; }
            set
            {
                if (value != this._causali_ore_presenza)
                {
                    this._causali_ore_presenza = value;
                    NotifyPropertyChanged("causali_ore_presenza");
                }
            }
        }

        public TipologiaOraPresenza()
        {
            this.causali_ore_presenza = new ObservableCollection<CausaleOrePresenza>();
        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #region Validation rules

        /// <summary>
        /// Codes 1 to 2 are the predefined ones. For example, Cod 2 gives true, while Cod 3 and the
        /// default Cod 0 both give false.
        /// </summary>
        private const int NumeroTipologieOrePresenzaPredefinite = 2;
        public bool TipologiaPredefinita()
        {
            if ((this.Cod >= 1) && (this.Cod <= NumeroTipologieOrePresenzaPredefinite))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns false when no context is given, so a missing context counts as a failed check
        /// rather than an error. Otherwise it returns true only when no stored row has the same
        /// Simbolo.
        /// </summary>
        public bool CheckSimbolo(WandEfEntities Context)
        {
            if (Context == null)
            {
                return false;
            }
            // controllo simbolo
            var lista = Context.TipologieOraPresenza.Where(x => x.Simbolo == this.Simbolo).ToList();
            // ToList returns an empty list, not null, when nothing matches, so an empty result is
            // the case that yields true.
            if ((lista == null) || (lista.Count == 0))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Clears ErrorMsg first, so a message from an earlier call never carries over. The result
        /// is true only when no rule wrote a message. Only a null or empty Descr fails, so a
        /// description made of spaces passes.
        /// </summary>
        public bool ValidationRule(ref string ErrorMsg)
        {
            ErrorMsg = "";

            if (this.Descr == null || this.Descr == "")
            {
                ErrorMsg = "La descrizione è un dato obbligatorio!";
            }

            return (ErrorMsg.Length == 0);
        }

        #endregion // Validation rules

    }
}
