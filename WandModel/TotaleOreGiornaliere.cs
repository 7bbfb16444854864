/*
 * Holds one day's hour totals as a change-notifying model. Five TimeSpan properties (Matematico,
 * Scarto, Arrotondato, Straordinario, Assenza) each copy their value into a nullable whole-minute
 * property. Data, OpeKey and ModificatoDaUtente are stored as given. Every setter writes and
 * raises PropertyChanged only when the new value differs from the stored one. Setting a TimeSpan
 * raises its own name first and then, through the minute setter, the minute name if the rounded
 * count changed. AzzeraValori clears the minute values and the user-modified flag directly,
 * without going through the TimeSpan properties.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class TotaleOreGiornaliere : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached;
        /// with no subscribers nothing happens. Every setter passes its property's name as a string
        /// literal, so renaming a property means updating that string too.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private DateTime _data;
        public DateTime Data
        {
            get { return _data; }
            set
            {
                if (value != _data)
                {
                    _data = value;
                    NotifyPropertyChanged("Data");
                }
            }
        }

        private int _opeKey;
        public int OpeKey
        {
            get { return _opeKey; }
            set
            {
                if (value != _opeKey)
                {
                    _opeKey = value;
                    NotifyPropertyChanged("OpeKey");
                }
            }
        }


        /// <summary>
        /// The minute totals are nullable. The lifted != treats null as equal only to null, so
        /// assigning null twice raises one notification, and going from null to 0 counts as a
        /// change.
        /// </summary>
        private int? _scartoMinuti;
        public int? ScartoMinuti
        {
            get { return _scartoMinuti; }
            set
            {
                if (value != _scartoMinuti)
                {
                    _scartoMinuti = value;
                    NotifyPropertyChanged("ScartoMinuti");
                }
            }
        }

        private int? _arrotondatoMinuti;
        public int? ArrotondatoMinuti
        {
            get { return _arrotondatoMinuti; }
            set
            {
                if (value != _arrotondatoMinuti)
                {
                    _arrotondatoMinuti = value;
                    NotifyPropertyChanged("ArrotondatoMinuti");
                }
            }
        }

        private int? _assenzaMinuti;
        public int? AssenzaMinuti
        {
            get { return _assenzaMinuti; }
            set
            {
                if (value != _assenzaMinuti)
                {
                    _assenzaMinuti = value;
                    NotifyPropertyChanged("AssenzaMinuti");
                }
            }
        }

        private int? _matematicoMinuti;
        public int? MatematicoMinuti
        {
            get { return _matematicoMinuti; }
            set
            {
                if (value != _matematicoMinuti)
                {
                    _matematicoMinuti = value;
                    NotifyPropertyChanged("MatematicoMinuti");
                }
            }
        }

        private int? _straordinarioMinuti;
        public int? StraordinarioMinuti
        {
            get { return _straordinarioMinuti; }
            set
            {
                if (value != _straordinarioMinuti)
                {
                    _straordinarioMinuti = value;
                    NotifyPropertyChanged("StraordinarioMinuti");
                }
            }
        }

        /// <summary>
        /// This flag is tri-state; AzzeraValori sets it to false, not null.
        /// </summary>
        private bool? _modificatoDaUtente;
        public bool? ModificatoDaUtente
        {
            get { return _modificatoDaUtente; }
            set
            {
                if (value != _modificatoDaUtente)
                {
                    _modificatoDaUtente = value;
                    NotifyPropertyChanged("ModificatoDaUtente");
                }
            }
        }

        #region TimeSpan

        private TimeSpan _matematico;
        public TimeSpan Matematico
        {
            get { return _matematico; }
            set
            {
                if (value != _matematico)
                {
                    _matematico = value;
                    NotifyPropertyChanged("Matematico");

                    // Convert.ToInt32 rounds TotalMinutes to the nearest integer, with ties going
                    // to the even number. For example, 1h30m10s is 90.17 minutes and stores 90;
                    // 90.5 stores 90 and 91.5 stores 92. Changing 1h30m10s to 1h30m20s (90.33)
                    // keeps 90, so only "Matematico" is raised. A duration beyond the Int32 minute
                    // range makes Convert.ToInt32 throw OverflowException after _matematico has
                    // already been updated and notified.
                    MatematicoMinuti = Convert.ToInt32(value.TotalMinutes);
                }
            }
        }

        private TimeSpan _scarto;
        public TimeSpan Scarto
        {
            get { return _scarto; }
            set
            {
                if (value != _scarto)
                {
                    _scarto = value;
                    NotifyPropertyChanged("Scarto");

                    // Uses the same rounding as Matematico. A negative TimeSpan gives a negative
                    // minute count: -10m30s is -10.5 minutes and stores -10.
                    ScartoMinuti = Convert.ToInt32(value.TotalMinutes);
                }
            }
        }

        private TimeSpan _arrotondato;
        public TimeSpan Arrotondato
        {
            get { return _arrotondato; }
            set
            {
                if (value != _arrotondato)
                {
                    _arrotondato = value;
                    NotifyPropertyChanged("Arrotondato");

                    ArrotondatoMinuti = Convert.ToInt32(value.TotalMinutes);
                }
            }
        }

        private TimeSpan _straordinario;
        public TimeSpan Straordinario
        {
            get { return _straordinario; }
            set
            {
                if (value != _straordinario)
                {
                    _straordinario = value;
                    NotifyPropertyChanged("Straordinario");

                    StraordinarioMinuti = Convert.ToInt32(value.TotalMinutes);
                }
            }
        }

        private TimeSpan _assenza;
        public TimeSpan Assenza
        {
            get { return _assenza; }
            set
            {
                if (value != _assenza)
                {
                    _assenza = value;
                    NotifyPropertyChanged("Assenza");

                    AssenzaMinuti = Convert.ToInt32(value.TotalMinutes);
                }
            }
        }
        #endregion

        /// <summary>
        /// Zeroes the five minute totals and clears ModificatoDaUtente through their setters, so
        /// each raises PropertyChanged only if it was not already 0 or false. The TimeSpan backing
        /// fields, Data and OpeKey keep their values. Because the TimeSpan setters skip equal
        /// values, reassigning a TimeSpan equal to the one still stored leaves its minute field at
        /// 0.
        /// </summary>
        public void AzzeraValori()
        {
            ArrotondatoMinuti = 0;
            AssenzaMinuti = 0;
            MatematicoMinuti = 0;
            ModificatoDaUtente = false;
            ScartoMinuti = 0;
            StraordinarioMinuti = 0;            
        }
    }
}
