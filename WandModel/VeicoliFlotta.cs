/*
 * Holds one record's values in mutable properties and tells listeners through the
 * INotifyPropertyChanged event whenever a property actually changes. Every setter follows one
 * pattern: compare the incoming value with the private backing field, and only if they differ
 * store it and call NotifyPropertyChanged with the property's name. That call raises
 * PropertyChanged with this instance as sender, so a listener can re-read just the property that
 * changed. No setter validates, converts or clamps its input, and the properties do not depend on
 * one another, so they can be set in any order.
 */
namespace WandModel
{
    using System;
    using System.ComponentModel;
    /// <summary>
    /// Plain data holder whose only behaviour is change notification; every value a caller assigns
    /// is kept as given, including null for the reference and Nullable types.
    /// </summary>
    public class VeicoliFlotta : INotifyPropertyChanged
    {

        private int _veiflotta_id;
        /// <summary>
        /// Non-nullable int, so it reads 0 on a new instance; assigning 0 to a fresh object is seen
        /// as no change and raises no event.
        /// </summary>
        public int veiflotta_id
        {
            get
            {
                return _veiflotta_id;
            }
            set
            {
                // The inequality guard keeps repeated assignments of the same value silent, so a
                // listener that writes the value back when notified does not start an endless
                // notify-and-set loop.
                if (value != _veiflotta_id)
                {
                    _veiflotta_id = value;
                    // nameof gives the exact property name as a compile-time string, so a rename
                    // of the property also renames what listeners receive.
                    NotifyPropertyChanged(nameof(veiflotta_id));
                }
            }
        }

        private string _veiflotta_nome;
        public string veiflotta_nome
        {
            get
            {
                return _veiflotta_nome;
            }
            set
            {
                // String != compares content ordinally, so a new string with the same characters
                // raises nothing, while null and an empty string count as different and do raise
                // the event.
                if (value != _veiflotta_nome)
                {
                    _veiflotta_nome = value;
                    NotifyPropertyChanged(nameof(veiflotta_nome));
                }
            }
        }

        private Nullable<System.DateTime> _veiflotta_data_obsolescenza;
        public Nullable<System.DateTime> veiflotta_data_obsolescenza
        {
            get
            {
                return _veiflotta_data_obsolescenza;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats null and any date as different, and
                // two nulls as equal. DateTime equality compares ticks only, so the same instant
                // with a different Kind raises no event and the field keeps its old Kind.
                if (value != _veiflotta_data_obsolescenza)
                {
                    _veiflotta_data_obsolescenza = value;
                    NotifyPropertyChanged(nameof(veiflotta_data_obsolescenza));
                }
            }
        }

        private Nullable<System.DateTime> _veiflotta_data_fine_contratto;
        public Nullable<System.DateTime> veiflotta_data_fine_contratto
        {
            get
            {
                return _veiflotta_data_fine_contratto;
            }
            set
            {
                if (value != _veiflotta_data_fine_contratto)
                {
                    _veiflotta_data_fine_contratto = value;
                    NotifyPropertyChanged(nameof(veiflotta_data_fine_contratto));
                }
            }
        }

        private Nullable<decimal> _veiflotta_costo_giornaliero;
        public Nullable<decimal> veiflotta_costo_giornaliero
        {
            get
            {
                return _veiflotta_costo_giornaliero;
            }
            set
            {
                // Decimal equality compares numeric value, not scale: if the field holds 1.0m and
                // 1.00m is assigned, they are equal, nothing is stored and no event fires, so the
                // field keeps the scale of 1.0m.
                if (value != _veiflotta_costo_giornaliero)
                {
                    _veiflotta_costo_giornaliero = value;
                    NotifyPropertyChanged(nameof(veiflotta_costo_giornaliero));
                }
            }
        }

        private Nullable<decimal> _veiflotta_costo_mensile_noleggio;
        public Nullable<decimal> veiflotta_costo_mensile_noleggio
        {
            get
            {
                return _veiflotta_costo_mensile_noleggio;
            }
            set
            {
                if (value != _veiflotta_costo_mensile_noleggio)
                {
                    _veiflotta_costo_mensile_noleggio = value;
                    NotifyPropertyChanged(nameof(veiflotta_costo_mensile_noleggio));
                }
            }
        }

        private Nullable<decimal> _veiflotta_costi_vari_annui;
        public Nullable<decimal> veiflotta_costi_vari_annui
        {
            get
            {
                return _veiflotta_costi_vari_annui;
            }
            set
            {
                if (value != _veiflotta_costi_vari_annui)
                {
                    _veiflotta_costi_vari_annui = value;
                    NotifyPropertyChanged(nameof(veiflotta_costi_vari_annui));
                }
            }
        }

        private Nullable<decimal> _veiflotta_costo_km_ectra;
        public Nullable<decimal> veiflotta_costo_km_ectra
        {
            get
            {
                return _veiflotta_costo_km_ectra;
            }
            set
            {
                // Same decimal rule as the other cost properties: a value that differs only in
                // trailing zeros is neither stored nor announced.
                if (value != _veiflotta_costo_km_ectra)
                {
                    _veiflotta_costo_km_ectra = value;
                    NotifyPropertyChanged(nameof(veiflotta_costo_km_ectra));
                }
            }
        }

        private Nullable<int> _veiflotta_max_km_giornalieri;
        public Nullable<int> veiflotta_max_km_giornalieri
        {
            get
            {
                return _veiflotta_max_km_giornalieri;
            }
            set
            {
                // For Nullable<int>, null and 0 are different values, so clearing a field that
                // held 0 raises the event, and so does setting 0 where null was held.
                if (value != _veiflotta_max_km_giornalieri)
                {
                    _veiflotta_max_km_giornalieri = value;
                    NotifyPropertyChanged(nameof(veiflotta_max_km_giornalieri));
                }
            }
        }

        private Nullable<int> _veiflotta_max_km_contratto_singolo_noleggio;
        public Nullable<int> veiflotta_max_km_contratto_singolo_noleggio
        {
            get
            {
                return _veiflotta_max_km_contratto_singolo_noleggio;
            }
            set
            {
                if (value != _veiflotta_max_km_contratto_singolo_noleggio)
                {
                    _veiflotta_max_km_contratto_singolo_noleggio = value;
                    NotifyPropertyChanged(nameof(veiflotta_max_km_contratto_singolo_noleggio));
                }
            }
        }

        private Nullable<int> _veiflotta_max_km_contratto_annui;
        public Nullable<int> veiflotta_max_km_contratto_annui
        {
            get
            {
                return _veiflotta_max_km_contratto_annui;
            }
            set
            {
                // Like the other km fields, any int or null is accepted, including negatives; no
                // check ties this limit to the current or start km values.
                if (value != _veiflotta_max_km_contratto_annui)
                {
                    _veiflotta_max_km_contratto_annui = value;
                    NotifyPropertyChanged(nameof(veiflotta_max_km_contratto_annui));
                }
            }
        }

        private Nullable<int> _veiflotta_km_attuali;
        public Nullable<int> veiflotta_km_attuali
        {
            get
            {
                return _veiflotta_km_attuali;
            }
            set
            {
                if (value != _veiflotta_km_attuali)
                {
                    _veiflotta_km_attuali = value;
                    NotifyPropertyChanged(nameof(veiflotta_km_attuali));
                }
            }
        }

        private Nullable<int> _veiflotta_km_inizio_contratto;
        public Nullable<int> veiflotta_km_inizio_contratto
        {
            get
            {
                return _veiflotta_km_inizio_contratto;
            }
            set
            {
                if (value != _veiflotta_km_inizio_contratto)
                {
                    _veiflotta_km_inizio_contratto = value;
                    NotifyPropertyChanged(nameof(veiflotta_km_inizio_contratto));
                }
            }
        }

        private string _veiflotta_locazione_fisica;
        public string veiflotta_locazione_fisica
        {
            get
            {
                return _veiflotta_locazione_fisica;
            }
            set
            {
                // Setting null over a non-null string, or the reverse, always counts as a change
                // and notifies.
                if (value != _veiflotta_locazione_fisica)
                {
                    _veiflotta_locazione_fisica = value;
                    NotifyPropertyChanged(nameof(veiflotta_locazione_fisica));
                }
            }
        }

        private string _veiflotta_note;
        public string veiflotta_note
        {
            get
            {
                return _veiflotta_note;
            }
            set
            {
                if (value != _veiflotta_note)
                {
                    _veiflotta_note = value;
                    NotifyPropertyChanged(nameof(veiflotta_note));
                }
            }
        }

        private byte[] _veiflotta_foto;
        public byte[] veiflotta_foto
        {
            get
            {
                return _veiflotta_foto;
            }
            set
            {
                // For arrays, != compares references, not bytes: assigning a new array with
                // identical content replaces the field and notifies. Changing bytes inside the
                // array already held never reaches this setter, so no event fires for that.
                if (value != _veiflotta_foto)
                {
                    _veiflotta_foto = value;
                    NotifyPropertyChanged(nameof(veiflotta_foto));
                }
            }
        }

        private Nullable<decimal> _veiflotta_val_comm;
        public Nullable<decimal> veiflotta_val_comm
        {
            get
            {
                return _veiflotta_val_comm;
            }
            set
            {
                if (value != _veiflotta_val_comm)
                {
                    _veiflotta_val_comm = value;
                    NotifyPropertyChanged(nameof(veiflotta_val_comm));
                }
            }
        }

        private Nullable<byte> _veiflotta_fornitura_pneum_invernali;
        /// <summary>
        /// Nullable&lt;byte&gt; holds 0 to 255 or null; the guard treats null and 0 as different
        /// values.
        /// </summary>
        public Nullable<byte> veiflotta_fornitura_pneum_invernali
        {
            get
            {
                return _veiflotta_fornitura_pneum_invernali;
            }
            set
            {
                if (value != _veiflotta_fornitura_pneum_invernali)
                {
                    _veiflotta_fornitura_pneum_invernali = value;
                    NotifyPropertyChanged(nameof(veiflotta_fornitura_pneum_invernali));
                }
            }
        }

        private int _statoveiflotta_id;
        /// <summary>
        /// Unlike the other *_id properties below it, this one is non-nullable and starts at 0
        /// rather than null.
        /// </summary>
        public int statoveiflotta_id
        {
            get
            {
                return _statoveiflotta_id;
            }
            set
            {
                if (value != _statoveiflotta_id)
                {
                    _statoveiflotta_id = value;
                    NotifyPropertyChanged(nameof(statoveiflotta_id));
                }
            }
        }

        private Nullable<int> _ruololegrappresveiflotta_id;
        public Nullable<int> ruololegrappresveiflotta_id
        {
            get
            {
                return _ruololegrappresveiflotta_id;
            }
            set
            {
                // Nullable<int> comparison: assigning null when null is already held raises
                // nothing.
                if (value != _ruololegrappresveiflotta_id)
                {
                    _ruololegrappresveiflotta_id = value;
                    NotifyPropertyChanged(nameof(ruololegrappresveiflotta_id));
                }
            }
        }

        private Nullable<int> _fornflotta_id;
        public Nullable<int> fornflotta_id
        {
            get
            {
                return _fornflotta_id;
            }
            set
            {
                if (value != _fornflotta_id)
                {
                    _fornflotta_id = value;
                    NotifyPropertyChanged(nameof(fornflotta_id));
                }
            }
        }

        private Nullable<int> _listinoflotta_id;
        public Nullable<int> listinoflotta_id
        {
            get
            {
                return _listinoflotta_id;
            }
            set
            {
                if (value != _listinoflotta_id)
                {
                    _listinoflotta_id = value;
                    NotifyPropertyChanged(nameof(listinoflotta_id));
                }
            }
        }

        private string _vei_cod;
        public string vei_cod
        {
            get
            {
                return _vei_cod;
            }
            set
            {
                // Same string rule as the other text properties: content equality suppresses the
                // event, null versus empty does not.
                if (value != _vei_cod)
                {
                    _vei_cod = value;
                    NotifyPropertyChanged(nameof(vei_cod));
                }
            }
        }

        private Veicolo _veicoli;
        /// <summary>
        /// Declared virtual, so a derived class can override this getter and setter, and its
        /// override decides whether notification still happens. The guard uses the != operator for
        /// Veicolo, which is reference comparison unless that type defines its own.
        /// </summary>
        public virtual Veicolo veicoli
        {
            get
            {
                return _veicoli;
            }
            set
            {
                if (value != _veicoli)
                {
                    _veicoli = value;
                    NotifyPropertyChanged(nameof(veicoli));
                }
            }
        }

        /// <summary>
        /// Field-like event; it stays null until the first handler subscribes.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Protected so derived classes, such as an override of the virtual property, can raise the
        /// event themselves. With CallerMemberName, a call with no argument from inside a property
        /// setter fills in that property's name; the setters here pass the name explicitly, which
        /// gives the same string.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            // The null check skips raising when nobody is subscribed, which would otherwise throw
            // NullReferenceException; handlers run synchronously on the calling thread, before the
            // setter returns.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }

}
