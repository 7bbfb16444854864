using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;





namespace WandModel
{
    /// <summary>
    /// Row of daily hours: a code, an optional start date for the period and an optional hour
    /// count. Every setter raises PropertyChanged only when the stored value really changes, so
    /// bound views are not refreshed for no-op assignments.
    /// </summary>
    public class OreGiornaliere : INotifyPropertyChanged
    {
        #region Public Properties

        /// <summary>
        /// Gets or Sets Cod
        /// </summary>
        public int Cod
        {
            get
            {
                return _cod;
            }

            set
            {
                // Integer comparison. Assigning the same number again raises no notification.
                if (value != _cod)
                {
                    _cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or Sets PeriodoDataInizio
        /// </summary>
        public DateTime? PeriodoDataInizio
        {
            get
            {
                return _periodoDataInizio;
            }

            set
            {
                // Lifted nullable comparison. Two nulls count as equal and raise nothing, while
                // null against any date counts as a change.
                if (value != _periodoDataInizio)
                {
                    _periodoDataInizio = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gets or Sets PeriodoOre
        /// </summary>
        public byte? PeriodoOre
        {
            get
            {
                return _periodoOre;
            }

            set
            {
                // Same lifted comparison written as a negated ==. Null to null is no change; null
                // to 0 is a change.
                if (!(value == _periodoOre))
                {
                    _periodoOre = value;
                    NotifyPropertyChanged();
                }
            }
        }

        #endregion Public Properties



        #region Private Members

        private int _cod;

        private DateTime? _periodoDataInizio;

        /// <summary>
        /// Nullable byte, so a stored hour count can only be null or 0 to 255.
        /// </summary>
        private byte? _periodoOre;

        #endregion Private Members



        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// propertyName is filled in with the calling member's name through CallerMemberName, so
        /// setters call this with no argument. Nothing is raised when there are no subscribers.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged
    }

    /// <summary>
    /// Payment term with its code, description, optional type link and default flag. It owns the
    /// collections of instalments, suppliers and journal master and detail rows that refer to it.
    /// </summary>
    public class Pagamento : INotifyPropertyChanged
    {
        #region Constructors

        /// <summary>
        /// Every collection starts empty rather than null, so callers can add to them or enumerate
        /// them straight after construction. Any of them can still be replaced later through its
        /// setter.
        /// </summary>
        public Pagamento()
        {
            rate = new System.Collections.ObjectModel.ObservableCollection<RataPagamento>();
            fornitoris = new System.Collections.ObjectModel.ObservableCollection<Fornitore>();
            prima_nota_master = new System.Collections.ObjectModel.ObservableCollection<PrimaNota>();
            prima_nota_dettagli = new System.Collections.ObjectModel.ObservableCollection<PrimaNotaDettaglio>();
        }

        #endregion Constructors

        #region Public Properties


        /// <summary>
        /// Gets or Sets PagCod
        /// </summary>
        public int PagCod
        {
            get
            {
                return _pagCod;
            }

            set
            {
                if (value != _pagCod)
                {
                    _pagCod = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Codice
        /// </summary>
        public string Codice
        {
            get
            {
                return _codice;
            }

            set
            {
                // String != compares content, not instance. A new string with the same characters
                // raises nothing, while a change only in letter case does raise a notification.
                if (value != _codice)
                {
                    _codice = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Descrizione
        /// </summary>
        public string Descrizione
        {
            get
            {
                return _descrizione;
            }

            set
            {
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets RowVer
        /// </summary>
        public byte[] RowVer
        {
            get
            {
                return _rowVer;
            }

            set
            {
                // Arrays are compared by reference here. A new array with the same bytes still
                // counts as a change and raises PropertyChanged.
                if (value != _rowVer)
                {
                    _rowVer = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets tpag_id
        /// </summary>
        public int? tpag_id
        {
            get
            {
                return _tpag_id;
            }

            set
            {
                // Lifted nullable comparison: two nulls are equal, and null against any id is a
                // change.
                if (!(value == _tpag_id))
                {
                    _tpag_id = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets pag_predefinito
        /// </summary>
        public bool? pag_predefinito
        {
            get
            {
                return _pag_predefinito;
            }

            set
            {
                if (!(value == _pag_predefinito))
                {
                    _pag_predefinito = value;
                    NotifyPropertyChanged();
                }
            }
        }


        #endregion Public Properties



        #region Navigation Properties

        private TipoPagamento _TipoPagamento;

        /// <summary>
        /// Navigation members are virtual so Entity Framework can override them in proxy classes
        /// for lazy loading and change tracking.
        /// </summary>
        public virtual TipoPagamento TipoPagamento
        {
            get
            {
                return _TipoPagamento;
            }

            set
            {
                // Reference comparison: only pointing at a different object counts as a change,
                // even if that object holds the same data.
                if (!ReferenceEquals(value, _TipoPagamento))
                {
                    _TipoPagamento = value;
                    NotifyPropertyChanged();
                }
            }
        }


        private System.Collections.ObjectModel.ObservableCollection<RataPagamento> _rate;

        /// <summary>
        /// The setter fires only when the whole collection is swapped. Adding or removing
        /// instalments raises the collection's own CollectionChanged, not this class's
        /// PropertyChanged.
        /// </summary>
        public virtual System.Collections.ObjectModel.ObservableCollection<RataPagamento> rate
        {
            get
            {
                return _rate;
            }

            set
            {
                if (!ReferenceEquals(value, _rate))
                {
                    _rate = value;
                    NotifyPropertyChanged();
                }
            }
        }


        private System.Collections.ObjectModel.ObservableCollection<Fornitore> _fornitoris;

        public virtual System.Collections.ObjectModel.ObservableCollection<Fornitore> fornitoris
        {
            get
            {
                return _fornitoris;
            }

            set
            {
                if (!ReferenceEquals(value, _fornitoris))
                {
                    _fornitoris = value;
                    NotifyPropertyChanged();
                }
            }
        }


        private System.Collections.ObjectModel.ObservableCollection<PrimaNota> _prima_nota_master;

        public virtual System.Collections.ObjectModel.ObservableCollection<PrimaNota> prima_nota_master
        {
            get
            {
                return _prima_nota_master;
            }

            set
            {
                if (!ReferenceEquals(value, _prima_nota_master))
                {
                    _prima_nota_master = value;
                    NotifyPropertyChanged();
                }
            }
        }


        private System.Collections.ObjectModel.ObservableCollection<PrimaNotaDettaglio> _prima_nota_dettagli;

        public virtual System.Collections.ObjectModel.ObservableCollection<PrimaNotaDettaglio> prima_nota_dettagli
        {
            get
            {
                return _prima_nota_dettagli;
            }

            set
            {
                if (!ReferenceEquals(value, _prima_nota_dettagli))
                {
                    _prima_nota_dettagli = value;
                    NotifyPropertyChanged();
                }
            }
        }




        #endregion Navigation Properties



        #region Private Members

        private int _pagCod;

        private string _codice;

        private string _descrizione;

        private byte[] _rowVer;

        private int? _tpag_id;

        private bool? _pag_predefinito;

        #endregion Private Members



        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged
    }

    /// <summary>
    /// Connection settings for an external database: server, database, credentials or integrated
    /// security, a path and a company code, plus a row version.
    /// </summary>
    public class ParamAdhocRevolution : INotifyPropertyChanged
    {
        #region Public Properties


        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }

            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Server
        /// </summary>
        public string Server
        {
            get
            {
                return _server;
            }

            set
            {
                if (value != _server)
                {
                    _server = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Database
        /// </summary>
        public string Database
        {
            get
            {
                return _database;
            }

            set
            {
                if (value != _database)
                {
                    _database = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets UserId
        /// </summary>
        public string UserId
        {
            get
            {
                return _userId;
            }

            set
            {
                if (value != _userId)
                {
                    _userId = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Password
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }

            set
            {
                if (value != _password)
                {
                    _password = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets IntegratedSecurity
        /// </summary>
        public bool IntegratedSecurity
        {
            get
            {
                return _integratedSecurity;
            }

            set
            {
                if (value != _integratedSecurity)
                {
                    _integratedSecurity = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Path
        /// </summary>
        public string Path
        {
            get
            {
                return _path;
            }

            set
            {
                if (value != _path)
                {
                    _path = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets CodiceAzienda
        /// </summary>
        public string CodiceAzienda
        {
            get
            {
                return _codiceAzienda;
            }

            set
            {
                if (value != _codiceAzienda)
                {
                    _codiceAzienda = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets RowVer
        /// </summary>
        public byte[] RowVer
        {
            get
            {
                return _rowVer;
            }

            set
            {
                // Reference comparison on the array, as above. Assign always builds a new array,
                // so copying a non-null RowVer always raises a notification.
                if (value != _rowVer)
                {
                    _rowVer = value;
                    NotifyPropertyChanged();
                }
            }
        }


        #endregion Public Properties



        #region Private Members

        private int _id;

        private string _server;

        private string _database;

        private string _userId;

        private string _password;

        private bool _integratedSecurity;

        private string _path;

        private string _codiceAzienda;

        private byte[] _rowVer;

        #endregion Private Members



        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged

        public ParamAdhocRevolution()
        { }

        /// <summary>
        /// Copies p into this instance field by field through the setters, so each changed field
        /// raises its own notification. p must not be null.
        /// </summary>
        public void Assign(ParamAdhocRevolution p)
        {
            // Id is copied unconditionally, including 0.
            this.Id = p.Id;
            // A null string in p leaves the current value untouched instead of clearing it.
            // Copying a source with Server null onto a target with Server set keeps the target's
            // server.
            if (p.Server != null)
                this.Server = string.Copy(p.Server);
            if (p.Database != null)
                this.Database = string.Copy(p.Database);
            if (p.UserId != null)
                this.UserId = string.Copy(p.UserId);
            if (p.Password != null)
                this.Password = string.Copy(p.Password);
            // Value type, so it is always copied. A source with false turns integrated security
            // off on the target.
            this.IntegratedSecurity = p.IntegratedSecurity;
            if (p.Path != null)
                this.Path = string.Copy(p.Path);
            if (p.CodiceAzienda != null)
                this.CodiceAzienda = string.Copy(p.CodiceAzienda);
            // A null RowVer in p leaves the existing array in place.
            if (p.RowVer != null)
            {
                // A fresh array of the same length, filled from index 0, so later writes to p's
                // array do not show up in this instance.
                this.RowVer = new byte[p.RowVer.Length];
                p.RowVer.CopyTo(this.RowVer,0);
            }
        }
    }

    #region ParametriContabilita

    /// <summary>
    /// Accounting defaults: customer, cash and VAT account codes, plus nullable ids of the causals,
    /// accounts, payment and ledger entries to use for each kind of posting.
    /// </summary>
    public class ParametriContabilita: INotifyPropertyChanged
    {
        #region Public Properties


        /// <summary>
        /// Gets or Sets TipoContabilita
        /// </summary>
        public Int16? TipoContabilita
        {
            get
            {
                return _tipoContabilita;
            }

            set
            {
                // Lifted comparison on Int16?: two nulls are equal, and null against 0 is a
                // change.
                if (!(value == _tipoContabilita))
                {
                    _tipoContabilita = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets CodiceContoClienti
        /// </summary>
        public string CodiceContoClienti
        {
            get
            {
                return _codiceContoClienti;
            }

            set
            {
                if (value != _codiceContoClienti)
                {
                    _codiceContoClienti = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets CodiceContoCassa
        /// </summary>
        public string CodiceContoCassa
        {
            get
            {
                return _codiceContoCassa;
            }

            set
            {
                if (value != _codiceContoCassa)
                {
                    _codiceContoCassa = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets CodiceContoIvaSospesa
        /// </summary>
        public string CodiceContoIvaSospesa
        {
            get
            {
                return _codiceContoIvaSospesa;
            }

            set
            {
                if (value != _codiceContoIvaSospesa)
                {
                    _codiceContoIvaSospesa = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets CodiceContoCostoDifferenzaIva
        /// </summary>
        public string CodiceContoCostoDifferenzaIva
        {
            get
            {
                return _codiceContoCostoDifferenzaIva;
            }

            set
            {
                if (value != _codiceContoCostoDifferenzaIva)
                {
                    _codiceContoCostoDifferenzaIva = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets id
        /// </summary>
        public int id
        {
            get
            {
                return _id;
            }

            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cau_cod_fattura_cliente
        /// </summary>
        public int? parcont_cau_cod_fattura_cliente
        {
            get
            {
                return _parcont_cau_cod_fattura_cliente;
            }

            set
            {
                if (!(value == _parcont_cau_cod_fattura_cliente))
                {
                    _parcont_cau_cod_fattura_cliente = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cau_cod_incasso_fattura_cliente
        /// </summary>
        public int? parcont_cau_cod_incasso_fattura_cliente
        {
            get
            {
                return _parcont_cau_cod_incasso_fattura_cliente;
            }

            set
            {
                if (!(value == _parcont_cau_cod_incasso_fattura_cliente))
                {
                    _parcont_cau_cod_incasso_fattura_cliente = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cau_cod_fattura_fornitore
        /// </summary>
        public int? parcont_cau_cod_fattura_fornitore
        {
            get
            {
                return _parcont_cau_cod_fattura_fornitore;
            }

            set
            {
                if (!(value == _parcont_cau_cod_fattura_fornitore))
                {
                    _parcont_cau_cod_fattura_fornitore = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cau_cod_pagamento_fattura_fornitore
        /// </summary>
        public int? parcont_cau_cod_pagamento_fattura_fornitore
        {
            get
            {
                return _parcont_cau_cod_pagamento_fattura_fornitore;
            }

            set
            {
                if (!(value == _parcont_cau_cod_pagamento_fattura_fornitore))
                {
                    _parcont_cau_cod_pagamento_fattura_fornitore = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cau_cod_versamento_banca
        /// </summary>
        public int? parcont_cau_cod_versamento_banca
        {
            get
            {
                return _parcont_cau_cod_versamento_banca;
            }

            set
            {
                if (!(value == _parcont_cau_cod_versamento_banca))
                {
                    _parcont_cau_cod_versamento_banca = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cau_cod_prelevamento_banca
        /// </summary>
        public int? parcont_cau_cod_prelevamento_banca
        {
            get
            {
                return _parcont_cau_cod_prelevamento_banca;
            }

            set
            {
                if (!(value == _parcont_cau_cod_prelevamento_banca))
                {
                    _parcont_cau_cod_prelevamento_banca = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cnt_id_abbuoni_passivi
        /// </summary>
        public int? parcont_cnt_id_abbuoni_passivi
        {
            get
            {
                return _parcont_cnt_id_abbuoni_passivi;
            }

            set
            {
                if (!(value == _parcont_cnt_id_abbuoni_passivi))
                {
                    _parcont_cnt_id_abbuoni_passivi = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cnt_id_abbuoni_attivi
        /// </summary>
        public int? parcont_cnt_id_abbuoni_attivi
        {
            get
            {
                return _parcont_cnt_id_abbuoni_attivi;
            }

            set
            {
                if (!(value == _parcont_cnt_id_abbuoni_attivi))
                {
                    _parcont_cnt_id_abbuoni_attivi = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cau_cod_nota_di_credito_cliente
        /// </summary>
        public int? parcont_cau_cod_nota_di_credito_cliente
        {
            get
            {
                return _parcont_cau_cod_nota_di_credito_cliente;
            }

            set
            {
                if (!(value == _parcont_cau_cod_nota_di_credito_cliente))
                {
                    _parcont_cau_cod_nota_di_credito_cliente = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_pag_cod_fattura_cliente
        /// </summary>
        public int? parcont_pag_cod_fattura_cliente
        {
            get
            {
                return _parcont_pag_cod_fattura_cliente;
            }

            set
            {
                if (!(value == _parcont_pag_cod_fattura_cliente))
                {
                    _parcont_pag_cod_fattura_cliente = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_conto_clienti_default_mastro_id
        /// </summary>
        public int? parcont_conto_clienti_default_mastro_id
        {
            get
            {
                return _parcont_conto_clienti_default_mastro_id;
            }

            set
            {
                if (!(value == _parcont_conto_clienti_default_mastro_id))
                {
                    _parcont_conto_clienti_default_mastro_id = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_conto_fornitori_default_mastro_id
        /// </summary>
        public int? parcont_conto_fornitori_default_mastro_id
        {
            get
            {
                return _parcont_conto_fornitori_default_mastro_id;
            }

            set
            {
                if (!(value == _parcont_conto_fornitori_default_mastro_id))
                {
                    _parcont_conto_fornitori_default_mastro_id = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cnt_id_contropartita_acquisti
        /// </summary>
        public int? parcont_cnt_id_contropartita_acquisti
        {
            get
            {
                return _parcont_cnt_id_contropartita_acquisti;
            }

            set
            {
                if (!(value == _parcont_cnt_id_contropartita_acquisti))
                {
                    _parcont_cnt_id_contropartita_acquisti = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cau_cod_nota_di_credito_fornitore
        /// </summary>
        public int? parcont_cau_cod_nota_di_credito_fornitore
        {
            get
            {
                return _parcont_cau_cod_nota_di_credito_fornitore;
            }

            set
            {
                if (!(value == _parcont_cau_cod_nota_di_credito_fornitore))
                {
                    _parcont_cau_cod_nota_di_credito_fornitore = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cnt_id_ritenute_irpef
        /// </summary>
        public int? parcont_cnt_id_ritenute_irpef
        {
            get
            {
                return _parcont_cnt_id_ritenute_irpef;
            }

            set
            {
                if (!(value == _parcont_cnt_id_ritenute_irpef))
                {
                    _parcont_cnt_id_ritenute_irpef = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets parcont_cnt_id_ritenute_previdenziali
        /// </summary>
        public int? parcont_cnt_id_ritenute_previdenziali
        {
            get
            {
                return _parcont_cnt_id_ritenute_previdenziali;
            }

            set
            {
                if (!(value == _parcont_cnt_id_ritenute_previdenziali))
                {
                    _parcont_cnt_id_ritenute_previdenziali = value;
                    NotifyPropertyChanged();
                }
            }
        }


        #endregion Public Properties

        #region Private Members

        private Int16? _tipoContabilita;

        private string _codiceContoClienti;

        private string _codiceContoCassa;

        private string _codiceContoIvaSospesa;

        private string _codiceContoCostoDifferenzaIva;

        private int _id;

        private int? _parcont_cau_cod_fattura_cliente;

        private int? _parcont_cau_cod_incasso_fattura_cliente;

        private int? _parcont_cau_cod_fattura_fornitore;

        private int? _parcont_cau_cod_pagamento_fattura_fornitore;

        private int? _parcont_cau_cod_versamento_banca;

        private int? _parcont_cau_cod_prelevamento_banca;

        private int? _parcont_cnt_id_abbuoni_passivi;

        private int? _parcont_cnt_id_abbuoni_attivi;

        private int? _parcont_cau_cod_nota_di_credito_cliente;

        private int? _parcont_pag_cod_fattura_cliente;

        private int? _parcont_conto_clienti_default_mastro_id;

        private int? _parcont_conto_fornitori_default_mastro_id;

        private int? _parcont_cnt_id_contropartita_acquisti;

        private int? _parcont_cau_cod_nota_di_credito_fornitore;

        private int? _parcont_cnt_id_ritenute_irpef;

        private int? _parcont_cnt_id_ritenute_previdenziali;

        #endregion Private Members


        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged

        #region Static Properties
        /// <summary>
        /// Reads the database on every get, through a new context each time. Repeated reads in a
        /// loop issue one query each.
        /// </summary>
        public static string CodiceContoClientiDefault
        {
            get 
            {
                using WandEfEntities WandContext = new WandEfEntities();
                // Only one row is read. No ordering is given, so with several rows the database
                // decides which one comes back.
                ParametriContabilita p = WandContext.ParametriContabilitaSet.FirstOrDefault();
                // An empty table yields an empty string. A row whose CodiceContoClienti is null
                // yields null, not an empty string.
                if (p != null)
                    return p.CodiceContoClienti;
                else
                    return "";
            }
        }

        /// <summary>
        /// Uses the caller's context, so the query takes part in that context's tracking and
        /// lifetime.
        /// </summary>
        public static int? GetIDMastroContoCliDefault(WandEfEntities Context)
        {
            // Fallback used only when no row matches the filter below.
            ParametriContabilita param = new ParametriContabilita() { parcont_conto_clienti_default_mastro_id = 1010101 };
            // Only rows with TipoContabilita equal to 5 are considered, and the first one returned
            // wins.
            param =
                Context.ParametriContabilitaSet.Where(PAR => PAR.TipoContabilita == 5).FirstOrDefault() ??
                param;
            // The fallback applies only when no row matches. A matching row whose column is null
            // returns null, not 1010101. For example: no type-5 row gives 1010101; a type-5 row
            // holding 42 gives 42; a type-5 row holding null gives null.
            return param.parcont_conto_clienti_default_mastro_id;
        }
        #endregion
    }

    #endregion ParametriContabilita

    #region ParametriFatturazioneElettronica


    /// <summary>
    /// Electronic invoicing settings: service credentials and addresses, signing credential and
    /// domain, the folder for generated XML files, the sending type and a company value.
    /// </summary>
    public class ParametriFatturazioneElettronica: INotifyPropertyChanged
    {
        #region Public Properties
        /// <summary>
        /// Gets or Sets id
        /// </summary>
        public int id
        {
            get
            {
                return _id;
            }

            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets username
        /// </summary>
        public string username
        {
            get
            {
                return _username;
            }

            set
            {
                if (value != _username)
                {
                    _username = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets password
        /// </summary>
        public string password
        {
            get
            {
                return _password;
            }

            set
            {
                if (value != _password)
                {
                    _password = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets authUrl
        /// </summary>
        public string authUrl
        {
            get
            {
                return _authUrl;
            }

            set
            {
                if (value != _authUrl)
                {
                    _authUrl = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets webserviceUrl
        /// </summary>
        public string webserviceUrl
        {
            get
            {
                return _webserviceUrl;
            }

            set
            {
                if (value != _webserviceUrl)
                {
                    _webserviceUrl = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets urlWebApp
        /// </summary>
        public string urlWebApp
        {
            get
            {
                return _urlWebApp;
            }

            set
            {
                if (value != _urlWebApp)
                {
                    _urlWebApp = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets signCredential
        /// </summary>
        public string signCredential
        {
            get
            {
                return _signCredential;
            }

            set
            {
                if (value != _signCredential)
                {
                    _signCredential = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets signDomain
        /// </summary>
        public string signDomain
        {
            get
            {
                return _signDomain;
            }

            set
            {
                if (value != _signDomain)
                {
                    _signDomain = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets percorsoFileXmlGenerati
        /// </summary>
        public string percorsoFileXmlGenerati
        {
            get
            {
                return _percorsoFileXmlGenerati;
            }

            set
            {
                if (value != _percorsoFileXmlGenerati)
                {
                    _percorsoFileXmlGenerati = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets tipoInvio
        /// </summary>
        public int? tipoInvio
        {
            get
            {
                return _tipoInvio;
            }

            set
            {
                if (!(value == _tipoInvio))
                {
                    _tipoInvio = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets company
        /// </summary>
        public string company
        {
            get
            {
                return _company;
            }

            set
            {
                if (value != _company)
                {
                    _company = value;
                    NotifyPropertyChanged();
                }
            }
        }


        #endregion Public Properties



        #region Private Members
        private int _id;

        private string _username;

        private string _password;

        private string _authUrl;

        private string _webserviceUrl;

        private string _urlWebApp;

        private string _signCredential;

        private string _signDomain;

        private string _percorsoFileXmlGenerati;

        private int? _tipoInvio;

        private string _company;

        #endregion Private Members



        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged

        public ParametriFatturazioneElettronica()
        { }

        /// <summary>
        /// Copies p into this instance through the setters. p must not be null.
        /// </summary>
        public void Assign(ParametriFatturazioneElettronica p)
        {
            this.id = p.id;
            // id and tipoInvio are copied as they are, so a null tipoInvio in p clears the
            // target's value.
            this.tipoInvio = p.tipoInvio;
            // String fields are copied only when non-null in p. A null source value keeps the
            // target's current one.
            if (p.username != null)
                this.username = string.Copy(p.username);
            if (p.password != null)
                this.password = string.Copy(p.password);
            if (p.company != null)
                this.company = string.Copy(p.company);
            if (p.authUrl != null)
                this.authUrl = string.Copy(p.authUrl);
            if (p.webserviceUrl != null)
                this.webserviceUrl = string.Copy(p.webserviceUrl);
            if (p.urlWebApp != null)
                this.urlWebApp = string.Copy(p.urlWebApp);
            if (p.signCredential != null)
                this.signCredential = string.Copy(p.signCredential);
            if (p.signDomain != null)
                this.signDomain = string.Copy(p.signDomain);
            if (p.percorsoFileXmlGenerati != null)
                this.percorsoFileXmlGenerati = string.Copy(p.percorsoFileXmlGenerati);
        }

        /// <summary>
        /// Returns the first settings row, or throws when the table holds none. Callers get an
        /// exception rather than a null result for an empty table.
        /// </summary>
        public static ParametriFatturazioneElettronica GetParametriFatturazioneElettronica()
        {
            ParametriFatturazioneElettronica _parametriFatturazioneElettronica = null;
            // A new context is created on every call, and disposed when it returns.
            using var _wand = new WandEfEntities();
            // All rows are loaded into memory before the first one is taken.
            var paramsfattele = _wand.ParametriFatturazioneElettronicas.ToList();
            // With rows present, the first in load order is used. No ordering is given, so with
            // several rows the database decides which one.
            if (paramsfattele.Count > 0)
            {
                _parametriFatturazioneElettronica = paramsfattele.First();
            }
            else if (paramsfattele.Count == 0)
            {
                // A plain Exception with this user-facing message is the only signal that the
                // settings have never been filled in. Callers that want to handle this case must
                // catch Exception.
                throw new System.Exception("Parametri fatturazione elettronica non compilati.");
            }
            // This point is reached only through the non-empty branch, since the empty case throws
            // above.
            return _parametriFatturazioneElettronica;
        }
    }

    #endregion 
}
