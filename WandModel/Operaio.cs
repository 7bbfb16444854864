/*
 * Models an Operaio record: personal and employment data, an integer Key, and a reference to a
 * ProfiloOrario. The first partial part is a change-notifying entity whose setters raise
 * PropertyChanged only on a real change. The second part adds key generation and validation.
 * CreateKey hashes name, CodiceFiscale and birth day, then probes Context.Operai until no stored
 * row shares the candidate Key. The whole-record ValidationRule calls CheckValoriNumerici and
 * CheckDate, while the overload taking a binding path checks one field at a time. Both overloads
 * return a message in Italian for display.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Linq;
using System.Data;
using System.Data.Entity;

namespace WandModel
{
    public partial class Operaio: INotifyPropertyChanged
    {
         /// <summary>
         /// Cod and Key are separate integers, and CreateKey fills Key, not Cod. ValidationRule
         /// treats an AttivitaOpeKey of 0 as missing.
         /// </summary>
         private int _cod; 
         private string _nome; 
         private string _codiceFiscale; 
         private Nullable<DateTime> _dataNascita; 
         private string _indirizzo; 
         private string _citta; 
         private string _telefono; 
         private string _cellulare; 
         private Nullable<DateTime> _dataAssunzione; 
         private bool _coniugato; 
         private bool _haConiugiCarico; 
         private Nullable<byte> _numeroFigli; 
         private Nullable<byte> _numeroFigliCarico; 
         private bool _flagCancellato; 
         private int _key; 
         private int _attivitaOpeKey; 
         private string _machineID; 
         private Byte[] _fotoData; 
         /// <summary>
         /// The per-field ValidationRule requires this value to lie between 0 and 100.
         /// CheckValoriNumerici only rejects negatives.
         /// </summary>
         private double _percentualeOreProduttive; 
         private Nullable<DateTime> _dataLicenziamento; 
         private string _numeroMatricola; 
         private string _qualifica; 
         private string _cap; 
         private string _provincia; 
         private string _email; 
         /// <summary>
         /// The raw key that sits beside the ProfiliOrario reference declared further down. Neither
         /// setter updates the other.
         /// </summary>
         private Nullable<int> _profOrarioCod; 
         private string _pIN; 

        public int Cod
        {
            get
            {
                return _cod;
            }
            set
            {
                // Every setter in this class follows the same pattern: it assigns and notifies
                // only when the new value differs, so bindings that write back an unchanged value
                // stay silent.
                if ((value != _cod))
                {
                    _cod = value;
                    NotifyPropertyChanged("Cod");
                }
            }
        }
         
        public string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                if ((value != _nome))
                {
                    _nome = value;
                    NotifyPropertyChanged("Nome");
                }
            }
        }
         
        public string CodiceFiscale
        {
            get
            {
                return _codiceFiscale;
            }
            set
            {
                if ((value != _codiceFiscale))
                {
                    _codiceFiscale = value;
                    NotifyPropertyChanged("CodiceFiscale");
                }
            }
        }
         
        public Nullable<DateTime> DataNascita
        {
            get
            {
                return _dataNascita;
            }
            set
            {
                // Nullable DateTime comparison is lifted. Null against null is equal and null
                // against a date is different, so both clearing and setting a date raise the
                // event.
                if ((value != _dataNascita))
                {
                    _dataNascita = value;
                    NotifyPropertyChanged("DataNascita");
                }
            }
        }
         
        public string Indirizzo
        {
            get
            {
                return _indirizzo;
            }
            set
            {
                if ((value != _indirizzo))
                {
                    _indirizzo = value;
                    NotifyPropertyChanged("Indirizzo");
                }
            }
        }
         
        public string Citta
        {
            get
            {
                return _citta;
            }
            set
            {
                if ((value != _citta))
                {
                    _citta = value;
                    NotifyPropertyChanged("Citta");
                }
            }
        }
         
        public string Telefono
        {
            get
            {
                return _telefono;
            }
            set
            {
                if ((value != _telefono))
                {
                    _telefono = value;
                    NotifyPropertyChanged("Telefono");
                }
            }
        }
         
        public string Cellulare
        {
            get
            {
                return _cellulare;
            }
            set
            {
                if ((value != _cellulare))
                {
                    _cellulare = value;
                    NotifyPropertyChanged("Cellulare");
                }
            }
        }
         
        public Nullable<DateTime> DataAssunzione
        {
            get
            {
                return _dataAssunzione;
            }
            set
            {
                if ((value != _dataAssunzione))
                {
                    _dataAssunzione = value;
                    NotifyPropertyChanged("DataAssunzione");
                }
            }
        }
         
        public bool Coniugato
        {
            get
            {
                return _coniugato;
            }
            set
            {
                if ((value != _coniugato))
                {
                    _coniugato = value;
                    NotifyPropertyChanged("Coniugato");
                }
            }
        }
         
        public bool HaConiugiCarico
        {
            get
            {
                return _haConiugiCarico;
            }
            set
            {
                if ((value != _haConiugiCarico))
                {
                    _haConiugiCarico = value;
                    NotifyPropertyChanged("HaConiugiCarico");
                }
            }
        }
         
        public Nullable<byte> NumeroFigli
        {
            get
            {
                return _numeroFigli;
            }
            set
            {
                if ((value != _numeroFigli))
                {
                    _numeroFigli = value;
                    NotifyPropertyChanged("NumeroFigli");
                }
            }
        }
         
        public Nullable<byte> NumeroFigliCarico
        {
            get
            {
                return _numeroFigliCarico;
            }
            set
            {
                if ((value != _numeroFigliCarico))
                {
                    _numeroFigliCarico = value;
                    NotifyPropertyChanged("NumeroFigliCarico");
                }
            }
        }
         
        public bool FlagCancellato
        {
            get
            {
                return _flagCancellato;
            }
            set
            {
                if ((value != _flagCancellato))
                {
                    _flagCancellato = value;
                    NotifyPropertyChanged("FlagCancellato");
                }
            }
        }
         
        public int Key
        {
            get
            {
                return _key;
            }
            set
            {
                if ((value != _key))
                {
                    _key = value;
                    NotifyPropertyChanged("Key");
                }
            }
        }
         
        public int AttivitaOpeKey
        {
            get
            {
                return _attivitaOpeKey;
            }
            set
            {
                if ((value != _attivitaOpeKey))
                {
                    _attivitaOpeKey = value;
                    NotifyPropertyChanged("AttivitaOpeKey");
                }
            }
        }
         
        public string MachineID
        {
            get
            {
                return _machineID;
            }
            set
            {
                if ((value != _machineID))
                {
                    _machineID = value;
                    NotifyPropertyChanged("MachineID");
                }
            }
        }
         
        public Byte[] FotoData
        {
            get
            {
                return _fotoData;
            }
            set
            {
                // Byte arrays compare by reference, so a new array holding the same image bytes
                // still raises the event.
                if ((value != _fotoData))
                {
                    _fotoData = value;
                    NotifyPropertyChanged("FotoData");
                }
            }
        }
         
        public double PercentualeOreProduttive
        {
            get
            {
                return _percentualeOreProduttive;
            }
            set
            {
                // The double is compared exactly, so even a tiny rounding difference counts as a
                // change and notifies.
                if ((value != _percentualeOreProduttive))
                {
                    _percentualeOreProduttive = value;
                    NotifyPropertyChanged("PercentualeOreProduttive");
                }
            }
        }
         
        public Nullable<DateTime> DataLicenziamento
        {
            get
            {
                return _dataLicenziamento;
            }
            set
            {
                if ((value != _dataLicenziamento))
                {
                    _dataLicenziamento = value;
                    NotifyPropertyChanged("DataLicenziamento");
                }
            }
        }
         
        public string NumeroMatricola
        {
            get
            {
                return _numeroMatricola;
            }
            set
            {
                if ((value != _numeroMatricola))
                {
                    _numeroMatricola = value;
                    NotifyPropertyChanged("NumeroMatricola");
                }
            }
        }
         
        public string Qualifica
        {
            get
            {
                return _qualifica;
            }
            set
            {
                if ((value != _qualifica))
                {
                    _qualifica = value;
                    NotifyPropertyChanged("Qualifica");
                }
            }
        }
         
        public string Cap
        {
            get
            {
                return _cap;
            }
            set
            {
                if ((value != _cap))
                {
                    _cap = value;
                    NotifyPropertyChanged("Cap");
                }
            }
        }
         
        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                if ((value != _provincia))
                {
                    _provincia = value;
                    NotifyPropertyChanged("Provincia");
                }
            }
        }
         
        public string Email
        {
            get
            {
                return _email;
            }
            set
            {
                if ((value != _email))
                {
                    _email = value;
                    NotifyPropertyChanged("Email");
                }
            }
        }
         
        public Nullable<int> ProfOrarioCod
        {
            get
            {
                return _profOrarioCod;
            }
            set
            {
                if ((value != _profOrarioCod))
                {
                    _profOrarioCod = value;
                    NotifyPropertyChanged("ProfOrarioCod");
                }
            }
        }
         
        public string PIN
        {
            get
            {
                return _pIN;
            }
            set
            {
                if ((value != _pIN))
                {
                    _pIN = value;
                    NotifyPropertyChanged("PIN");
                }
            }
        }

         /// <summary>
         /// The reference counterpart of ProfOrarioCod. It is declared here with its own backing
         /// field and follows the same notify-on-change setter pattern.
         /// </summary>
         private ProfiloOrario _ProfiliOrario;
        public virtual ProfiloOrario ProfiliOrario
        {
            get
            {
                return this._ProfiliOrario;
            }

            set
            {
                if ((this._ProfiliOrario != value))
                {
                    this._ProfiliOrario = value;
                    this.NotifyPropertyChanged("ProfiliOrario");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name only when a handler is attached.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public partial class Operaio
    {
        /// <summary>
        /// Crea la chiave principale di questo operaio
        /// </summary>
        /// <param name="Context">il contesto dove controllare la possibile
        /// presenza di un operatore con la chiave generata</param>
        public bool CreateKey(WandEfEntities Context)
        {
            // Returns true when a key is already set or a free one is found. Returns false when no
            // context is given or when anything inside throws.
            try
            {
                // The step between probes grows by one each round, so successive candidate keys
                // move forward by 1, then 2, then 3, and so on.
                int increment = 1;

                // Without a context the uniqueness check cannot run, so no key is produced and Key
                // is left untouched.
                if (Context == null)
                    return false;
                   
                // A non-zero Key is kept as it is, so calling this again on an Operaio that
                // already has a key neither rehashes nor queries.
                if (this.Key != 0)
                    return true;

                // Null Nome and CodiceFiscale are replaced by empty strings. Because this goes
                // through the setters, PropertyChanged is raised for each property that changes.
                if (Nome == null)
                    Nome = "";
               
                if (CodiceFiscale == null)
                    CodiceFiscale = "";
               
                // The hash input is the upper-cased Nome followed by the upper-cased
                // CodiceFiscale, then the day of the month of birth when a date is set. For
                // example, Nome "ab", CodiceFiscale "x1" and a birth on the 7th give "ABX17".
                // Month and year are not part of the input.
                string value = Nome.ToUpper() + CodiceFiscale.ToUpper();
                if (this.DataNascita != null)
                    value += DataNascita.Value.Day.ToString();
               

                // The helper's result is cast to int and stored through the Key setter. It becomes
                // the first candidate that the loop below tests.
                Key = (int)DRAROTEC.Cryptography.CryptoUtility.GetHash(value);
                                             
                // Probes until no row in Context.Operai has the candidate Key. Each miss adds the
                // current increment and then raises it by one, so a starting hash h is tried as h,
                // h+1, h+3, h+6, h+10 and so on.
                while (true)
                {
                    // Each round queries Context.Operai filtered by the candidate Key and
                    // materializes the matches with ToList. A non-empty list means the key is
                    // taken.
                    List<Operaio> list = Context.Operai.Where(x => x.Key == this.Key).ToList();
                    if (list == null || list.Count == 0)
                        return true;

                    Key += increment;
                    increment++;
                }
            }
            catch (Exception )
            {
                // Any failure, including a database error, returns false. Key goes back to 0, so
                // no unchecked hash or probe value is kept as the key.
                Key = 0;
                return false;
            }           
        }

        /// <summary>
        /// Compares the two nullable counts and the percentage against zero. Under lifted
        /// comparison a null count compares as false, so a missing count passes. The per-field
        /// overload below also checks the 100 upper bound and that children in charge do not exceed
        /// total children.
        /// </summary>
        public bool CheckValoriNumerici()
        {
            if (NumeroFigli < 0 ||
            NumeroFigliCarico < 0 ||
            PercentualeOreProduttive < 0)
                return false;

            return true;
        }

        public bool CheckDate()
        {
            // Each pair of dates is checked only when both are set. Hiring and dismissal must fall
            // strictly after birth. Dismissal on the same day as hiring passes because that last
            // test is strict, while hiring on the birth day fails.
            if (DataNascita != null && DataAssunzione != null)
                if (DataAssunzione <= DataNascita)
                    return false;

            if (DataLicenziamento != null && DataNascita != null)
                if (DataLicenziamento <= DataNascita)
                    return false;

            if (DataAssunzione != null && DataLicenziamento != null)
                if (DataLicenziamento < DataAssunzione)
                    return false;

            return true;
        }

        /// <summary>
        /// Each failed check overwrites ErrorMsg, so only the last failure is reported. With
        /// AttivitaOpeKey 0 and an invalid date, the message returned is the one about dates. The
        /// result is true only when ErrorMsg is still empty at the end.
        /// </summary>
        public Boolean ValidationRule(ref string ErrorMsg)
        {
            // ErrorMsg is reset first, so a message left from an earlier call cannot make this one
            // fail.
            ErrorMsg = "";

            if (AttivitaOpeKey == 0)
            {
                ErrorMsg = "L' attività operaio è un dato obbligatorio!";
            }

            if (!CheckValoriNumerici())
                ErrorMsg = "Verificare la correttezza dei valori numerici inseriti!";        

            if (!CheckDate())
                ErrorMsg = "Verificare la correttezza delle date inserite!";


            return (ErrorMsg.Length == 0);
        }

        /// <summary>
        /// Checks only the field named by BindingPath, which is matched against the property name.
        /// An unknown path leaves ErrorMsg empty and returns true.
        /// </summary>
        public Boolean ValidationRule(string BindingPath, ref string ErrorMsg)
        {
            ErrorMsg = "";

            switch (BindingPath)
            {
                case "NumeroFigli":
                    if (NumeroFigli < 0)
                        ErrorMsg = "Il valore deve essere un numero positivo!";
                    break;
                case "NumeroFigliCarico":

                    // The upper-bound test uses lifted comparison, so it is false when either
                    // count is null. For example, 3 in charge with 2 total gets the message, but 3
                    // in charge with a null total passes.
                    if (NumeroFigliCarico < 0)
                        ErrorMsg = "Il valore deve essere un numero positivo!";
                    else  if (NumeroFigliCarico > NumeroFigli)
                        ErrorMsg = "Il numero dei figli a carico non può essere maggiore del numero totale dei figli!"; ;
                   
                    break;
                case "PercentualeOreProduttive":
                    // Negative values and values above 100 get different messages, while 0 and 100
                    // themselves are accepted.
                    if (PercentualeOreProduttive < 0)
                        ErrorMsg = "Il valore deve essere un numero positivo!";
                    else if (PercentualeOreProduttive > 100)
                        ErrorMsg = "Il valore deve essere un numero compreso tra 0 e 100!";

                    break;
                case "DataAssunzione":

                    // Hiring on the birth date itself is rejected, the same rule CheckDate
                    // applies.
                    if (DataNascita != null &&
                    DataAssunzione != null &&
                    DataAssunzione <= DataNascita)
                    {
                        ErrorMsg = "La data assunzione deve essere maggiore della data di nascita!";
                    }
                    break;
                case "DataLicenziamento":
                    // The birth-date test runs before the hiring-date test, so when both fail only
                    // the birth message is shown. Dismissal on the hiring day is accepted because
                    // that comparison is strict.
                    if (DataLicenziamento != null)
                    {
                        if (DataNascita != null && DataLicenziamento <= DataNascita)
                        { 
                            ErrorMsg = "La data licenziamento deve essere maggiore della data di nascita!";
                        }
                        else if (DataAssunzione != null && DataLicenziamento < DataAssunzione)
                        {
                            ErrorMsg = "La data licenziamento deve essere maggiore della data di assunzione!";
                        }
                    }                                   
                    break;
                // Paths with no rule here fall through with an empty ErrorMsg, which counts as
                // valid.
                default:
                    break;
            }

            return (ErrorMsg.Length == 0);
        }
    }
}
