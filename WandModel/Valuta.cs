/*
 * Describes a currency with change-notifying fields for code, description, symbol, decimal places,
 * conversion rates and a flag marking the account currency. Each setter stores and raises
 * PropertyChanged only for a value different from the stored one. FindValutaDiConto queries the
 * Valute set for the flagged currency and falls back to a new, unsaved instance with ValCod 1.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace WandModel
{
    public class Valuta: INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private int _valCod;
        public int ValCod
        {
            get { return _valCod; }
            set
            {
                if (value != _valCod)
                {
                    _valCod = value;
                    NotifyPropertyChanged("ValCod");
                }
            }
        }

        private string _codice;
        public string Codice
        {
            get { return _codice; }
            set
            {
                if (value != _codice)
                {
                    _codice = value;
                    NotifyPropertyChanged("Codice");
                }
            }
        }

        private string _descrizione;
        public string Descrizione
        {
            get { return _descrizione; }
            set
            {
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged("Descrizione");
                }
            }
        }

        private string _simbolo;
        public string Simbolo
        {
            get { return _simbolo; }
            set
            {
                if (value != _simbolo)
                {
                    _simbolo = value;
                    NotifyPropertyChanged("Simbolo");
                }
            }
        }

        /// <summary>
        /// The decimal counts are nullable bytes, so each holds null or a value from 0 to 255.
        /// </summary>
        private byte? _numeroDecimaliValoriUnitari;
        public byte? NumeroDecimaliValoriUnitari
        {
            get { return _numeroDecimaliValoriUnitari; }
            set
            {
                if (value != _numeroDecimaliValoriUnitari)
                {
                    _numeroDecimaliValoriUnitari = value;
                    NotifyPropertyChanged("NumeroDecimaliValoriUnitari");
                }
            }
        }

        private byte? _numeroDecimaliValoriTotali;
        public byte? NumeroDecimaliValoriTotali
        {
            get { return _numeroDecimaliValoriTotali; }
            set
            {
                if (value != _numeroDecimaliValoriTotali)
                {
                    _numeroDecimaliValoriTotali = value;
                    NotifyPropertyChanged("NumeroDecimaliValoriTotali");
                }
            }
        }

        /// <summary>
        /// The lifted double != is true whenever either side is NaN, so assigning double.NaN stores
        /// and notifies on every call. Assigning null when null is already stored does not notify.
        /// </summary>
        private double? _tassoConversioneEmu;
        public double? TassoConversioneEmu
        {
            get { return _tassoConversioneEmu; }
            set
            {
                if (value != _tassoConversioneEmu)
                {
                    _tassoConversioneEmu = value;
                    NotifyPropertyChanged("TassoConversioneEmu");
                }
            }
        }

        private double? _cambio;
        public double? Cambio
        {
            get { return _cambio; }
            set
            {
                if (value != _cambio)
                {
                    _cambio = value;
                    NotifyPropertyChanged("Cambio");
                }
            }
        }

        /// <summary>
        /// FindValutaDiConto uses this flag to pick the account currency.
        /// </summary>
        private bool _valutaConto;
        public bool ValutaConto
        {
            get { return _valutaConto; }
            set
            {
                if (value != _valutaConto)
                {
                    _valutaConto = value;
                    NotifyPropertyChanged("ValutaConto");
                }
            }
        }       

        public static Valuta FindValutaDiConto(WandEfEntities Context)
        {
            // The fallback is built before the query, so every call allocates it. It carries only
            // ValCod 1, with null strings, null rates and ValutaConto false.
            Valuta retVal = new Valuta();
            retVal.ValCod = 1;

            // With several currencies flagged, FirstOrDefault returns whichever the store yields
            // first, as the query has no ordering. With none flagged, ?? returns the fallback, so
            // the method never returns null.
            retVal = Context.Valute.Where(VAL => VAL.ValutaConto == true).FirstOrDefault()?? retVal;
            
            return retVal;
        }
    }
}
