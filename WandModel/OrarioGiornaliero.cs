/*
 * Describes the scheduled hours of one weekday in a working-time profile, with each time split
 * into a nullable hour and minutes. The private TotaleMinuti turns an hour-minute pair into
 * minutes from midnight and underlies every calculation: the four Get...TotaleMinuti methods
 * return single clock times, and GetMinutiMattino and GetMinutiPomeriggio subtract entry from exit
 * to get span lengths. CheckNull tells whether the eight values form a usable schedule; since an
 * unset time turns into zero minutes, span lengths are only meaningful once it passes. Each
 * property raises PropertyChanged only on a real change.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Scheduled hours of one weekday of a working-time profile: a morning and an afternoon span, each
    /// an entry and an exit given as hour and minutes. NumeroGiorno follows DayOfWeek numbering (Sunday
    /// is 0).
    /// </summary>
    public class OrarioGiornaliero : INotifyPropertyChanged
    {
        /// <summary>
        /// Code of the working-time profile this day belongs to; NumeroGiorno then tells which
        /// weekday of it this is.
        /// </summary>
        private int _ProfOrarioCod;
        public int ProfOrarioCod
        {
            get { return _ProfOrarioCod; }
            set
            {
                if (value != _ProfOrarioCod)
                {
                    _ProfOrarioCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int _NumeroGiorno;
        public int NumeroGiorno
        {
            get { return _NumeroGiorno; }
            set
            {
                if (value != _NumeroGiorno)
                {
                    _NumeroGiorno = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Hours and minutes are nullable and stored separately; a time counts only when both of
        /// its parts are set, as TotaleMinuti shows.
        /// </summary>
        private int? _OraEntrataMattino;
        public int? OraEntrataMattino
        {
            get { return _OraEntrataMattino; }
            set
            {
                if (value != _OraEntrataMattino)
                {
                    _OraEntrataMattino = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _MinutiEntrataMattino;
        public int? MinutiEntrataMattino
        {
            get { return _MinutiEntrataMattino; }
            set
            {
                if (value != _MinutiEntrataMattino)
                {
                    _MinutiEntrataMattino = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _OraUscitaMattino;
        public int? OraUscitaMattino
        {
            get { return _OraUscitaMattino; }
            set
            {
                if (value != _OraUscitaMattino)
                {
                    _OraUscitaMattino = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _MinutiUscitaMattino;
        public int? MinutiUscitaMattino
        {
            get { return _MinutiUscitaMattino; }
            set
            {
                if (value != _MinutiUscitaMattino)
                {
                    _MinutiUscitaMattino = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _OraEntrataPomeriggio;
        public int? OraEntrataPomeriggio
        {
            get { return _OraEntrataPomeriggio; }
            set
            {
                if (value != _OraEntrataPomeriggio)
                {
                    _OraEntrataPomeriggio = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _MinutiEntrataPomeriggio;
        public int? MinutiEntrataPomeriggio
        {
            get { return _MinutiEntrataPomeriggio; }
            set
            {
                if (value != _MinutiEntrataPomeriggio)
                {
                    _MinutiEntrataPomeriggio = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _OraUscitaPomeriggio;
        public int? OraUscitaPomeriggio
        {
            get { return _OraUscitaPomeriggio; }
            set
            {
                if (value != _OraUscitaPomeriggio)
                {
                    _OraUscitaPomeriggio = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _MinutiUscitaPomeriggio;
        public int? MinutiUscitaPomeriggio
        {
            get { return _MinutiUscitaPomeriggio; }
            set
            {
                if (value != _MinutiUscitaPomeriggio)
                {
                    _MinutiUscitaPomeriggio = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Minutes from midnight of an hour and minutes; 0 when either is unset.
        /// </summary>
        private static int TotaleMinuti(int? ora, int? minuti)
        {
            // A half-filled time, such as hour 8 with no minutes, counts as 0 just like an empty
            // one, so the method never throws on a null.
            if (ora == null || minuti == null)
            {
                return 0;
            }
            // Example: 13 and 30 give 13 * 60 + 30 = 810. No range check is made, so hour 25 or
            // minutes 75 are counted as given.
            return ora.Value * 60 + minuti.Value;
        }

        /// <summary>
        /// The int minutes are widened to double, so the value is always a whole number, as 480 for
        /// 8:00.
        /// </summary>
        public double GetEntrataMattinoTotaleMinuti()
        {
            return TotaleMinuti(OraEntrataMattino, MinutiEntrataMattino);
        }

        public double GetUscitaMattinoTotaleMinuti()
        {
            return TotaleMinuti(OraUscitaMattino, MinutiUscitaMattino);
        }

        public double GetEntrataPomeriggioTotaleMinuti()
        {
            return TotaleMinuti(OraEntrataPomeriggio, MinutiEntrataPomeriggio);
        }

        /// <summary>
        /// Afternoon exit as minutes from midnight, as 1080 for 18:00; 0 when either part is unset.
        /// </summary>
        public double GetUscitaPomeriggioTotMinuti()
        {
            return TotaleMinuti(OraUscitaPomeriggio, MinutiUscitaPomeriggio);
        }

        /// <summary>
        /// Scheduled minutes of the morning span (8:00-12:00 gives 240); 0 when it is unset.
        /// </summary>
        public int GetMinutiMattino()
        {
            // Exit minus entry: 8:15 to 12:30 gives 750 - 495 = 255. With only the entry set the
            // result turns negative, as 0 - 495 = -495, and an exit earlier than the entry is
            // negative too.
            return TotaleMinuti(OraUscitaMattino, MinutiUscitaMattino) - TotaleMinuti(OraEntrataMattino, MinutiEntrataMattino);
        }

        /// <summary>
        /// Scheduled minutes of the afternoon span; 0 when it is unset.
        /// </summary>
        public int GetMinutiPomeriggio()
        {
            // Same subtraction for the afternoon: 14:00 to 18:00 gives 1080 - 840 = 240 minutes.
            return TotaleMinuti(OraUscitaPomeriggio, MinutiUscitaPomeriggio) - TotaleMinuti(OraEntrataPomeriggio, MinutiEntrataPomeriggio);
        }

        /// <summary>
        /// True when the schedule is filled in properly: at least one span is set, and each span
        /// has all or none of its hours and minutes.
        /// </summary>
        public bool CheckNull()
        {
            // A span is complete only when all four of its values are set.
            bool mattino = OraEntrataMattino != null && MinutiEntrataMattino != null && OraUscitaMattino != null && MinutiUscitaMattino != null;
            bool pomeriggio = OraEntrataPomeriggio != null && MinutiEntrataPomeriggio != null && OraUscitaPomeriggio != null && MinutiUscitaPomeriggio != null;
            // A span is empty when all four of its values are null; any mix of set and unset
            // values makes it neither complete nor empty.
            bool mattinoVuoto = OraEntrataMattino == null && MinutiEntrataMattino == null && OraUscitaMattino == null && MinutiUscitaMattino == null;
            bool pomeriggioVuoto = OraEntrataPomeriggio == null && MinutiEntrataPomeriggio == null && OraUscitaPomeriggio == null && MinutiUscitaPomeriggio == null;
            // Example: a complete morning of 8:00-12:00 with an all-null afternoon passes; a day
            // with both spans empty fails the first term, and an afternoon with only its entry
            // hour set fails the last.
            return (mattino || pomeriggio) && (mattino || mattinoVuoto) && (pomeriggio || pomeriggioVuoto);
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
