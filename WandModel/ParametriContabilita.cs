/*
 * Holds accounting settings: an accounting type, four account codes stored as strings, and many
 * nullable int codes and ids. Each property raises PropertyChanged only when its value changes.
 * Two static members read these settings from storage. CodiceContoClientiDefault opens its own
 * WandEfEntities context, reads the first settings row and returns its client account code, or an
 * empty string when there is no row. GetIDMastroContoCliDefault uses the caller's context, looks
 * for a row with TipoContabilita 5 and falls back to the literal 1010101 when no such row exists.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace WandModel
{
    #region ParametriContabilita

    /// <summary>
    /// Each instance carries one settings row. The class holds no static state, so both static
    /// members read from storage on every call.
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
                // Int16? is compared with a lifted !=: null and any number differ, while equal
                // numbers do not. This value is also the filter key in GetIDMastroContoCliDefault,
                // which matches only rows whose TipoContabilita equals 5.
                if (value != _tipoContabilita)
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
                // String != compares contents, so reassigning an equal code raises nothing. Null
                // and an empty string differ and do notify.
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
                // id is a plain int, so it reads 0 until set; setting 0 on a fresh instance raises
                // no event.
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
                // The nullable int setters from here on follow this rule: null and a number
                // differ, so clearing a set value to null raises PropertyChanged, while null to
                // null does not.
                if (value != _parcont_cau_cod_fattura_cliente)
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
                if (value != _parcont_cau_cod_incasso_fattura_cliente)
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
                if (value != _parcont_cau_cod_fattura_fornitore)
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
                if (value != _parcont_cau_cod_pagamento_fattura_fornitore)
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
                if (value != _parcont_cau_cod_versamento_banca)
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
                if (value != _parcont_cau_cod_prelevamento_banca)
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
                if (value != _parcont_cnt_id_abbuoni_passivi)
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
                if (value != _parcont_cnt_id_abbuoni_attivi)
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
                if (value != _parcont_cau_cod_nota_di_credito_cliente)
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
                if (value != _parcont_pag_cod_fattura_cliente)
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
            // GetIDMastroContoCliDefault returns this property, either from the matching row or
            // from a fallback instance where it is preset to 1010101.
            get
            {
                return _parcont_conto_clienti_default_mastro_id;
            }

            set
            {
                if (value != _parcont_conto_clienti_default_mastro_id)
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
                if (value != _parcont_conto_fornitori_default_mastro_id)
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
                if (value != _parcont_cnt_id_contropartita_acquisti)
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
                if (value != _parcont_cau_cod_nota_di_credito_fornitore)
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
                if (value != _parcont_cnt_id_ritenute_irpef)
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
                if (value != _parcont_cnt_id_ritenute_previdenziali)
                {
                    _parcont_cnt_id_ritenute_previdenziali = value;
                    NotifyPropertyChanged();
                }
            }
        }


        #endregion Public Properties

        #region Private Members

        /// <summary>
        /// Backing fields are all null except _id, which is 0, until a setter assigns them.
        /// </summary>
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

        /// <summary>
        /// Every setter calls this without arguments. CallerMemberName passes the property's name,
        /// so each event names the property that changed.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged

        #region Static Properties
        /// <summary>
        /// Each read opens a new WandEfEntities context and disposes it when the getter returns.
        /// Repeated reads therefore query storage each time and see the current stored value, not a
        /// copy held by this class.
        /// </summary>
        public static string CodiceContoClientiDefault
        {
            // The using declaration disposes the context at the end of the getter's block, after
            // p.CodiceContoClienti has already been read into the return value.
            get 
            {
                using WandEfEntities WandContext = new WandEfEntities();
                // No ordering is applied, so when there are several rows the result is whichever
                // one the query yields first.
                ParametriContabilita p = WandContext.ParametriContabilitaSet.FirstOrDefault();
                // With no settings row the result is an empty string, while a row whose
                // CodiceContoClienti is null returns null, so callers must handle both.
                if (p != null)
                    return p.CodiceContoClienti;
                else
                    return "";
            }
        }

        /// <summary>
        /// Reads through the caller's Context, which stays open and remains the caller's to
        /// dispose; Context must not be null. The result is the default ledger id of the row with
        /// TipoContabilita 5, or 1010101 when no such row exists.
        /// </summary>
        public static int? GetIDMastroContoCliDefault(WandEfEntities Context)
        {
            // This fallback instance only carries the literal 1010101. It is never added to
            // Context within this method.
            ParametriContabilita param = new ParametriContabilita() { parcont_conto_clienti_default_mastro_id = 1010101 };
            // ?? keeps the query result when a row matches and swaps in the fallback only when
            // FirstOrDefault returns null. Rows whose TipoContabilita is null fail the == 5 test
            // and are skipped.
            param =
                Context.ParametriContabilitaSet.Where(PAR => PAR.TipoContabilita == 5).FirstOrDefault() ??
                param;
            // A matching row whose parcont_conto_clienti_default_mastro_id is null yields null,
            // not 1010101, because the fallback applies only when no row matches. For example, one
            // row with TipoContabilita 5 and a null id returns null, while no such row returns
            // 1010101.
            return param.parcont_conto_clienti_default_mastro_id;
        }
        #endregion
    }

    #endregion ParametriContabilita
}
