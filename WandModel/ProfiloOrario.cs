/*
 * Holds one working-time profile as an entity that also serves data binding. Every property setter
 * stores the new value and raises PropertyChanged through NotifyPropertyChanged only when the
 * value really changes. The day rows in OrarioGiornaliero and the workers in Operai are tied to
 * the profile by Entity Framework through their ProfOrarioCod codes, as configured in
 * WandEfEntities.MapModel. Scalar and nullable settings are compared by value, and the two
 * collections by reference. So only swapping a whole collection is reported here, while adding or
 * removing items is reported by the collection's own CollectionChanged event.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Working-time profile of the workers: the scheduled hours of each weekday (or the daily hours of
    /// a flexible profile) and the late-entry, early-exit and overtime rules the daily totals are
    /// computed with.
    /// </summary>
    public class ProfiloOrario : INotifyPropertyChanged
    {
        /// <summary>
        /// The collections start empty, so items can be added without a null check.
        /// </summary>
        public ProfiloOrario()
        {
            // Entity Framework also creates profiles through this parameterless constructor, so
            // loaded profiles start with the same empty collections.
            OrarioGiornaliero = new ObservableCollection<OrarioGiornaliero>();
            Operai = new ObservableCollection<Operaio>();
        }

        /// <summary>
        /// Primary key of the profile. The mapping turns off database generation for it, so the
        /// caller must assign a unique code before the profile is inserted.
        /// </summary>
        private int _Cod;
        public int Cod
        {
            get { return _Cod; }
            set
            {
                if (value != _Cod)
                {
                    _Cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Rows are keyed by profile code plus NumeroGiorno, so two rows with the same NumeroGiorno
        /// in one profile fail as a duplicate key when saved.
        /// </summary>
        private ObservableCollection<OrarioGiornaliero> _OrarioGiornaliero;
        /// <summary>
        /// One row per weekday, matched on NumeroGiorno.
        /// </summary>
        public virtual ObservableCollection<OrarioGiornaliero> OrarioGiornaliero
        {
            get { return _OrarioGiornaliero; }
            set
            {
                if (!ReferenceEquals(_OrarioGiornaliero, value))
                {
                    _OrarioGiornaliero = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Filled by Entity Framework from each worker's optional ProfOrarioCod; a worker with no
        /// code belongs to no profile.
        /// </summary>
        private ObservableCollection<Operaio> _Operai;
        /// <summary>
        /// Virtual, like OrarioGiornaliero, so Entity Framework proxy types can override the
        /// navigation.
        /// </summary>
        public virtual ObservableCollection<Operaio> Operai
        {
            get { return _Operai; }
            set
            {
                if (!ReferenceEquals(_Operai, value))
                {
                    _Operai = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Flessibile and the two weekend flags are independent booleans; the class never checks
        /// them against each other or against TotOreGiornaliereFlessibili.
        /// </summary>
        private bool _Flessibile;
        public bool Flessibile
        {
            get { return _Flessibile; }
            set
            {
                if (value != _Flessibile)
                {
                    _Flessibile = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Compared with the lifted != of double?: null to 7.5 notifies and 7.5 to 7.5 does not,
        /// but NaN notifies on every assignment because NaN never equals itself.
        /// </summary>
        private double? _TotOreGiornaliereFlessibili;
        /// <summary>
        /// Daily hours of a flexible profile, e.g. 7.5.
        /// </summary>
        public double? TotOreGiornaliereFlessibili
        {
            get { return _TotOreGiornaliereFlessibili; }
            set
            {
                if (value != _TotOreGiornaliereFlessibili)
                {
                    _TotOreGiornaliereFlessibili = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _SabatoCompresoInFlessibile;
        public bool SabatoCompresoInFlessibile
        {
            get { return _SabatoCompresoInFlessibile; }
            set
            {
                if (value != _SabatoCompresoInFlessibile)
                {
                    _SabatoCompresoInFlessibile = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _DomenicaCompresoInFlessibile;
        public bool DomenicaCompresoInFlessibile
        {
            get { return _DomenicaCompresoInFlessibile; }
            set
            {
                if (value != _DomenicaCompresoInFlessibile)
                {
                    _DomenicaCompresoInFlessibile = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _ConteggiaEntrataAnticipata;
        public bool ConteggiaEntrataAnticipata
        {
            get { return _ConteggiaEntrataAnticipata; }
            set
            {
                if (value != _ConteggiaEntrataAnticipata)
                {
                    _ConteggiaEntrataAnticipata = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Each Attivo flag sits next to its own nullable minute settings, and the setters accept
        /// any int, including negatives, without a range check.
        /// </summary>
        private bool _DifettoAttivo;
        public bool DifettoAttivo
        {
            get { return _DifettoAttivo; }
            set
            {
                if (value != _DifettoAttivo)
                {
                    _DifettoAttivo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The setter treats null and 0 as different values, so clearing a 0 to null raises a
        /// notification like any other change.
        /// </summary>
        private int? _DifettoRitardoAbbuonoMinuti;
        public int? DifettoRitardoAbbuonoMinuti
        {
            get { return _DifettoRitardoAbbuonoMinuti; }
            set
            {
                if (value != _DifettoRitardoAbbuonoMinuti)
                {
                    _DifettoRitardoAbbuonoMinuti = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _DifettoBloccoDecurtatoMinuti;
        public int? DifettoBloccoDecurtatoMinuti
        {
            get { return _DifettoBloccoDecurtatoMinuti; }
            set
            {
                if (value != _DifettoBloccoDecurtatoMinuti)
                {
                    _DifettoBloccoDecurtatoMinuti = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _RitardoAttivo;
        public bool RitardoAttivo
        {
            get { return _RitardoAttivo; }
            set
            {
                if (value != _RitardoAttivo)
                {
                    _RitardoAttivo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _RitardoAPartireDaMinuti;
        public int? RitardoAPartireDaMinuti
        {
            get { return _RitardoAPartireDaMinuti; }
            set
            {
                if (value != _RitardoAPartireDaMinuti)
                {
                    _RitardoAPartireDaMinuti = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _RitardoBloccoAggiuntivoMinuti;
        public int? RitardoBloccoAggiuntivoMinuti
        {
            get { return _RitardoBloccoAggiuntivoMinuti; }
            set
            {
                if (value != _RitardoBloccoAggiuntivoMinuti)
                {
                    _RitardoBloccoAggiuntivoMinuti = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _StraordinarioAttivo;
        public bool StraordinarioAttivo
        {
            get { return _StraordinarioAttivo; }
            set
            {
                if (value != _StraordinarioAttivo)
                {
                    _StraordinarioAttivo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The overtime minute settings are stored exactly as given; this class applies no rounding
        /// or threshold to them.
        /// </summary>
        private int? _StraordinarioSogliaMinuti;
        public int? StraordinarioSogliaMinuti
        {
            get { return _StraordinarioSogliaMinuti; }
            set
            {
                if (value != _StraordinarioSogliaMinuti)
                {
                    _StraordinarioSogliaMinuti = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _StraordinarioAbbuonoMinuti;
        public int? StraordinarioAbbuonoMinuti
        {
            get { return _StraordinarioAbbuonoMinuti; }
            set
            {
                if (value != _StraordinarioAbbuonoMinuti)
                {
                    _StraordinarioAbbuonoMinuti = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private int? _StraordinarioArrotondamentoMinuti;
        public int? StraordinarioArrotondamentoMinuti
        {
            get { return _StraordinarioArrotondamentoMinuti; }
            set
            {
                if (value != _StraordinarioArrotondamentoMinuti)
                {
                    _StraordinarioArrotondamentoMinuti = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _StraordinarioConsecutivo;
        public bool StraordinarioConsecutivo
        {
            get { return _StraordinarioConsecutivo; }
            set
            {
                if (value != _StraordinarioConsecutivo)
                {
                    _StraordinarioConsecutivo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Only the name of the changed property is sent, so changing several settings raises one
        /// event per changed property.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling setter's name, so the Cod setter
        /// raises the event for "Cod" without naming it; the null check skips the event when no
        /// handler is attached.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
