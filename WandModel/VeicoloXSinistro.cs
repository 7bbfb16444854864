/*
 * Keeps one set of values as settable properties and reports each real change through
 * INotifyPropertyChanged, so anything subscribed to PropertyChanged learns which property moved.
 * Every setter compares the incoming value with its backing field. Only when they differ does it
 * store the value and call NotifyPropertyChanged, which takes the property name from the caller
 * and raises the event. Create returns a bare instance whose strings and nullable fields are still
 * null. Init then overwrites most properties with empty strings, zeros, false and a few fixed
 * numbers, raising one notification for each property it actually changes. Nine DateTime?
 * properties, vei_cod, sin_cod, sinistri and veicoli are left exactly as Init finds them.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Every public property has the same shape: a private field of the same type, a getter that
    /// returns it, and a setter that checks with != before it assigns and notifies. A new property
    /// should copy that shape. Without the check, a setter would raise PropertyChanged on every
    /// assignment, including repeated identical ones.
    /// </summary>
    public class VeicoloXSinistro : INotifyPropertyChanged
    {

        /// <summary>
        /// A plain byte rather than a nullable one, so a fresh instance holds 0 here. Init only
        /// ever writes 1 or 2.
        /// </summary>
        private byte _veixsin_ass_o_cp;
        public byte veixsin_ass_o_cp
        {
            get { return _veixsin_ass_o_cp; }
            set
            {
                // The check makes assigning the current value a no-op, with no store and no event.
                // Writing 1 twice in a row raises PropertyChanged once.
                if (value != _veixsin_ass_o_cp)
                {
                    _veixsin_ass_o_cp = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// A nullable double. The lifted != treats null and 0.0 as different, so going from null to
        /// 0.0 notifies. NaN never equals itself, so assigning NaN while NaN is stored passes the
        /// check and raises the event again on every assignment.
        /// </summary>
        private System.Nullable<double> _veixsin_ferm_tecn;
        public System.Nullable<double> veixsin_ferm_tecn
        {
            get { return _veixsin_ferm_tecn; }
            set
            {
                if (value != _veixsin_ferm_tecn)
                {
                    _veixsin_ferm_tecn = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// A bool field starts as false. Init also writes false, so on a fresh instance that
        /// assignment stores nothing new and raises no event.
        /// </summary>
        private bool _veixsin_fl_ferm_tec;
        public bool veixsin_fl_ferm_tec
        {
            get { return _veixsin_fl_ferm_tec; }
            set
            {
                if (value != _veixsin_fl_ferm_tec)
                {
                    _veixsin_fl_ferm_tec = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores trailing zeros. With 0 stored, assigning 0.00m fails the check,
        /// so the field keeps the earlier 0, with its own scale, and no event is raised. Going from
        /// null to 0 does notify.
        /// </summary>
        private System.Nullable<decimal> _veixsin_val_comm;
        public System.Nullable<decimal> veixsin_val_comm
        {
            get { return _veixsin_val_comm; }
            set
            {
                if (value != _veixsin_val_comm)
                {
                    _veixsin_val_comm = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Each decimal? in this group stands alone. Setting one never recomputes or notifies
        /// another, so nothing in this class keeps these values in step with each other.
        /// </summary>
        private System.Nullable<decimal> _veixsin_val_rel;
        public System.Nullable<decimal> veixsin_val_rel
        {
            get { return _veixsin_val_rel; }
            set
            {
                if (value != _veixsin_val_rel)
                {
                    _veixsin_val_rel = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<decimal> _veixsin_val_ass;
        public System.Nullable<decimal> veixsin_val_ass
        {
            get { return _veixsin_val_ass; }
            set
            {
                if (value != _veixsin_val_ass)
                {
                    _veixsin_val_ass = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<decimal> _veixsin_val_new;
        public System.Nullable<decimal> veixsin_val_new
        {
            get { return _veixsin_val_new; }
            set
            {
                if (value != _veixsin_val_new)
                {
                    _veixsin_val_new = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Init assigns the int literal 0, which converts implicitly to Int16? because it is a
        /// constant within range. A non-constant int would need a cast. The setter checks no range,
        /// so any Int16 from -32768 to 32767 is stored as given.
        /// </summary>
        private System.Nullable<Int16> _veixsin_degr_perc;
        public System.Nullable<Int16> veixsin_degr_perc
        {
            get { return _veixsin_degr_perc; }
            set
            {
                if (value != _veixsin_degr_perc)
                {
                    _veixsin_degr_perc = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// This class has no link between veixsin_degr and veixsin_degr_perc. Setting either one
        /// leaves the other, and its notifications, untouched. The same holds for
        /// veixsin_fl_ferm_tec and veixsin_ferm_tecn.
        /// </summary>
        private bool _veixsin_degr;
        public bool veixsin_degr
        {
            get { return _veixsin_degr; }
            set
            {
                if (value != _veixsin_degr)
                {
                    _veixsin_degr = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<Int16> _veixsin_franc_perc;
        public System.Nullable<Int16> veixsin_franc_perc
        {
            get { return _veixsin_franc_perc; }
            set
            {
                if (value != _veixsin_franc_perc)
                {
                    _veixsin_franc_perc = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Stored independently of veixsin_franc_perc; nothing here derives one from the other.
        /// </summary>
        private System.Nullable<decimal> _veixsin_franc;
        public System.Nullable<decimal> veixsin_franc
        {
            get { return _veixsin_franc; }
            set
            {
                if (value != _veixsin_franc)
                {
                    _veixsin_franc = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// String != compares characters ordinally. A different string instance with the same
        /// characters does not notify, but null and string.Empty do differ, so Init turning null
        /// into "" raises an event.
        /// </summary>
        private string _veixsin_cond_nome;
        public string veixsin_cond_nome
        {
            get { return _veixsin_cond_nome; }
            set
            {
                if (value != _veixsin_cond_nome)
                {
                    _veixsin_cond_nome = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The comparison is case-sensitive and does no trimming, so going from "abc" to "ABC" or
        /// to "abc " counts as a change and notifies.
        /// </summary>
        private string _veixsin_cond_nome_f;
        public string veixsin_cond_nome_f
        {
            get { return _veixsin_cond_nome_f; }
            set
            {
                if (value != _veixsin_cond_nome_f)
                {
                    _veixsin_cond_nome_f = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_nome_l;
        public string veixsin_cond_nome_l
        {
            get { return _veixsin_cond_nome_l; }
            set
            {
                if (value != _veixsin_cond_nome_l)
                {
                    _veixsin_cond_nome_l = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_ind;
        public string veixsin_cond_ind
        {
            get { return _veixsin_cond_ind; }
            set
            {
                if (value != _veixsin_cond_ind)
                {
                    _veixsin_cond_ind = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_cap;
        public string veixsin_cond_cap
        {
            get { return _veixsin_cond_cap; }
            set
            {
                if (value != _veixsin_cond_cap)
                {
                    _veixsin_cond_cap = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_citta;
        public string veixsin_cond_citta
        {
            get { return _veixsin_cond_citta; }
            set
            {
                if (value != _veixsin_cond_citta)
                {
                    _veixsin_cond_citta = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_prov;
        public string veixsin_cond_prov
        {
            get { return _veixsin_cond_prov; }
            set
            {
                if (value != _veixsin_cond_prov)
                {
                    _veixsin_cond_prov = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_nazione;
        public string veixsin_cond_nazione
        {
            get { return _veixsin_cond_nazione; }
            set
            {
                if (value != _veixsin_cond_nazione)
                {
                    _veixsin_cond_nazione = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_tel;
        public string veixsin_cond_tel
        {
            get { return _veixsin_cond_tel; }
            set
            {
                // The setter accepts any text, including null. It checks no format, so a value is
                // stored exactly as given.
                if (value != _veixsin_cond_tel)
                {
                    _veixsin_cond_tel = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// As with veixsin_cond_tel, nothing checks the shape of the text. Only the inequality test
        /// stands between the caller and the stored field.
        /// </summary>
        private string _veixsin_cond_email;
        public string veixsin_cond_email
        {
            get { return _veixsin_cond_email; }
            set
            {
                if (value != _veixsin_cond_email)
                {
                    _veixsin_cond_email = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_prof;
        public string veixsin_cond_prof
        {
            get { return _veixsin_cond_prof; }
            set
            {
                if (value != _veixsin_cond_prof)
                {
                    _veixsin_cond_prof = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_cod_fisc;
        public string veixsin_cond_cod_fisc
        {
            get { return _veixsin_cond_cod_fisc; }
            set
            {
                if (value != _veixsin_cond_cod_fisc)
                {
                    _veixsin_cond_cod_fisc = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_part_iva;
        public string veixsin_cond_part_iva
        {
            get { return _veixsin_cond_part_iva; }
            set
            {
                if (value != _veixsin_cond_part_iva)
                {
                    _veixsin_cond_part_iva = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_sesso;
        public string veixsin_cond_sesso
        {
            get { return _veixsin_cond_sesso; }
            set
            {
                if (value != _veixsin_cond_sesso)
                {
                    _veixsin_cond_sesso = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Init does not touch this property, so it stays null on an instance from Create until it
        /// is set explicitly. DateTime equality compares ticks only, not Kind. Replacing a Local
        /// value with a Utc value of the same ticks fails the check and does not notify.
        /// </summary>
        private System.Nullable<DateTime> _veixsin_cond_nat_data;
        public System.Nullable<DateTime> veixsin_cond_nat_data
        {
            get { return _veixsin_cond_nat_data; }
            set
            {
                if (value != _veixsin_cond_nat_data)
                {
                    _veixsin_cond_nat_data = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_nat_com;
        public string veixsin_cond_nat_com
        {
            get { return _veixsin_cond_nat_com; }
            set
            {
                if (value != _veixsin_cond_nat_com)
                {
                    _veixsin_cond_nat_com = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_nat_prov;
        public string veixsin_cond_nat_prov
        {
            get { return _veixsin_cond_nat_prov; }
            set
            {
                if (value != _veixsin_cond_nat_prov)
                {
                    _veixsin_cond_nat_prov = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_pat_num;
        public string veixsin_cond_pat_num
        {
            get { return _veixsin_cond_pat_num; }
            set
            {
                if (value != _veixsin_cond_pat_num)
                {
                    _veixsin_cond_pat_num = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Init writes 0 here, while a fresh instance holds null. The lifted != tells the two
        /// apart, so that first Init notifies.
        /// </summary>
        private System.Nullable<byte> _veixsin_cond_pat_cat;
        public System.Nullable<byte> veixsin_cond_pat_cat
        {
            get { return _veixsin_cond_pat_cat; }
            set
            {
                if (value != _veixsin_cond_pat_cat)
                {
                    _veixsin_cond_pat_cat = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_cond_pat_by;
        public string veixsin_cond_pat_by
        {
            get { return _veixsin_cond_pat_by; }
            set
            {
                if (value != _veixsin_cond_pat_by)
                {
                    _veixsin_cond_pat_by = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Another DateTime? that Init leaves alone. An instance that is reused and re-initialised
        /// keeps whatever date it held before.
        /// </summary>
        private System.Nullable<DateTime> _veixsin_cond_pat_data_ril;
        public System.Nullable<DateTime> veixsin_cond_pat_data_ril
        {
            get { return _veixsin_cond_pat_data_ril; }
            set
            {
                if (value != _veixsin_cond_pat_data_ril)
                {
                    _veixsin_cond_pat_data_ril = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<DateTime> _veixsin_cond_pat_data_scad;
        public System.Nullable<DateTime> veixsin_cond_pat_data_scad
        {
            get { return _veixsin_cond_pat_data_scad; }
            set
            {
                if (value != _veixsin_cond_pat_data_scad)
                {
                    _veixsin_cond_pat_data_scad = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Init writes false, the default, so this property notifies only when a caller later sets
        /// true.
        /// </summary>
        private bool _veixsin_cond_conduc;
        public bool veixsin_cond_conduc
        {
            get { return _veixsin_cond_conduc; }
            set
            {
                if (value != _veixsin_cond_conduc)
                {
                    _veixsin_cond_conduc = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Init sets this to 32, not 0. Along with veixsin_benef_mod_pag, it is one of the two
        /// nullable bytes Init gives a non-zero start value.
        /// </summary>
        private System.Nullable<byte> _veixsin_benef_tipo;
        public System.Nullable<byte> veixsin_benef_tipo
        {
            get { return _veixsin_benef_tipo; }
            set
            {
                if (value != _veixsin_benef_tipo)
                {
                    _veixsin_benef_tipo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Strings in this group follow the same ordinal, case-sensitive comparison. Init turns
        /// each one from null into string.Empty.
        /// </summary>
        private string _veixsin_benef_nome;
        public string veixsin_benef_nome
        {
            get { return _veixsin_benef_nome; }
            set
            {
                if (value != _veixsin_benef_nome)
                {
                    _veixsin_benef_nome = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_nome_f;
        public string veixsin_benef_nome_f
        {
            get { return _veixsin_benef_nome_f; }
            set
            {
                if (value != _veixsin_benef_nome_f)
                {
                    _veixsin_benef_nome_f = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_nome_l;
        public string veixsin_benef_nome_l
        {
            get { return _veixsin_benef_nome_l; }
            set
            {
                if (value != _veixsin_benef_nome_l)
                {
                    _veixsin_benef_nome_l = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_ind;
        public string veixsin_benef_ind
        {
            get { return _veixsin_benef_ind; }
            set
            {
                if (value != _veixsin_benef_ind)
                {
                    _veixsin_benef_ind = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_cap;
        public string veixsin_benef_cap
        {
            get { return _veixsin_benef_cap; }
            set
            {
                if (value != _veixsin_benef_cap)
                {
                    _veixsin_benef_cap = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_citta;
        public string veixsin_benef_citta
        {
            get { return _veixsin_benef_citta; }
            set
            {
                if (value != _veixsin_benef_citta)
                {
                    _veixsin_benef_citta = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_prov;
        public string veixsin_benef_prov
        {
            get { return _veixsin_benef_prov; }
            set
            {
                if (value != _veixsin_benef_prov)
                {
                    _veixsin_benef_prov = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_nazione;
        public string veixsin_benef_nazione
        {
            get { return _veixsin_benef_nazione; }
            set
            {
                if (value != _veixsin_benef_nazione)
                {
                    _veixsin_benef_nazione = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_cod_fisc;
        public string veixsin_benef_cod_fisc
        {
            get { return _veixsin_benef_cod_fisc; }
            set
            {
                if (value != _veixsin_benef_cod_fisc)
                {
                    _veixsin_benef_cod_fisc = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_part_iva;
        public string veixsin_benef_part_iva
        {
            get { return _veixsin_benef_part_iva; }
            set
            {
                if (value != _veixsin_benef_part_iva)
                {
                    _veixsin_benef_part_iva = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_tel;
        public string veixsin_benef_tel
        {
            get { return _veixsin_benef_tel; }
            set
            {
                if (value != _veixsin_benef_tel)
                {
                    _veixsin_benef_tel = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_email;
        public string veixsin_benef_email
        {
            get { return _veixsin_benef_email; }
            set
            {
                if (value != _veixsin_benef_email)
                {
                    _veixsin_benef_email = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Init sets this to 65. The setter itself accepts any byte from 0 to 255, or null.
        /// </summary>
        private System.Nullable<byte> _veixsin_benef_mod_pag;
        public System.Nullable<byte> veixsin_benef_mod_pag
        {
            get { return _veixsin_benef_mod_pag; }
            set
            {
                if (value != _veixsin_benef_mod_pag)
                {
                    _veixsin_benef_mod_pag = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_num_cc;
        public string veixsin_benef_num_cc
        {
            get { return _veixsin_benef_num_cc; }
            set
            {
                if (value != _veixsin_benef_num_cc)
                {
                    _veixsin_benef_num_cc = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Stored as given, with no normalisation. A value with spaces and the same value without
        /// them count as different and notify.
        /// </summary>
        private string _veixsin_benef_iban;
        public string veixsin_benef_iban
        {
            get { return _veixsin_benef_iban; }
            set
            {
                if (value != _veixsin_benef_iban)
                {
                    _veixsin_benef_iban = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_abi;
        public string veixsin_benef_abi
        {
            get { return _veixsin_benef_abi; }
            set
            {
                if (value != _veixsin_benef_abi)
                {
                    _veixsin_benef_abi = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_cab;
        public string veixsin_benef_cab
        {
            get { return _veixsin_benef_cab; }
            set
            {
                if (value != _veixsin_benef_cab)
                {
                    _veixsin_benef_cab = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_cin;
        public string veixsin_benef_cin
        {
            get { return _veixsin_benef_cin; }
            set
            {
                if (value != _veixsin_benef_cin)
                {
                    _veixsin_benef_cin = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_bic;
        public string veixsin_benef_bic
        {
            get { return _veixsin_benef_bic; }
            set
            {
                if (value != _veixsin_benef_bic)
                {
                    _veixsin_benef_bic = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_banca;
        public string veixsin_benef_banca
        {
            get { return _veixsin_benef_banca; }
            set
            {
                if (value != _veixsin_benef_banca)
                {
                    _veixsin_benef_banca = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_num_ass;
        public string veixsin_benef_num_ass
        {
            get { return _veixsin_benef_num_ass; }
            set
            {
                if (value != _veixsin_benef_num_ass)
                {
                    _veixsin_benef_num_ass = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Not reset by Init. It keeps its earlier value, or null on a fresh instance.
        /// </summary>
        private System.Nullable<DateTime> _veixsin_benef_data_ass;
        public System.Nullable<DateTime> veixsin_benef_data_ass
        {
            get { return _veixsin_benef_data_ass; }
            set
            {
                if (value != _veixsin_benef_data_ass)
                {
                    _veixsin_benef_data_ass = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Init writes 0 here, unlike the fixed 32 and 65 it gives veixsin_benef_tipo and
        /// veixsin_benef_mod_pag.
        /// </summary>
        private System.Nullable<byte> _veixsin_benef_pagam;
        public System.Nullable<byte> veixsin_benef_pagam
        {
            get { return _veixsin_benef_pagam; }
            set
            {
                if (value != _veixsin_benef_pagam)
                {
                    _veixsin_benef_pagam = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_sesso;
        public string veixsin_benef_sesso
        {
            get { return _veixsin_benef_sesso; }
            set
            {
                if (value != _veixsin_benef_sesso)
                {
                    _veixsin_benef_sesso = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Left untouched by Init, like the other DateTime? properties.
        /// </summary>
        private System.Nullable<DateTime> _veixsin_benef_nat_data;
        public System.Nullable<DateTime> veixsin_benef_nat_data
        {
            get { return _veixsin_benef_nat_data; }
            set
            {
                if (value != _veixsin_benef_nat_data)
                {
                    _veixsin_benef_nat_data = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_nat_com;
        public string veixsin_benef_nat_com
        {
            get { return _veixsin_benef_nat_com; }
            set
            {
                if (value != _veixsin_benef_nat_com)
                {
                    _veixsin_benef_nat_com = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_benef_nat_prov;
        public string veixsin_benef_nat_prov
        {
            get { return _veixsin_benef_nat_prov; }
            set
            {
                if (value != _veixsin_benef_nat_prov)
                {
                    _veixsin_benef_nat_prov = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_stato_uso;
        public string veixsin_stato_uso
        {
            get { return _veixsin_stato_uso; }
            set
            {
                if (value != _veixsin_stato_uso)
                {
                    _veixsin_stato_uso = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_num_carta_ver;
        public string veixsin_num_carta_ver
        {
            get { return _veixsin_num_carta_ver; }
            set
            {
                if (value != _veixsin_num_carta_ver)
                {
                    _veixsin_num_carta_ver = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Init does not reset this DateTime?. Nothing in this class compares it with
        /// veixsin_scad_poliz, so either may be set alone and in any order.
        /// </summary>
        private System.Nullable<DateTime> _veixsin_iniz_poliz;
        public System.Nullable<DateTime> veixsin_iniz_poliz
        {
            get { return _veixsin_iniz_poliz; }
            set
            {
                if (value != _veixsin_iniz_poliz)
                {
                    _veixsin_iniz_poliz = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Also outside Init. Assigning the same ticks again does not notify, even if the Kind
        /// differs.
        /// </summary>
        private System.Nullable<DateTime> _veixsin_scad_poliz;
        public System.Nullable<DateTime> veixsin_scad_poliz
        {
            get { return _veixsin_scad_poliz; }
            set
            {
                if (value != _veixsin_scad_poliz)
                {
                    _veixsin_scad_poliz = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _veixsin_auto_garanz;
        public bool veixsin_auto_garanz
        {
            get { return _veixsin_auto_garanz; }
            set
            {
                if (value != _veixsin_auto_garanz)
                {
                    _veixsin_auto_garanz = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_danni_vis;
        public string veixsin_danni_vis
        {
            get { return _veixsin_danni_vis; }
            set
            {
                if (value != _veixsin_danni_vis)
                {
                    _veixsin_danni_vis = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Any length of text is accepted. A null assigned after Init's string.Empty counts as a
        /// change and notifies.
        /// </summary>
        private string _veixsin_oss;
        public string veixsin_oss
        {
            get { return _veixsin_oss; }
            set
            {
                if (value != _veixsin_oss)
                {
                    _veixsin_oss = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Init writes 0, so a fresh instance notifies once here as the value moves from null to 0.
        /// </summary>
        private System.Nullable<Int16> _veixsin_insuff_ass_perc;
        public System.Nullable<Int16> veixsin_insuff_ass_perc
        {
            get { return _veixsin_insuff_ass_perc; }
            set
            {
                if (value != _veixsin_insuff_ass_perc)
                {
                    _veixsin_insuff_ass_perc = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_dinamica;
        public string veixsin_dinamica
        {
            get { return _veixsin_dinamica; }
            set
            {
                if (value != _veixsin_dinamica)
                {
                    _veixsin_dinamica = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Not reset by Init. This class does not check it against veixsin_ass_a; a start later
        /// than the end is stored as given.
        /// </summary>
        private System.Nullable<DateTime> _veixsin_ass_da;
        public System.Nullable<DateTime> veixsin_ass_da
        {
            get { return _veixsin_ass_da; }
            set
            {
                if (value != _veixsin_ass_da)
                {
                    _veixsin_ass_da = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The second DateTime? in this pair. Init leaves it alone.
        /// </summary>
        private System.Nullable<DateTime> _veixsin_ass_a;
        public System.Nullable<DateTime> veixsin_ass_a
        {
            get { return _veixsin_ass_a; }
            set
            {
                if (value != _veixsin_ass_a)
                {
                    _veixsin_ass_a = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<byte> _veixsin_ass_tipo;
        public System.Nullable<byte> veixsin_ass_tipo
        {
            get { return _veixsin_ass_tipo; }
            set
            {
                if (value != _veixsin_ass_tipo)
                {
                    _veixsin_ass_tipo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<byte> _veixsin_ass_bm;
        public System.Nullable<byte> veixsin_ass_bm
        {
            get { return _veixsin_ass_bm; }
            set
            {
                if (value != _veixsin_ass_bm)
                {
                    _veixsin_ass_bm = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_ass_lim;
        public string veixsin_ass_lim
        {
            get { return _veixsin_ass_lim; }
            set
            {
                if (value != _veixsin_ass_lim)
                {
                    _veixsin_ass_lim = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_ass_est;
        public string veixsin_ass_est
        {
            get { return _veixsin_ass_est; }
            set
            {
                if (value != _veixsin_ass_est)
                {
                    _veixsin_ass_est = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private bool _veixsin_ass_vincolo;
        public bool veixsin_ass_vincolo
        {
            get { return _veixsin_ass_vincolo; }
            set
            {
                if (value != _veixsin_ass_vincolo)
                {
                    _veixsin_ass_vincolo = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Values in this decimal? group are independent fields. Setting one never updates a total
        /// or any other property, so a caller that needs them consistent must set each one.
        /// </summary>
        private System.Nullable<decimal> _veixsin_ass_c_sin;
        public System.Nullable<decimal> veixsin_ass_c_sin
        {
            get { return _veixsin_ass_c_sin; }
            set
            {
                if (value != _veixsin_ass_c_sin)
                {
                    _veixsin_ass_c_sin = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<decimal> _veixsin_ass_c_pers;
        public System.Nullable<decimal> veixsin_ass_c_pers
        {
            get { return _veixsin_ass_c_pers; }
            set
            {
                if (value != _veixsin_ass_c_pers)
                {
                    _veixsin_ass_c_pers = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<decimal> _veixsin_ass_c_cose;
        public System.Nullable<decimal> veixsin_ass_c_cose
        {
            get { return _veixsin_ass_c_cose; }
            set
            {
                if (value != _veixsin_ass_c_cose)
                {
                    _veixsin_ass_c_cose = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<decimal> _veixsin_ass_c_ass;
        public System.Nullable<decimal> veixsin_ass_c_ass
        {
            get { return _veixsin_ass_c_ass; }
            set
            {
                if (value != _veixsin_ass_c_ass)
                {
                    _veixsin_ass_c_ass = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<decimal> _veixsin_ass_c_trasp;
        public System.Nullable<decimal> veixsin_ass_c_trasp
        {
            get { return _veixsin_ass_c_trasp; }
            set
            {
                if (value != _veixsin_ass_c_trasp)
                {
                    _veixsin_ass_c_trasp = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private System.Nullable<decimal> _veixsin_ass_c_cond;
        public System.Nullable<decimal> veixsin_ass_c_cond
        {
            get { return _veixsin_ass_c_cond; }
            set
            {
                if (value != _veixsin_ass_c_cond)
                {
                    _veixsin_ass_c_cond = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Init writes false, the default, so no event is raised here during Init on a fresh
        /// instance.
        /// </summary>
        private bool _veixsin_ass_danni_vei_prop;
        public bool veixsin_ass_danni_vei_prop
        {
            get { return _veixsin_ass_danni_vei_prop; }
            set
            {
                if (value != _veixsin_ass_danni_vei_prop)
                {
                    _veixsin_ass_danni_vei_prop = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_ass_reg;
        public string veixsin_ass_reg
        {
            get { return _veixsin_ass_reg; }
            set
            {
                if (value != _veixsin_ass_reg)
                {
                    _veixsin_ass_reg = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The veixsin_visib_ strings below follow the same string rule: case-sensitive, ordinal,
        /// and null differs from "".
        /// </summary>
        private string _veixsin_visib_indi;
        public string veixsin_visib_indi
        {
            get { return _veixsin_visib_indi; }
            set
            {
                if (value != _veixsin_visib_indi)
                {
                    _veixsin_visib_indi = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_visib_cap;
        public string veixsin_visib_cap
        {
            get { return _veixsin_visib_cap; }
            set
            {
                if (value != _veixsin_visib_cap)
                {
                    _veixsin_visib_cap = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_visib_citta;
        public string veixsin_visib_citta
        {
            get { return _veixsin_visib_citta; }
            set
            {
                if (value != _veixsin_visib_citta)
                {
                    _veixsin_visib_citta = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_visib_prov;
        public string veixsin_visib_prov
        {
            get { return _veixsin_visib_prov; }
            set
            {
                if (value != _veixsin_visib_prov)
                {
                    _veixsin_visib_prov = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _veixsin_visib_nazione;
        public string veixsin_visib_nazione
        {
            get { return _veixsin_visib_nazione; }
            set
            {
                if (value != _veixsin_visib_nazione)
                {
                    _veixsin_visib_nazione = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// vei_cod is not set by Init, so it stays null until assigned. This class does not keep it
        /// in step with veicoli.
        /// </summary>
        private string _vei_cod;
        public string vei_cod
        {
            get { return _vei_cod; }
            set
            {
                if (value != _vei_cod)
                {
                    _vei_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// sin_cod is not set by Init either. Changing it does not touch sinistri, and changing
        /// sinistri does not touch it.
        /// </summary>
        private string _sin_cod;
        public string sin_cod
        {
            get { return _sin_cod; }
            set
            {
                if (value != _sin_cod)
                {
                    _sin_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The check uses Sinistro's != operator, which is a reference comparison unless Sinistro
        /// overloads it. Assigning the same object does not notify; a different object with equal
        /// contents does. Declared virtual so a derived type can override the accessors. Init never
        /// sets it.
        /// </summary>
        private Sinistro _sinistri;
        public virtual Sinistro sinistri
        {
            get { return _sinistri; }
            set
            {
                if (value != _sinistri)
                {
                    _sinistri = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Like sinistri: compared with Veicolo's != operator, virtual, and left as is by Init.
        /// Assigning null after an object, or an object after null, notifies.
        /// </summary>
        private Veicolo _veicoli;
        public virtual Veicolo veicoli
        {
            get { return _veicoli; }
            set
            {
                if (value != _veicoli)
                {
                    _veicoli = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Null until a handler subscribes; NotifyPropertyChanged tests for this before it invokes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName makes the compiler pass the calling member's name. Each setter's bare
        /// NotifyPropertyChanged() call therefore reports its own property, for example
        /// "veixsin_franc". A call from elsewhere without an argument reports that caller's name,
        /// and an explicit argument overrides it. Protected, so derived types can raise the event
        /// for their own members.
        /// </summary>
        protected void
NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // With no subscribers the event field is null. Skipping the call in that case avoids a
            // NullReferenceException, so setters work on instances nobody observes.
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// Returns an instance that still holds every field's default: strings and nullable numbers
        /// null, bools false, veixsin_ass_o_cp 0. Init is not called here, so a caller that needs
        /// the empty-string and zero values must call Init afterwards.
        /// </summary>
        public static VeicoloXSinistro Create()
        {
            return new VeicoloXSinistro();
        }

        /// <summary>
        /// Sets values through the public properties, not the fields. Handlers already attached
        /// receive one PropertyChanged for each property whose value actually changes. On a fresh
        /// instance the string, nullable-number and veixsin_ass_o_cp assignments all notify, and
        /// the false assignments do not. A second Init straight after the first raises nothing.
        /// </summary>
        public void Init(bool bAssicurato = true)
        {
            // Init() or Init(true) stores 1, and Init(false) stores 2. The cast is needed because
            // the conditional expression yields an int.
            this.veixsin_ass_o_cp = (byte)(bAssicurato ? 1 : 2);
            // 0.0 is a double literal. The numeric assignments below use the int literal 0, which
            // converts implicitly to the decimal?, Int16? or byte? type of each property.
            this.veixsin_ferm_tecn = 0.0;
            this.veixsin_fl_ferm_tec = false;
            this.veixsin_val_comm = 0;
            this.veixsin_val_rel = 0;
            this.veixsin_val_ass = 0;
            this.veixsin_val_new = 0;
            this.veixsin_degr_perc = 0;
            this.veixsin_degr = false;
            this.veixsin_franc_perc = 0;
            this.veixsin_franc = 0;
            // From here each string becomes string.Empty rather than staying null. Code reading
            // these values after Init can rely on a non-null string until a caller assigns null.
            this.veixsin_cond_nome = string.Empty;
            this.veixsin_cond_nome_f = string.Empty;
            this.veixsin_cond_nome_l = string.Empty;
            this.veixsin_cond_ind = string.Empty;
            this.veixsin_cond_cap = string.Empty;
            this.veixsin_cond_citta = string.Empty;
            this.veixsin_cond_prov = string.Empty;
            this.veixsin_cond_nazione = string.Empty;
            this.veixsin_cond_tel = string.Empty;
            this.veixsin_cond_email = string.Empty;
            this.veixsin_cond_prof = string.Empty;
            this.veixsin_cond_cod_fisc = string.Empty;
            this.veixsin_cond_part_iva = string.Empty;
            this.veixsin_cond_sesso = string.Empty;
            this.veixsin_cond_nat_com = string.Empty;
            this.veixsin_cond_nat_prov = string.Empty;
            this.veixsin_cond_pat_num = string.Empty;
            // Init sets this nullable byte to 0. Compare veixsin_benef_tipo and
            // veixsin_benef_mod_pag further down, which get fixed non-zero values.
            this.veixsin_cond_pat_cat = 0;
            this.veixsin_cond_pat_by = string.Empty;
            this.veixsin_cond_conduc = false;
            // A fixed start value of 32.
            this.veixsin_benef_tipo = 32;
            this.veixsin_benef_nome = string.Empty;
            this.veixsin_benef_nome_f = string.Empty;
            this.veixsin_benef_nome_l = string.Empty;
            this.veixsin_benef_ind = string.Empty;
            this.veixsin_benef_cap = string.Empty;
            this.veixsin_benef_citta = string.Empty;
            this.veixsin_benef_prov = string.Empty;
            this.veixsin_benef_nazione = string.Empty;
            this.veixsin_benef_cod_fisc = string.Empty;
            this.veixsin_benef_part_iva = string.Empty;
            this.veixsin_benef_tel = string.Empty;
            this.veixsin_benef_email = string.Empty;
            // A fixed start value of 65.
            this.veixsin_benef_mod_pag = 65;
            this.veixsin_benef_num_cc = string.Empty;
            this.veixsin_benef_iban = string.Empty;
            this.veixsin_benef_abi = string.Empty;
            this.veixsin_benef_cab = string.Empty;
            this.veixsin_benef_cin = string.Empty;
            this.veixsin_benef_bic = string.Empty;
            this.veixsin_benef_banca = string.Empty;
            this.veixsin_benef_num_ass = string.Empty;
            // Reset to 0 like the other nullable bytes.
            this.veixsin_benef_pagam = 0;
            this.veixsin_benef_nat_com = string.Empty;
            this.veixsin_benef_nat_prov = string.Empty;
            this.veixsin_benef_sesso = string.Empty;
            this.veixsin_stato_uso = string.Empty;
            this.veixsin_num_carta_ver = string.Empty;
            this.veixsin_auto_garanz = false;
            this.veixsin_danni_vis = string.Empty;
            this.veixsin_oss = string.Empty;
            // The int constant 0 becomes an Int16? here.
            this.veixsin_insuff_ass_perc = 0;
            this.veixsin_dinamica = string.Empty;
            // Both of these nullable bytes go to 0.
            this.veixsin_ass_tipo = 0;
            this.veixsin_ass_bm = 0;
            this.veixsin_ass_lim = string.Empty;
            this.veixsin_ass_est = string.Empty;
            this.veixsin_ass_vincolo = false;
            // Each of the six decimal? values in this block is set to 0 separately; no value is
            // derived from another.
            this.veixsin_ass_c_sin = 0;
            this.veixsin_ass_c_pers = 0;
            this.veixsin_ass_c_cose = 0;
            this.veixsin_ass_c_ass = 0;
            this.veixsin_ass_c_trasp = 0;
            this.veixsin_ass_c_cond = 0;
            this.veixsin_ass_danni_vei_prop = false;
            this.veixsin_ass_reg = string.Empty;
            this.veixsin_visib_indi = string.Empty;
            this.veixsin_visib_cap = string.Empty;
            this.veixsin_visib_citta = string.Empty;
            this.veixsin_visib_prov = string.Empty;
            // Nothing after this line resets the nine DateTime? properties, vei_cod, sin_cod,
            // sinistri or veicoli, so they keep whatever they held before Init ran.
            this.veixsin_visib_nazione = string.Empty;
        }
    }
}
