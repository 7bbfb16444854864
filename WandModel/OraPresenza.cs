/*
 * Holds one worker's attendance record and raises PropertyChanged from every setter, but only when
 * the new value differs from the stored one. The hour and minute bytes for entry and exit can be
 * set directly or through the TimeSpan helpers Entrata and Uscita, which split a time into those
 * bytes. The entry and exit operations read the bytes back as total minutes, and GetNextProg picks
 * the next progressive number from the OrePresenza records the context is already tracking. The
 * Squadratura values are only stored and notified here; nothing in this class computes them.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace WandModel
{
    public class OraPresenza : INotifyPropertyChanged
    {
        #region Proprietà pubbliche

        /// <summary>
        /// Progressive number of the record; GetNextProg derives new values from the highest Prog
        /// among the records tracked by the context.
        /// </summary>
        private int _prog;
        public int Prog
        {
            get
            {
                return _prog;
            }
            set
            {
                if (value != _prog)
                {
                    _prog = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Nullable<System.DateTime> _data;
        public Nullable<System.DateTime> Data
        {
            get
            {
                return _data;
            }
            set
            {
                if (value != _data)
                {
                    _data = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        /// <summary>
        /// Entry hour, kept apart from the minutes; either can be null, and the minute operations
        /// then return 0.
        /// </summary>
        private Nullable<byte> _oraEntrata;
        public Nullable<byte> OraEntrata
        {
            get
            {
                return _oraEntrata;
            }
            set
            {
                if (value != _oraEntrata)
                {
                    _oraEntrata = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        private Nullable<byte> _minutiEntrata;
        public Nullable<byte> MinutiEntrata
        {
            get
            {
                return _minutiEntrata;
            }
            set
            {
                if (value != _minutiEntrata)
                {
                    _minutiEntrata = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        private Nullable<byte> _oraUscita;
        public Nullable<byte> OraUscita
        {
            get
            {
                return _oraUscita;
            }
            set
            {
                if (value != _oraUscita)
                {
                    _oraUscita = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        private Nullable<byte> _minutiUscita;
        public Nullable<byte> MinutiUscita
        {
            get
            {
                return _minutiUscita;
            }
            set
            {
                if (value != _minutiUscita)
                {
                    _minutiUscita = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        private int _opeKey;
        public int OpeKey
        {
            get
            {
                return _opeKey;
            }
            set
            {
                if (value != _opeKey)
                {
                    _opeKey = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        private string _note;
        public string Note
        {
            get
            {
                return _note;
            }
            set
            {
                if (value != _note)
                {
                    _note = value;
                    NotifyPropertyChanged();
                }
            }
        }
        
        private int _cauOrePreCod;
        public int CauOrePreCod
        {
            get
            {
                return _cauOrePreCod;
            }
            set
            {
                if (value != _cauOrePreCod)
                {
                    _cauOrePreCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Cause of the attendance hours; this setter does not touch CauOrePreCod, so the object
        /// and the code are kept in step elsewhere.
        /// </summary>
        private CausaleOrePresenza _CausaliOrePresenza;
        public virtual CausaleOrePresenza CausaliOrePresenza
        {
            get
            {
                return _CausaliOrePresenza;
            }
            set
            {
                if (value != _CausaliOrePresenza)
                {
                    _CausaliOrePresenza = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Navigation to the worker; this setter does not update OpeKey, and OpeKey does not update
        /// it.
        /// </summary>
        private Operaio _Operai;
        /// <summary>
        /// The worker of the record, through OpeKey (Operaio.Key).
        /// </summary>
        public virtual Operaio Operai
        {
            get
            {
                return _Operai;
            }
            set
            {
                if (value != _Operai)
                {
                    _Operai = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion Proprietà pubbliche

        #region Standard change notification

        public event PropertyChangedEventHandler PropertyChanged;

        // This method is called by the Set accessor of each property.  
        // The CallerMemberName attribute that is applied to the optional propertyName  
        // parameter causes the property name of the caller to be substituted as an argument.  
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion Standard change notification

        #region Proprietà pubbliche di supporto

        /// <summary>
        /// Backing TimeSpan for the entry time. It is written only by the Entrata setter, so
        /// setting OraEntrata or MinutiEntrata directly leaves Entrata holding its old value.
        /// </summary>
        private TimeSpan _entrata;
        public TimeSpan Entrata
        {
            get
            {
                return _entrata;
            }
            set
            {
                if (value != _entrata)
                {
                    // The field is stored and notified before the byte properties are written, so
                    // Entrata listeners fire first; each byte setter then raises its own
                    // notification only if its value actually changes.
                    _entrata = value;
                    NotifyPropertyChanged();
                    // For a non-negative span, Hours is 0–23 and Minutes 0–59, so both fit in a
                    // byte; whole days and seconds are dropped, e.g. 1.08:15:40 stores hour 8 and
                    // minute 15.
                    OraEntrata = (byte) value.Hours;
                    MinutiEntrata = (byte) value.Minutes;
                }
            }
        }
        
        private TimeSpan _uscita;
        public TimeSpan Uscita
        {
            get
            {
                return _uscita;
            }
            set
            {
                if (value != _uscita)
                {
                    _uscita = value;
                    NotifyPropertyChanged();
                    // Same split as for entry, e.g. 17:45 stores hour 17 and minute 45.
                    OraUscita = (byte)value.Hours;
                    MinutiUscita = (byte)value.Minutes;
                }
            }
        }

        /// <summary>
        /// Entry discrepancy value, set by callers and only stored and notified here.
        /// </summary>
        private int _squadraturaEntrata;
        public int SquadraturaEntrata
        {
            get
            {
                return _squadraturaEntrata;
            }
            set
            {
                if (value != _squadraturaEntrata)
                {
                    _squadraturaEntrata = value;
                    NotifyPropertyChanged();
                }
            }
        }
         
        private int _squadraturaUscita;
        public int SquadraturaUscita
        {
            get
            {
                return _squadraturaUscita;
            }
            set
            {
                if (value != _squadraturaUscita)
                {
                    _squadraturaUscita = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Flag for a discrepancy on the whole day, set by callers; no logic in this class reads
        /// it.
        /// </summary>
        private bool _squadraturaGiornaliera;
        public bool SquadraturaGiornaliera
        {
            get
            {
                return _squadraturaGiornaliera;
            }
            set
            {
                if (value != _squadraturaGiornaliera)
                {
                    _squadraturaGiornaliera = value;
                    NotifyPropertyChanged();
                }
            }
        }
        #endregion Proprietà pubbliche di supporto

        #region Operazioni

        /// <summary>
        /// Ritorna il totale dei minuti di orari entrata
        /// </summary>
        /// <returns></returns>
        public double GetEntrataTotaleMinuti()
        {
            try
            {
                // Casting a null Nullable<byte> to int throws, and the catch turns that into 0;
                // e.g. 8 and 30 give 510 minutes. A 00:00 entry also gives 0, so the result alone
                // cannot tell a midnight entry from a missing one.
                var diff = new TimeSpan((int)OraEntrata, (int)MinutiEntrata, 0);
                return diff.TotalMinutes;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Ritorna il totale dei minuti di orari uscita
        /// </summary>
        /// <returns></returns>
        public double GetUscitaTotaleMinuti()
        {
            try
            {
                // Same conversion for the exit time, e.g. 17 and 45 give 1065 minutes; a null hour
                // or minute makes the cast throw, and the method returns 0.
                var diff = new TimeSpan((int)OraUscita, (int)MinutiUscita, 0);
                return diff.TotalMinutes;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Ritornare l'ordinale per nuova ora presenza
        /// </summary>
        /// <param name="Context"></param>
        /// <returns></returns>
        public int GetNextProg(WandEfEntities Context)
        {
            // With a null context the method returns 0, a value the other branches never produce,
            // since they return at least 1.
            int nextO = 0;
            if (Context != null)
            {
                // Local holds only the OrePresenza entities this context has loaded or added, not
                // the whole table, so the number is unique only among those tracked records.
                if (Context.OrePresenza.Local.Count() == 0)
                {
                    nextO = 1;
                }
                else
                {
                    // For example, tracked records with Prog 3 and 7 give 8; records not loaded
                    // into the context are not considered.
                    nextO = Context.OrePresenza.Local.Max(x => x.Prog) + 1;
                }
            }
            return nextO;
        }
    }
#endregion Operazioni
}
