using System;
using System.ComponentModel;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Core;
using System.Data.Entity.Infrastructure;
using System.Data.Entity.ModelConfiguration.Conventions;
using System.Data.SqlClient;
using DRAROTEC.Data;

namespace WandModel
{
    /// <summary>
    /// Contiene le opzioni generali di configurazione dell'applicazione.
    /// Tutte opzioni corrispondenti ad un OpzId di valore &lt; 10, sono in effetti opzioni
    /// specifiche di Processing e Reporting.
    /// Atteso che Processing andrà a regime in un ambiente su cui già è installato Reporting,
    /// è ignata la scelta di rifattorizzare Repoting perché usi le stesse opzioni.
    /// L'installazione patch uno a regime rimuoverà quindi tali opzioni.
    /// </summary>
    public class Opzione : INotifyPropertyChanged
    {
        #region Variabili strutturali

        /// <summary>
        /// Value returned by GetFotoResolution whenever this row asks for 1080, or when the caller
        /// forces the default.
        /// </summary>
        public static readonly int FOTO_RESOLUTION_1080 = 1080;

        #endregion Variabili strutturali

        #region Proprietà pubbliche

        private int _opzCod;
        public int OpzCod
        {
            get
            {
                return _opzCod;
            }
            set
            {
                if (value != _opzCod)
                {
                    _opzCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Nullable<int> _opzId;
        /// <summary>
        /// Id vedi i valori della enumeration OpzTypes
        /// </summary>
        public Nullable<int> OpzId
        {
            get
            {
                return _opzId;
            }
            set
            {
                if (value != _opzId)
                {
                    _opzId = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _opzValue;
        public string OpzValue
        {
            get
            {
                return _opzValue;
            }
            set
            {
                if (value != _opzValue)
                {
                    _opzValue = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Nullable<Int16> _opzValueVariantType;
        public Nullable<Int16> OpzValueVariantType
        {
            get
            {
                return _opzValueVariantType;
            }
            set
            {
                if (value != _opzValueVariantType)
                {
                    _opzValueVariantType = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private byte[] _opzRowVer;
        public byte[] OpzRowVer
        {
            get
            {
                return _opzRowVer;
            }
            set
            {
                // Byte arrays compare by reference, so assigning a different array with the same
                // bytes still stores it and raises the change.
                if (value != _opzRowVer)
                {
                    _opzRowVer = value;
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
            // With no listener attached, nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion Standard change notification

        #region Altre proprietà pubbliche

        /// <summary>
        /// Each row holds a single option, and these IsOpz flags tell which one it is. They are
        /// false whenever OpzId is null.
        /// </summary>
        public bool IsOpzProgressivoRifPra => OpzId.HasValue ? OpzId.Value == (int)OpzTypes.ProgressivoRifPra : false;
        public bool? IsProgressivoRifPraEnabled
        {
            get
            {
                bool? bProgressivoRifPraEnabled = null;
                if (IsOpzProgressivoRifPra)
                {
                    bool bAbilNumInt = false;
                    // bool.TryParse accepts "True" or "False" in any case; any other text,
                    // including null, leaves false. The result is null only when this row is not
                    // the ProgressivoRifPra option.
                    bool.TryParse(OpzValue, out bAbilNumInt);
                    bProgressivoRifPraEnabled = bAbilNumInt;
                }
                return bProgressivoRifPraEnabled;
            }
        }

        public bool IsOpzStatoSavAutom => OpzId.HasValue ? OpzId.Value == (int)OpzTypes.StatoSavAutom : false;
        public bool? IsStatoSavAutomEnabled
        {
            get
            {
                bool? bStatoSavAutom = null;
                if (IsOpzStatoSavAutom)
                {
                    bool bVal = false;
                    // Same rule as above: unreadable text reads as false, and any other option row
                    // gives null.
                    bool.TryParse(OpzValue, out bVal);
                    bStatoSavAutom = bVal;
                }
                return bStatoSavAutom;
            }
        }

        /// <summary>
        /// Indica se l'opzione corrente è inerente il metodo di salvataggio delle foto
        /// </summary>
        public bool IsOpzSaveMethodFoto => OpzId.HasValue ? OpzId.Value == (int)OpzTypes.SaveMethodFoto : false;

        /// <summary>
        /// OpzValue stores these member names through ToString. Renaming a member makes stored
        /// values stop matching.
        /// </summary>
        private enum SaveFotoMethodOptions
        {
            MantieniFotoOriginale,       // Va riscritta così com'è senza rischi di perdite di qualità
            RiduciFoto                   // Va ridotta cambiando la risoluzione/dimensioni e il livello di dettaglio dell'immagine finale
        }

        public bool IsSaveMethodFotoOriginale
        {
            get
            {
                // The getter does not check OpzId and compares whatever text this row holds.
                return OpzValue == SaveFotoMethodOptions.MantieniFotoOriginale.ToString();
            }
            set
            {
                // Only true writes, and setting false is ignored. The choice changes only when the
                // other property of the pair is set to true. Writes on rows that are not the
                // SaveMethodFoto option are dropped.
                if (IsOpzSaveMethodFoto)
                {
                    if (value == true)
                    {
                        OpzValue = SaveFotoMethodOptions.MantieniFotoOriginale.ToString();
                        NotifyPropertyChanged();
                    }
                }
            }
        }
        public bool IsSaveMethodFotoRidotta
        {
            get
            {
                return OpzValue == SaveFotoMethodOptions.RiduciFoto.ToString();
            }
            set
            {
                if (IsOpzSaveMethodFoto)
                {
                    if (value == true)
                    {
                        OpzValue = SaveFotoMethodOptions.RiduciFoto.ToString();
                        NotifyPropertyChanged();
                    }
                }
            }
        }

        // Opzione della risoluzione
        public bool IsOpzFotoResolution => OpzId.HasValue ? OpzId.Value == (int)OpzTypes.FotoResolution : false;
        private enum ChangeResolutionOptions
        {
            ChangeResolutionTo1080,      // Cambia la risoluzione delle foto in 1080
            KeepOriginalFotoResolution   // Mantieni l'originale
        }

        public bool IsChangeResolutionTo1080
        {
            get
            {
                // Any value other than the exact name KeepOriginalFotoResolution reads as 1080,
                // including null and empty text.
                return (OpzValue == ChangeResolutionOptions.ChangeResolutionTo1080.ToString()) || (OpzValue != ChangeResolutionOptions.KeepOriginalFotoResolution.ToString());
            }
            set
            {
                if (IsOpzFotoResolution)
                {
                    if (value == true)
                    {
                        OpzValue = ChangeResolutionOptions.ChangeResolutionTo1080.ToString();
                        NotifyPropertyChanged();
                    }
                }
            }
        }

        public bool IsKeepOriginalFotoResolution
        {
            get
            {
                return OpzValue == ChangeResolutionOptions.KeepOriginalFotoResolution.ToString();
            }
            set
            {
                if (IsOpzFotoResolution)
                {
                    if (value == true)
                    {
                        OpzValue = ChangeResolutionOptions.KeepOriginalFotoResolution.ToString();
                        NotifyPropertyChanged();
                    }
                }
            }
        }

        /// <summary>
        /// This is the threshold for IsGoodFotoQuality and also the value Init writes. A new row
        /// therefore starts exactly at "good".
        /// </summary>
        private const int GOOD_FOTO_QUALITY_LEVEL_MIN_LIMIT = 70;
        public bool IsOpzQualityLevelFoto => OpzId.HasValue ? OpzId.Value == (int)OpzTypes.QualityLevelFoto : false;
        public string QualityLevelFoto
        {
            get
            {
                return OpzValue;
            }

            set
            {
                // IsGoodFotoQuality is derived from this value, so its change is raised by name.
                // Renaming that property means updating the string.
                if ((IsOpzQualityLevelFoto)&&
                    (OpzValue != value))
                {
                    OpzValue = value;
                    NotifyPropertyChanged();
                    NotifyPropertyChanged("IsGoodFotoQuality");
                }
            }
        }
        public bool IsGoodFotoQuality
        {
            get
            {
                // The text is parsed as ushort. Empty, non-numeric, negative or above-65535 text
                // leaves 0 and reads as not good. Example: "70" gives true and "69" gives false.
                ushort usVal = 0;
                ushort.TryParse(QualityLevelFoto, out usVal);
                return (usVal >= GOOD_FOTO_QUALITY_LEVEL_MIN_LIMIT);
            }
        }

        /// <summary>
        /// Indica se l'opzione corrente è inerente il metodo di salvataggio delle immagini di documenti
        /// </summary>
        /// 
        public bool IsOpzSaveMethodDocImg => OpzId.HasValue ? OpzId.Value == (int)OpzTypes.SaveMethodDocImg : false;
        private enum SaveDocImgMethodOptions
        {
            MantieniDocImgOriginale,     // Va riscritta così com'è senza rischi di perdite di qualità
            RiduciDocImg                 // Va ridotta cambiando la risoluzione/dimensioni e il livello di dettaglio dell'immagine finale
        }

        /// <summary>
        /// Same pairing rule as the photo save method: only true writes, and only on a
        /// SaveMethodDocImg row.
        /// </summary>
        public bool IsSaveMethodDocImgOriginale
        {
            get
            {
                return OpzValue == SaveDocImgMethodOptions.MantieniDocImgOriginale.ToString();
            }
            set
            {
                if (IsOpzSaveMethodDocImg)
                {
                    if (value == true)
                    {
                        OpzValue = SaveDocImgMethodOptions.MantieniDocImgOriginale.ToString();
                        NotifyPropertyChanged();
                    }
                }
            }
        }
        public bool IsSaveMethodDocImgRidotta
        {
            get
            {
                return OpzValue == SaveDocImgMethodOptions.RiduciDocImg.ToString();
            }
            set
            {
                if (IsOpzSaveMethodDocImg)
                {
                    if (value == true)
                    {
                        OpzValue = SaveDocImgMethodOptions.RiduciDocImg.ToString();
                        NotifyPropertyChanged();
                    }
                }
            }
        }

        /// <summary>
        /// This is the threshold for IsGoodDocImgQuality and the value Init writes for a new
        /// QualityLevelDocImg row.
        /// </summary>
        private const int GOOD_DOCIMG_QUALITY_LEVEL_MIN_LIMIT = 5;
        public bool IsOpzQualityLevelDocImg => OpzId.HasValue ? OpzId.Value == (int)OpzTypes.QualityLevelDocImg : false;
        public string QualityLevelDocImg
        {
            get
            {
                return OpzValue;
            }

            set
            {
                if ((IsOpzQualityLevelDocImg) &&
                    (OpzValue != value))
                {
                    OpzValue = value;
                    NotifyPropertyChanged();
                    // IsGoodDocImgQuality depends on this value, so its change is raised by name
                    // too.
                    NotifyPropertyChanged("IsGoodDocImgQuality");
                }
            }
        }
        public bool IsGoodDocImgQuality
        {
            get
            {
                ushort usVal = 0;
                // Parsed as for photos: "5" is good, while "4" or unreadable text is not.
                ushort.TryParse(QualityLevelDocImg, out usVal);
                return (usVal >= GOOD_DOCIMG_QUALITY_LEVEL_MIN_LIMIT);
            }
        }

        public bool IsOpzStatoInsDirettoOreOpeDaTouchFlow => OpzId.HasValue ? OpzId.Value == (int)OpzTypes.StatoInsDirettoOreOpeDaTouchFlow : false;
        public bool? IsStatoInsDirettoOreOpeDaTouchFlowEnabled
        {
            get
            {
                bool? bStatoInsDirettoOreOpeDaTouchFlow = null;
                if (IsOpzStatoInsDirettoOreOpeDaTouchFlow)
                {
                    bool bVal = false;
                    bool.TryParse(OpzValue, out bVal);
                    bStatoInsDirettoOreOpeDaTouchFlow = bVal;
                }
                return bStatoInsDirettoOreOpeDaTouchFlow;
            }
        }

        // Opzione della FileStream
        public bool IsOpzFileStream => OpzId.HasValue ? OpzId.Value == (int)OpzTypes.FileStream : false;
        /// <summary>
        /// OpzValue stores these member names, so renaming one breaks matching with stored rows.
        /// </summary>
        public enum FileStreamOptions
        {
            FileStreamDisabled,     // Disabilitata (comportamento pre Febbraio 2025)
            FileStreamEnabled,      // Abilitata (comportamento post Febbraio 2025 e attivazione nuovi timbri)
        }
        public bool IsFileStreamEnabled
        {
            get
            {
                // Only the exact name counts. A null or other value makes both IsFileStreamEnabled
                // and IsFileStreamDisabled false.
                return OpzValue == FileStreamOptions.FileStreamEnabled.ToString();
            }
            set
            {
                // Clearing either switch selects the other one. After any write on a FileStream
                // row, the value is one of the two names. The call chain stops because the other
                // setter, given true, does not call back.
                if (IsOpzFileStream)
                {
                    if (value == true)
                    {
                        OpzValue = Opzione.FileStreamOptions.FileStreamEnabled.ToString();
                        NotifyPropertyChanged();
                        NotifyPropertyChanged("IsFileStreamDisabled");
                    }
                    else
                    {
                        // Non si ammettono deselezioni, il valore è sempre ON a prescindere dalla posizione dello switch
                        this.IsFileStreamDisabled = true;   
                    }
                }
            }
        }
        public bool IsFileStreamDisabled
        {
            get
            {
                return OpzValue == FileStreamOptions.FileStreamDisabled.ToString();
            }
            set
            {
                if (IsOpzFileStream)
                {
                    if (value == true)
                    {
                        OpzValue = Opzione.FileStreamOptions.FileStreamDisabled.ToString();
                        NotifyPropertyChanged();
                        NotifyPropertyChanged("IsFileStreamEnabled");
                    }
                    else
                    {
                        // Non si ammettono deselezioni, il valore è sempre ON a prescindere dalla posizione dello switch
                        this.IsFileStreamEnabled = true;
                    }
                }
            }
        }
        #endregion Altre proprietà pubbliche

        #region Tipi incorporati

        /// <summary>
        /// Enumera tutti i codici (ed i relativi ID) di Opzioni utilizzati all'interno dell'applicazione.
        /// Atteso che Processing andrà a regime in un ambiente su cui già è installato Reporting, alcune
        /// opzioni saranno obsolete dopo il rilascio dell'update. Sarà cura del programma di installazione
        /// che le opzioni obsolete siano rimosse, in modo tale che questa enumerativa sarà da rivedere.
        /// Le opzioni specifiche di Reporting infatti sono quelle aventi Id &lt; 10 (principalmente i Numeri
        /// di Pratica).
        /// </summary>
        public enum OpzTypes
        {
            // Parametrizzazioni per Reporting & Processing
            //
            ProgressivoRifPra = 1,           // Seriali per la generazione dei Numeri Pratica
            /// <summary>
            /// Init stores (int)OpzType as OpzId, so these numbers must match the ids already
            /// stored in rows.
            /// </summary>
            StatoSavAutom = 2,                // Stato dell'autosalvataggio nella pagina pratica. Supporta Imp.Doc., scrutino e statini.

            // Raccolta dei valori di inizio e fine dei valori delle opzioni di resize foti.
            // Questi saranno utilizzati per i controlli di validità degli ingressi
            // per le opzioni delle foto.
            //
            OpzFotoStart = 10,              // Start range dei valori del resize delle foti
            /// <summary>
            /// FotoResolution shares 10 with OpzFotoStart, and StatoInsDirettoOreOpeDaTouchFlow
            /// shares 15 with OpzFotoEnd. The range 10..15 therefore spans all six members from
            /// FotoResolution on, including StatoInsDirettoOreOpeDaTouchFlow. A new member after 15
            /// falls outside it unless OpzFotoEnd moves.
            /// </summary>
            FotoResolution = 10,            // Cambio della risoluzione
            QualityLevelFoto = 11,          // Livello di qualità nel salvataggio foto
            QualityLevelDocImg = 12,        // Livello di qualità dei salvataggi
            SaveMethodFoto = 13,            // Metodo di salvataggio delle foto
            SaveMethodDocImg = 14,          // Metodo di salvataggio delle immagini dei documenti
            StatoInsDirettoOreOpeDaTouchFlow = 15, // Stato dell'utilizzo delle stored sp_SalvaOrePresenzaOpe e sp_SalvaOrePresenzaOpeDaMembroFamiglia.
            OpzFotoEnd = 15,                // End range dei valori del resize delle foti

            // Parametrizzazioni per Processing
            //
            FileStream = 31,                // Stato dell'utilizzo del FileStream nel salvataggio dei documenti delle tabelle *ImgStream
        }
        #endregion Tipi incorporati

        #region Operazioni

        /// <summary>
        /// Operazione di inizializzazione
        /// </summary>
        /// <param name="OpzType"></param>
        public void Init(Opzione.OpzTypes OpzType)
        {
            // La politica di default è per tutte le opzioni l'id
            // stesso corrispondente al valore dell'enumeration, dunque...
            //
            this.OpzId = (int)OpzType;

            // ... per particolari opzioni adatto anche i valori iniziali
            //
            switch(OpzType)
            {
                // OpzId must be set before this switch. The setters used below
                // (IsChangeResolutionTo1080, QualityLevelFoto, IsSaveMethodFotoRidotta and so on)
                // write only when OpzId matches their option. With the steps reversed, OpzValue
                // would stay unchanged.
                case Opzione.OpzTypes.StatoSavAutom:
                    {
                        // false.ToString() gives "False", which bool.TryParse in
                        // IsStatoSavAutomEnabled reads back as false.
                        OpzValue = false.ToString();
                        break;
                    }
                
                // OpzFotoStart has the same value as FotoResolution, so this is the case that runs
                // for a FotoResolution row. Its default is resizing to 1080.
                case Opzione.OpzTypes.OpzFotoStart:
                    {
                        this.IsChangeResolutionTo1080 = true;
                        break;
                    }

                case Opzione.OpzTypes.QualityLevelFoto:
                    {
                        this.QualityLevelFoto = GOOD_FOTO_QUALITY_LEVEL_MIN_LIMIT.ToString();
                        break;
                    }

                case Opzione.OpzTypes.QualityLevelDocImg:
                    {
                        this.QualityLevelDocImg = GOOD_DOCIMG_QUALITY_LEVEL_MIN_LIMIT.ToString();
                        break;
                    }

                case Opzione.OpzTypes.SaveMethodFoto:
                    {
                        this.IsSaveMethodFotoRidotta = true;
                        break;
                    }

                case Opzione.OpzTypes.SaveMethodDocImg:
                    {
                        this.IsSaveMethodDocImgRidotta = true;
                        break;
                    }

                case Opzione.OpzTypes.StatoInsDirettoOreOpeDaTouchFlow:
                    {
                        OpzValue = false.ToString();
                        break;
                    }
                
                // New FileStream rows start disabled. Types with no case here, such as
                // ProgressivoRifPra, keep whatever OpzValue already holds.
                case Opzione.OpzTypes.FileStream:
                    {
                        this.IsFileStreamDisabled = true;
                        break;
                    }
            }
        }
        
        /// <summary>
        /// Restituisce il valore di risoluzione impostato tra le opzioni
        /// </summary>
        /// <param name="bGetDefaultAnyway"></param>
        /// <returns></returns>
        public int GetFotoResolution(bool bGetDefaultAnyway = false)
        {
            // 0 means keep the original resolution. bGetDefaultAnyway forces 1080 even when the
            // row says keep original. IsChangeResolutionTo1080 does not check OpzId, so the result
            // comes from whatever this row holds.
            int iNewResolution = 0;
            if ((IsChangeResolutionTo1080) || (bGetDefaultAnyway))
            {
               iNewResolution = FOTO_RESOLUTION_1080;
            }
            return iNewResolution;
        }
        
        /// <summary>
        /// Restituisce il valore del QualityLevel nell'asport delle foto (1-100)
        /// </summary>
        /// <returns></returns>
        public int GetQualityLevelFoto()
        {
            // Returns 0 when the row is not QualityLevelFoto or the text is not an integer. No
            // 1-100 range is applied here, so "150" returns 150.
            int nVal = 0;
            if (IsOpzQualityLevelFoto)
            {
                Int32.TryParse(OpzValue, out nVal);
            }
            return nVal;
        }

        /// <summary>
        /// Restituisce il valore del QualityLevel nelle immagini dei documenti, 1-100
        /// 
        /// </summary>
        /// <returns></returns>
        public int GetQualityLevelDocImg()
        {
            // Same rule: 0 for other options or unreadable text, with no range applied.
            int nVal = 0;
            if (IsOpzQualityLevelDocImg)
            {
                Int32.TryParse(OpzValue, out nVal);
            }
            return nVal;
        }
        
        #endregion Operazioni
    }
}
