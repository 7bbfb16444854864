/*
 * Models an account type: an id, a description, a row-version byte array and five collections of
 * related accounts and journal entries. Setters raise PropertyChanged only on change. Five
 * read-only flags and TipoContoString classify the type by comparing Id with TipiContoEnum values.
 * TipoContoString returns a one-letter code and throws for an Id it does not recognise. The
 * letters C and G are also the prefixes that SetCodiceContoClienteById in SuperPratica puts in
 * front of account codes.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
namespace WandModel
{
    public class TipoConto : INotifyPropertyChanged
    {
        #region costruttori
        public TipoConto()
        {
            // All five collections are created empty so callers can add items at once. No handler
            // is attached yet, so these assignments raise nothing.
            Conti = new ObservableCollection<Conto>();
            prima_nota_dettagli = new ObservableCollection<PrimaNotaDettaglio>();
            // prima_nota_iva and prima_nota_iva1 hold the same item type but are separate
            // instances, so adding to one leaves the other unchanged.
            prima_nota_iva = new ObservableCollection<PrimaNotaIva>();
            prima_nota_iva1 = new ObservableCollection<PrimaNotaIva>();
            prima_nota_master = new ObservableCollection<PrimaNota>();
        }
        #endregion 

        #region campi 
        private int _id;
        private string _descrizione;
        private byte[] _rowVer;
        private ObservableCollection<WandModel.Conto> _Conti;
        private ObservableCollection<WandModel.PrimaNotaDettaglio> _prima_nota_dettagli;
        private ObservableCollection<WandModel.PrimaNotaIva> _prima_nota_iva;
        private ObservableCollection<WandModel.PrimaNotaIva> _prima_nota_iva1;
        private ObservableCollection<WandModel.PrimaNota> _prima_nota_master;
        #endregion

        #region proprietà
        public int Id
        {
            get { return _id; }
            set
            {
                // Plain int comparison, so setting the same Id again raises nothing. The flags
                // below read Id each time they are asked, but no PropertyChanged is raised for the
                // flags themselves. Listeners bound to them must refresh when Id changes.
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }
        public string Descrizione
        {
            get { return _descrizione; }
            set
            {
                // Ordinal content comparison, so re-assigning the same text does not notify.
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// byte[] uses reference comparison. A new array with identical bytes still counts as a
        /// change and notifies, while altering bytes inside the current array raises nothing.
        /// </summary>
        public byte[] RowVer
        {
            get { return _rowVer; }
            set
            {
                if (value != _rowVer)
                {
                    _rowVer = value;
                    NotifyPropertyChanged("RowVer");
                }
            }
        }


        public virtual ObservableCollection<WandModel.Conto> Conti
        {
            get { return _Conti; }
            set
            {
                // Static Equals falls back to identity for ObservableCollection, so only assigning
                // a different instance notifies.
                if (!Equals(value, _Conti))
                {
                    _Conti = value;
                    NotifyPropertyChanged("Conti");
                }
            }
        }


        public virtual ObservableCollection<WandModel.PrimaNotaDettaglio> prima_nota_dettagli
        {
            get { return _prima_nota_dettagli; }
            set
            {
                if (!Equals(value, _prima_nota_dettagli))
                {
                    _prima_nota_dettagli = value;
                    NotifyPropertyChanged("prima_nota_dettagli");
                }
            }
        }


        public virtual ObservableCollection<WandModel.PrimaNotaIva> prima_nota_iva
        {
            get { return _prima_nota_iva; }
            set
            {
                if (!Equals(value, _prima_nota_iva))
                {
                    _prima_nota_iva = value;
                    NotifyPropertyChanged("prima_nota_iva");
                }
            }
        }


        public virtual ObservableCollection<WandModel.PrimaNotaIva> prima_nota_iva1
        {
            get { return _prima_nota_iva1; }
            set
            {
                if (!Equals(value, _prima_nota_iva1))
                {
                    _prima_nota_iva1 = value;
                    NotifyPropertyChanged("prima_nota_iva1");
                }
            }
        }


        public virtual ObservableCollection<WandModel.PrimaNota> prima_nota_master
        {
            get { return _prima_nota_master; }
            set
            {
                if (!Equals(value, _prima_nota_master))
                {
                    _prima_nota_master = value;
                    NotifyPropertyChanged("prima_nota_master");
                }
            }
        }

        #endregion

        #region attività
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// With no subscribers the event is null and the call does nothing. An empty name, the
        /// default, tells listeners that every property changed.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }




        /// <summary>
        /// Restituisce se è un conto generico
        /// </summary>
        public bool IsGenerico
        {
            get
            {
                // Each flag is a single equality test on Id. An Id that matches no TipiContoEnum
                // value leaves all five false.
                if (this.Id == (int)TipiContoEnum.Generico)           //possibili tipi dalle tabelle db ID 1 = Generico, 2 = Clienti, 3 = Fornitori, 4 = Iva, 5 = Banche
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Restituisce se è un conto clienti
        /// </summary>
        public bool IsClienti
        {
            get
            {
                if (this.Id == (int)TipiContoEnum.Clienti)           //possibili tipi dalle tabelle db ID 1 = Generico, 2 = Clienti, 3 = Fornitori, 4 = Iva, 5 = Banche
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Restituisce se è un conto fornitori
        /// </summary>
        public bool IsFornitori
        {
            get
            {
                if (this.Id == (int)TipiContoEnum.Fornitori)           //possibili tipi dalle tabelle db ID 1 = Generico, 2 = Clienti, 3 = Fornitori, 4 = Iva, 5 = Banche
                    return true;
                else
                    return false;
            }
        }

       /// <summary>
       /// Restituisce se è un conto Iva
       /// </summary>
        public bool IsIva
        {
            get
            {
                if (this.Id == (int)TipiContoEnum.Iva)           //possibili tipi dalle tabelle db ID 1 = Generico, 2 = Clienti, 3 = Fornitori, 4 = Iva, 5 = Banche
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Restituisce se è una banca
        /// </summary>
        public bool IsBanche
        {
            get
            {
                // IsBanche and TipoContoString rely on the same enum values, so changing the
                // numbers in TipiContoEnum shifts both the flags and the letters together.
                if (this.Id == (int)TipiContoEnum.Banche)           //possibili tipi dalle tabelle db ID 1 = Generico, 2 = Clienti, 3 = Fornitori, 4 = Iva, 5 = Banche
                    return true;
                else
                    return false;
            }
        }

        /// <summary>
        /// Restituisce il codice corrispondente
        /// </summary>
        public string TipoContoString()
        {
            // Tests Id against each enum value in turn and returns the letter of the first match;
            // for example, an Id equal to Fornitori gives "F". Any other Id reaches the final
            // throw.
            if (this.Id == (int)TipiContoEnum.Generico)           //possibili tipi dalle tabelle db ID 1 = Generico, 2 = Clienti, 3 = Fornitori, 4 = Iva, 5 = Banche
            {
                // 'G'.ToString() yields the one-character string "G", so callers get a string
                // rather than a char.
                return 'G'.ToString();
            }
            else if (this.Id == (int)TipiContoEnum.Clienti)
            {
                return 'C'.ToString();
            }
            else if (this.Id == (int)TipiContoEnum.Fornitori)
            {
                return 'F'.ToString();
            }
            else if (this.Id == (int)TipiContoEnum.Banche)
            {
                return 'B'.ToString();
            }
            else if (this.Id == (int)TipiContoEnum.Iva)    //possibili tipi dalle tabelle db ID 1 = Generico, 2 = Clienti, 3 = Fornitori, 4 = Iva, 5 = Banche
            {
                return 'I'.ToString();
            }
            else
                throw new Exception("Tipo conto non riconosciuto");
        }
        #endregion
    }
}
