/*
 * Computes daily attendance totals per worker from entry and exit stamps held in an Entity
 * Framework context, and fills in absence totals for days that have no stamps. CalcolaTotali loads
 * the needed sets into the context's Local views, filters working-type stamps by date and an
 * optional worker, and sorts them by worker and date. It then passes them, with a list of calendar
 * days, to CalcolaTotaliPresenze. That method groups adjacent stamps of the same worker and date
 * into one TotaleOreGiornaliere, adjusts the times against the worker's schedule profile and
 * closes each group with BilanciaTotaleGiornaliero. Worker-day pairs that got no total from stamps
 * go on to CalcolaAssenze. All lookups run over Local, and nothing is persisted unless
 * CalcolaTotali is asked to save.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;


namespace WandModel
{
    public class CalcolaTotaliOrePresenzaGiornalieri
    {
        /// <summary>
        /// Turns a quantity of minutes into a whole Int32 by formatting TimeSpan.TotalMinutes as
        /// text and parsing it back. A whole value such as 90 returns 90. A fractional one such as
        /// 7.5 formats with a decimal separator, so TryParse fails and 0 is returned. Values that
        /// TimeSpan cannot hold throw inside FromMinutes and also give 0.
        /// </summary>
        public static Int32 GetMinutiFromQta(Double Qta)
        {
            try
            {
                TimeSpan Time = TimeSpan.FromMinutes(Qta);
                Int32 iRet;
                Int32.TryParse(Time.TotalMinutes.ToString(), out iRet);
                return iRet;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Uses the same text round trip as GetMinutiFromQta, starting from hours: 7.5 hours gives
        /// 450 minutes. 0.01 hours gives 0.6 minutes, which fails the integer parse and yields 0.
        /// Overflowing or non-numeric input is caught and also yields 0.
        /// </summary>
        public static Int32 GetMinutiFromOre(Double Ore)
        {
            try
            {
                TimeSpan Time = TimeSpan.FromHours(Ore);
                Int32 iRet;
                Int32.TryParse(Time.TotalMinutes.ToString(), out iRet);
                return iRet;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// Converts a clock time given as hours, minutes and seconds into minutes with a fractional
        /// part, read back through text in the current culture; 1, 30, 30 gives 90.5. Parts outside
        /// the TimeSpan range make the constructor throw, and the catch returns 0.
        /// </summary>
        public static Double GetQtaFromOrario(int Ore, int Minuti, int Secondi)
        {
            try
            {
                Double dRet;
                Double.TryParse((new TimeSpan(Ore, Minuti, Secondi)).TotalMinutes.ToString(), out dRet);
                return dRet;
            }
            catch (Exception)
            {
                return 0;
            }
        }

        /// <summary>
        /// DataContext is passed by ref because a null context is replaced with a new
        /// WandEfEntities, which the caller then receives. Returns false when the totals step or
        /// the save reports failure. Any exception is rethrown as a new Exception that carries only
        /// the original message, prefixed with the method path; the original exception object is
        /// not attached.
        /// </summary>
        public static bool CalcolaTotali(ref WandEfEntities DataContext, DateTime? DataInizio, DateTime? DataFine, Operaio Ope, Boolean SaveChanges)
        {
            int TipologiaOrePresLavorativa;
            List<DateTime> Lgiorni = new List<DateTime>();

            try
            {
                if (DataContext == null)
                {
                    DataContext = new WandEfEntities();
                }

                // Each set is loaded only when its Local view is empty. If some rows of a set are
                // already tracked, no load happens and the queries below see only those tracked
                // rows. Include pulls the related workers and profiles in the same query.
                if (DataContext.OrePresenza.Local == null || DataContext.OrePresenza.Local.Count == 0)
                {
                    DataContext.OrePresenza.Include("Operai").Load();
                }
                if (DataContext.TotaliOreGiornaliere.Local == null || DataContext.TotaliOreGiornaliere.Local.Count == 0)
                {
                    DataContext.TotaliOreGiornaliere.Load();
                }
                if (DataContext.ProfiliOrario.Local == null || DataContext.ProfiliOrario.Local.Count == 0)
                {
                    DataContext.ProfiliOrario.Include("Operai").Load();
                }
                if (DataContext.Operai.Local == null || DataContext.Operai.Local.Count == 0)
                {
                    DataContext.Operai.Include("ProfiliOrario").Load();
                }
                if (DataContext.TipologieOraPresenza.Local == null || DataContext.TipologieOraPresenza.Local.Count == 0)
                {
                    DataContext.TipologieOraPresenza.Load();
                }
                if (DataContext.Festivita.Local == null || DataContext.Festivita.Local.Count == 0)
                {
                    DataContext.Festivita.Load();
                }

                // Takes the first presence type with Cod 1 and reads back its Cod, so the value is
                // 1 when such a row is loaded. With no matching row, indexing the empty list
                // throws and the catch rethrows it.
                TipologiaOrePresLavorativa = DataContext.TipologieOraPresenza.Local.Where(x => x.Cod == 1).ToList()[0].Cod;

                List<OraPresenza> LOrePres;

                // Only stamps whose reason belongs to that type are kept. A valid range filters on
                // both bounds, inclusive. An end before the start, or no end, falls to the
                // start-only filter, and no start takes every stamp. Stamps with a null Data fail
                // any date comparison and drop out of the first two branches. The worker-then-date
                // order is required, because CalcolaTotaliPresenze ends a day group only when
                // adjacent stamps differ in date or worker.
                if (DataInizio != null && DataFine != null && DataFine >= DataInizio)
                {
                    LOrePres = DataContext.OrePresenza.Local.Where(orepres => orepres.Data <= DataFine && orepres.Data >= DataInizio
                        && orepres.CausaliOrePresenza.TipolOrePresenzaCod == TipologiaOrePresLavorativa).OrderBy(orepres => orepres.OpeKey).ThenBy(orepres => orepres.Data).ToList();
                }
                else if (DataInizio != null)
                {
                    LOrePres = DataContext.OrePresenza.Local.Where(orepres => orepres.Data >= DataInizio
                        && orepres.CausaliOrePresenza.TipolOrePresenzaCod == TipologiaOrePresLavorativa).OrderBy(orepres => orepres.OpeKey).ThenBy(orepres => orepres.Data).ToList();
                }
                else
                {
                    LOrePres = DataContext.OrePresenza.Local.Where(orepres => orepres.CausaliOrePresenza.TipolOrePresenzaCod == TipologiaOrePresLavorativa).OrderBy(orepres => orepres.OpeKey).ThenBy(orepres => orepres.Data).ToList();
                }

                // The day list is built only for a valid range, with one entry per day inclusive,
                // so 1 to 3 March gives three days. Each entry keeps the time part of DataInizio
                // and is later matched against totals by exact DateTime equality. Otherwise the
                // list stays empty and no absences are computed.
                if (DataInizio != null && DataFine != null && DataFine >= DataInizio)
                {
                    for (DateTime Data = DataInizio.Value; Data <= DataFine.Value; Data = Data.AddDays(1))
                    {
                        Lgiorni.Add(Data);
                    }
                }

                // The worker filter narrows only the stamps. The day list is not tied to Ope, and
                // CalcolaTotaliPresenze pairs each day with every non-deleted worker when it
                // computes absences.
                if (Ope != null)
                {
                    LOrePres = LOrePres.Where(x => x.OpeKey == Ope.Key).ToList();
                }

                // A false result from the totals step is passed up before any save is attempted.
                if (!CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotaliPresenze(ref DataContext, LOrePres, Lgiorni))
                {
                    return false;
                }

                // With SaveChanges false, the new and changed totals stay in the context for the
                // caller to save. A result of -1 is the only failure signal taken from the save.
                if (SaveChanges && DataContext.SaveChanges() == -1)
                {
                    return false;
                }

                return true;
            }
            catch (Exception ex)
            {
                // Callers get a plain Exception whose message starts with the method path,
                // whatever the original exception type was.
                throw new Exception(string.Format("WandModel.CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotali:\n{0}", ex.Message));
            }
        }

        /// <summary>
        /// Computes absence totals for the given date and worker-key pairs from each worker's
        /// schedule profile, without reading stamps. Stored totals are reused and reset, and new
        /// ones are added to Local. When CreaTimbratureMancanti is true and a reason is given, a
        /// working stamp covering the missing minutes is also added. Any exception, including a
        /// worker key that is absent from the worker list, makes it return false instead of
        /// throwing.
        /// </summary>
        public static bool CalcolaAssenze(ref WandEfEntities zenbeRenEntitiesGestionePersonale, List<KeyValuePair<DateTime, int>> LGiorniOperai, List<Operaio> Operai, bool CreaTimbratureMancanti, CausaleOrePresenza CauOrePres)
        {
            Double MinutiEntrataLavMat = 0;
            Double MinutiEntrataLavPom = 0;
            Double MinutiUscitaLavMat = 0;
            Double MinutiUscitaLavPom = 0;

            List<TotaleOreGiornaliere> LTotaliOre = null;
            List<OrarioGiornaliero> LOrarioGiorn = null;

            TotaleOreGiornaliere TotaleOre = null;
            OrarioGiornaliero OrarioGiorn = null;

            List<Festivita> Lfestivita = null;

            ProfiloOrario ProfOrario = null;

            List<Operaio> LOpe = null;

            try
            {
                // Loads reasons, holidays and totals only when their Local views are empty.
                // Workers are not loaded here, so with Operai null the worker list comes from
                // whatever Operai.Local already holds.
                if (zenbeRenEntitiesGestionePersonale.CausaliOrePresenza.Local == null || zenbeRenEntitiesGestionePersonale.CausaliOrePresenza.Local.Count == 0)
                {
                    zenbeRenEntitiesGestionePersonale.CausaliOrePresenza.Load();
                }
                if (zenbeRenEntitiesGestionePersonale.Festivita.Local == null || zenbeRenEntitiesGestionePersonale.Festivita.Local.Count == 0)
                {
                    zenbeRenEntitiesGestionePersonale.Festivita.Load();
                }
                if (zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local == null || zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local.Count == 0)
                {
                    zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Load();
                }

                Lfestivita = zenbeRenEntitiesGestionePersonale.Festivita.Local.ToList();
                LOpe = new List<Operaio>();

                // A caller-supplied list replaces the lookup; otherwise every tracked worker that
                // is not deleted is used.
                if (Operai != null)
                {
                    LOpe = Operai;
                }
                else
                {
                    LOpe = zenbeRenEntitiesGestionePersonale.Operai.Local.Where(x => x.FlagCancellato == false).ToList();
                }

                // Each pair holds a date as Key and a worker key as Value. Pairs are handled one
                // by one, and a duplicate pair is processed again.
                foreach (KeyValuePair<DateTime, int> GiornoOpe in LGiorniOperai)
                {
                    // Looks up a stored total for the same date and worker by exact date equality.
                    // The first match is reused; otherwise a new unsaved total is created and
                    // attached further down.
                    LTotaliOre = zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local.Where(d => d.Data == GiornoOpe.Key && d.OpeKey == GiornoOpe.Value).ToList();
                    if (LTotaliOre.Count > 0)
                    {
                        TotaleOre = LTotaliOre[0];
                    }
                    else
                    {
                        TotaleOre = new TotaleOreGiornaliere();
                    }

                    // A total marked as modified by the user is left untouched and the pair is
                    // skipped. A null flag is treated like false.
                    if (TotaleOre.ModificatoDaUtente != null)
                    {
                        if (TotaleOre.ModificatoDaUtente.Value)
                        {
                            continue;
                        }
                    }

                    // Resets the per-pair minutes. The blank OrarioGiornaliero is used when the
                    // profile has no schedule for that weekday.
                    MinutiEntrataLavMat = MinutiEntrataLavPom = MinutiUscitaLavMat = MinutiUscitaLavPom = 0;
                    OrarioGiorn = new OrarioGiornaliero();

                    // Takes the first worker in the list with this key; a key with no match throws
                    // on the index, and the method returns false. AzzeraValori then clears the
                    // total before it is recomputed.
                    ProfOrario = LOpe.Where(x => x.Key == GiornoOpe.Value).ToList()[0].ProfiliOrario;
                    TotaleOre.AzzeraValori();

                    if (ProfOrario != null)
                    {
                        // Schedules are matched on NumeroGiorno against DayOfWeek as an integer,
                        // so Sunday is 0 and Saturday is 6.
                        LOrarioGiorn = ProfOrario.OrarioGiornaliero.Where(x => x.NumeroGiorno == Convert.ToInt32(GiornoOpe.Key.DayOfWeek)).ToList();

                        if (LOrarioGiorn.Count > 0)
                        {
                            OrarioGiorn = LOrarioGiorn[0];
                        }

                        // Holidays are matched on day and month only, so a holiday applies in
                        // every year. On a holiday the zeroed total gets its date and worker and
                        // is added to Local, and the pair is finished, so no stamp is created for
                        // it.
                        if (Lfestivita.Where(d => d.Giorno == GiornoOpe.Key.Day && d.Mese == GiornoOpe.Key.Month).ToList().Count > 0)
                        {
                            //Si tratta di un giorno festivo
                            //Assegno le stesso totali dopo che sono stati azzerati e continuo
                            TotaleOre.Data = GiornoOpe.Key;
                            TotaleOre.OpeKey = GiornoOpe.Value;
                            zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local.Add(TotaleOre);
                            continue;
                        }
                        else if (ProfOrario.Flessibile)
                        {
                            //Se è un orario flessibile assegno solo l'assenza
                            //se è sabato o domenica ed il profilo orario non include sabo o dome assegno 0 ore
                            TotaleOre.AssenzaMinuti = Convert.ToInt32(CalcolaTotaliOrePresenzaGiornalieri.GetMinutiFromOre(ProfOrario.TotOreGiornaliereFlessibili.Value));

                            // The absence has just been set to the whole flexible target, e.g. 7.5
                            // hours gives 450 minutes. A Saturday or Sunday not included in the
                            // flexible week resets it to 0. A null target makes .Value throw, and
                            // the method returns false.
                            if (GiornoOpe.Key.DayOfWeek == DayOfWeek.Saturday && ProfOrario.SabatoCompresoInFlessibile == false)
                            {
                                TotaleOre.AssenzaMinuti = 0;
                            }
                            if (GiornoOpe.Key.DayOfWeek == DayOfWeek.Sunday && ProfOrario.DomenicaCompresoInFlessibile == false)
                            {
                                TotaleOre.AssenzaMinuti = 0;
                            }
                        }
                        else
                        {
                            // OrarioGiorn is never null here, because it was assigned above. For a
                            // fixed profile the absence is the scheduled time of the day:
                            // 8:00-12:00 and 13:00-17:00 give (720 - 480) + (1020 - 780) = 480
                            // minutes. A weekday without a schedule uses the blank
                            // OrarioGiornaliero's values.
                            if (OrarioGiorn != null)
                            {
                                MinutiEntrataLavMat = OrarioGiorn.GetEntrataMattinoTotaleMinuti();
                                MinutiEntrataLavPom = OrarioGiorn.GetEntrataPomeriggioTotaleMinuti();
                                MinutiUscitaLavMat = OrarioGiorn.GetUscitaMattinoTotaleMinuti();
                                MinutiUscitaLavPom = OrarioGiorn.GetUscitaPomeriggioTotMinuti();

                                TotaleOre.AssenzaMinuti = Convert.ToInt32(MinutiUscitaLavMat - MinutiEntrataLavMat + (MinutiUscitaLavPom - MinutiEntrataLavPom));
                            }
                        }
                    }

                    // Only totals created in this call are attached here. A worker without a
                    // profile still gets a zeroed total for the day.
                    if (LTotaliOre.Count == 0)
                    {
                        TotaleOre.Data = GiornoOpe.Key;
                        TotaleOre.OpeKey = GiornoOpe.Value;
                        zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local.Add(TotaleOre);
                    }

                    // The created stamp starts at 8:00 and ends after the absence. An absence of
                    // 480 minutes gives an exit hour of 8 + 480 / 60 = 16 and minutes of 480 % 60
                    // = 0, so 16:00; 450 gives 15:30. The stamp goes into OrePresenza, not into
                    // the totals.
                    if (CreaTimbratureMancanti == true && CauOrePres != null && TotaleOre.AssenzaMinuti > 0)
                    {
                        //Aggiungo la giornata lavorativa con le ore mancanti rispetto a quelle previste dal profilo orario
                        OraPresenza NuovoGiornoLav = new OraPresenza();
                        NuovoGiornoLav.CausaliOrePresenza = CauOrePres;
                        NuovoGiornoLav.Data = TotaleOre.Data;
                        NuovoGiornoLav.OpeKey = TotaleOre.OpeKey;
                        NuovoGiornoLav.OraEntrata = 8;
                        NuovoGiornoLav.MinutiEntrata = 0;
                        NuovoGiornoLav.OraUscita = (byte)(NuovoGiornoLav.OraEntrata.Value + TotaleOre.AssenzaMinuti.Value / 60);
                        NuovoGiornoLav.MinutiUscita = (byte)(TotaleOre.AssenzaMinuti.Value % 60);

                        zenbeRenEntitiesGestionePersonale.OrePresenza.Add(NuovoGiornoLav);
                    }
                }
            }
            catch (Exception)
            {
                // Any failure in the loop returns false. Totals changed or added before the
                // failure stay in the context.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Loads every set that CalcolaTotaliPresenze reads, each only when its Local view is
        /// empty, so a call after CalcolaTotali does not query again. The context is passed by ref
        /// but is never replaced here.
        /// </summary>
        private static void LoadEntities(ref WandEfEntities zenbeRenEntitiesGestionePersonale)
        {
            if (zenbeRenEntitiesGestionePersonale.OrePresenza.Local == null || zenbeRenEntitiesGestionePersonale.OrePresenza.Local.Count == 0)
            {
                zenbeRenEntitiesGestionePersonale.OrePresenza.Load();
            }
            if (zenbeRenEntitiesGestionePersonale.ProfiliOrario.Local == null || zenbeRenEntitiesGestionePersonale.ProfiliOrario.Local.Count == 0)
            {
                zenbeRenEntitiesGestionePersonale.ProfiliOrario.Include("Operai").Load();
            }
            if (zenbeRenEntitiesGestionePersonale.Operai.Local == null || zenbeRenEntitiesGestionePersonale.Operai.Local.Count == 0)
            {
                zenbeRenEntitiesGestionePersonale.Operai.Include("ProfiliOrario").Load();
            }
            if (zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local == null || zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local.Count == 0)
            {
                zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Load();
            }
            if (zenbeRenEntitiesGestionePersonale.Festivita.Local == null || zenbeRenEntitiesGestionePersonale.Festivita.Local.Count == 0)
            {
                zenbeRenEntitiesGestionePersonale.Festivita.Load();
            }
            if (zenbeRenEntitiesGestionePersonale.TipologieOraPresenza.Local == null || zenbeRenEntitiesGestionePersonale.TipologieOraPresenza.Local.Count == 0)
            {
                zenbeRenEntitiesGestionePersonale.TipologieOraPresenza.Load();
            }
        }

        /// <summary>
        /// Keeps one TotaleOreGiornaliere per worker and date while walking the stamps in list
        /// order. A group is balanced only when the next group starts or the loop ends, using the
        /// profile and schedule that were in force for that group. Stored totals are recomputed
        /// from their stamps unless the user modified them. Exceptions are rethrown with only their
        /// message.
        /// </summary>
        public static bool CalcolaTotaliPresenze(ref WandEfEntities zenbeRenEntitiesGestionePersonale, List<OraPresenza> LOrePres, List<DateTime> LGiorni)
        {
            Boolean NuovoGiorno = false;
            Boolean CambioGiorno = false;
            Boolean OrarioNormale = true;
            Boolean TimbratureConformiAllOrario = true;

            List<TotaleOreGiornaliere> LTotaliOrePres = new List<TotaleOreGiornaliere>();
            List<TotaleOreGiornaliere> LTotaliOre = null;

            TotaleOreGiornaliere TotaleOre = null;
            TipologiaOraPresenza TipolLavorativa;

            OrarioGiornaliero OrarioGiorn = null;
            OrarioGiornaliero OrarioGiorno = null;

            List<OrarioGiornaliero> LOrarioGiorn = null;

            ProfiloOrario Profilo = null;
            ProfiloOrario ProfiloOld = null;

            List<Operaio> LOpe = null;
            List<Festivita> Lfestivita = null;

            Operaio Ope;
            // DataOld and OpeKeyOld hold the date and worker of the last stamp that reached the
            // end of the loop body. Null and -1 mean that no stamp has done so yet.
            DateTime? DataOld = null;
            int OpeKeyOld = -1;

            Double MinutiEntrataLavMat = 0;
            Double MinutiEntrataLavPom = 0;
            Double MinutiUscitaLavMat = 0;
            Double MinutiUscitaLavPom = 0;

            Double usciPrevMinuti = 0;
            Double entrPrevMinuti = 0;

            int usciNewOre = 0;
            int usciNewMinOre = 0;
            int entrNewOre = 0;
            int entrNewMinuti = 0;

            TimeSpan usciPrev;
            TimeSpan entrPrev;
            TimeSpan abbuono;
            // Minutes by which the day's early entry was moved forward to the scheduled entry;
            // passed to BilanciaTotaleGiornaliero.
            Double DiffEntrAntic = 0;

            // Collects the worker-day pairs that got a total from stamps, so that the absence pass
            // at the end leaves them out.
            List<KeyValuePair<DateTime, int>> Complemento = new List<KeyValuePair<DateTime, int>>();

            // Overtime minutes accumulated over the stamps of the current day group; reset
            // whenever a new group starts.
            Double StraordinarioMinuti = 0;

            try
            {
                // Makes sure every set read below is loaded, so the method also works when it is
                // called without CalcolaTotali.
                LoadEntities(ref zenbeRenEntitiesGestionePersonale);

                // The working presence type is taken as the first one with Cod 1, and stamps are
                // later compared with this instance by reference.
                TipolLavorativa = zenbeRenEntitiesGestionePersonale.TipologieOraPresenza.Local.Where(x => x.Cod == 1).ToList()[0];

                Lfestivita = zenbeRenEntitiesGestionePersonale.Festivita.Local.ToList();

                // The group logic below assumes that a worker's stamps for the same day are
                // adjacent in the list.
                foreach (var OrePres in LOrePres)
                {
                    // SquadraturaEntrata and SquadraturaUscita start at 0 for a missing or 0:00
                    // time and at 1 otherwise. The fixed-schedule checks below may raise them to 2
                    // or 4.
                    if ((OrePres.OraEntrata ?? 0) == 0 && (OrePres.MinutiEntrata ?? 0) == 0)
                    {
                        OrePres.SquadraturaEntrata = 0;
                    }
                    else
                    {
                        OrePres.SquadraturaEntrata = 1;
                    }

                    if ((OrePres.OraUscita ?? 0) == 0 && (OrePres.MinutiUscita ?? 0) == 0)
                    {
                        OrePres.SquadraturaUscita = 0;
                    }
                    else
                    {
                        OrePres.SquadraturaUscita = 1;
                    }

                    // NuovoGiorno is set per stamp; true makes this stamp's rounding and overtime
                    // treat the day as non-working.
                    NuovoGiorno = false;
                    // A deleted or unknown worker makes the stamp be skipped entirely, without
                    // updating the group keys.
                    LOpe = zenbeRenEntitiesGestionePersonale.Operai.Local.Where(x => x.Key == OrePres.OpeKey && x.FlagCancellato == false).ToList();

                    if (LOpe.Count > 0)
                    {
                        Ope = LOpe[0];

                        if (Ope == null)
                        {
                            return false;
                        }

                        // ProfiloOld keeps the previous stamp's profile, so the group being closed
                        // is balanced with its own worker's profile rather than the new one.
                        ProfiloOld = Profilo;
                        Profilo = Ope.ProfiliOrario;

                        // A stamp counts only when the worker has a profile that is flexible or
                        // has at least one weekday schedule.
                        if (Profilo != null && (Profilo.OrarioGiornaliero.Count > 0 || Profilo.Flessibile))
                        {
                            // For a fixed profile with no schedule on this weekday, NuovoGiorno
                            // marks the day as non-working, so its time counts raw and as overtime
                            // below. A flexible profile leaves OrarioGiorn unchanged.
                            LOrarioGiorn = Profilo.OrarioGiornaliero.Where(x => x.NumeroGiorno == Convert.ToInt32(OrePres.Data.Value.DayOfWeek)).ToList();
                            // OrarioGiorno keeps the schedule used for the previous stamp before
                            // OrarioGiorn is replaced, so closing the previous group uses that
                            // group's schedule.
                            OrarioGiorno = OrarioGiorn;
                            if (LOrarioGiorn.Count == 0 && !Profilo.Flessibile)
                            {
                                NuovoGiorno = true;
                            }
                            else
                            {
                                if (!Profilo.Flessibile)
                                {
                                    OrarioGiorn = LOrarioGiorn[0];
                                }
                            }

                            // A holiday matched by day and month also marks the day as
                            // non-working.
                            if (Lfestivita.Where(d => d.Giorno == OrePres.Data.Value.Day && d.Mese == OrePres.Data.Value.Month).ToList().Count > 0)
                            {
                                NuovoGiorno = true;
                            }

                            // Stored totals are searched together with those created earlier in
                            // this run, which reach Local only after the loop. This way a
                            // worker-day that is reached again does not get a second total.
                            LTotaliOre = zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local.Concat(LTotaliOrePres).Where(d => d.Data == OrePres.Data && d.OpeKey == OrePres.OpeKey).ToList();

                            // A group ends when the date changes or the worker Key changes. On the
                            // very first record it also ends when a total already exists for that
                            // day. If the first record has no stored total, CambioGiorno stays
                            // false and a fresh total is created further down.
                            CambioGiorno = (DataOld == null && LTotaliOre != null && LTotaliOre.Count > 0)
                                || (DataOld != null && DataOld != OrePres.Data)
                                || (OpeKeyOld != -1 && Ope.Key != OpeKeyOld);

                            // Closing the previous group: its total is balanced only when its
                            // ModificatoDaUtente flag is set and false.
                            if (CambioGiorno)
                            {
                                //Monitoro che il cambio di Giorno, fra una presenza e l'altra, faccia scattare il DAO, il cambio di Giorno che individuo mi fa capire se devo proseguire col giorno già trovato o se devo aggiungerlo
                                //Potrebbe trovarmi in un cambio di giorno con un turno notturno di giorno precedente, creando un nuovo DAO, lo scambio lo individuo quando la data è uguale al giorno precedente e non posso effettuare la query per DB 
                                if (TotaleOre != null)
                                {
                                    if (TotaleOre.ModificatoDaUtente != null)
                                    {
                                        if (!TotaleOre.ModificatoDaUtente.Value)
                                        {
                                            CalcolaTotaliOrePresenzaGiornalieri.BilanciaTotaleGiornaliero(ProfiloOld, ref TotaleOre, OrarioGiorno, Convert.ToInt32(StraordinarioMinuti), Lfestivita, TimbratureConformiAllOrario, DiffEntrAntic);
                                        }
                                    }
                                }
                                // Conformity and the early-entry difference apply per day, so they
                                // restart with each group.
                                TimbratureConformiAllOrario = true;
                                DiffEntrAntic = 0;

                                // A stored total for the new day is reused and recorded in
                                // Complemento, so CalcolaAssenze leaves that pair alone. Without
                                // one, TotaleOre becomes null and a new total is created below.
                                if (LTotaliOre != null && LTotaliOre.Count > 0)
                                {
                                    TotaleOre = LTotaliOre[0];

                                    Complemento.Add(new KeyValuePair<DateTime, int>(TotaleOre.Data, TotaleOre.OpeKey));
                                }
                                else
                                {
                                    TotaleOre = null;
                                }
                            }

                            // A reused total must carry a ModificatoDaUtente value, since a null
                            // value throws. When the flag is true the stamp is skipped and the
                            // group keys are not updated, so the next stamp again counts as a
                            // change of day.
                            if (TotaleOre != null)
                            {
                                if (TotaleOre.ModificatoDaUtente.Value)
                                {
                                    continue;
                                }
                            }
                            else if ((TotaleOre == null))
                            {
                                // A new total starts zeroed for this worker and date. It goes into
                                // LTotaliOrePres rather than Local, is recorded in Complemento,
                                // and resets the overtime accumulator.
                                TotaleOre = new TotaleOreGiornaliere();
                                TotaleOre.AzzeraValori();
                                TotaleOre.OpeKey = OrePres.OpeKey;
                                TotaleOre.Data = OrePres.Data.Value;
                                LTotaliOrePres.Add(TotaleOre);
                                Complemento.Add(new KeyValuePair<DateTime, int>(TotaleOre.Data, TotaleOre.OpeKey));
                                StraordinarioMinuti = 0;
                            }

                            if (!TotaleOre.ModificatoDaUtente.Value)
                            {
                                // On a change of day, a reused stored total is recomputed from
                                // scratch from the stamps, and the overtime accumulator restarts.
                                if (CambioGiorno == true)
                                {
                                    TotaleOre.AzzeraValori();
                                    StraordinarioMinuti = 0;
                                }

                                // Only stamps whose reason has the working type count, and only
                                // when all four time parts are set. Skipped stamps leave the group
                                // keys unchanged.
                                if (OrePres.CausaliOrePresenza == null || OrePres.CausaliOrePresenza.TipologieOrePresenza == null || OrePres.CausaliOrePresenza.TipologieOrePresenza != TipolLavorativa)
                                {
                                    continue;
                                }

                                if (OrePres.OraEntrata == null)
                                {
                                    continue;
                                }
                                if (OrePres.MinutiEntrata == null)
                                {
                                    continue;
                                }

                                if (OrePres.OraUscita == null)
                                {
                                    continue;
                                }
                                if (OrePres.MinutiUscita == null)
                                {
                                    continue;
                                }

                                // Raw minutes of this stamp are added to MatematicoMinuti before
                                // any profile rule: 8:05 to 12:10 gives 730 - 485 = 245.
                                Double entrTot = OrePres.GetEntrataTotaleMinuti();
                                Double usciTot = OrePres.GetUscitaTotaleMinuti();
                                Double tot = (usciTot - entrTot);

                                TotaleOre.MatematicoMinuti = TotaleOre.MatematicoMinuti + (int)tot;

                                // A flexible profile needs a daily target; without one the stamp
                                // adds only raw minutes. Otherwise the rounded total follows the
                                // raw one, and absence, discrepancy and overtime are left to
                                // BilanciaTotaleGiornaliero.
                                if (Profilo.Flessibile)
                                {
                                    if (Profilo.TotOreGiornaliereFlessibili == null) //ORE minuti da calcolare per flessibilità
                                    {
                                        continue;
                                    }

                                    if (TotaleOre.Data.DayOfWeek == DayOfWeek.Saturday && Profilo.SabatoCompresoInFlessibile == false) //calcolo sabato
                                    {
                                        NuovoGiorno = true;
                                    }
                                    if (TotaleOre.Data.DayOfWeek == DayOfWeek.Sunday && Profilo.DomenicaCompresoInFlessibile == false) //calcolo domenica
                                    {
                                        NuovoGiorno = true;
                                    }

                                    TotaleOre.AssenzaMinuti = TotaleOre.ScartoMinuti = TotaleOre.StraordinarioMinuti = 0;
                                    TotaleOre.ArrotondatoMinuti = TotaleOre.MatematicoMinuti;
                                }
                                else
                                {
                                    // Each fixed-profile stamp is compared with one half of the
                                    // day's schedule: the morning by default, or the afternoon
                                    // when the check below says so.
                                    OrarioNormale = true;

                                    if (NuovoGiorno == false)
                                    {
                                        // Conformity is ANDed over the day's stamps, so one stamp
                                        // that spans the break marks the whole day.
                                        // BilanciaTotaleGiornaliero then balances that day by a
                                        // plain comparison with the scheduled minutes.
                                        TimbratureConformiAllOrario &= TimbraturaConformeAllOrario(OrePres, OrarioGiorn);

                                        // Only hours are compared: with a scheduled morning exit
                                        // at 12:30, an entry at 12:10 already counts as afternoon,
                                        // while 11:55 counts as morning.
                                        if (OrarioGiorn.OraUscitaMattino != null && OrePres.OraEntrata >= OrarioGiorn.OraUscitaMattino)
                                        {
                                            OrarioNormale = false; //Se l'entrata considerata è quella del pomeriggio
                                        }

                                        MinutiEntrataLavMat = OrarioGiorn.GetEntrataMattinoTotaleMinuti();
                                        MinutiEntrataLavPom = OrarioGiorn.GetEntrataPomeriggioTotaleMinuti();
                                        MinutiUscitaLavMat = OrarioGiorn.GetUscitaMattinoTotaleMinuti();
                                        MinutiUscitaLavPom = OrarioGiorn.GetUscitaPomeriggioTotMinuti();

                                        // Working copies of the stamp times, which the tolerance
                                        // rules below adjust; the stamp's own hour and minute
                                        // fields stay as stamped.
                                        usciNewOre = OrePres.OraUscita.Value;
                                        usciNewMinOre = OrePres.MinutiUscita.Value;
                                        entrNewOre = OrePres.OraEntrata.Value;
                                        entrNewMinuti = OrePres.MinutiEntrata.Value;

                                        if (OrarioNormale)
                                        {
                                            usciPrevMinuti = MinutiUscitaLavMat;
                                            entrPrevMinuti = MinutiEntrataLavMat;
                                        }
                                        else
                                        {
                                            usciPrevMinuti = MinutiUscitaLavPom;
                                            entrPrevMinuti = MinutiEntrataLavPom;
                                        }

                                        // When early entry is not counted, the entry is moved to
                                        // the scheduled one: scheduled 8:00 (480) and stamped 7:45
                                        // (465) give DiffEntrAntic 15 and an entry of 8:00. Each
                                        // such stamp overwrites DiffEntrAntic, so only the last
                                        // one of the day reaches the balance.
                                        if (!Profilo.ConteggiaEntrataAnticipata && entrTot < entrPrevMinuti)
                                        {
                                            DiffEntrAntic = entrPrevMinuti - entrTot;
                                            entrTot = entrPrevMinuti;
                                            entrNewOre = (int)entrPrevMinuti / 60;
                                            entrNewMinuti = Convert.ToInt32(entrPrevMinuti % 60);
                                        }

                                        // An exit before the scheduled one gets code 2, whether or
                                        // not the shortfall rules below apply.
                                        if (usciTot < usciPrevMinuti)
                                        {
                                            OrePres.SquadraturaUscita = 2;
                                        }

                                        // Early-exit tolerance compares the stamped exit plus
                                        // DifettoRitardoAbbuonoMinuti with the scheduled exit.
                                        // Take scheduled 12:00, tolerance 10 and block 15. At
                                        // 11:52 the sum is 12:02, which reaches 720, so the exit
                                        // is reset to 12:00 with code 2. At 11:40 the sum is
                                        // 11:50, still short, so the minutes are cut to a multiple
                                        // of 15, giving 11:30 with code 4.
                                        if (Profilo.DifettoAttivo)
                                        {
                                            if (Profilo.DifettoRitardoAbbuonoMinuti != null && Profilo.DifettoRitardoAbbuonoMinuti >= 0)
                                            {
                                                if (Profilo.DifettoBloccoDecurtatoMinuti != null && Profilo.DifettoBloccoDecurtatoMinuti > 0)
                                                {
                                                    if (usciTot < usciPrevMinuti)
                                                    {
                                                        usciNewOre = OrePres.OraUscita.Value + (OrePres.MinutiUscita.Value + Profilo.DifettoRitardoAbbuonoMinuti.Value) / 60;
                                                        usciNewMinOre = (OrePres.MinutiUscita.Value + Profilo.DifettoRitardoAbbuonoMinuti.Value) % 60;

                                                        //Se non rispetta la prima lecita soglia minima di uscita, allora il lavoratore non ha diritto all'abbuono quindi sottolineo l'uscita anticipata
                                                        //confrontando l'orario di usicta previsto e quello di timbratura dell'uscita anticipata
                                                        if ((new TimeSpan(usciNewOre, usciNewMinOre, 0).TotalMinutes < usciPrevMinuti))
                                                        {
                                                            // Tolerance is not enough: the stamped hour is kept
                                                            // and the minutes are cut down to a whole block.
                                                            usciNewOre = OrePres.OraUscita.Value;

                                                            if (Profilo.DifettoBloccoDecurtatoMinuti.Value != 0)
                                                            {
                                                                usciNewMinOre = OrePres.MinutiUscita.Value - OrePres.MinutiUscita.Value % Profilo.DifettoBloccoDecurtatoMinuti.Value;
                                                            }
                                                            OrePres.SquadraturaUscita = 4;
                                                        }
                                                        else
                                                        {
                                                            // Within tolerance, the exit counts as the scheduled
                                                            // exit of the half-day in use.
                                                            OrePres.SquadraturaUscita = 2;
                                                            if (OrarioNormale == true)
                                                            {
                                                                usciNewOre = OrarioGiorn.OraUscitaMattino.Value;
                                                                usciNewMinOre = OrarioGiorn.MinutiUscitaMattino.Value;
                                                            }
                                                            else
                                                            {
                                                                usciNewOre = OrarioGiorn.OraUscitaPomeriggio.Value;
                                                                usciNewMinOre = OrarioGiorn.MinutiUscitaPomeriggio.Value;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }

                                        // A late entry gets code 2 first; the lateness rule below
                                        // may move it and switch it to code 4.
                                        if (entrTot > entrPrevMinuti)
                                        {
                                            OrePres.SquadraturaEntrata = 2;

                                            if (Profilo.RitardoAttivo)
                                            {
                                                if (Profilo.DifettoRitardoAbbuonoMinuti != null && Profilo.DifettoRitardoAbbuonoMinuti >= 0)
                                                {
                                                    if (Profilo.RitardoAPartireDaMinuti != null && Profilo.RitardoAPartireDaMinuti >= 0)
                                                    {
                                                        if (Profilo.RitardoBloccoAggiuntivoMinuti != null && Profilo.RitardoBloccoAggiuntivoMinuti >= 0)
                                                        {
                                                            if (OrarioNormale && OrarioGiorn.OraEntrataMattino != null || !OrarioNormale && OrarioGiorn.OraEntrataPomeriggio != null)
                                                            {
                                                                if (entrTot > entrPrevMinuti)
                                                                {
                                                                    TimeSpan origin = new TimeSpan(OrePres.OraEntrata.Value, OrePres.MinutiEntrata.Value, 0);

                                                                    if (OrarioNormale)
                                                                    {
                                                                        entrPrev = new TimeSpan(OrarioGiorn.OraEntrataMattino.Value, OrarioGiorn.MinutiEntrataMattino.Value, 0);
                                                                    }
                                                                    else
                                                                    {
                                                                        entrPrev = new TimeSpan(OrarioGiorn.OraEntrataPomeriggio.Value, OrarioGiorn.MinutiEntrataPomeriggio.Value, 0);
                                                                    }

                                                                    // Here usciPrev holds RitardoAPartireDaMinuti, the
                                                                    // lateness threshold, not an exit. origin is the
                                                                    // stamped entry, entrPrev the scheduled entry of the
                                                                    // half-day and abbuono the tolerance.
                                                                    abbuono = new TimeSpan(0, Profilo.DifettoRitardoAbbuonoMinuti.Value, 0);
                                                                    usciPrev = new TimeSpan(0, Profilo.RitardoAPartireDaMinuti.Value, 0);

                                                                    entrNewOre = OrePres.OraEntrata.Value;

                                                                    // The entry is penalised only when the stamped entry
                                                                    // minus the tolerance is later than the scheduled
                                                                    // entry plus the threshold. With scheduled 8:00,
                                                                    // tolerance 5 and threshold 10, a stamp at 8:20
                                                                    // gives 8:15 > 8:10.
                                                                    if ((origin - abbuono > (entrPrev + usciPrev)))
                                                                    {
                                                                        if (Profilo.RitardoBloccoAggiuntivoMinuti.Value > 0)
                                                                        {
                                                                            // Minutes move up by (60 - m) % block. With block
                                                                            // 15, 8:20 adds 40 % 15 = 10 to give 8:30, 8:50
                                                                            // reaches 60 and rolls to 9:00, and 8:45 adds 0. The
                                                                            // result lands on a block boundary whenever the
                                                                            // block divides 60.
                                                                            entrNewMinuti = OrePres.MinutiEntrata.Value + (60 - OrePres.MinutiEntrata.Value) % Profilo.RitardoBloccoAggiuntivoMinuti.Value;

                                                                            if (entrNewMinuti == 60)
                                                                            {
                                                                                entrNewOre += 1;
                                                                                entrNewMinuti = 0;
                                                                            }
                                                                        }

                                                                        OrePres.SquadraturaEntrata = 4;
                                                                    }
                                                                    else
                                                                    {
                                                                        // Within tolerance the entry is reset to the scheduled
                                                                        // one. Example: 8:12 against 8:00 becomes 8:00, and
                                                                        // 9:02 against 8:50 becomes 8:50, code 2.
                                                                        entrNewOre = entrPrev.Hours;
                                                                        if (OrarioNormale)
                                                                        {
                                                                            entrNewMinuti = OrarioGiorn.MinutiEntrataMattino.Value;
                                                                        }
                                                                        else
                                                                        {
                                                                            entrNewMinuti = OrarioGiorn.MinutiEntrataPomeriggio.Value;
                                                                        }

                                                                        OrePres.SquadraturaEntrata = 2;
                                                                    }
                                                                }

                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    //Straordinario
                                    if (Profilo.StraordinarioAttivo)
                                    {
                                        // Overtime for this stamp is added to StraordinarioMinuti
                                        // only when the feature is on and all three parameters are
                                        // set and not negative.
                                        if (Profilo.StraordinarioAbbuonoMinuti != null && Profilo.StraordinarioAbbuonoMinuti >= 0)
                                        {
                                            if (Profilo.StraordinarioSogliaMinuti != null && Profilo.StraordinarioSogliaMinuti >= 0)
                                            {
                                                if (Profilo.StraordinarioArrotondamentoMinuti != null && Profilo.StraordinarioArrotondamentoMinuti >= 0)
                                                {
                                                    // On a non-working day, or when the schedule has no
                                                    // entry for the half-day in use, the whole raw
                                                    // duration of the stamp is overtime. Otherwise
                                                    // overtime arises only when the stamp, with any
                                                    // early entry moved forward, lasts longer than the
                                                    // scheduled half-day.
                                                    if (NuovoGiorno == true ||
                                                        (OrarioNormale && OrarioGiorn.OraEntrataMattino == null) ||
                                                        (OrarioNormale == false && OrarioGiorn.OraEntrataPomeriggio == null))
                                                    {
                                                        StraordinarioMinuti += tot;
                                                    }
                                                    else
                                                    {
                                                        TimeSpan usciRiferimentoOrario = new TimeSpan(OrePres.OraUscita.Value, OrePres.MinutiUscita.Value, 0);
                                                        TimeSpan usciOrarioPrevisto;

                                                        if (OrarioNormale)
                                                        {
                                                            usciOrarioPrevisto = new TimeSpan(OrarioGiorn.OraUscitaMattino.Value, OrarioGiorn.MinutiUscitaMattino.Value, 0);
                                                        }
                                                        else
                                                        {
                                                            usciOrarioPrevisto = new TimeSpan(OrarioGiorn.OraUscitaPomeriggio.Value, OrarioGiorn.MinutiUscitaPomeriggio.Value, 0);
                                                        }

                                                        if (usciTot - entrTot > usciPrevMinuti - entrPrevMinuti)
                                                        {
                                                            // Consecutive overtime uses the adjusted times.
                                                            // Scheduled 8:00-12:00 and adjusted 8:00-12:47 give
                                                            // 47 extra minutes; tolerance 3 makes 50, so nh is 0
                                                            // and nm is 50. A rounding step of 15 gives nn 45.
                                                            // With a threshold of 30, 50 reaches it and 45
                                                            // minutes are added, because the threshold is tested
                                                            // before the rounding.
                                                            if (Profilo.StraordinarioConsecutivo)
                                                            {
                                                                Double minutiNumericiStraordinario = (usciNewOre * 60 + usciNewMinOre) - (entrNewOre * 60 + entrNewMinuti) - (usciPrevMinuti - entrPrevMinuti);
                                                                int nh = (int)(minutiNumericiStraordinario + Profilo.StraordinarioAbbuonoMinuti.Value) / 60;
                                                                int nm = (int)(minutiNumericiStraordinario + Profilo.StraordinarioAbbuonoMinuti.Value) % 60;

                                                                int nn = Profilo.StraordinarioArrotondamentoMinuti.Value > 0 ? nm - (nm % Profilo.StraordinarioArrotondamentoMinuti.Value) : nm;

                                                                if ((nh * 60 + nm) >= (Profilo.StraordinarioSogliaMinuti.Value))
                                                                {
                                                                    StraordinarioMinuti += nh * 60 + nn;
                                                                }
                                                            }
                                                            else
                                                            {
                                                                // Non-consecutive overtime is the adjusted exit
                                                                // minus the entry as moved for early arrival only,
                                                                // minus the scheduled half-day. No threshold or
                                                                // rounding is applied here;
                                                                // BilanciaTotaleGiornaliero applies both.
                                                                StraordinarioMinuti += (new TimeSpan(usciNewOre, usciNewMinOre, 0).TotalMinutes) - entrTot - (usciPrevMinuti - entrPrevMinuti);
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }

                                    // Non-working days add raw minutes to the rounded total.
                                    // Working days add the adjusted exit minus the adjusted entry,
                                    // e.g. a stamp 8:14-12:05 whose entry is reset to 8:00 adds
                                    // 245.
                                    if (NuovoGiorno == true)
                                    {
                                        TotaleOre.ArrotondatoMinuti = TotaleOre.ArrotondatoMinuti + Convert.ToInt32(tot);
                                    }
                                    else
                                    {
                                        TotaleOre.ArrotondatoMinuti = TotaleOre.ArrotondatoMinuti + Convert.ToInt32(new TimeSpan(usciNewOre, usciNewMinOre, 0).TotalMinutes - new TimeSpan(entrNewOre, entrNewMinuti, 0).TotalMinutes);
                                    }
                                }
                            }

                            // Group keys are updated only for stamps that got this far. Entrata
                            // and Uscita mirror the hour and minute fields as TimeSpans.
                            DataOld = OrePres.Data;
                            OpeKeyOld = Ope.Key;

                            if (OrePres.OraEntrata != null && OrePres.MinutiEntrata != null)
                            {
                                OrePres.Entrata = new TimeSpan(OrePres.OraEntrata.Value, OrePres.MinutiEntrata.Value, 0);
                            }

                            if (OrePres.OraUscita != null && OrePres.MinutiUscita != null)
                            {
                                OrePres.Uscita = new TimeSpan(OrePres.OraUscita.Value, OrePres.MinutiUscita.Value, 0);
                            }
                        }
                    }
                }

                // No change of day follows the last group, so it is balanced here with the current
                // profile and schedule.
                if (TotaleOre != null)
                {
                    if (TotaleOre.ModificatoDaUtente != null)
                    {
                        if (!TotaleOre.ModificatoDaUtente.Value)
                        {
                            CalcolaTotaliOrePresenzaGiornalieri.BilanciaTotaleGiornaliero(Profilo, ref TotaleOre, OrarioGiorn, Convert.ToInt32(StraordinarioMinuti), Lfestivita, TimbratureConformiAllOrario, DiffEntrAntic);
                        }
                    }
                }

                // New totals are attached to Local only now; until here they were found through
                // the Concat above.
                foreach (TotaleOreGiornaliere TotGiorn in LTotaliOrePres)
                {
                    zenbeRenEntitiesGestionePersonale.TotaliOreGiornaliere.Local.Add(TotGiorn);
                }

                // Pairs every day of LGiorni with every non-deleted worker and removes the pairs
                // in Complemento. Except compares KeyValuePair by value and also drops duplicates.
                // Three days and two workers give six pairs; if only worker 5 had stamps on the
                // first day, five pairs go on. An empty LGiorni gives no pairs.
                LOpe = zenbeRenEntitiesGestionePersonale.Operai.Local.Where(x => x.FlagCancellato == false).ToList();
                if (LGiorni != null)
                {
                    List<KeyValuePair<DateTime, int>> LGiorniOperai = new List<KeyValuePair<DateTime, int>>();

                    foreach (DateTime Giorno in LGiorni)
                    {
                        foreach (Operaio Lope in LOpe)
                        {
                            LGiorniOperai.Add(new KeyValuePair<DateTime, int>(Giorno, Lope.Key));
                        }
                    }

                    // No stamps are created in this pass, and a false result from it makes the
                    // whole method return false.
                    if (!CalcolaAssenze(ref zenbeRenEntitiesGestionePersonale, LGiorniOperai.Except(Complemento).ToList(), null, false, null))
                    {
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                // Exceptions from the conformity check or from a failed lookup surface to the
                // caller with only their message.
                throw new Exception(string.Format("WandModel.CalcolaTotaliOrePresenzaGiornalieri.CalcolaTotaliPresenze:\n{0}", ex.Message));
            }

            return true;
        }

        /// <summary>
        /// Decides whether a stamp fits within a single half-day. It returns false for a null stamp
        /// or schedule, and throws when the schedule fails CheckNull or any stamp time part is
        /// missing. Only a schedule with both a morning and an afternoon entry can make it false.
        /// With 8:00-12:00 and 13:00-17:00, a stamp 8:00-17:00 starts at 480, not after 720, and
        /// ends at 1020, after 780, so it is not conforming. A stamp 8:00-12:30 ends at 750 and
        /// conforms.
        /// </summary>
        private static bool TimbraturaConformeAllOrario(OraPresenza presenza, OrarioGiornaliero orario)
        {
            if (presenza == null || orario == null)
            {
                return false;
            }

            if (!orario.CheckNull())
            {
                throw new Exception("WandModel.CalcolaTotaliOrePresenzaGiornalieri.TimbraturaConformeAllOrario: Profilo orario non compilato correttamente");
            }

            if (presenza.OraEntrata == null || presenza.MinutiEntrata == null || presenza.OraUscita == null || presenza.MinutiUscita == null)
            {
                throw new Exception(string.Format("WandModel.CalcolaTotaliOrePresenzaGiornalieri.TimbraturaConformeAllOrario:\nOraPresenza errata: ope_key={0}", presenza.OpeKey));
            }

            int entrataMinuti = presenza.OraEntrata.Value * 60 + presenza.MinutiEntrata.Value;
            int uscitaMinuti = presenza.OraUscita.Value * 60 + presenza.MinutiUscita.Value;

            if (orario.OraEntrataMattino != null && orario.OraEntrataPomeriggio != null)
            {
                int uscitaMattinoMinuti = orario.OraUscitaMattino.Value * 60 + orario.MinutiUscitaMattino.Value;
                int entrataPomeriggioMinuti = orario.OraEntrataPomeriggio.Value * 60 + orario.MinutiEntrataPomeriggio.Value;

                if (entrataMinuti <= uscitaMattinoMinuti && uscitaMinuti > entrataPomeriggioMinuti)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets the final rounded, overtime, absence and discrepancy minutes of one day total. It
        /// works from the raw minutes, the adjusted rounded minutes and the overtime accumulated
        /// from the stamps. A null total, profile or holiday list leaves the total unchanged.
        /// </summary>
        private static void BilanciaTotaleGiornaliero(ProfiloOrario ProfOrario, ref TotaleOreGiornaliere TotOreGiorn, OrarioGiornaliero OrarioGiorn, Int32 StraordinarioMinuti, List<Festivita> LFestivita, Boolean TimbratureConformiAllOrario, Double diffEntrataAnticipata)
        {
            Boolean Festivita = false;

            if (TotOreGiorn == null || ProfOrario == null || LFestivita == null)
            {
                return;
            }

            int GiornoDellaSettimana = Convert.ToInt32(TotOreGiorn.Data.DayOfWeek);
            int Day = TotOreGiorn.Data.Day;
            int Month = TotOreGiorn.Data.Month;

            // A day counts as a holiday when a fixed profile has no schedule for its weekday or
            // when it matches a holiday by day and month. For a flexible profile, a Saturday or
            // Sunday left out of the flexible week also counts.
            if (ProfOrario.OrarioGiornaliero.Where(x => x.NumeroGiorno == GiornoDellaSettimana).ToList().Count == 0 && !ProfOrario.Flessibile)
            {
                Festivita = true;
            }

            if (LFestivita.Where(d => d.Giorno == Day && d.Mese == Month).ToList().Count > 0)
            {
                Festivita = true;
            }

            if (ProfOrario.Flessibile)
            {
                if (TotOreGiorn != null)
                {
                    if (TotOreGiorn.Data.DayOfWeek == DayOfWeek.Saturday && ProfOrario.SabatoCompresoInFlessibile == false)
                    {
                        Festivita = true;
                    }
                    if (TotOreGiorn.Data.DayOfWeek == DayOfWeek.Sunday && ProfOrario.DomenicaCompresoInFlessibile == false)
                    {
                        Festivita = true;
                    }

                    //Straordinario
                    if (ProfOrario.StraordinarioAttivo == true)
                    {
                        // For a flexible profile with overtime on, a holiday turns every raw
                        // minute into overtime and keeps nothing else.
                        if (Festivita == true)
                        {
                            TotOreGiorn.ArrotondatoMinuti = TotOreGiorn.AssenzaMinuti = TotOreGiorn.ScartoMinuti = 0;

                            TotOreGiorn.StraordinarioMinuti = TotOreGiorn.MatematicoMinuti;
                        }
                        else
                        {
                            // Above the daily target, the absence is 0 and the rounded total is
                            // adjusted. Take target 480, step 15 and tolerance 5: 512 is not a
                            // multiple of 15, and (512 + 5) % 15 = 7 exceeds 5, so it drops to
                            // 510. When that remainder is at most 5, the tolerance is added
                            // instead. Overtime is the excess over the target when it reaches the
                            // threshold, here 510 - 480 = 30 with a threshold of 30.
                            if (TotOreGiorn.ArrotondatoMinuti > ProfOrario.TotOreGiornaliereFlessibili * 60)
                            {
                                TotOreGiorn.AssenzaMinuti = TotOreGiorn.ScartoMinuti = 0;

                                if (ProfOrario.StraordinarioArrotondamentoMinuti > 0)
                                {
                                    if (((TotOreGiorn.ArrotondatoMinuti % ProfOrario.StraordinarioArrotondamentoMinuti)) != 0)
                                    {
                                        if ((TotOreGiorn.ArrotondatoMinuti + ProfOrario.StraordinarioAbbuonoMinuti) % ProfOrario.StraordinarioArrotondamentoMinuti <= ProfOrario.StraordinarioAbbuonoMinuti)
                                        {
                                            TotOreGiorn.ArrotondatoMinuti = TotOreGiorn.ArrotondatoMinuti + ProfOrario.StraordinarioAbbuonoMinuti;
                                        }
                                        else
                                        {
                                            TotOreGiorn.ArrotondatoMinuti = TotOreGiorn.ArrotondatoMinuti - (TotOreGiorn.ArrotondatoMinuti % ProfOrario.StraordinarioArrotondamentoMinuti);
                                        }
                                    }
                                }

                                if ((TotOreGiorn.ArrotondatoMinuti - ProfOrario.TotOreGiornaliereFlessibili * 60) >= ProfOrario.StraordinarioSogliaMinuti)
                                {
                                    TotOreGiorn.StraordinarioMinuti = Convert.ToInt32(TotOreGiorn.ArrotondatoMinuti - ProfOrario.TotOreGiornaliereFlessibili * 60);
                                }

                            }
                            else
                            {
                                // At or below the target there is no overtime and the gap is
                                // absence: target 480 and rounded 450 give 30.
                                TotOreGiorn.StraordinarioMinuti = 0;
                                TotOreGiorn.AssenzaMinuti = Convert.ToInt32(ProfOrario.TotOreGiornaliereFlessibili.Value * 60 - TotOreGiorn.ArrotondatoMinuti.Value);
                                TotOreGiorn.ScartoMinuti = TotOreGiorn.ArrotondatoMinuti - TotOreGiorn.MatematicoMinuti;
                            }
                        }
                    }

                    // On a working day the rounded total is capped at the target, so 510 becomes
                    // 480 and the excess stays only in the overtime.
                    if (Festivita == false)
                    {
                        if (TotOreGiorn.ArrotondatoMinuti > ProfOrario.TotOreGiornaliereFlessibili * 60)
                        {
                            TotOreGiorn.ArrotondatoMinuti = TotOreGiorn.ArrotondatoMinuti - Convert.ToInt32(TotOreGiorn.ArrotondatoMinuti - ProfOrario.TotOreGiornaliereFlessibili * 60);
                        }
                    }

                    // The discrepancy is rounded plus overtime minus raw: rounded 480, overtime 30
                    // and raw 512 give -2.
                    TotOreGiorn.ScartoMinuti = TotOreGiorn.ArrotondatoMinuti + TotOreGiorn.StraordinarioMinuti - TotOreGiorn.MatematicoMinuti;
                }
            }
            else
            {
                // This branch handles a fixed profile with a schedule for the day. OrarioGiorn is
                // the schedule that was in use for this group's stamps.
                if (TotOreGiorn != null && OrarioGiorn != null)
                {
                    // A working day with a stamp that spans the break skips the tolerance and
                    // overtime rules and compares raw minutes with the scheduled ones. Scheduled
                    // 480 and raw 500 give rounded 480 and overtime 20; raw 450 gives rounded 450
                    // and absence 30.
                    if (Festivita == false && TimbratureConformiAllOrario == false)
                    {
                        if (TotOreGiorn.MatematicoMinuti > (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()))
                        {
                            TotOreGiorn.ArrotondatoMinuti = OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio();
                            TotOreGiorn.StraordinarioMinuti = TotOreGiorn.MatematicoMinuti - TotOreGiorn.ArrotondatoMinuti;
                            TotOreGiorn.ScartoMinuti = TotOreGiorn.AssenzaMinuti = 0;
                        }
                        else if (TotOreGiorn.MatematicoMinuti < (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()))
                        {
                            TotOreGiorn.ArrotondatoMinuti = TotOreGiorn.MatematicoMinuti;
                            TotOreGiorn.AssenzaMinuti = (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()) - TotOreGiorn.ArrotondatoMinuti;
                            TotOreGiorn.ScartoMinuti = TotOreGiorn.StraordinarioMinuti = 0;
                        }
                        else
                        {
                            TotOreGiorn.ArrotondatoMinuti = TotOreGiorn.MatematicoMinuti;
                            TotOreGiorn.ScartoMinuti = TotOreGiorn.AssenzaMinuti = TotOreGiorn.StraordinarioMinuti = 0;
                        }

                        return;
                    }

                    //Straordinario Anticipato
                    if (Festivita == false)
                    {
                        // When raw time is below the schedule but some overtime has accrued, the
                        // overtime is dropped. The rounded total falls back to the raw minutes,
                        // less the early-entry difference when early entry is not counted.
                        // Scheduled 480, raw 470 and a 15-minute early entry give rounded 455,
                        // discrepancy -15 and absence 25.
                        if (TotOreGiorn.MatematicoMinuti < (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()) && StraordinarioMinuti > 0)
                        {
                            Double fMinuti = TotOreGiorn.MatematicoMinuti.Value;

                            //Se il profilo non conteggia l'entrata anticipata sottraggo dal totale la differenza di entrata anticipata
                            if (!ProfOrario.ConteggiaEntrataAnticipata)
                            {
                                fMinuti = TotOreGiorn.MatematicoMinuti.Value - diffEntrataAnticipata;
                            }

                            TotOreGiorn.ArrotondatoMinuti = (Int32)fMinuti;
                            TotOreGiorn.StraordinarioMinuti = 0;
                            TotOreGiorn.ScartoMinuti = TotOreGiorn.ArrotondatoMinuti + TotOreGiorn.StraordinarioMinuti - TotOreGiorn.MatematicoMinuti;
                            TotOreGiorn.AssenzaMinuti = (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()) - TotOreGiorn.ArrotondatoMinuti;
                            return;
                        }

                        // A rounded total not above the schedule means no overtime, and the method
                        // returns with the gap as absence: scheduled 480 and rounded 470 give
                        // absence 10.
                        if (TotOreGiorn.ArrotondatoMinuti.Value - (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()) <= 0)
                        {
                            TotOreGiorn.StraordinarioMinuti = StraordinarioMinuti = 0;
                            TotOreGiorn.ScartoMinuti = TotOreGiorn.ArrotondatoMinuti - TotOreGiorn.MatematicoMinuti;
                            TotOreGiorn.AssenzaMinuti = (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()) - TotOreGiorn.ArrotondatoMinuti;
                            return;
                        }

                        // Overtime is cut by whatever the rounded total would lack once the
                        // overtime is taken out. Scheduled 480, rounded 500 and overtime 40 give
                        // 460, which is short by 20, so overtime becomes 20; a result at or below
                        // 0 becomes 0.
                        if (TotOreGiorn.ArrotondatoMinuti - StraordinarioMinuti < (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()))
                        {
                            int mm = (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio());
                            int rMinuti = mm - (TotOreGiorn.ArrotondatoMinuti.Value - StraordinarioMinuti);

                            StraordinarioMinuti = StraordinarioMinuti - rMinuti;

                            if (StraordinarioMinuti <= 0)
                            {
                                StraordinarioMinuti = 0;
                            }
                        }
                    }

                    //Straordinario
                    if (StraordinarioMinuti >= ProfOrario.StraordinarioSogliaMinuti)
                    {
                        // Overtime at or above the threshold is rounded. When overtime plus
                        // tolerance is not a multiple of the step, overtime is cut down to a
                        // multiple; otherwise the tolerance is added. With step 15 and tolerance
                        // 5, 37 gives 42 % 15 = 12, so it becomes 37 - 7 = 30; 40 gives 45 % 15 =
                        // 0, so it becomes 45.
                        if (ProfOrario.StraordinarioArrotondamentoMinuti > 0)
                        {
                            if (((StraordinarioMinuti + ProfOrario.StraordinarioAbbuonoMinuti) % (ProfOrario.StraordinarioArrotondamentoMinuti)) != 0)
                            {
                                StraordinarioMinuti = StraordinarioMinuti - (StraordinarioMinuti % (ProfOrario.StraordinarioArrotondamentoMinuti).Value);
                            }
                            else
                            {
                                StraordinarioMinuti = StraordinarioMinuti + (ProfOrario.StraordinarioAbbuonoMinuti).Value;
                            }
                        }

                        // The threshold is tested again, because rounding down can drop the
                        // overtime below it.
                        if (StraordinarioMinuti >= ProfOrario.StraordinarioSogliaMinuti)
                        {
                            if (Festivita == false)
                            {
                                // When the rounded total still covers the schedule after removing
                                // the overtime, the overtime is moved out of the rounded total.
                                if ((TotOreGiorn.ArrotondatoMinuti - StraordinarioMinuti) >= (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()))
                                {
                                    TotOreGiorn.StraordinarioMinuti = StraordinarioMinuti;
                                    TotOreGiorn.ArrotondatoMinuti = TotOreGiorn.ArrotondatoMinuti - StraordinarioMinuti;
                                }
                                else
                                {
                                    //Straordinario non consecutivo: le ore che sforano la soglia di straordinario vengono contabilizzate come straordinario, quelle che rimangono fino a commutarsi
                                    //alla soglia di ore presenza confermate sono computate come ore ordinarie!
                                    if (ProfOrario.StraordinarioConsecutivo == false && StraordinarioMinuti > (TotOreGiorn.ArrotondatoMinuti - (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio())))
                                    {
                                        // Non-consecutive overtime larger than the time above the
                                        // schedule is replaced by that excess, rounded with the
                                        // same rule, and the rounded total is set to the schedule.
                                        // With no rounding step, neither field changes here.
                                        int OreValid = TotOreGiorn.ArrotondatoMinuti.Value - (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio());
                                        if (ProfOrario.StraordinarioArrotondamentoMinuti > 0)
                                        {
                                            if (((OreValid + ProfOrario.StraordinarioAbbuonoMinuti) % (ProfOrario.StraordinarioArrotondamentoMinuti)) == 0)
                                            {
                                                OreValid = OreValid + ProfOrario.StraordinarioAbbuonoMinuti.Value;
                                            }
                                            else
                                            {
                                                OreValid = OreValid - (OreValid % ProfOrario.StraordinarioArrotondamentoMinuti.Value);
                                            }

                                            //Straordinario
                                            TotOreGiorn.StraordinarioMinuti = OreValid;
                                            TotOreGiorn.ArrotondatoMinuti = (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio());
                                        }
                                    }
                                    else
                                    {
                                        // Otherwise overtime is kept only when the raw excess over
                                        // the schedule reaches the threshold.
                                        if (TotOreGiorn.MatematicoMinuti - (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()) < ProfOrario.StraordinarioSogliaMinuti)
                                        {
                                            TotOreGiorn.StraordinarioMinuti = 0;
                                        }
                                        else
                                        {
                                            TotOreGiorn.StraordinarioMinuti = StraordinarioMinuti;
                                            TotOreGiorn.ArrotondatoMinuti = (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio());
                                        }
                                    }
                                }
                            }
                            else if (Festivita == true)
                            {
                                // On a fixed-profile holiday, the rounded overtime replaces the
                                // raw minutes, and the method returns before the capping and
                                // absence steps.
                                TotOreGiorn.StraordinarioMinuti = StraordinarioMinuti;
                                TotOreGiorn.ArrotondatoMinuti = 0;
                                TotOreGiorn.MatematicoMinuti = StraordinarioMinuti;

                                TotOreGiorn.AssenzaMinuti = 0;
                                TotOreGiorn.ScartoMinuti = 0;
                                return;
                            }
                        }
                    }
                    else
                    {
                        // Overtime below the threshold is discarded on working days and holidays
                        // alike.
                        TotOreGiorn.StraordinarioMinuti = 0;
                    }

                    // Final cap, discrepancy and absence: scheduled 480 caps a rounded 490 at 480.
                    // With overtime 30 and raw 515, the discrepancy is 480 + 30 - 515 = -5.
                    // Absence is the gap below the schedule on working days and 0 otherwise.
                    if (TotOreGiorn.ArrotondatoMinuti > (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()))
                    {
                        TotOreGiorn.ArrotondatoMinuti = OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio();
                    }

                    TotOreGiorn.ScartoMinuti = TotOreGiorn.ArrotondatoMinuti + TotOreGiorn.StraordinarioMinuti - TotOreGiorn.MatematicoMinuti;

                    if (Festivita == false && TotOreGiorn.ArrotondatoMinuti < (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()))
                    {
                        TotOreGiorn.AssenzaMinuti = (OrarioGiorn.GetMinutiMattino() + OrarioGiorn.GetMinutiPomeriggio()) - TotOreGiorn.ArrotondatoMinuti;
                    }
                    else
                    {
                        TotOreGiorn.AssenzaMinuti = 0;
                    }
                }
                else if (TotOreGiorn != null)
                {
                    // Without a schedule for the day, only a holiday with overtime at or above the
                    // threshold is balanced, using the same rounding as above. Other days keep the
                    // values accumulated from the stamps.
                    if (Festivita == true)
                    {
                        if (StraordinarioMinuti >= ProfOrario.StraordinarioSogliaMinuti) //Straordinario
                        {
                            if (ProfOrario.StraordinarioArrotondamentoMinuti > 0)
                            {
                                if (((StraordinarioMinuti + ProfOrario.StraordinarioAbbuonoMinuti) % (ProfOrario.StraordinarioArrotondamentoMinuti)) != 0)
                                {
                                    StraordinarioMinuti = StraordinarioMinuti - (StraordinarioMinuti % (ProfOrario.StraordinarioArrotondamentoMinuti).Value);
                                }
                                else
                                {
                                    StraordinarioMinuti = StraordinarioMinuti + (ProfOrario.StraordinarioAbbuonoMinuti).Value;
                                }
                            }

                            TotOreGiorn.StraordinarioMinuti = StraordinarioMinuti;
                            TotOreGiorn.ArrotondatoMinuti = 0;
                            TotOreGiorn.MatematicoMinuti = StraordinarioMinuti;

                            TotOreGiorn.AssenzaMinuti = 0;
                            TotOreGiorn.ScartoMinuti = 0;
                        }
                    }
                }
            }
        }
    }
}
