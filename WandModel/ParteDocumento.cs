/*
 * Keeps one flat, in-memory record of many scalar values plus two object references, and tells
 * listeners when any of them changes. Each property keeps its value in a private field. Its setter
 * compares the incoming value with the stored one using the type's != operator. Only when they
 * differ does it store the value and then call NotifyPropertyChanged, which raises PropertyChanged
 * synchronously on the caller's thread. No constructor or initializer sets anything, so a new
 * instance starts with null strings, null nullables, false bools, zero bytes and null references.
 * Nothing here validates, trims, parses or converts, so each type's equality rules alone decide
 * whether an event fires.
 */
namespace WandModel
{
    using System;
    using System.ComponentModel;
    
    /// <summary>
    /// Listeners learn of changes only through PropertyChanged, and only setters raise it. Code in
    /// a derived class that writes a backing field would bypass it, but the fields are private, so
    /// from outside this class every change that notifies must go through a property.
    /// </summary>
    public class ParteDocumento : INotifyPropertyChanged, IClient
    {
        /// <summary>
        /// Starts as null, so assigning null to a fresh instance raises nothing because null !=
        /// null is false. The first non-null string raises one event.
        /// </summary>
        private string _parxdoc_cod_u;
        public string parxdoc_cod_u
        {
            get
            {
                return _parxdoc_cod_u;
            }
            set
            {
                // string's != compares characters ordinally and is case-sensitive. Replacing "a1"
                // with "A1" raises an event, but assigning a different string instance with the
                // same characters is ignored.
                if (value != _parxdoc_cod_u)
                {
                    _parxdoc_cod_u = value;
                    // Runs only after the field has been written, so a handler that reads
                    // parxdoc_cod_u during the event sees the new value. If the two lines were
                    // swapped, listeners would read the stale one.
                    NotifyPropertyChanged("parxdoc_cod_u");
                }
            }
        }
    
        /// <summary>
        /// Nullable&lt;int&gt; equality is lifted: null and 0 are different values. Replacing null
        /// with 0 raises an event, and going back from 0 to null raises another.
        /// </summary>
        private Nullable<int> _parxdoc_cod_l;
        public Nullable<int> parxdoc_cod_l
        {
            get
            {
                return _parxdoc_cod_l;
            }
            set
            {
                // Trace: with 7 stored, assigning 7 gives 7 != 7, false, so nothing happens.
                // Assigning 8 stores 8 and raises once. Assigning null gives null != 8, true, so
                // it stores null and raises again.
                if (value != _parxdoc_cod_l)
                {
                    _parxdoc_cod_l = value;
                    NotifyPropertyChanged("parxdoc_cod_l");
                }
            }
        }
    
        /// <summary>
        /// Accepts any short from -32768 to 32767, or null. A caller converting an int with an
        /// unchecked (short) cast turns 40000 into 40000 - 65536 = -25536 before this setter runs,
        /// and the setter stores it as is.
        /// </summary>
        private Nullable<short> _parxdoc_tipo_doc;
        public Nullable<short> parxdoc_tipo_doc
        {
            get
            {
                return _parxdoc_tipo_doc;
            }
            set
            {
                if (value != _parxdoc_tipo_doc)
                {
                    _parxdoc_tipo_doc = value;
                    NotifyPropertyChanged("parxdoc_tipo_doc");
                }
            }
        }
    
        /// <summary>
        /// Leading and trailing spaces count in the comparison. " 12" and "12" differ, so any
        /// trimming has to happen before assignment; the setter performs none.
        /// </summary>
        private string _cli_cod;
        public string cli_cod
        {
            get
            {
                return _cli_cod;
            }
            set
            {
                // If a PropertyChanged handler assigns cli_cod again with the value just stored,
                // this test is false and the nested call returns at once. That equality guard
                // keeps the re-entrant assignment from looping.
                if (value != _cli_cod)
                {
                    _cli_cod = value;
                    NotifyPropertyChanged("cli_cod");
                }
            }
        }
    
        /// <summary>
        /// null and the empty string are different under !=. Switching between them raises an event
        /// each time even though both may display as blank.
        /// </summary>
        private string _cli_codice;
        public string cli_codice
        {
            get
            {
                return _cli_codice;
            }
            set
            {
                if (value != _cli_codice)
                {
                    _cli_codice = value;
                    NotifyPropertyChanged("cli_codice");
                }
            }
        }
    
        /// <summary>
        /// DateTime equality compares ticks and ignores Kind. Assigning a Utc value whose ticks
        /// match a stored Local value raises nothing, and the field keeps the earlier Kind.
        /// </summary>
        private Nullable<System.DateTime> _cli_ultima_modifica;
        public Nullable<System.DateTime> cli_ultima_modifica
        {
            get
            {
                return _cli_ultima_modifica;
            }
            set
            {
                // Two values one tick (100 nanoseconds) apart are unequal. A time stamp that loses
                // sub-second precision in a round trip therefore counts as a change and raises the
                // event.
                if (value != _cli_ultima_modifica)
                {
                    _cli_ultima_modifica = value;
                    NotifyPropertyChanged("cli_ultima_modifica");
                }
            }
        }
    
        /// <summary>
        /// Nome, NomeF and NomeL are three independent fields. Setting one neither changes nor
        /// notifies the others, so any relation among them has to be maintained by whoever assigns
        /// them.
        /// </summary>
        private string _nome;
        public string Nome
        {
            get
            {
                return _nome;
            }
            set
            {
                if (value != _nome)
                {
                    _nome = value;
                    NotifyPropertyChanged("Nome");
                }
            }
        }
    
        /// <summary>
        /// Comparison is by UTF-16 code units, not by how text looks. A precomposed accented letter
        /// and the same letter written as base plus combining mark are unequal, so retyping
        /// visually identical text can still raise.
        /// </summary>
        private string _nomeF;
        public string NomeF
        {
            get
            {
                return _nomeF;
            }
            set
            {
                if (value != _nomeF)
                {
                    _nomeF = value;
                    NotifyPropertyChanged("NomeF");
                }
            }
        }
    
        /// <summary>
        /// No length limit applies. Whatever string reference is assigned is stored, and since .NET
        /// strings are immutable the caller cannot later alter the stored text through that
        /// reference.
        /// </summary>
        private string _nomeL;
        public string NomeL
        {
            get
            {
                return _nomeL;
            }
            set
            {
                if (value != _nomeL)
                {
                    _nomeL = value;
                    NotifyPropertyChanged("NomeL");
                }
            }
        }
    
        /// <summary>
        /// Stored whole and separately from indirizzoNumero further down. Nothing in this class
        /// splits one into the other or joins them, and each notifies only under its own name.
        /// </summary>
        private string _indirizzo;
        public string Indirizzo
        {
            get
            {
                return _indirizzo;
            }
            set
            {
                if (value != _indirizzo)
                {
                    _indirizzo = value;
                    NotifyPropertyChanged("Indirizzo");
                }
            }
        }
    
        /// <summary>
        /// Held as text, so leading zeros are kept: "00100" stays five characters, while the same
        /// digits parsed into an int would become 100.
        /// </summary>
        private string _cap;
        public string Cap
        {
            get
            {
                return _cap;
            }
            set
            {
                if (value != _cap)
                {
                    _cap = value;
                    NotifyPropertyChanged("Cap");
                }
            }
        }
    
        /// <summary>
        /// Case-sensitive comparison means correcting only the capital letter of a word counts as a
        /// change and notifies. Assigning identical text, including case, does not.
        /// </summary>
        private string _citta;
        public string Citta
        {
            get
            {
                return _citta;
            }
            set
            {
                if (value != _citta)
                {
                    _citta = value;
                    NotifyPropertyChanged("Citta");
                }
            }
        }
    
        /// <summary>
        /// Any string, even a single space, is stored as given. Only an exact ordinal match with
        /// the current value suppresses the event.
        /// </summary>
        private string _provincia;
        public string Provincia
        {
            get
            {
                return _provincia;
            }
            set
            {
                if (value != _provincia)
                {
                    _provincia = value;
                    NotifyPropertyChanged("Provincia");
                }
            }
        }
    
        /// <summary>
        /// Kept apart from IdIsoNazione and IdIsoNazioneSede. Changing any of the three raises an
        /// event only for that one, so a listener tracking them together must subscribe to each
        /// name.
        /// </summary>
        private string _cli_nazione;
        public string cli_nazione
        {
            get
            {
                return _cli_nazione;
            }
            set
            {
                if (value != _cli_nazione)
                {
                    _cli_nazione = value;
                    NotifyPropertyChanged("cli_nazione");
                }
            }
        }
    
        /// <summary>
        /// double has one equality trap. NaN != NaN is true, so assigning double.NaN while NaN is
        /// already stored writes it again and raises a fresh event on every such assignment.
        /// </summary>
        private Nullable<double> _cli_indi_lat;
        public Nullable<double> cli_indi_lat
        {
            get
            {
                return _cli_indi_lat;
            }
            set
            {
                // No range check is made: 123.4 or -500 is stored unchanged. -0.0 and 0.0 compare
                // equal, so assigning one over the other is ignored and the earlier sign remains.
                if (value != _cli_indi_lat)
                {
                    _cli_indi_lat = value;
                    NotifyPropertyChanged("cli_indi_lat");
                }
            }
        }
    
        /// <summary>
        /// Set separately from cli_indi_lat. A listener woken by the first of the two assignments
        /// runs while the other still holds its previous value, so the pair is consistent only
        /// after both setters return.
        /// </summary>
        private Nullable<double> _cli_indi_lng;
        public Nullable<double> cli_indi_lng
        {
            get
            {
                return _cli_indi_lng;
            }
            set
            {
                if (value != _cli_indi_lng)
                {
                    _cli_indi_lng = value;
                    NotifyPropertyChanged("cli_indi_lng");
                }
            }
        }
    
        /// <summary>
        /// Stored as typed, with spaces, dashes and plus signs kept. "12 34" and "1234" are
        /// different values, and switching between them notifies.
        /// </summary>
        private string _cli_tel;
        public string cli_tel
        {
            get
            {
                return _cli_tel;
            }
            set
            {
                if (value != _cli_tel)
                {
                    _cli_tel = value;
                    NotifyPropertyChanged("cli_tel");
                }
            }
        }
    
        /// <summary>
        /// Has no link to cli_tel. Copying cli_tel into it raises an event for cli_tel2 only, and
        /// only when the two were not already equal.
        /// </summary>
        private string _cli_tel2;
        public string cli_tel2
        {
            get
            {
                return _cli_tel2;
            }
            set
            {
                if (value != _cli_tel2)
                {
                    _cli_tel2 = value;
                    NotifyPropertyChanged("cli_tel2");
                }
            }
        }
    
        /// <summary>
        /// Assigning back the very string the getter just returned is a no-op, since a value equals
        /// itself. A read-then-write round trip raises nothing.
        /// </summary>
        private string _cli_fax;
        public string cli_fax
        {
            get
            {
                return _cli_fax;
            }
            set
            {
                // When this test fails, neither the field nor the event is touched, so a setter
                // call with an unchanged value has no observable effect at all.
                if (value != _cli_fax)
                {
                    _cli_fax = value;
                    NotifyPropertyChanged("cli_fax");
                }
            }
        }
    
        /// <summary>
        /// Clearing an already-null value does nothing, because null != null is false. Only a
        /// transition between null and text, or between two different texts, notifies.
        /// </summary>
        private string _cli_tel_cell;
        public string cli_tel_cell
        {
            get
            {
                return _cli_tel_cell;
            }
            set
            {
                if (value != _cli_tel_cell)
                {
                    _cli_tel_cell = value;
                    NotifyPropertyChanged("cli_tel_cell");
                }
            }
        }
    
        /// <summary>
        /// No format check is done: text with or without an @ is stored. Because comparison is
        /// case-sensitive, changing only letter case counts as a change.
        /// </summary>
        private string _cli_email;
        public string cli_email
        {
            get
            {
                return _cli_email;
            }
            set
            {
                if (value != _cli_email)
                {
                    _cli_email = value;
                    NotifyPropertyChanged("cli_email");
                }
            }
        }
    
        /// <summary>
        /// A nullable short rather than a bool, so null, 0, 1 and any other short are distinct
        /// states. Going from null to 0 notifies, and so does going from 0 to 1.
        /// </summary>
        private Nullable<short> _cli_rec_iva;
        public Nullable<short> cli_rec_iva
        {
            get
            {
                return _cli_rec_iva;
            }
            set
            {
                if (value != _cli_rec_iva)
                {
                    _cli_rec_iva = value;
                    NotifyPropertyChanged("cli_rec_iva");
                }
            }
        }
    
        /// <summary>
        /// No normalization of case or spaces is applied. An upper-case and a lower-case form of
        /// the same characters compare unequal and each assignment between them raises.
        /// </summary>
        private string _codiceFiscale;
        public string CodiceFiscale
        {
            get
            {
                return _codiceFiscale;
            }
            set
            {
                if (value != _codiceFiscale)
                {
                    _codiceFiscale = value;
                    NotifyPropertyChanged("CodiceFiscale");
                }
            }
        }
    
        /// <summary>
        /// Independent of CodiceFiscale: neither setter reads or changes the other, so both may
        /// hold values, one may, or neither may.
        /// </summary>
        private string _partitaIva;
        public string PartitaIva
        {
            get
            {
                return _partitaIva;
            }
            set
            {
                if (value != _partitaIva)
                {
                    _partitaIva = value;
                    NotifyPropertyChanged("PartitaIva");
                }
            }
        }
    
        /// <summary>
        /// A plain bool starting false. Assigning false to a new instance raises nothing, so the
        /// first event for this property appears only when it becomes true.
        /// </summary>
        private bool _personaFisica;
        public bool PersonaFisica
        {
            get
            {
                return _personaFisica;
            }
            set
            {
                if (value != _personaFisica)
                {
                    _personaFisica = value;
                    NotifyPropertyChanged("PersonaFisica");
                }
            }
        }
    
        /// <summary>
        /// Any length is accepted, not just one character. null, "" and " " are three distinct
        /// values here, and moving between any two of them notifies.
        /// </summary>
        private string _cli_sesso;
        public string cli_sesso
        {
            get
            {
                return _cli_sesso;
            }
            set
            {
                if (value != _cli_sesso)
                {
                    _cli_sesso = value;
                    NotifyPropertyChanged("cli_sesso");
                }
            }
        }
    
        /// <summary>
        /// The time of day is kept and compared. Midnight and noon of the same date are unequal, so
        /// a date picker that adds or drops a time part triggers an event.
        /// </summary>
        private Nullable<System.DateTime> _cli_nat_data;
        public Nullable<System.DateTime> cli_nat_data
        {
            get
            {
                return _cli_nat_data;
            }
            set
            {
                if (value != _cli_nat_data)
                {
                    _cli_nat_data = value;
                    NotifyPropertyChanged("cli_nat_data");
                }
            }
        }
    
        /// <summary>
        /// A whitespace-only value is stored unchanged and differs from both null and the empty
        /// string. Blank-looking input can therefore still count as a change.
        /// </summary>
        private string _cli_nat_com;
        public string cli_nat_com
        {
            get
            {
                return _cli_nat_com;
            }
            set
            {
                if (value != _cli_nat_com)
                {
                    _cli_nat_com = value;
                    NotifyPropertyChanged("cli_nat_com");
                }
            }
        }
    
        /// <summary>
        /// When cli_nat_com and this property are set one after the other, two separate events fire
        /// in assignment order. A listener needing both sees a half-updated state after the first.
        /// </summary>
        private string _cli_nat_prov;
        public string cli_nat_prov
        {
            get
            {
                return _cli_nat_prov;
            }
            set
            {
                if (value != _cli_nat_prov)
                {
                    _cli_nat_prov = value;
                    NotifyPropertyChanged("cli_nat_prov");
                }
            }
        }
    
        /// <summary>
        /// A non-nullable byte, so it cannot express "unset": a new instance reads 0. Assigning 0
        /// before anything else raises nothing, and values range only from 0 to 255.
        /// </summary>
        private byte _cli_ass_o_cp;
        public byte cli_ass_o_cp
        {
            get
            {
                return _cli_ass_o_cp;
            }
            set
            {
                // byte arithmetic produces int, so storing a computed value needs a cast. An
                // unchecked (byte)(200 + 100) becomes 300 - 256 = 44 before this comparison ever
                // runs.
                if (value != _cli_ass_o_cp)
                {
                    _cli_ass_o_cp = value;
                    NotifyPropertyChanged("cli_ass_o_cp");
                }
            }
        }
    
        /// <summary>
        /// Stored exactly as given. Spaces that are often printed between groups make "AB12 34" and
        /// "AB1234" unequal, and the setter neither strips them nor checks structure.
        /// </summary>
        private string _cli_ban_iban;
        public string cli_ban_iban
        {
            get
            {
                return _cli_ban_iban;
            }
            set
            {
                if (value != _cli_ban_iban)
                {
                    _cli_ban_iban = value;
                    NotifyPropertyChanged("cli_ban_iban");
                }
            }
        }
    
        /// <summary>
        /// Independent of cli_ban_iban and cli_ban_cin. Updating one of these does not clear or
        /// recompute the others.
        /// </summary>
        private string _cli_ban_cc;
        public string cli_ban_cc
        {
            get
            {
                return _cli_ban_cc;
            }
            set
            {
                if (value != _cli_ban_cc)
                {
                    _cli_ban_cc = value;
                    NotifyPropertyChanged("cli_ban_cc");
                }
            }
        }
    
        /// <summary>
        /// Ordinal comparison ignores culture. "ß" and "ss" are different here, as are letters that
        /// only some cultures treat as equivalent.
        /// </summary>
        private string _cli_codice_conto;
        public string cli_codice_conto
        {
            get
            {
                return _cli_codice_conto;
            }
            set
            {
                if (value != _cli_codice_conto)
                {
                    _cli_codice_conto = value;
                    NotifyPropertyChanged("cli_codice_conto");
                }
            }
        }
    
        /// <summary>
        /// Despite the name it is a string, not a bool or enum. Any text is accepted, and "1",
        /// "true" and "S" are all distinct stored values.
        /// </summary>
        private string _ivaEsigibilitaDifferita;
        public string IvaEsigibilitaDifferita
        {
            get
            {
                return _ivaEsigibilitaDifferita;
            }
            set
            {
                if (value != _ivaEsigibilitaDifferita)
                {
                    _ivaEsigibilitaDifferita = value;
                    NotifyPropertyChanged("IvaEsigibilitaDifferita");
                }
            }
        }
    
        /// <summary>
        /// Notifies under this full, long name. A listener filtering by property name must match
        /// the whole string exactly, since the event carries it verbatim.
        /// </summary>
        private string _cli_codice_indice_pubblica_amministrazione;
        public string cli_codice_indice_pubblica_amministrazione
        {
            get
            {
                return _cli_codice_indice_pubblica_amministrazione;
            }
            set
            {
                // A string built with a trailing newline differs from the same text without it.
                // Input pasted from multi-line sources can therefore raise even when the visible
                // text is unchanged.
                if (value != _cli_codice_indice_pubblica_amministrazione)
                {
                    _cli_codice_indice_pubblica_amministrazione = value;
                    NotifyPropertyChanged("cli_codice_indice_pubblica_amministrazione");
                }
            }
        }
    
        /// <summary>
        /// Stored as given with no check on length or letters. Lower-case and upper-case forms of a
        /// code compare unequal and both can end up stored.
        /// </summary>
        private string _idIsoNazione;
        public string IdIsoNazione
        {
            get
            {
                return _idIsoNazione;
            }
            set
            {
                if (value != _idIsoNazione)
                {
                    _idIsoNazione = value;
                    NotifyPropertyChanged("IdIsoNazione");
                }
            }
        }
    
        /// <summary>
        /// Getter returns null on a new instance. Code that calls members such as Length on the
        /// result without checking gets a NullReferenceException.
        /// </summary>
        private string _cli_titolo;
        public string cli_titolo
        {
            get
            {
                return _cli_titolo;
            }
            set
            {
                if (value != _cli_titolo)
                {
                    _cli_titolo = value;
                    NotifyPropertyChanged("cli_titolo");
                }
            }
        }
    
        /// <summary>
        /// No length or pattern is enforced, so an empty string is accepted and differs from the
        /// initial null.
        /// </summary>
        private string _codiceEori;
        public string CodiceEori
        {
            get
            {
                return _codiceEori;
            }
            set
            {
                if (value != _codiceEori)
                {
                    _codiceEori = value;
                    NotifyPropertyChanged("CodiceEori");
                }
            }
        }
    
        /// <summary>
        /// Separate from IdIsoNazione. Setting both to the same text raises two events, one per
        /// name, and later changes to one leave the other untouched.
        /// </summary>
        private string _idIsoNazioneSede;
        public string IdIsoNazioneSede
        {
            get
            {
                return _idIsoNazioneSede;
            }
            set
            {
                if (value != _idIsoNazioneSede)
                {
                    _idIsoNazioneSede = value;
                    NotifyPropertyChanged("IdIsoNazioneSede");
                }
            }
        }
    
        /// <summary>
        /// Held as a string rather than a bool. Values such as "0", "N" and "" are all different
        /// and none is interpreted here.
        /// </summary>
        private string _cli_split_payment;
        public string cli_split_payment
        {
            get
            {
                return _cli_split_payment;
            }
            set
            {
                if (value != _cli_split_payment)
                {
                    _cli_split_payment = value;
                    NotifyPropertyChanged("cli_split_payment");
                }
            }
        }
    
        /// <summary>
        /// null and 0 are distinct. GetValueOrDefault() turns null into 0, which hides the
        /// difference from any caller that relies on it.
        /// </summary>
        private Nullable<int> _cativa_id;
        public Nullable<int> cativa_id
        {
            get
            {
                return _cativa_id;
            }
            set
            {
                if (value != _cativa_id)
                {
                    _cativa_id = value;
                    NotifyPropertyChanged("cativa_id");
                }
            }
        }
    
        /// <summary>
        /// Reading .Value while this is null throws InvalidOperationException. Check HasValue first
        /// or use GetValueOrDefault.
        /// </summary>
        private Nullable<int> _ban_cod;
        public Nullable<int> ban_cod
        {
            get
            {
                return _ban_cod;
            }
            set
            {
                if (value != _ban_cod)
                {
                    _ban_cod = value;
                    NotifyPropertyChanged("ban_cod");
                }
            }
        }
    
        /// <summary>
        /// Lifted comparisons on null are false both ways: with prof_cod null, prof_cod &gt; 0 and
        /// prof_cod &lt;= 0 are both false.
        /// </summary>
        private Nullable<int> _prof_cod;
        public Nullable<int> prof_cod
        {
            get
            {
                return _prof_cod;
            }
            set
            {
                if (value != _prof_cod)
                {
                    _prof_cod = value;
                    NotifyPropertyChanged("prof_cod");
                }
            }
        }
    
        /// <summary>
        /// Any int is accepted, including negatives and int.MinValue. Nothing here checks that the
        /// number refers to anything.
        /// </summary>
        private Nullable<int> _pag_cod;
        public Nullable<int> pag_cod
        {
            get
            {
                return _pag_cod;
            }
            set
            {
                // With 3 stored, assigning (int?)3 from any source, boxed or not, compares equal
                // by value and is ignored.
                if (value != _pag_cod)
                {
                    _pag_cod = value;
                    NotifyPropertyChanged("pag_cod");
                }
            }
        }
    
        /// <summary>
        /// Kept as text so letters and leading zeros are preserved. It is not parsed, and two texts
        /// differing only in separators count as different.
        /// </summary>
        private string _cli_pat_num;
        public string cli_pat_num
        {
            get
            {
                return _cli_pat_num;
            }
            set
            {
                if (value != _cli_pat_num)
                {
                    _cli_pat_num = value;
                    NotifyPropertyChanged("cli_pat_num");
                }
            }
        }
    
        /// <summary>
        /// Holds 0 to 255 or null. A negative int cast unchecked to byte wraps, so (byte)-1 arrives
        /// here as 255.
        /// </summary>
        private Nullable<byte> _cli_pat_cat;
        public Nullable<byte> cli_pat_cat
        {
            get
            {
                return _cli_pat_cat;
            }
            set
            {
                if (value != _cli_pat_cat)
                {
                    _cli_pat_cat = value;
                    NotifyPropertyChanged("cli_pat_cat");
                }
            }
        }
    
        /// <summary>
        /// Case-sensitive and untrimmed, like the other string setters. A trailing space added by
        /// an input control is enough to raise an event.
        /// </summary>
        private string _cli_pat_by;
        public string cli_pat_by
        {
            get
            {
                return _cli_pat_by;
            }
            set
            {
                if (value != _cli_pat_by)
                {
                    _cli_pat_by = value;
                    NotifyPropertyChanged("cli_pat_by");
                }
            }
        }
    
        /// <summary>
        /// DateTime.MinValue is a real value, not null. Assigning it over null raises an event and
        /// leaves HasValue true.
        /// </summary>
        private Nullable<System.DateTime> _cli_pat_data_ril;
        public Nullable<System.DateTime> cli_pat_data_ril
        {
            get
            {
                return _cli_pat_data_ril;
            }
            set
            {
                if (value != _cli_pat_data_ril)
                {
                    _cli_pat_data_ril = value;
                    NotifyPropertyChanged("cli_pat_data_ril");
                }
            }
        }
    
        /// <summary>
        /// Nothing ties this to cli_pat_data_ril. A value earlier than that date is accepted; any
        /// ordering rule has to be checked by the caller.
        /// </summary>
        private Nullable<System.DateTime> _cli_pat_data_scad;
        public Nullable<System.DateTime> cli_pat_data_scad
        {
            get
            {
                return _cli_pat_data_scad;
            }
            set
            {
                if (value != _cli_pat_data_scad)
                {
                    _cli_pat_data_scad = value;
                    NotifyPropertyChanged("cli_pat_data_scad");
                }
            }
        }
    
        /// <summary>
        /// Three states: null, false and true. Going from null to false raises an event, and a
        /// bool? cannot be used directly in an if, so readers compare with == true.
        /// </summary>
        private Nullable<bool> _cli_consenso_trattamento_dati;
        public Nullable<bool> cli_consenso_trattamento_dati
        {
            get
            {
                return _cli_consenso_trattamento_dati;
            }
            set
            {
                // Trace: stored null, assign false gives null != false, true, so false is stored
                // and one event fires. Assign false again gives false != false, false, so nothing
                // fires.
                if (value != _cli_consenso_trattamento_dati)
                {
                    _cli_consenso_trattamento_dati = value;
                    NotifyPropertyChanged("cli_consenso_trattamento_dati");
                }
            }
        }
    
        /// <summary>
        /// Stored by reference as given. An empty string differs from the initial null, so clearing
        /// a text box that yields "" still notifies once.
        /// </summary>
        private string _cli_cartaid;
        public string cli_cartaid
        {
            get
            {
                return _cli_cartaid;
            }
            set
            {
                if (value != _cli_cartaid)
                {
                    _cli_cartaid = value;
                    NotifyPropertyChanged("cli_cartaid");
                }
            }
        }
    
        /// <summary>
        /// Independent of cli_cartaid. Setting this without cli_cartaid leaves that one null, and
        /// no check links them.
        /// </summary>
        private string _cli_cartaid_ril_da;
        public string cli_cartaid_ril_da
        {
            get
            {
                return _cli_cartaid_ril_da;
            }
            set
            {
                if (value != _cli_cartaid_ril_da)
                {
                    _cli_cartaid_ril_da = value;
                    NotifyPropertyChanged("cli_cartaid_ril_da");
                }
            }
        }
    
        /// <summary>
        /// A DateTime with only a date and one with the same date at 00:00:00 are identical, since
        /// both carry the same ticks. Only a non-zero time makes them differ.
        /// </summary>
        private Nullable<System.DateTime> _cli_cartaid_ril_data;
        public Nullable<System.DateTime> cli_cartaid_ril_data
        {
            get
            {
                return _cli_cartaid_ril_data;
            }
            set
            {
                if (value != _cli_cartaid_ril_data)
                {
                    _cli_cartaid_ril_data = value;
                    NotifyPropertyChanged("cli_cartaid_ril_data");
                }
            }
        }
    
        /// <summary>
        /// Lifted comparison with null gives false. A check such as cli_cartaid_data_scad &lt;
        /// DateTime.Today is false when this is null, not true.
        /// </summary>
        private Nullable<System.DateTime> _cli_cartaid_data_scad;
        public Nullable<System.DateTime> cli_cartaid_data_scad
        {
            get
            {
                return _cli_cartaid_data_scad;
            }
            set
            {
                if (value != _cli_cartaid_data_scad)
                {
                    _cli_cartaid_data_scad = value;
                    NotifyPropertyChanged("cli_cartaid_data_scad");
                }
            }
        }
    
        /// <summary>
        /// Stores an int key or null. The setter does not look up or load anything, so the number
        /// can refer to no existing record.
        /// </summary>
        private Nullable<int> _prs_cod_contatto;
        public Nullable<int> prs_cod_contatto
        {
            get
            {
                return _prs_cod_contatto;
            }
            set
            {
                if (value != _prs_cod_contatto)
                {
                    _prs_cod_contatto = value;
                    NotifyPropertyChanged("prs_cod_contatto");
                }
            }
        }
    
        /// <summary>
        /// Separate from prs_cod_contatto. Both may hold the same number, and each raises only its
        /// own event.
        /// </summary>
        private Nullable<int> _prs_cod_segnalato_da;
        public Nullable<int> prs_cod_segnalato_da
        {
            get
            {
                return _prs_cod_segnalato_da;
            }
            set
            {
                if (value != _prs_cod_segnalato_da)
                {
                    _prs_cod_segnalato_da = value;
                    NotifyPropertyChanged("prs_cod_segnalato_da");
                }
            }
        }
    
        /// <summary>
        /// Notifies under "vei_cod". Because strings are compared ordinally, "V1" and "v1" are
        /// different values.
        /// </summary>
        private string _vei_cod;
        public string vei_cod
        {
            get
            {
                return _vei_cod;
            }
            set
            {
                if (value != _vei_cod)
                {
                    _vei_cod = value;
                    NotifyPropertyChanged("vei_cod");
                }
            }
        }
    
        /// <summary>
        /// Kind is not part of equality. A Local value and a Utc value with the same ticks are
        /// equal here, so converting time zones without changing ticks raises nothing.
        /// </summary>
        private Nullable<System.DateTime> _vei_ultima_modifica;
        public Nullable<System.DateTime> vei_ultima_modifica
        {
            get
            {
                return _vei_ultima_modifica;
            }
            set
            {
                // Assigning DateTime.Now twice in a row usually yields different ticks, so each
                // assignment typically raises. Repeated refreshes of a clock value produce a
                // stream of events.
                if (value != _vei_ultima_modifica)
                {
                    _vei_ultima_modifica = value;
                    NotifyPropertyChanged("vei_ultima_modifica");
                }
            }
        }
    
        /// <summary>
        /// Compared ordinally and stored as given. It is unrelated to mod_codice_etax further down,
        /// which has its own field and event.
        /// </summary>
        private string _mod_codice;
        public string mod_codice
        {
            get
            {
                return _mod_codice;
            }
            set
            {
                if (value != _mod_codice)
                {
                    _mod_codice = value;
                    NotifyPropertyChanged("mod_codice");
                }
            }
        }
    
        /// <summary>
        /// Independent of mod_codice. Changing one does not clear or update the other.
        /// </summary>
        private string _ver_codice;
        public string ver_codice
        {
            get
            {
                return _ver_codice;
            }
            set
            {
                if (value != _ver_codice)
                {
                    _ver_codice = value;
                    NotifyPropertyChanged("ver_codice");
                }
            }
        }
    
        /// <summary>
        /// Accepts any short or null. Adding two shorts yields an int, so storing a sum needs a
        /// cast, and unchecked (short)(30000 + 30000) becomes 60000 - 65536 = -5536.
        /// </summary>
        private Nullable<short> _vei_num_sma;
        public Nullable<short> vei_num_sma
        {
            get
            {
                return _vei_num_sma;
            }
            set
            {
                if (value != _vei_num_sma)
                {
                    _vei_num_sma = value;
                    NotifyPropertyChanged("vei_num_sma");
                }
            }
        }
    
        /// <summary>
        /// Any length of text is accepted, including line breaks. "\r\n" and "\n" line endings make
        /// otherwise equal texts unequal, so a platform round trip can raise.
        /// </summary>
        private string _vei_descr;
        public string vei_descr
        {
            get
            {
                return _vei_descr;
            }
            set
            {
                if (value != _vei_descr)
                {
                    _vei_descr = value;
                    NotifyPropertyChanged("vei_descr");
                }
            }
        }
    
        /// <summary>
        /// An empty string differs from null. Clearing the value to "" notifies once, and clearing
        /// it again to "" does not.
        /// </summary>
        private string _vei_vernice;
        public string vei_vernice
        {
            get
            {
                return _vei_vernice;
            }
            set
            {
                if (value != _vei_vernice)
                {
                    _vei_vernice = value;
                    NotifyPropertyChanged("vei_vernice");
                }
            }
        }
    
        /// <summary>
        /// No normalization: "AB 123" and "AB123" differ, as do upper- and lower-case versions.
        /// Each such variant change raises.
        /// </summary>
        private string _vei_targa;
        public string vei_targa
        {
            get
            {
                return _vei_targa;
            }
            set
            {
                if (value != _vei_targa)
                {
                    _vei_targa = value;
                    NotifyPropertyChanged("vei_targa");
                }
            }
        }
    
        /// <summary>
        /// Stored untrimmed and case-sensitive. Comparing this value elsewhere with a
        /// case-insensitive method can find a match that this setter would treat as a change.
        /// </summary>
        private string _vei_telaio;
        public string vei_telaio
        {
            get
            {
                return _vei_telaio;
            }
            set
            {
                if (value != _vei_telaio)
                {
                    _vei_telaio = value;
                    NotifyPropertyChanged("vei_telaio");
                }
            }
        }
    
        /// <summary>
        /// Independent of vei_telaio and vei_num_modello. None of the three setters reads the
        /// others.
        /// </summary>
        private string _vei_num_motore;
        public string vei_num_motore
        {
            get
            {
                return _vei_num_motore;
            }
            set
            {
                if (value != _vei_num_motore)
                {
                    _vei_num_motore = value;
                    NotifyPropertyChanged("vei_num_motore");
                }
            }
        }
    
        /// <summary>
        /// Held as text, so leading zeros remain. "0123" and "123" are different values here.
        /// </summary>
        private string _vei_num_modello;
        public string vei_num_modello
        {
            get
            {
                return _vei_num_modello;
            }
            set
            {
                if (value != _vei_num_modello)
                {
                    _vei_num_modello = value;
                    NotifyPropertyChanged("vei_num_modello");
                }
            }
        }
    
        /// <summary>
        /// The stored DateTime keeps whatever Kind the caller used. Readers comparing it with
        /// another date do so on ticks only, so Kind mismatches go unnoticed.
        /// </summary>
        private Nullable<System.DateTime> _vei_data_imma;
        public Nullable<System.DateTime> vei_data_imma
        {
            get
            {
                return _vei_data_imma;
            }
            set
            {
                // Trace: stored null, assign a date, stored and raised. Assign the same date with
                // a different Kind: ticks equal, so nothing happens. Assign null: stored and
                // raised.
                if (value != _vei_data_imma)
                {
                    _vei_data_imma = value;
                    NotifyPropertyChanged("vei_data_imma");
                }
            }
        }
    
        /// <summary>
        /// Separate from cli_nazione, vei_rim_imm_nazione and the other country-like strings. No
        /// value is copied between them.
        /// </summary>
        private string _vei_imm_nazione;
        public string vei_imm_nazione
        {
            get
            {
                return _vei_imm_nazione;
            }
            set
            {
                if (value != _vei_imm_nazione)
                {
                    _vei_imm_nazione = value;
                    NotifyPropertyChanged("vei_imm_nazione");
                }
            }
        }
    
        /// <summary>
        /// Stored exactly as assigned. Nothing ties it to vei_cod_impr or vei_num_poliz, so any of
        /// them can be set alone.
        /// </summary>
        private string _vei_assic;
        public string vei_assic
        {
            get
            {
                return _vei_assic;
            }
            set
            {
                if (value != _vei_assic)
                {
                    _vei_assic = value;
                    NotifyPropertyChanged("vei_assic");
                }
            }
        }
    
        /// <summary>
        /// Letters and digits are compared code unit by code unit. A visually similar digit zero
        /// and letter O are different values.
        /// </summary>
        private string _vei_cod_impr;
        public string vei_cod_impr
        {
            get
            {
                return _vei_cod_impr;
            }
            set
            {
                if (value != _vei_cod_impr)
                {
                    _vei_cod_impr = value;
                    NotifyPropertyChanged("vei_cod_impr");
                }
            }
        }
    
        /// <summary>
        /// Holds 0 to 255 or null. GetValueOrDefault() maps null to 0, so a caller using it cannot
        /// tell "unset" from 0.
        /// </summary>
        private Nullable<byte> _vei_ramo_poliz;
        public Nullable<byte> vei_ramo_poliz
        {
            get
            {
                return _vei_ramo_poliz;
            }
            set
            {
                if (value != _vei_ramo_poliz)
                {
                    _vei_ramo_poliz = value;
                    NotifyPropertyChanged("vei_ramo_poliz");
                }
            }
        }
    
        /// <summary>
        /// Kept as text so any separators and letters survive. The setter does not check that it
        /// matches vei_cod_impr or any other field.
        /// </summary>
        private string _vei_num_poliz;
        public string vei_num_poliz
        {
            get
            {
                return _vei_num_poliz;
            }
            set
            {
                if (value != _vei_num_poliz)
                {
                    _vei_num_poliz = value;
                    NotifyPropertyChanged("vei_num_poliz");
                }
            }
        }
    
        /// <summary>
        /// Notifies only under its own name. The group of agency fields that follows is set
        /// property by property, so listeners see one event per changed field.
        /// </summary>
        private string _vei_cod_age;
        public string vei_cod_age
        {
            get
            {
                return _vei_cod_age;
            }
            set
            {
                if (value != _vei_cod_age)
                {
                    _vei_cod_age = value;
                    NotifyPropertyChanged("vei_cod_age");
                }
            }
        }
    
        /// <summary>
        /// When a form writes the fields of this group in sequence, each setter fires its event
        /// before the next assignment. A listener that reads the whole group during the first event
        /// sees a mix of new and old values.
        /// </summary>
        private string _vei_age_nome;
        public string vei_age_nome
        {
            get
            {
                return _vei_age_nome;
            }
            set
            {
                if (value != _vei_age_nome)
                {
                    _vei_age_nome = value;
                    NotifyPropertyChanged("vei_age_nome");
                }
            }
        }
    
        /// <summary>
        /// Independent of vei_age_nome. Identical text in both is allowed and raises one event per
        /// property.
        /// </summary>
        private string _vei_age_denom;
        public string vei_age_denom
        {
            get
            {
                return _vei_age_denom;
            }
            set
            {
                if (value != _vei_age_denom)
                {
                    _vei_age_denom = value;
                    NotifyPropertyChanged("vei_age_denom");
                }
            }
        }
    
        /// <summary>
        /// Address text is stored verbatim, including internal repeated spaces. "A  B" with two
        /// spaces and "A B" with one are unequal.
        /// </summary>
        private string _vei_age_indi;
        public string vei_age_indi
        {
            get
            {
                return _vei_age_indi;
            }
            set
            {
                if (value != _vei_age_indi)
                {
                    _vei_age_indi = value;
                    NotifyPropertyChanged("vei_age_indi");
                }
            }
        }
    
        /// <summary>
        /// Text, not a number, so a code such as "00144" keeps its leading zeros and its five
        /// characters.
        /// </summary>
        private string _vei_age_cap;
        public string vei_age_cap
        {
            get
            {
                return _vei_age_cap;
            }
            set
            {
                if (value != _vei_age_cap)
                {
                    _vei_age_cap = value;
                    NotifyPropertyChanged("vei_age_cap");
                }
            }
        }
    
        /// <summary>
        /// A case-only correction of the stored text counts as a change and notifies listeners.
        /// </summary>
        private string _vei_age_citta;
        public string vei_age_citta
        {
            get
            {
                return _vei_age_citta;
            }
            set
            {
                if (value != _vei_age_citta)
                {
                    _vei_age_citta = value;
                    NotifyPropertyChanged("vei_age_citta");
                }
            }
        }
    
        /// <summary>
        /// No length or format check. A one-letter value and a full word are both accepted.
        /// </summary>
        private string _vei_age_prov;
        public string vei_age_prov
        {
            get
            {
                return _vei_age_prov;
            }
            set
            {
                if (value != _vei_age_prov)
                {
                    _vei_age_prov = value;
                    NotifyPropertyChanged("vei_age_prov");
                }
            }
        }
    
        /// <summary>
        /// Separate from the other nation fields. Assigning the same text here and in
        /// vei_pra_nazione raises two events, one for each.
        /// </summary>
        private string _vei_age_nazione;
        public string vei_age_nazione
        {
            get
            {
                return _vei_age_nazione;
            }
            set
            {
                if (value != _vei_age_nazione)
                {
                    _vei_age_nazione = value;
                    NotifyPropertyChanged("vei_age_nazione");
                }
            }
        }
    
        /// <summary>
        /// Spaces, dashes and plus signs are kept and compared. Reformatting a number changes the
        /// string and raises an event.
        /// </summary>
        private string _vei_age_tel;
        public string vei_age_tel
        {
            get
            {
                return _vei_age_tel;
            }
            set
            {
                if (value != _vei_age_tel)
                {
                    _vei_age_tel = value;
                    NotifyPropertyChanged("vei_age_tel");
                }
            }
        }
    
        /// <summary>
        /// No check for @ or domain. Any string, including one with spaces, is stored.
        /// </summary>
        private string _vei_age_email;
        public string vei_age_email
        {
            get
            {
                return _vei_age_email;
            }
            set
            {
                if (value != _vei_age_email)
                {
                    _vei_age_email = value;
                    NotifyPropertyChanged("vei_age_email");
                }
            }
        }
    
        /// <summary>
        /// A short code or null. Nothing here restricts which numbers are allowed, so any short,
        /// including negative ones, is stored.
        /// </summary>
        private Nullable<short> _vei_tip_veic;
        public Nullable<short> vei_tip_veic
        {
            get
            {
                return _vei_tip_veic;
            }
            set
            {
                // Lifted !=: (short)1 replacing null raises, and (short)1 replacing (short)1 does
                // not, regardless of whether the value came boxed or as a literal.
                if (value != _vei_tip_veic)
                {
                    _vei_tip_veic = value;
                    NotifyPropertyChanged("vei_tip_veic");
                }
            }
        }
    
        /// <summary>
        /// Starts a group of person-like fields with the vei_pra_ prefix. Each has its own backing
        /// field and event, and setting the group produces one event per property that actually
        /// changed.
        /// </summary>
        private string _vei_pra_nome;
        public string vei_pra_nome
        {
            get
            {
                return _vei_pra_nome;
            }
            set
            {
                if (value != _vei_pra_nome)
                {
                    _vei_pra_nome = value;
                    NotifyPropertyChanged("vei_pra_nome");
                }
            }
        }
    
        /// <summary>
        /// Independent of vei_pra_nome. No combined full-name value is kept or recomputed when
        /// either changes.
        /// </summary>
        private string _vei_pra_nome_f;
        public string vei_pra_nome_f
        {
            get
            {
                return _vei_pra_nome_f;
            }
            set
            {
                if (value != _vei_pra_nome_f)
                {
                    _vei_pra_nome_f = value;
                    NotifyPropertyChanged("vei_pra_nome_f");
                }
            }
        }
    
        /// <summary>
        /// Ordinal comparison means accented and unaccented spellings are different values and
        /// switching between them notifies.
        /// </summary>
        private string _vei_pra_nome_l;
        public string vei_pra_nome_l
        {
            get
            {
                return _vei_pra_nome_l;
            }
            set
            {
                if (value != _vei_pra_nome_l)
                {
                    _vei_pra_nome_l = value;
                    NotifyPropertyChanged("vei_pra_nome_l");
                }
            }
        }
    
        /// <summary>
        /// Stored untrimmed. An address with a trailing space differs from the same address without
        /// it.
        /// </summary>
        private string _vei_pra_ind;
        public string vei_pra_ind
        {
            get
            {
                return _vei_pra_ind;
            }
            set
            {
                if (value != _vei_pra_ind)
                {
                    _vei_pra_ind = value;
                    NotifyPropertyChanged("vei_pra_ind");
                }
            }
        }
    
        /// <summary>
        /// Kept as text, so a leading zero is significant: "01234" and "1234" are unequal.
        /// </summary>
        private string _vei_pra_cap;
        public string vei_pra_cap
        {
            get
            {
                return _vei_pra_cap;
            }
            set
            {
                if (value != _vei_pra_cap)
                {
                    _vei_pra_cap = value;
                    NotifyPropertyChanged("vei_pra_cap");
                }
            }
        }
    
        /// <summary>
        /// null, "" and whitespace are three different stored states, and moving between any two of
        /// them raises.
        /// </summary>
        private string _vei_pra_citta;
        public string vei_pra_citta
        {
            get
            {
                return _vei_pra_citta;
            }
            set
            {
                if (value != _vei_pra_citta)
                {
                    _vei_pra_citta = value;
                    NotifyPropertyChanged("vei_pra_citta");
                }
            }
        }
    
        /// <summary>
        /// No length check. Two-letter abbreviations and longer text are both stored as given.
        /// </summary>
        private string _vei_pra_prov;
        public string vei_pra_prov
        {
            get
            {
                return _vei_pra_prov;
            }
            set
            {
                if (value != _vei_pra_prov)
                {
                    _vei_pra_prov = value;
                    NotifyPropertyChanged("vei_pra_prov");
                }
            }
        }
    
        /// <summary>
        /// Separate from vei_loc_nazione and the other nation fields of this record.
        /// </summary>
        private string _vei_pra_nazione;
        public string vei_pra_nazione
        {
            get
            {
                return _vei_pra_nazione;
            }
            set
            {
                if (value != _vei_pra_nazione)
                {
                    _vei_pra_nazione = value;
                    NotifyPropertyChanged("vei_pra_nazione");
                }
            }
        }
    
        /// <summary>
        /// Formatting differences such as spaces or parentheses make two numbers unequal and cause
        /// a notification.
        /// </summary>
        private string _vei_pra_tel;
        public string vei_pra_tel
        {
            get
            {
                return _vei_pra_tel;
            }
            set
            {
                if (value != _vei_pra_tel)
                {
                    _vei_pra_tel = value;
                    NotifyPropertyChanged("vei_pra_tel");
                }
            }
        }
    
        /// <summary>
        /// Case-sensitive comparison: upper-casing the address raises an event even though many
        /// mail systems would treat the forms as equal.
        /// </summary>
        private string _vei_pra_email;
        public string vei_pra_email
        {
            get
            {
                return _vei_pra_email;
            }
            set
            {
                if (value != _vei_pra_email)
                {
                    _vei_pra_email = value;
                    NotifyPropertyChanged("vei_pra_email");
                }
            }
        }
    
        /// <summary>
        /// Stored as given. Nothing ties it to prof_cod, which is a separate nullable int.
        /// </summary>
        private string _vei_pra_prof;
        public string vei_pra_prof
        {
            get
            {
                return _vei_pra_prof;
            }
            set
            {
                if (value != _vei_pra_prof)
                {
                    _vei_pra_prof = value;
                    NotifyPropertyChanged("vei_pra_prof");
                }
            }
        }
    
        /// <summary>
        /// Not normalized. Lower- and upper-case forms are different values here and both may be
        /// stored.
        /// </summary>
        private string _vei_pra_cod_fisc;
        public string vei_pra_cod_fisc
        {
            get
            {
                return _vei_pra_cod_fisc;
            }
            set
            {
                if (value != _vei_pra_cod_fisc)
                {
                    _vei_pra_cod_fisc = value;
                    NotifyPropertyChanged("vei_pra_cod_fisc");
                }
            }
        }
    
        /// <summary>
        /// Independent of vei_pra_cod_fisc. Either, both or neither may be set.
        /// </summary>
        private string _vei_pra_part_iva;
        public string vei_pra_part_iva
        {
            get
            {
                return _vei_pra_part_iva;
            }
            set
            {
                if (value != _vei_pra_part_iva)
                {
                    _vei_pra_part_iva = value;
                    NotifyPropertyChanged("vei_pra_part_iva");
                }
            }
        }
    
        /// <summary>
        /// A plain bool defaulting to false. A new instance cannot distinguish "not set" from
        /// false, and assigning false first raises nothing.
        /// </summary>
        private bool _vei_pra_per_fisi;
        public bool vei_pra_per_fisi
        {
            get
            {
                return _vei_pra_per_fisi;
            }
            set
            {
                // bool != bool is a simple value test: false over false is ignored, true over
                // false stores and raises once.
                if (value != _vei_pra_per_fisi)
                {
                    _vei_pra_per_fisi = value;
                    NotifyPropertyChanged("vei_pra_per_fisi");
                }
            }
        }
    
        /// <summary>
        /// Any string is accepted, not only one character. " M" with a leading space differs from
        /// "M".
        /// </summary>
        private string _vei_pra_sesso;
        public string vei_pra_sesso
        {
            get
            {
                return _vei_pra_sesso;
            }
            set
            {
                if (value != _vei_pra_sesso)
                {
                    _vei_pra_sesso = value;
                    NotifyPropertyChanged("vei_pra_sesso");
                }
            }
        }
    
        /// <summary>
        /// Time of day is part of the comparison. A value with 00:00:00 and one with a later time
        /// on the same date differ.
        /// </summary>
        private Nullable<System.DateTime> _vei_pra_nat_data;
        public Nullable<System.DateTime> vei_pra_nat_data
        {
            get
            {
                return _vei_pra_nat_data;
            }
            set
            {
                if (value != _vei_pra_nat_data)
                {
                    _vei_pra_nat_data = value;
                    NotifyPropertyChanged("vei_pra_nat_data");
                }
            }
        }
    
        /// <summary>
        /// Separate from vei_pra_nat_prov. Assigning one leaves the other as it was.
        /// </summary>
        private string _vei_pra_nat_com;
        public string vei_pra_nat_com
        {
            get
            {
                return _vei_pra_nat_com;
            }
            set
            {
                if (value != _vei_pra_nat_com)
                {
                    _vei_pra_nat_com = value;
                    NotifyPropertyChanged("vei_pra_nat_com");
                }
            }
        }
    
        /// <summary>
        /// No length restriction. A blank value differs from null and notifies when set over null.
        /// </summary>
        private string _vei_pra_nat_prov;
        public string vei_pra_nat_prov
        {
            get
            {
                return _vei_pra_nat_prov;
            }
            set
            {
                if (value != _vei_pra_nat_prov)
                {
                    _vei_pra_nat_prov = value;
                    NotifyPropertyChanged("vei_pra_nat_prov");
                }
            }
        }
    
        /// <summary>
        /// A plain bool starting false. The first event for this property appears only when it is
        /// set to true.
        /// </summary>
        private bool _vei_pra_prop;
        public bool vei_pra_prop
        {
            get
            {
                return _vei_pra_prop;
            }
            set
            {
                if (value != _vei_pra_prop)
                {
                    _vei_pra_prop = value;
                    NotifyPropertyChanged("vei_pra_prop");
                }
            }
        }
    
        /// <summary>
        /// Starts a group of fields with the vei_loc_ prefix that parallels the vei_pra_ group. The
        /// two groups share no storage, so copying one into the other takes one assignment, and
        /// possibly one event, per property.
        /// </summary>
        private string _vei_loc_nome;
        public string vei_loc_nome
        {
            get
            {
                return _vei_loc_nome;
            }
            set
            {
                if (value != _vei_loc_nome)
                {
                    _vei_loc_nome = value;
                    NotifyPropertyChanged("vei_loc_nome");
                }
            }
        }
    
        /// <summary>
        /// Independent of vei_loc_nome. Changing either raises only its own event.
        /// </summary>
        private string _vei_loc_nome_f;
        public string vei_loc_nome_f
        {
            get
            {
                return _vei_loc_nome_f;
            }
            set
            {
                if (value != _vei_loc_nome_f)
                {
                    _vei_loc_nome_f = value;
                    NotifyPropertyChanged("vei_loc_nome_f");
                }
            }
        }
    
        /// <summary>
        /// Compared ordinally. A name that differs only in an apostrophe character, such as a
        /// straight versus a typographic quote, counts as a different value.
        /// </summary>
        private string _vei_loc_nome_l;
        public string vei_loc_nome_l
        {
            get
            {
                return _vei_loc_nome_l;
            }
            set
            {
                if (value != _vei_loc_nome_l)
                {
                    _vei_loc_nome_l = value;
                    NotifyPropertyChanged("vei_loc_nome_l");
                }
            }
        }
    
        /// <summary>
        /// Stored verbatim, including repeated spaces and punctuation. Nothing is trimmed or
        /// collapsed.
        /// </summary>
        private string _vei_loc_ind;
        public string vei_loc_ind
        {
            get
            {
                return _vei_loc_ind;
            }
            set
            {
                if (value != _vei_loc_ind)
                {
                    _vei_loc_ind = value;
                    NotifyPropertyChanged("vei_loc_ind");
                }
            }
        }
    
        /// <summary>
        /// Text, so leading zeros are preserved and "00100" is not equal to "100".
        /// </summary>
        private string _vei_loc_cap;
        public string vei_loc_cap
        {
            get
            {
                return _vei_loc_cap;
            }
            set
            {
                if (value != _vei_loc_cap)
                {
                    _vei_loc_cap = value;
                    NotifyPropertyChanged("vei_loc_cap");
                }
            }
        }
    
        /// <summary>
        /// Case-only edits count as changes and raise an event.
        /// </summary>
        private string _vei_loc_citta;
        public string vei_loc_citta
        {
            get
            {
                return _vei_loc_citta;
            }
            set
            {
                if (value != _vei_loc_citta)
                {
                    _vei_loc_citta = value;
                    NotifyPropertyChanged("vei_loc_citta");
                }
            }
        }
    
        /// <summary>
        /// Any length is accepted. An empty string is a value distinct from the initial null.
        /// </summary>
        private string _vei_loc_prov;
        public string vei_loc_prov
        {
            get
            {
                return _vei_loc_prov;
            }
            set
            {
                if (value != _vei_loc_prov)
                {
                    _vei_loc_prov = value;
                    NotifyPropertyChanged("vei_loc_prov");
                }
            }
        }
    
        /// <summary>
        /// Kept separate from every other nation-like string of this record. None is copied into it
        /// automatically.
        /// </summary>
        private string _vei_loc_nazione;
        public string vei_loc_nazione
        {
            get
            {
                return _vei_loc_nazione;
            }
            set
            {
                if (value != _vei_loc_nazione)
                {
                    _vei_loc_nazione = value;
                    NotifyPropertyChanged("vei_loc_nazione");
                }
            }
        }
    
        /// <summary>
        /// Formatting characters are part of the value, so "12-34" and "1234" are unequal.
        /// </summary>
        private string _vei_loc_tel;
        public string vei_loc_tel
        {
            get
            {
                return _vei_loc_tel;
            }
            set
            {
                if (value != _vei_loc_tel)
                {
                    _vei_loc_tel = value;
                    NotifyPropertyChanged("vei_loc_tel");
                }
            }
        }
    
        /// <summary>
        /// No format validation. Any text, valid address or not, is stored.
        /// </summary>
        private string _vei_loc_email;
        public string vei_loc_email
        {
            get
            {
                return _vei_loc_email;
            }
            set
            {
                if (value != _vei_loc_email)
                {
                    _vei_loc_email = value;
                    NotifyPropertyChanged("vei_loc_email");
                }
            }
        }
    
        /// <summary>
        /// Stored as given. Nothing links it to vei_pra_prof or prof_cod.
        /// </summary>
        private string _vei_loc_prof;
        public string vei_loc_prof
        {
            get
            {
                return _vei_loc_prof;
            }
            set
            {
                if (value != _vei_loc_prof)
                {
                    _vei_loc_prof = value;
                    NotifyPropertyChanged("vei_loc_prof");
                }
            }
        }
    
        /// <summary>
        /// No normalization of case, spaces or length.
        /// </summary>
        private string _vei_loc_cod_fisc;
        public string vei_loc_cod_fisc
        {
            get
            {
                return _vei_loc_cod_fisc;
            }
            set
            {
                if (value != _vei_loc_cod_fisc)
                {
                    _vei_loc_cod_fisc = value;
                    NotifyPropertyChanged("vei_loc_cod_fisc");
                }
            }
        }
    
        /// <summary>
        /// Independent of vei_loc_cod_fisc. Neither setter checks the other.
        /// </summary>
        private string _vei_loc_part_iva;
        public string vei_loc_part_iva
        {
            get
            {
                return _vei_loc_part_iva;
            }
            set
            {
                if (value != _vei_loc_part_iva)
                {
                    _vei_loc_part_iva = value;
                    NotifyPropertyChanged("vei_loc_part_iva");
                }
            }
        }
    
        /// <summary>
        /// Defaults to false and has no unset state. Assigning false on a new instance raises
        /// nothing.
        /// </summary>
        private bool _vei_loc_per_fisi;
        public bool vei_loc_per_fisi
        {
            get
            {
                return _vei_loc_per_fisi;
            }
            set
            {
                if (value != _vei_loc_per_fisi)
                {
                    _vei_loc_per_fisi = value;
                    NotifyPropertyChanged("vei_loc_per_fisi");
                }
            }
        }
    
        /// <summary>
        /// Any string length is accepted, and whitespace variants are distinct values.
        /// </summary>
        private string _vei_loc_sesso;
        public string vei_loc_sesso
        {
            get
            {
                return _vei_loc_sesso;
            }
            set
            {
                if (value != _vei_loc_sesso)
                {
                    _vei_loc_sesso = value;
                    NotifyPropertyChanged("vei_loc_sesso");
                }
            }
        }
    
        /// <summary>
        /// Kind is ignored in equality. Local and Utc values with the same ticks compare equal and
        /// the first Kind stored is kept.
        /// </summary>
        private Nullable<System.DateTime> _vei_loc_nat_data;
        public Nullable<System.DateTime> vei_loc_nat_data
        {
            get
            {
                return _vei_loc_nat_data;
            }
            set
            {
                if (value != _vei_loc_nat_data)
                {
                    _vei_loc_nat_data = value;
                    NotifyPropertyChanged("vei_loc_nat_data");
                }
            }
        }
    
        /// <summary>
        /// Independent of vei_loc_nat_prov. Each raises only under its own name.
        /// </summary>
        private string _vei_loc_nat_com;
        public string vei_loc_nat_com
        {
            get
            {
                return _vei_loc_nat_com;
            }
            set
            {
                if (value != _vei_loc_nat_com)
                {
                    _vei_loc_nat_com = value;
                    NotifyPropertyChanged("vei_loc_nat_com");
                }
            }
        }
    
        /// <summary>
        /// Stored untrimmed. A blank string differs from null.
        /// </summary>
        private string _vei_loc_nat_prov;
        public string vei_loc_nat_prov
        {
            get
            {
                return _vei_loc_nat_prov;
            }
            set
            {
                if (value != _vei_loc_nat_prov)
                {
                    _vei_loc_nat_prov = value;
                    NotifyPropertyChanged("vei_loc_nat_prov");
                }
            }
        }
    
        /// <summary>
        /// A string, so values such as "S", "1" and "true" are all different and none is
        /// interpreted.
        /// </summary>
        private string _vei_privil;
        public string vei_privil
        {
            get
            {
                return _vei_privil;
            }
            set
            {
                if (value != _vei_privil)
                {
                    _vei_privil = value;
                    NotifyPropertyChanged("vei_privil");
                }
            }
        }
    
        /// <summary>
        /// Not linked to vei_privil. The date can be set while vei_privil is null, and the reverse
        /// also holds.
        /// </summary>
        private Nullable<System.DateTime> _vei_data_scad_privil;
        public Nullable<System.DateTime> vei_data_scad_privil
        {
            get
            {
                return _vei_data_scad_privil;
            }
            set
            {
                // With a date stored, assigning null gives null != date, true, so it stores null
                // and raises. Assigning null again does nothing.
                if (value != _vei_data_scad_privil)
                {
                    _vei_data_scad_privil = value;
                    NotifyPropertyChanged("vei_data_scad_privil");
                }
            }
        }
    
        /// <summary>
        /// A short, so values above 32767 cannot be held. A caller casting a larger int unchecked
        /// gets a wrapped negative number stored without complaint.
        /// </summary>
        private Nullable<short> _vei_portata;
        public Nullable<short> vei_portata
        {
            get
            {
                return _vei_portata;
            }
            set
            {
                if (value != _vei_portata)
                {
                    _vei_portata = value;
                    NotifyPropertyChanged("vei_portata");
                }
            }
        }
    
        /// <summary>
        /// Same range as vei_portata. Nothing here compares the two or checks that one exceeds the
        /// other.
        /// </summary>
        private Nullable<short> _vei_tara;
        public Nullable<short> vei_tara
        {
            get
            {
                return _vei_tara;
            }
            set
            {
                if (value != _vei_tara)
                {
                    _vei_tara = value;
                    NotifyPropertyChanged("vei_tara");
                }
            }
        }
    
        /// <summary>
        /// Doubles hold most decimal fractions only approximately. 0.1 + 0.2 != 0.3 is true, so a
        /// computed value that looks equal to the stored one can still raise an event.
        /// </summary>
        private Nullable<double> _vei_passo;
        public Nullable<double> vei_passo
        {
            get
            {
                return _vei_passo;
            }
            set
            {
                if (value != _vei_passo)
                {
                    _vei_passo = value;
                    NotifyPropertyChanged("vei_passo");
                }
            }
        }
    
        /// <summary>
        /// Any short or null is accepted, including 0 and negative numbers.
        /// </summary>
        private Nullable<short> _vei_num_posti;
        public Nullable<short> vei_num_posti
        {
            get
            {
                return _vei_num_posti;
            }
            set
            {
                if (value != _vei_num_posti)
                {
                    _vei_num_posti = value;
                    NotifyPropertyChanged("vei_num_posti");
                }
            }
        }
    
        /// <summary>
        /// Free text, stored verbatim. Case-only edits notify.
        /// </summary>
        private string _vei_allestim;
        public string vei_allestim
        {
            get
            {
                return _vei_allestim;
            }
            set
            {
                if (value != _vei_allestim)
                {
                    _vei_allestim = value;
                    NotifyPropertyChanged("vei_allestim");
                }
            }
        }
    
        /// <summary>
        /// null and 0 are different. Replacing null with 0 raises an event even though both might
        /// display as empty or zero.
        /// </summary>
        private Nullable<short> _vei_num_assi;
        public Nullable<short> vei_num_assi
        {
            get
            {
                return _vei_num_assi;
            }
            set
            {
                if (value != _vei_num_assi)
                {
                    _vei_num_assi = value;
                    NotifyPropertyChanged("vei_num_assi");
                }
            }
        }
    
        /// <summary>
        /// Kept apart from vei_targa. Nothing moves a value from one to the other when either
        /// changes.
        /// </summary>
        private string _vei_gia_targa;
        public string vei_gia_targa
        {
            get
            {
                return _vei_gia_targa;
            }
            set
            {
                if (value != _vei_gia_targa)
                {
                    _vei_gia_targa = value;
                    NotifyPropertyChanged("vei_gia_targa");
                }
            }
        }
    
        /// <summary>
        /// Compared ordinally. Adding or removing separators changes the value.
        /// </summary>
        private string _vei_cod_omolog;
        public string vei_cod_omolog
        {
            get
            {
                return _vei_cod_omolog;
            }
            set
            {
                if (value != _vei_cod_omolog)
                {
                    _vei_cod_omolog = value;
                    NotifyPropertyChanged("vei_cod_omolog");
                }
            }
        }
    
        /// <summary>
        /// Independent of vei_targa and vei_gia_targa. Three separate fields, three separate
        /// events.
        /// </summary>
        private string _vei_rim_targa;
        public string vei_rim_targa
        {
            get
            {
                return _vei_rim_targa;
            }
            set
            {
                if (value != _vei_rim_targa)
                {
                    _vei_rim_targa = value;
                    NotifyPropertyChanged("vei_rim_targa");
                }
            }
        }
    
        /// <summary>
        /// Separate from vei_telaio. The two may hold equal text, and nothing checks them against
        /// each other.
        /// </summary>
        private string _vei_rim_telaio;
        public string vei_rim_telaio
        {
            get
            {
                return _vei_rim_telaio;
            }
            set
            {
                if (value != _vei_rim_telaio)
                {
                    _vei_rim_telaio = value;
                    NotifyPropertyChanged("vei_rim_telaio");
                }
            }
        }
    
        /// <summary>
        /// Stored as given. No link to vei_imm_nazione.
        /// </summary>
        private string _vei_rim_imm_nazione;
        public string vei_rim_imm_nazione
        {
            get
            {
                return _vei_rim_imm_nazione;
            }
            set
            {
                if (value != _vei_rim_imm_nazione)
                {
                    _vei_rim_imm_nazione = value;
                    NotifyPropertyChanged("vei_rim_imm_nazione");
                }
            }
        }
    
        /// <summary>
        /// The time part is kept. Assigning the same calendar day with a different time raises an
        /// event.
        /// </summary>
        private Nullable<System.DateTime> _vei_data_ultima_revisione;
        public Nullable<System.DateTime> vei_data_ultima_revisione
        {
            get
            {
                return _vei_data_ultima_revisione;
            }
            set
            {
                if (value != _vei_data_ultima_revisione)
                {
                    _vei_data_ultima_revisione = value;
                    NotifyPropertyChanged("vei_data_ultima_revisione");
                }
            }
        }
    
        /// <summary>
        /// A short or null. Nothing here adds it to vei_data_ultima_revisione. Any next date has to
        /// be computed by the caller, for example with AddYears on that date.
        /// </summary>
        private Nullable<short> _vei_anni_revisione_successiva;
        public Nullable<short> vei_anni_revisione_successiva
        {
            get
            {
                return _vei_anni_revisione_successiva;
            }
            set
            {
                if (value != _vei_anni_revisione_successiva)
                {
                    _vei_anni_revisione_successiva = value;
                    NotifyPropertyChanged("vei_anni_revisione_successiva");
                }
            }
        }
    
        /// <summary>
        /// Lifted comparisons with null return false. vei_data_ultimo_tagliando &gt; someDate is
        /// false when this is null.
        /// </summary>
        private Nullable<System.DateTime> _vei_data_ultimo_tagliando;
        public Nullable<System.DateTime> vei_data_ultimo_tagliando
        {
            get
            {
                return _vei_data_ultimo_tagliando;
            }
            set
            {
                if (value != _vei_data_ultimo_tagliando)
                {
                    _vei_data_ultimo_tagliando = value;
                    NotifyPropertyChanged("vei_data_ultimo_tagliando");
                }
            }
        }
    
        /// <summary>
        /// Any int or null. Nothing checks that it is not greater than vei_km_tagliando_successivo.
        /// </summary>
        private Nullable<int> _vei_km_ultimo_tagliando;
        public Nullable<int> vei_km_ultimo_tagliando
        {
            get
            {
                return _vei_km_ultimo_tagliando;
            }
            set
            {
                if (value != _vei_km_ultimo_tagliando)
                {
                    _vei_km_ultimo_tagliando = value;
                    NotifyPropertyChanged("vei_km_ultimo_tagliando");
                }
            }
        }
    
        /// <summary>
        /// Arithmetic on a null value is null. vei_km_ultimo_tagliando + 15000 is null when the
        /// former is null, not 15000.
        /// </summary>
        private Nullable<int> _vei_km_tagliando_successivo;
        public Nullable<int> vei_km_tagliando_successivo
        {
            get
            {
                return _vei_km_tagliando_successivo;
            }
            set
            {
                if (value != _vei_km_tagliando_successivo)
                {
                    _vei_km_tagliando_successivo = value;
                    NotifyPropertyChanged("vei_km_tagliando_successivo");
                }
            }
        }
    
        /// <summary>
        /// Range -32768 to 32767 or null. A negative value is accepted and stored.
        /// </summary>
        private Nullable<short> _vei_anni_tagliando_successivo;
        public Nullable<short> vei_anni_tagliando_successivo
        {
            get
            {
                return _vei_anni_tagliando_successivo;
            }
            set
            {
                if (value != _vei_anni_tagliando_successivo)
                {
                    _vei_anni_tagliando_successivo = value;
                    NotifyPropertyChanged("vei_anni_tagliando_successivo");
                }
            }
        }
    
        /// <summary>
        /// Separate from veixsin_scad_poliz, which belongs to another group of fields. Setting one
        /// does not set the other.
        /// </summary>
        private Nullable<System.DateTime> _vei_data_scad_polizza;
        public Nullable<System.DateTime> vei_data_scad_polizza
        {
            get
            {
                return _vei_data_scad_polizza;
            }
            set
            {
                if (value != _vei_data_scad_polizza)
                {
                    _vei_data_scad_polizza = value;
                    NotifyPropertyChanged("vei_data_scad_polizza");
                }
            }
        }
    
        /// <summary>
        /// Any int or null. Nothing ties the width, height and diameter fields together, so one can
        /// change without the others.
        /// </summary>
        private Nullable<int> _vei_pneum_larghezza;
        public Nullable<int> vei_pneum_larghezza
        {
            get
            {
                return _vei_pneum_larghezza;
            }
            set
            {
                if (value != _vei_pneum_larghezza)
                {
                    _vei_pneum_larghezza = value;
                    NotifyPropertyChanged("vei_pneum_larghezza");
                }
            }
        }
    
        /// <summary>
        /// null and 0 are distinct, and replacing one with the other notifies.
        /// </summary>
        private Nullable<int> _vei_pneum_altezza;
        public Nullable<int> vei_pneum_altezza
        {
            get
            {
                return _vei_pneum_altezza;
            }
            set
            {
                if (value != _vei_pneum_altezza)
                {
                    _vei_pneum_altezza = value;
                    NotifyPropertyChanged("vei_pneum_altezza");
                }
            }
        }
    
        /// <summary>
        /// Independent of vei_pneum_larghezza and vei_pneum_altezza. Each raises only its own
        /// event.
        /// </summary>
        private Nullable<int> _vei_pneum_diametro;
        public Nullable<int> vei_pneum_diametro
        {
            get
            {
                return _vei_pneum_diametro;
            }
            set
            {
                if (value != _vei_pneum_diametro)
                {
                    _vei_pneum_diametro = value;
                    NotifyPropertyChanged("vei_pneum_diametro");
                }
            }
        }
    
        /// <summary>
        /// Holds an int or null. GetValueOrDefault() yields 0 for null.
        /// </summary>
        private Nullable<int> _vei_pneum_indice_carico;
        public Nullable<int> vei_pneum_indice_carico
        {
            get
            {
                return _vei_pneum_indice_carico;
            }
            set
            {
                if (value != _vei_pneum_indice_carico)
                {
                    _vei_pneum_indice_carico = value;
                    NotifyPropertyChanged("vei_pneum_indice_carico");
                }
            }
        }
    
        /// <summary>
        /// Kept as text and compared case-sensitively. A lower-case and an upper-case letter are
        /// different values.
        /// </summary>
        private string _vei_pneum_indice_velocita;
        public string vei_pneum_indice_velocita
        {
            get
            {
                return _vei_pneum_indice_velocita;
            }
            set
            {
                if (value != _vei_pneum_indice_velocita)
                {
                    _vei_pneum_indice_velocita = value;
                    NotifyPropertyChanged("vei_pneum_indice_velocita");
                }
            }
        }
    
        /// <summary>
        /// Free text stored verbatim, any length. Line-ending differences make otherwise equal
        /// notes unequal.
        /// </summary>
        private string _vei_pneum_note;
        public string vei_pneum_note
        {
            get
            {
                return _vei_pneum_note;
            }
            set
            {
                if (value != _vei_pneum_note)
                {
                    _vei_pneum_note = value;
                    NotifyPropertyChanged("vei_pneum_note");
                }
            }
        }
    
        /// <summary>
        /// An int key or null. The setter does not check that it matches prs_cod_contatto or any
        /// other key.
        /// </summary>
        private Nullable<int> _prs_cod_utilizzatore;
        public Nullable<int> prs_cod_utilizzatore
        {
            get
            {
                return _prs_cod_utilizzatore;
            }
            set
            {
                if (value != _prs_cod_utilizzatore)
                {
                    _prs_cod_utilizzatore = value;
                    NotifyPropertyChanged("prs_cod_utilizzatore");
                }
            }
        }
    
        /// <summary>
        /// Non-nullable byte, starting at 0 like cli_ass_o_cp but stored separately. Setting one
        /// leaves the other unchanged.
        /// </summary>
        private byte _veixsin_ass_o_cp;
        public byte veixsin_ass_o_cp
        {
            get
            {
                return _veixsin_ass_o_cp;
            }
            set
            {
                if (value != _veixsin_ass_o_cp)
                {
                    _veixsin_ass_o_cp = value;
                    NotifyPropertyChanged("veixsin_ass_o_cp");
                }
            }
        }
    
        /// <summary>
        /// Holds any double, including infinity and NaN. Assigning NaN over NaN raises each time,
        /// because NaN != NaN is true.
        /// </summary>
        private Nullable<double> _veixsin_ferm_tecn;
        public Nullable<double> veixsin_ferm_tecn
        {
            get
            {
                return _veixsin_ferm_tecn;
            }
            set
            {
                if (value != _veixsin_ferm_tecn)
                {
                    _veixsin_ferm_tecn = value;
                    NotifyPropertyChanged("veixsin_ferm_tecn");
                }
            }
        }
    
        /// <summary>
        /// A separate bool from veixsin_ferm_tecn. Nothing keeps them consistent: the flag can be
        /// false while the number is set.
        /// </summary>
        private bool _veixsin_fl_ferm_tec;
        public bool veixsin_fl_ferm_tec
        {
            get
            {
                return _veixsin_fl_ferm_tec;
            }
            set
            {
                if (value != _veixsin_fl_ferm_tec)
                {
                    _veixsin_fl_ferm_tec = value;
                    NotifyPropertyChanged("veixsin_fl_ferm_tec");
                }
            }
        }
    
        /// <summary>
        /// A decimal keeps its scale. Assigning 2.50m over a stored 2.5m compares equal, so no
        /// event fires and the field keeps 2.5, which formats as "2.5", not "2.50".
        /// </summary>
        private Nullable<decimal> _veixsin_val_comm;
        public Nullable<decimal> veixsin_val_comm
        {
            get
            {
                return _veixsin_val_comm;
            }
            set
            {
                // decimal != compares numeric value only, so trailing zeros never cause an event.
                // A change from 100m to 100.01m does.
                if (value != _veixsin_val_comm)
                {
                    _veixsin_val_comm = value;
                    NotifyPropertyChanged("veixsin_val_comm");
                }
            }
        }
    
        /// <summary>
        /// Stored exactly as given, with no rounding. A value such as 10.005m is kept with all its
        /// digits.
        /// </summary>
        private Nullable<decimal> _veixsin_val_rel;
        public Nullable<decimal> veixsin_val_rel
        {
            get
            {
                return _veixsin_val_rel;
            }
            set
            {
                if (value != _veixsin_val_rel)
                {
                    _veixsin_val_rel = value;
                    NotifyPropertyChanged("veixsin_val_rel");
                }
            }
        }
    
        /// <summary>
        /// Independent of veixsin_val_comm and veixsin_val_rel. No total or difference is computed
        /// here.
        /// </summary>
        private Nullable<decimal> _veixsin_val_ass;
        public Nullable<decimal> veixsin_val_ass
        {
            get
            {
                return _veixsin_val_ass;
            }
            set
            {
                if (value != _veixsin_val_ass)
                {
                    _veixsin_val_ass = value;
                    NotifyPropertyChanged("veixsin_val_ass");
                }
            }
        }
    
        /// <summary>
        /// null differs from 0m. Assigning 0m over null raises an event, and a later 0.00m is then
        /// ignored because it equals 0m.
        /// </summary>
        private Nullable<decimal> _veixsin_val_new;
        public Nullable<decimal> veixsin_val_new
        {
            get
            {
                return _veixsin_val_new;
            }
            set
            {
                if (value != _veixsin_val_new)
                {
                    _veixsin_val_new = value;
                    NotifyPropertyChanged("veixsin_val_new");
                }
            }
        }
    
        /// <summary>
        /// Any short or null. Values above 100 or below 0 are accepted and stored.
        /// </summary>
        private Nullable<short> _veixsin_degr_perc;
        public Nullable<short> veixsin_degr_perc
        {
            get
            {
                return _veixsin_degr_perc;
            }
            set
            {
                if (value != _veixsin_degr_perc)
                {
                    _veixsin_degr_perc = value;
                    NotifyPropertyChanged("veixsin_degr_perc");
                }
            }
        }
    
        /// <summary>
        /// A plain bool defaulting to false. It is not updated when veixsin_degr_perc changes, or
        /// the reverse.
        /// </summary>
        private bool _veixsin_degr;
        public bool veixsin_degr
        {
            get
            {
                return _veixsin_degr;
            }
            set
            {
                if (value != _veixsin_degr)
                {
                    _veixsin_degr = value;
                    NotifyPropertyChanged("veixsin_degr");
                }
            }
        }
    
        /// <summary>
        /// Same range as veixsin_degr_perc. Nothing derives veixsin_franc from it.
        /// </summary>
        private Nullable<short> _veixsin_franc_perc;
        public Nullable<short> veixsin_franc_perc
        {
            get
            {
                return _veixsin_franc_perc;
            }
            set
            {
                if (value != _veixsin_franc_perc)
                {
                    _veixsin_franc_perc = value;
                    NotifyPropertyChanged("veixsin_franc_perc");
                }
            }
        }
    
        /// <summary>
        /// Stored independently of veixsin_franc_perc. If both are set, nothing reconciles them.
        /// </summary>
        private Nullable<decimal> _veixsin_franc;
        public Nullable<decimal> veixsin_franc
        {
            get
            {
                return _veixsin_franc;
            }
            set
            {
                if (value != _veixsin_franc)
                {
                    _veixsin_franc = value;
                    NotifyPropertyChanged("veixsin_franc");
                }
            }
        }
    
        /// <summary>
        /// Starts a group of fields with the veixsin_cond_ prefix, parallel to the vei_pra_ and
        /// vei_loc_ groups but stored separately. Each property raises only its own event.
        /// </summary>
        private string _veixsin_cond_nome;
        public string veixsin_cond_nome
        {
            get
            {
                return _veixsin_cond_nome;
            }
            set
            {
                if (value != _veixsin_cond_nome)
                {
                    _veixsin_cond_nome = value;
                    NotifyPropertyChanged("veixsin_cond_nome");
                }
            }
        }
    
        /// <summary>
        /// Independent of veixsin_cond_nome. No combined name is recomputed when either part
        /// changes.
        /// </summary>
        private string _veixsin_cond_nome_f;
        public string veixsin_cond_nome_f
        {
            get
            {
                return _veixsin_cond_nome_f;
            }
            set
            {
                if (value != _veixsin_cond_nome_f)
                {
                    _veixsin_cond_nome_f = value;
                    NotifyPropertyChanged("veixsin_cond_nome_f");
                }
            }
        }
    
        /// <summary>
        /// Compared ordinally, so different apostrophe or hyphen characters make otherwise matching
        /// names unequal.
        /// </summary>
        private string _veixsin_cond_nome_l;
        public string veixsin_cond_nome_l
        {
            get
            {
                return _veixsin_cond_nome_l;
            }
            set
            {
                if (value != _veixsin_cond_nome_l)
                {
                    _veixsin_cond_nome_l = value;
                    NotifyPropertyChanged("veixsin_cond_nome_l");
                }
            }
        }
    
        /// <summary>
        /// Stored untrimmed, and repeated spaces are kept.
        /// </summary>
        private string _veixsin_cond_ind;
        public string veixsin_cond_ind
        {
            get
            {
                return _veixsin_cond_ind;
            }
            set
            {
                if (value != _veixsin_cond_ind)
                {
                    _veixsin_cond_ind = value;
                    NotifyPropertyChanged("veixsin_cond_ind");
                }
            }
        }
    
        /// <summary>
        /// Text, so leading zeros survive and "01000" differs from "1000".
        /// </summary>
        private string _veixsin_cond_cap;
        public string veixsin_cond_cap
        {
            get
            {
                return _veixsin_cond_cap;
            }
            set
            {
                if (value != _veixsin_cond_cap)
                {
                    _veixsin_cond_cap = value;
                    NotifyPropertyChanged("veixsin_cond_cap");
                }
            }
        }
    
        /// <summary>
        /// Case-only corrections count as changes.
        /// </summary>
        private string _veixsin_cond_citta;
        public string veixsin_cond_citta
        {
            get
            {
                return _veixsin_cond_citta;
            }
            set
            {
                if (value != _veixsin_cond_citta)
                {
                    _veixsin_cond_citta = value;
                    NotifyPropertyChanged("veixsin_cond_citta");
                }
            }
        }
    
        /// <summary>
        /// Any length. An empty string is distinct from the initial null.
        /// </summary>
        private string _veixsin_cond_prov;
        public string veixsin_cond_prov
        {
            get
            {
                return _veixsin_cond_prov;
            }
            set
            {
                if (value != _veixsin_cond_prov)
                {
                    _veixsin_cond_prov = value;
                    NotifyPropertyChanged("veixsin_cond_prov");
                }
            }
        }
    
        /// <summary>
        /// Kept separate from the other nation fields of this record.
        /// </summary>
        private string _veixsin_cond_nazione;
        public string veixsin_cond_nazione
        {
            get
            {
                return _veixsin_cond_nazione;
            }
            set
            {
                if (value != _veixsin_cond_nazione)
                {
                    _veixsin_cond_nazione = value;
                    NotifyPropertyChanged("veixsin_cond_nazione");
                }
            }
        }
    
        /// <summary>
        /// Formatting characters are part of the value and affect equality.
        /// </summary>
        private string _veixsin_cond_tel;
        public string veixsin_cond_tel
        {
            get
            {
                return _veixsin_cond_tel;
            }
            set
            {
                if (value != _veixsin_cond_tel)
                {
                    _veixsin_cond_tel = value;
                    NotifyPropertyChanged("veixsin_cond_tel");
                }
            }
        }
    
        /// <summary>
        /// No format check. Any string is stored.
        /// </summary>
        private string _veixsin_cond_email;
        public string veixsin_cond_email
        {
            get
            {
                return _veixsin_cond_email;
            }
            set
            {
                if (value != _veixsin_cond_email)
                {
                    _veixsin_cond_email = value;
                    NotifyPropertyChanged("veixsin_cond_email");
                }
            }
        }
    
        /// <summary>
        /// Stored as given, with no link to prof_cod or the other profession-like strings.
        /// </summary>
        private string _veixsin_cond_prof;
        public string veixsin_cond_prof
        {
            get
            {
                return _veixsin_cond_prof;
            }
            set
            {
                if (value != _veixsin_cond_prof)
                {
                    _veixsin_cond_prof = value;
                    NotifyPropertyChanged("veixsin_cond_prof");
                }
            }
        }
    
        /// <summary>
        /// No normalization of case or spacing.
        /// </summary>
        private string _veixsin_cond_cod_fisc;
        public string veixsin_cond_cod_fisc
        {
            get
            {
                return _veixsin_cond_cod_fisc;
            }
            set
            {
                if (value != _veixsin_cond_cod_fisc)
                {
                    _veixsin_cond_cod_fisc = value;
                    NotifyPropertyChanged("veixsin_cond_cod_fisc");
                }
            }
        }
    
        /// <summary>
        /// Independent of veixsin_cond_cod_fisc. Neither setter checks the other.
        /// </summary>
        private string _veixsin_cond_part_iva;
        public string veixsin_cond_part_iva
        {
            get
            {
                return _veixsin_cond_part_iva;
            }
            set
            {
                if (value != _veixsin_cond_part_iva)
                {
                    _veixsin_cond_part_iva = value;
                    NotifyPropertyChanged("veixsin_cond_part_iva");
                }
            }
        }
    
        /// <summary>
        /// Any string length, and blank variants are distinct values.
        /// </summary>
        private string _veixsin_cond_sesso;
        public string veixsin_cond_sesso
        {
            get
            {
                return _veixsin_cond_sesso;
            }
            set
            {
                if (value != _veixsin_cond_sesso)
                {
                    _veixsin_cond_sesso = value;
                    NotifyPropertyChanged("veixsin_cond_sesso");
                }
            }
        }
    
        /// <summary>
        /// Time of day is kept and compared, so the same date at different times differs.
        /// </summary>
        private Nullable<System.DateTime> _veixsin_cond_nat_data;
        public Nullable<System.DateTime> veixsin_cond_nat_data
        {
            get
            {
                return _veixsin_cond_nat_data;
            }
            set
            {
                if (value != _veixsin_cond_nat_data)
                {
                    _veixsin_cond_nat_data = value;
                    NotifyPropertyChanged("veixsin_cond_nat_data");
                }
            }
        }
    
        /// <summary>
        /// Separate from veixsin_cond_nat_prov. Each notifies under its own name.
        /// </summary>
        private string _veixsin_cond_nat_com;
        public string veixsin_cond_nat_com
        {
            get
            {
                return _veixsin_cond_nat_com;
            }
            set
            {
                if (value != _veixsin_cond_nat_com)
                {
                    _veixsin_cond_nat_com = value;
                    NotifyPropertyChanged("veixsin_cond_nat_com");
                }
            }
        }
    
        /// <summary>
        /// Stored untrimmed. A blank string differs from null.
        /// </summary>
        private string _veixsin_cond_nat_prov;
        public string veixsin_cond_nat_prov
        {
            get
            {
                return _veixsin_cond_nat_prov;
            }
            set
            {
                if (value != _veixsin_cond_nat_prov)
                {
                    _veixsin_cond_nat_prov = value;
                    NotifyPropertyChanged("veixsin_cond_nat_prov");
                }
            }
        }
    
        /// <summary>
        /// Separate from cli_pat_num. Copying one into the other is a distinct assignment with its
        /// own event.
        /// </summary>
        private string _veixsin_cond_pat_num;
        public string veixsin_cond_pat_num
        {
            get
            {
                return _veixsin_cond_pat_num;
            }
            set
            {
                if (value != _veixsin_cond_pat_num)
                {
                    _veixsin_cond_pat_num = value;
                    NotifyPropertyChanged("veixsin_cond_pat_num");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. An unchecked cast of 256 becomes 0, which then compares equal to a
        /// stored 0 and raises nothing.
        /// </summary>
        private Nullable<byte> _veixsin_cond_pat_cat;
        public Nullable<byte> veixsin_cond_pat_cat
        {
            get
            {
                return _veixsin_cond_pat_cat;
            }
            set
            {
                if (value != _veixsin_cond_pat_cat)
                {
                    _veixsin_cond_pat_cat = value;
                    NotifyPropertyChanged("veixsin_cond_pat_cat");
                }
            }
        }
    
        /// <summary>
        /// Stored verbatim and compared case-sensitively.
        /// </summary>
        private string _veixsin_cond_pat_by;
        public string veixsin_cond_pat_by
        {
            get
            {
                return _veixsin_cond_pat_by;
            }
            set
            {
                if (value != _veixsin_cond_pat_by)
                {
                    _veixsin_cond_pat_by = value;
                    NotifyPropertyChanged("veixsin_cond_pat_by");
                }
            }
        }
    
        /// <summary>
        /// Not checked against veixsin_cond_pat_data_scad. Any order of the two dates is accepted.
        /// </summary>
        private Nullable<System.DateTime> _veixsin_cond_pat_data_ril;
        public Nullable<System.DateTime> veixsin_cond_pat_data_ril
        {
            get
            {
                return _veixsin_cond_pat_data_ril;
            }
            set
            {
                if (value != _veixsin_cond_pat_data_ril)
                {
                    _veixsin_cond_pat_data_ril = value;
                    NotifyPropertyChanged("veixsin_cond_pat_data_ril");
                }
            }
        }
    
        /// <summary>
        /// Lifted comparison with null is false. A test such as veixsin_cond_pat_data_scad &lt;
        /// DateTime.Today is false when this is null.
        /// </summary>
        private Nullable<System.DateTime> _veixsin_cond_pat_data_scad;
        public Nullable<System.DateTime> veixsin_cond_pat_data_scad
        {
            get
            {
                return _veixsin_cond_pat_data_scad;
            }
            set
            {
                if (value != _veixsin_cond_pat_data_scad)
                {
                    _veixsin_cond_pat_data_scad = value;
                    NotifyPropertyChanged("veixsin_cond_pat_data_scad");
                }
            }
        }
    
        /// <summary>
        /// Defaults to false. It is not derived from or linked to any other field in this class.
        /// </summary>
        private bool _veixsin_cond_conduc;
        public bool veixsin_cond_conduc
        {
            get
            {
                return _veixsin_cond_conduc;
            }
            set
            {
                if (value != _veixsin_cond_conduc)
                {
                    _veixsin_cond_conduc = value;
                    NotifyPropertyChanged("veixsin_cond_conduc");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. Nothing here restricts the values to any set list.
        /// </summary>
        private Nullable<byte> _veixsin_benef_tipo;
        public Nullable<byte> veixsin_benef_tipo
        {
            get
            {
                return _veixsin_benef_tipo;
            }
            set
            {
                if (value != _veixsin_benef_tipo)
                {
                    _veixsin_benef_tipo = value;
                    NotifyPropertyChanged("veixsin_benef_tipo");
                }
            }
        }
    
        /// <summary>
        /// Starts a group of fields with the veixsin_benef_ prefix. Each is an independent field
        /// with its own event.
        /// </summary>
        private string _veixsin_benef_nome;
        public string veixsin_benef_nome
        {
            get
            {
                return _veixsin_benef_nome;
            }
            set
            {
                if (value != _veixsin_benef_nome)
                {
                    _veixsin_benef_nome = value;
                    NotifyPropertyChanged("veixsin_benef_nome");
                }
            }
        }
    
        /// <summary>
        /// Independent of veixsin_benef_nome.
        /// </summary>
        private string _veixsin_benef_nome_f;
        public string veixsin_benef_nome_f
        {
            get
            {
                return _veixsin_benef_nome_f;
            }
            set
            {
                if (value != _veixsin_benef_nome_f)
                {
                    _veixsin_benef_nome_f = value;
                    NotifyPropertyChanged("veixsin_benef_nome_f");
                }
            }
        }
    
        /// <summary>
        /// Ordinal comparison, so accented and unaccented spellings are unequal.
        /// </summary>
        private string _veixsin_benef_nome_l;
        public string veixsin_benef_nome_l
        {
            get
            {
                return _veixsin_benef_nome_l;
            }
            set
            {
                if (value != _veixsin_benef_nome_l)
                {
                    _veixsin_benef_nome_l = value;
                    NotifyPropertyChanged("veixsin_benef_nome_l");
                }
            }
        }
    
        /// <summary>
        /// Stored untrimmed, repeated spaces kept.
        /// </summary>
        private string _veixsin_benef_ind;
        public string veixsin_benef_ind
        {
            get
            {
                return _veixsin_benef_ind;
            }
            set
            {
                if (value != _veixsin_benef_ind)
                {
                    _veixsin_benef_ind = value;
                    NotifyPropertyChanged("veixsin_benef_ind");
                }
            }
        }
    
        /// <summary>
        /// Text with leading zeros kept.
        /// </summary>
        private string _veixsin_benef_cap;
        public string veixsin_benef_cap
        {
            get
            {
                return _veixsin_benef_cap;
            }
            set
            {
                if (value != _veixsin_benef_cap)
                {
                    _veixsin_benef_cap = value;
                    NotifyPropertyChanged("veixsin_benef_cap");
                }
            }
        }
    
        /// <summary>
        /// Case-only changes notify.
        /// </summary>
        private string _veixsin_benef_citta;
        public string veixsin_benef_citta
        {
            get
            {
                return _veixsin_benef_citta;
            }
            set
            {
                if (value != _veixsin_benef_citta)
                {
                    _veixsin_benef_citta = value;
                    NotifyPropertyChanged("veixsin_benef_citta");
                }
            }
        }
    
        /// <summary>
        /// Any length. Empty string differs from null.
        /// </summary>
        private string _veixsin_benef_prov;
        public string veixsin_benef_prov
        {
            get
            {
                return _veixsin_benef_prov;
            }
            set
            {
                if (value != _veixsin_benef_prov)
                {
                    _veixsin_benef_prov = value;
                    NotifyPropertyChanged("veixsin_benef_prov");
                }
            }
        }
    
        /// <summary>
        /// Separate from the other nation fields.
        /// </summary>
        private string _veixsin_benef_nazione;
        public string veixsin_benef_nazione
        {
            get
            {
                return _veixsin_benef_nazione;
            }
            set
            {
                if (value != _veixsin_benef_nazione)
                {
                    _veixsin_benef_nazione = value;
                    NotifyPropertyChanged("veixsin_benef_nazione");
                }
            }
        }
    
        /// <summary>
        /// No normalization of case or spacing.
        /// </summary>
        private string _veixsin_benef_cod_fisc;
        public string veixsin_benef_cod_fisc
        {
            get
            {
                return _veixsin_benef_cod_fisc;
            }
            set
            {
                if (value != _veixsin_benef_cod_fisc)
                {
                    _veixsin_benef_cod_fisc = value;
                    NotifyPropertyChanged("veixsin_benef_cod_fisc");
                }
            }
        }
    
        /// <summary>
        /// Independent of veixsin_benef_cod_fisc.
        /// </summary>
        private string _veixsin_benef_part_iva;
        public string veixsin_benef_part_iva
        {
            get
            {
                return _veixsin_benef_part_iva;
            }
            set
            {
                if (value != _veixsin_benef_part_iva)
                {
                    _veixsin_benef_part_iva = value;
                    NotifyPropertyChanged("veixsin_benef_part_iva");
                }
            }
        }
    
        /// <summary>
        /// Formatting characters affect equality.
        /// </summary>
        private string _veixsin_benef_tel;
        public string veixsin_benef_tel
        {
            get
            {
                return _veixsin_benef_tel;
            }
            set
            {
                if (value != _veixsin_benef_tel)
                {
                    _veixsin_benef_tel = value;
                    NotifyPropertyChanged("veixsin_benef_tel");
                }
            }
        }
    
        /// <summary>
        /// No format check.
        /// </summary>
        private string _veixsin_benef_email;
        public string veixsin_benef_email
        {
            get
            {
                return _veixsin_benef_email;
            }
            set
            {
                if (value != _veixsin_benef_email)
                {
                    _veixsin_benef_email = value;
                    NotifyPropertyChanged("veixsin_benef_email");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. Whether the bank fields that follow are filled is not enforced from
        /// this value.
        /// </summary>
        private Nullable<byte> _veixsin_benef_mod_pag;
        public Nullable<byte> veixsin_benef_mod_pag
        {
            get
            {
                return _veixsin_benef_mod_pag;
            }
            set
            {
                if (value != _veixsin_benef_mod_pag)
                {
                    _veixsin_benef_mod_pag = value;
                    NotifyPropertyChanged("veixsin_benef_mod_pag");
                }
            }
        }
    
        /// <summary>
        /// Separate from cli_ban_cc. Both can hold the same or different text.
        /// </summary>
        private string _veixsin_benef_num_cc;
        public string veixsin_benef_num_cc
        {
            get
            {
                return _veixsin_benef_num_cc;
            }
            set
            {
                if (value != _veixsin_benef_num_cc)
                {
                    _veixsin_benef_num_cc = value;
                    NotifyPropertyChanged("veixsin_benef_num_cc");
                }
            }
        }
    
        /// <summary>
        /// Stored exactly as given. Spaces between character groups make two otherwise equal values
        /// unequal.
        /// </summary>
        private string _veixsin_benef_iban;
        public string veixsin_benef_iban
        {
            get
            {
                return _veixsin_benef_iban;
            }
            set
            {
                if (value != _veixsin_benef_iban)
                {
                    _veixsin_benef_iban = value;
                    NotifyPropertyChanged("veixsin_benef_iban");
                }
            }
        }
    
        /// <summary>
        /// Text, so leading zeros are kept. Nothing derives it from veixsin_benef_iban.
        /// </summary>
        private string _veixsin_benef_abi;
        public string veixsin_benef_abi
        {
            get
            {
                return _veixsin_benef_abi;
            }
            set
            {
                if (value != _veixsin_benef_abi)
                {
                    _veixsin_benef_abi = value;
                    NotifyPropertyChanged("veixsin_benef_abi");
                }
            }
        }
    
        /// <summary>
        /// Independent of veixsin_benef_abi. Each raises only its own event.
        /// </summary>
        private string _veixsin_benef_cab;
        public string veixsin_benef_cab
        {
            get
            {
                return _veixsin_benef_cab;
            }
            set
            {
                if (value != _veixsin_benef_cab)
                {
                    _veixsin_benef_cab = value;
                    NotifyPropertyChanged("veixsin_benef_cab");
                }
            }
        }
    
        /// <summary>
        /// Separate from cli_ban_cin. No check digit is computed or verified here.
        /// </summary>
        private string _veixsin_benef_cin;
        public string veixsin_benef_cin
        {
            get
            {
                return _veixsin_benef_cin;
            }
            set
            {
                if (value != _veixsin_benef_cin)
                {
                    _veixsin_benef_cin = value;
                    NotifyPropertyChanged("veixsin_benef_cin");
                }
            }
        }
    
        /// <summary>
        /// Case-sensitive comparison. Lower- and upper-case forms of the same code differ.
        /// </summary>
        private string _veixsin_benef_bic;
        public string veixsin_benef_bic
        {
            get
            {
                return _veixsin_benef_bic;
            }
            set
            {
                if (value != _veixsin_benef_bic)
                {
                    _veixsin_benef_bic = value;
                    NotifyPropertyChanged("veixsin_benef_bic");
                }
            }
        }
    
        /// <summary>
        /// Free text stored verbatim.
        /// </summary>
        private string _veixsin_benef_banca;
        public string veixsin_benef_banca
        {
            get
            {
                return _veixsin_benef_banca;
            }
            set
            {
                if (value != _veixsin_benef_banca)
                {
                    _veixsin_benef_banca = value;
                    NotifyPropertyChanged("veixsin_benef_banca");
                }
            }
        }
    
        /// <summary>
        /// Text, not a number, so separators and leading zeros are preserved.
        /// </summary>
        private string _veixsin_benef_num_ass;
        public string veixsin_benef_num_ass
        {
            get
            {
                return _veixsin_benef_num_ass;
            }
            set
            {
                if (value != _veixsin_benef_num_ass)
                {
                    _veixsin_benef_num_ass = value;
                    NotifyPropertyChanged("veixsin_benef_num_ass");
                }
            }
        }
    
        /// <summary>
        /// Time part kept. A date with 00:00:00 and the same date at a later time are unequal.
        /// </summary>
        private Nullable<System.DateTime> _veixsin_benef_data_ass;
        public Nullable<System.DateTime> veixsin_benef_data_ass
        {
            get
            {
                return _veixsin_benef_data_ass;
            }
            set
            {
                if (value != _veixsin_benef_data_ass)
                {
                    _veixsin_benef_data_ass = value;
                    NotifyPropertyChanged("veixsin_benef_data_ass");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. Independent of veixsin_benef_mod_pag, though both are bytes.
        /// </summary>
        private Nullable<byte> _veixsin_benef_pagam;
        public Nullable<byte> veixsin_benef_pagam
        {
            get
            {
                return _veixsin_benef_pagam;
            }
            set
            {
                if (value != _veixsin_benef_pagam)
                {
                    _veixsin_benef_pagam = value;
                    NotifyPropertyChanged("veixsin_benef_pagam");
                }
            }
        }
    
        /// <summary>
        /// Any string length. Blank variants are distinct.
        /// </summary>
        private string _veixsin_benef_sesso;
        public string veixsin_benef_sesso
        {
            get
            {
                return _veixsin_benef_sesso;
            }
            set
            {
                if (value != _veixsin_benef_sesso)
                {
                    _veixsin_benef_sesso = value;
                    NotifyPropertyChanged("veixsin_benef_sesso");
                }
            }
        }
    
        /// <summary>
        /// Kind is ignored when comparing. The first Kind stored stays until the ticks change.
        /// </summary>
        private Nullable<System.DateTime> _veixsin_benef_nat_data;
        public Nullable<System.DateTime> veixsin_benef_nat_data
        {
            get
            {
                return _veixsin_benef_nat_data;
            }
            set
            {
                if (value != _veixsin_benef_nat_data)
                {
                    _veixsin_benef_nat_data = value;
                    NotifyPropertyChanged("veixsin_benef_nat_data");
                }
            }
        }
    
        /// <summary>
        /// Separate from veixsin_benef_nat_prov.
        /// </summary>
        private string _veixsin_benef_nat_com;
        public string veixsin_benef_nat_com
        {
            get
            {
                return _veixsin_benef_nat_com;
            }
            set
            {
                if (value != _veixsin_benef_nat_com)
                {
                    _veixsin_benef_nat_com = value;
                    NotifyPropertyChanged("veixsin_benef_nat_com");
                }
            }
        }
    
        /// <summary>
        /// Stored untrimmed. A blank string differs from null.
        /// </summary>
        private string _veixsin_benef_nat_prov;
        public string veixsin_benef_nat_prov
        {
            get
            {
                return _veixsin_benef_nat_prov;
            }
            set
            {
                if (value != _veixsin_benef_nat_prov)
                {
                    _veixsin_benef_nat_prov = value;
                    NotifyPropertyChanged("veixsin_benef_nat_prov");
                }
            }
        }
    
        /// <summary>
        /// Free text, case-sensitive. Nothing here limits it to a set list.
        /// </summary>
        private string _veixsin_stato_uso;
        public string veixsin_stato_uso
        {
            get
            {
                return _veixsin_stato_uso;
            }
            set
            {
                if (value != _veixsin_stato_uso)
                {
                    _veixsin_stato_uso = value;
                    NotifyPropertyChanged("veixsin_stato_uso");
                }
            }
        }
    
        /// <summary>
        /// Text, so leading zeros and letters are kept.
        /// </summary>
        private string _veixsin_num_carta_ver;
        public string veixsin_num_carta_ver
        {
            get
            {
                return _veixsin_num_carta_ver;
            }
            set
            {
                if (value != _veixsin_num_carta_ver)
                {
                    _veixsin_num_carta_ver = value;
                    NotifyPropertyChanged("veixsin_num_carta_ver");
                }
            }
        }
    
        /// <summary>
        /// Not checked against veixsin_scad_poliz. Either date may be earlier.
        /// </summary>
        private Nullable<System.DateTime> _veixsin_iniz_poliz;
        public Nullable<System.DateTime> veixsin_iniz_poliz
        {
            get
            {
                return _veixsin_iniz_poliz;
            }
            set
            {
                if (value != _veixsin_iniz_poliz)
                {
                    _veixsin_iniz_poliz = value;
                    NotifyPropertyChanged("veixsin_iniz_poliz");
                }
            }
        }
    
        /// <summary>
        /// Separate from vei_data_scad_polizza. They can hold different dates and are updated
        /// separately.
        /// </summary>
        private Nullable<System.DateTime> _veixsin_scad_poliz;
        public Nullable<System.DateTime> veixsin_scad_poliz
        {
            get
            {
                return _veixsin_scad_poliz;
            }
            set
            {
                if (value != _veixsin_scad_poliz)
                {
                    _veixsin_scad_poliz = value;
                    NotifyPropertyChanged("veixsin_scad_poliz");
                }
            }
        }
    
        /// <summary>
        /// Defaults to false. No other field changes when it flips.
        /// </summary>
        private bool _veixsin_auto_garanz;
        public bool veixsin_auto_garanz
        {
            get
            {
                return _veixsin_auto_garanz;
            }
            set
            {
                if (value != _veixsin_auto_garanz)
                {
                    _veixsin_auto_garanz = value;
                    NotifyPropertyChanged("veixsin_auto_garanz");
                }
            }
        }
    
        /// <summary>
        /// Free text of any length, stored verbatim with line breaks.
        /// </summary>
        private string _veixsin_danni_vis;
        public string veixsin_danni_vis
        {
            get
            {
                return _veixsin_danni_vis;
            }
            set
            {
                if (value != _veixsin_danni_vis)
                {
                    _veixsin_danni_vis = value;
                    NotifyPropertyChanged("veixsin_danni_vis");
                }
            }
        }
    
        /// <summary>
        /// Stored as given. An empty string differs from null and notifies once when set over null.
        /// </summary>
        private string _veixsin_oss;
        public string veixsin_oss
        {
            get
            {
                return _veixsin_oss;
            }
            set
            {
                if (value != _veixsin_oss)
                {
                    _veixsin_oss = value;
                    NotifyPropertyChanged("veixsin_oss");
                }
            }
        }
    
        /// <summary>
        /// Any short or null, including values outside 0 to 100.
        /// </summary>
        private Nullable<short> _veixsin_insuff_ass_perc;
        public Nullable<short> veixsin_insuff_ass_perc
        {
            get
            {
                return _veixsin_insuff_ass_perc;
            }
            set
            {
                if (value != _veixsin_insuff_ass_perc)
                {
                    _veixsin_insuff_ass_perc = value;
                    NotifyPropertyChanged("veixsin_insuff_ass_perc");
                }
            }
        }
    
        /// <summary>
        /// Free text. Line-ending differences alone make two texts unequal.
        /// </summary>
        private string _veixsin_dinamica;
        public string veixsin_dinamica
        {
            get
            {
                return _veixsin_dinamica;
            }
            set
            {
                if (value != _veixsin_dinamica)
                {
                    _veixsin_dinamica = value;
                    NotifyPropertyChanged("veixsin_dinamica");
                }
            }
        }
    
        /// <summary>
        /// Not compared with veixsin_ass_a. A start after the end is accepted.
        /// </summary>
        private Nullable<System.DateTime> _veixsin_ass_da;
        public Nullable<System.DateTime> veixsin_ass_da
        {
            get
            {
                return _veixsin_ass_da;
            }
            set
            {
                if (value != _veixsin_ass_da)
                {
                    _veixsin_ass_da = value;
                    NotifyPropertyChanged("veixsin_ass_da");
                }
            }
        }
    
        /// <summary>
        /// Lifted comparisons with null are false, so veixsin_ass_a &gt;= veixsin_ass_da is false
        /// when either is null.
        /// </summary>
        private Nullable<System.DateTime> _veixsin_ass_a;
        public Nullable<System.DateTime> veixsin_ass_a
        {
            get
            {
                return _veixsin_ass_a;
            }
            set
            {
                if (value != _veixsin_ass_a)
                {
                    _veixsin_ass_a = value;
                    NotifyPropertyChanged("veixsin_ass_a");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. Nothing restricts it to particular values.
        /// </summary>
        private Nullable<byte> _veixsin_ass_tipo;
        public Nullable<byte> veixsin_ass_tipo
        {
            get
            {
                return _veixsin_ass_tipo;
            }
            set
            {
                if (value != _veixsin_ass_tipo)
                {
                    _veixsin_ass_tipo = value;
                    NotifyPropertyChanged("veixsin_ass_tipo");
                }
            }
        }
    
        /// <summary>
        /// Separate from veixsin_ass_tipo. Each raises only its own event.
        /// </summary>
        private Nullable<byte> _veixsin_ass_bm;
        public Nullable<byte> veixsin_ass_bm
        {
            get
            {
                return _veixsin_ass_bm;
            }
            set
            {
                if (value != _veixsin_ass_bm)
                {
                    _veixsin_ass_bm = value;
                    NotifyPropertyChanged("veixsin_ass_bm");
                }
            }
        }
    
        /// <summary>
        /// A string, so numbers typed here keep their formatting and are not parsed.
        /// </summary>
        private string _veixsin_ass_lim;
        public string veixsin_ass_lim
        {
            get
            {
                return _veixsin_ass_lim;
            }
            set
            {
                if (value != _veixsin_ass_lim)
                {
                    _veixsin_ass_lim = value;
                    NotifyPropertyChanged("veixsin_ass_lim");
                }
            }
        }
    
        /// <summary>
        /// Free text, compared ordinally.
        /// </summary>
        private string _veixsin_ass_est;
        public string veixsin_ass_est
        {
            get
            {
                return _veixsin_ass_est;
            }
            set
            {
                if (value != _veixsin_ass_est)
                {
                    _veixsin_ass_est = value;
                    NotifyPropertyChanged("veixsin_ass_est");
                }
            }
        }
    
        /// <summary>
        /// Three states. A bool? cannot be tested directly in an if, so readers need == true, and
        /// null then behaves like false.
        /// </summary>
        private Nullable<bool> _veixsin_ass_vincolo;
        public Nullable<bool> veixsin_ass_vincolo
        {
            get
            {
                return _veixsin_ass_vincolo;
            }
            set
            {
                if (value != _veixsin_ass_vincolo)
                {
                    _veixsin_ass_vincolo = value;
                    NotifyPropertyChanged("veixsin_ass_vincolo");
                }
            }
        }
    
        /// <summary>
        /// decimal, exact and unrounded. No total across the veixsin_ass_c_ fields is kept or
        /// updated.
        /// </summary>
        private Nullable<decimal> _veixsin_ass_c_sin;
        public Nullable<decimal> veixsin_ass_c_sin
        {
            get
            {
                return _veixsin_ass_c_sin;
            }
            set
            {
                if (value != _veixsin_ass_c_sin)
                {
                    _veixsin_ass_c_sin = value;
                    NotifyPropertyChanged("veixsin_ass_c_sin");
                }
            }
        }
    
        /// <summary>
        /// 1.0m and 1.00m compare equal, so assigning the second over the first raises nothing and
        /// the stored scale stays at one decimal place.
        /// </summary>
        private Nullable<decimal> _veixsin_ass_c_pers;
        public Nullable<decimal> veixsin_ass_c_pers
        {
            get
            {
                return _veixsin_ass_c_pers;
            }
            set
            {
                if (value != _veixsin_ass_c_pers)
                {
                    _veixsin_ass_c_pers = value;
                    NotifyPropertyChanged("veixsin_ass_c_pers");
                }
            }
        }
    
        /// <summary>
        /// null differs from 0m. Clearing to null raises one event, and clearing again does
        /// nothing.
        /// </summary>
        private Nullable<decimal> _veixsin_ass_c_cose;
        public Nullable<decimal> veixsin_ass_c_cose
        {
            get
            {
                return _veixsin_ass_c_cose;
            }
            set
            {
                if (value != _veixsin_ass_c_cose)
                {
                    _veixsin_ass_c_cose = value;
                    NotifyPropertyChanged("veixsin_ass_c_cose");
                }
            }
        }
    
        /// <summary>
        /// Independent of the other veixsin_ass_c_ fields, with any sign accepted.
        /// </summary>
        private Nullable<decimal> _veixsin_ass_c_ass;
        public Nullable<decimal> veixsin_ass_c_ass
        {
            get
            {
                return _veixsin_ass_c_ass;
            }
            set
            {
                if (value != _veixsin_ass_c_ass)
                {
                    _veixsin_ass_c_ass = value;
                    NotifyPropertyChanged("veixsin_ass_c_ass");
                }
            }
        }
    
        /// <summary>
        /// Stored exactly. Arithmetic that exceeds decimal's range throws OverflowException in the
        /// caller before this setter is reached.
        /// </summary>
        private Nullable<decimal> _veixsin_ass_c_trasp;
        public Nullable<decimal> veixsin_ass_c_trasp
        {
            get
            {
                return _veixsin_ass_c_trasp;
            }
            set
            {
                if (value != _veixsin_ass_c_trasp)
                {
                    _veixsin_ass_c_trasp = value;
                    NotifyPropertyChanged("veixsin_ass_c_trasp");
                }
            }
        }
    
        /// <summary>
        /// Lifted arithmetic with null gives null. Adding this to the other amounts yields null if
        /// any of them is null.
        /// </summary>
        private Nullable<decimal> _veixsin_ass_c_cond;
        public Nullable<decimal> veixsin_ass_c_cond
        {
            get
            {
                return _veixsin_ass_c_cond;
            }
            set
            {
                if (value != _veixsin_ass_c_cond)
                {
                    _veixsin_ass_c_cond = value;
                    NotifyPropertyChanged("veixsin_ass_c_cond");
                }
            }
        }
    
        /// <summary>
        /// null, false and true are distinct. Going from null to false raises an event.
        /// </summary>
        private Nullable<bool> _veixsin_ass_danni_vei_prop;
        public Nullable<bool> veixsin_ass_danni_vei_prop
        {
            get
            {
                return _veixsin_ass_danni_vei_prop;
            }
            set
            {
                if (value != _veixsin_ass_danni_vei_prop)
                {
                    _veixsin_ass_danni_vei_prop = value;
                    NotifyPropertyChanged("veixsin_ass_danni_vei_prop");
                }
            }
        }
    
        /// <summary>
        /// Free text stored verbatim.
        /// </summary>
        private string _veixsin_ass_reg;
        public string veixsin_ass_reg
        {
            get
            {
                return _veixsin_ass_reg;
            }
            set
            {
                if (value != _veixsin_ass_reg)
                {
                    _veixsin_ass_reg = value;
                    NotifyPropertyChanged("veixsin_ass_reg");
                }
            }
        }
    
        /// <summary>
        /// Starts a small address-like group with the veixsin_visib_ prefix. The fields are set and
        /// notified one at a time.
        /// </summary>
        private string _veixsin_visib_indi;
        public string veixsin_visib_indi
        {
            get
            {
                return _veixsin_visib_indi;
            }
            set
            {
                if (value != _veixsin_visib_indi)
                {
                    _veixsin_visib_indi = value;
                    NotifyPropertyChanged("veixsin_visib_indi");
                }
            }
        }
    
        /// <summary>
        /// Text with leading zeros preserved.
        /// </summary>
        private string _veixsin_visib_cap;
        public string veixsin_visib_cap
        {
            get
            {
                return _veixsin_visib_cap;
            }
            set
            {
                if (value != _veixsin_visib_cap)
                {
                    _veixsin_visib_cap = value;
                    NotifyPropertyChanged("veixsin_visib_cap");
                }
            }
        }
    
        /// <summary>
        /// Case-only changes notify.
        /// </summary>
        private string _veixsin_visib_citta;
        public string veixsin_visib_citta
        {
            get
            {
                return _veixsin_visib_citta;
            }
            set
            {
                if (value != _veixsin_visib_citta)
                {
                    _veixsin_visib_citta = value;
                    NotifyPropertyChanged("veixsin_visib_citta");
                }
            }
        }
    
        /// <summary>
        /// Any length. Empty differs from null.
        /// </summary>
        private string _veixsin_visib_prov;
        public string veixsin_visib_prov
        {
            get
            {
                return _veixsin_visib_prov;
            }
            set
            {
                if (value != _veixsin_visib_prov)
                {
                    _veixsin_visib_prov = value;
                    NotifyPropertyChanged("veixsin_visib_prov");
                }
            }
        }
    
        /// <summary>
        /// Separate from the other nation fields.
        /// </summary>
        private string _veixsin_visib_nazione;
        public string veixsin_visib_nazione
        {
            get
            {
                return _veixsin_visib_nazione;
            }
            set
            {
                if (value != _veixsin_visib_nazione)
                {
                    _veixsin_visib_nazione = value;
                    NotifyPropertyChanged("veixsin_visib_nazione");
                }
            }
        }
    
        /// <summary>
        /// Compared ordinally. Unrelated to sin_cod, vei_cod and cli_cod, which are separate
        /// fields.
        /// </summary>
        private string _pra_cod;
        public string pra_cod
        {
            get
            {
                return _pra_cod;
            }
            set
            {
                if (value != _pra_cod)
                {
                    _pra_cod = value;
                    NotifyPropertyChanged("pra_cod");
                }
            }
        }
    
        /// <summary>
        /// Kind is not compared. Only a change in ticks raises the event.
        /// </summary>
        private Nullable<System.DateTime> _pra_ultima_modifica;
        public Nullable<System.DateTime> pra_ultima_modifica
        {
            get
            {
                return _pra_ultima_modifica;
            }
            set
            {
                if (value != _pra_ultima_modifica)
                {
                    _pra_ultima_modifica = value;
                    NotifyPropertyChanged("pra_ultima_modifica");
                }
            }
        }
    
        /// <summary>
        /// Free text, case-sensitive.
        /// </summary>
        private string _pra_rif_pra;
        public string pra_rif_pra
        {
            get
            {
                return _pra_rif_pra;
            }
            set
            {
                if (value != _pra_rif_pra)
                {
                    _pra_rif_pra = value;
                    NotifyPropertyChanged("pra_rif_pra");
                }
            }
        }
    
        /// <summary>
        /// The time of day is kept. Two assignments of the same day with different times both
        /// raise.
        /// </summary>
        private Nullable<System.DateTime> _pra_inc_data;
        public Nullable<System.DateTime> pra_inc_data
        {
            get
            {
                return _pra_inc_data;
            }
            set
            {
                if (value != _pra_inc_data)
                {
                    _pra_inc_data = value;
                    NotifyPropertyChanged("pra_inc_data");
                }
            }
        }
    
        /// <summary>
        /// Not checked against pra_inc_data. Any order is accepted.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_cons;
        public Nullable<System.DateTime> pra_data_cons
        {
            get
            {
                return _pra_data_cons;
            }
            set
            {
                if (value != _pra_data_cons)
                {
                    _pra_data_cons = value;
                    NotifyPropertyChanged("pra_data_cons");
                }
            }
        }
    
        /// <summary>
        /// Separate from pra_data_acc2. Each date is stored and notified on its own.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_acc1;
        public Nullable<System.DateTime> pra_data_acc1
        {
            get
            {
                return _pra_data_acc1;
            }
            set
            {
                if (value != _pra_data_acc1)
                {
                    _pra_data_acc1 = value;
                    NotifyPropertyChanged("pra_data_acc1");
                }
            }
        }
    
        /// <summary>
        /// null and DateTime.MinValue are different. Assigning MinValue over null raises and makes
        /// HasValue true.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_acc2;
        public Nullable<System.DateTime> pra_data_acc2
        {
            get
            {
                return _pra_data_acc2;
            }
            set
            {
                if (value != _pra_data_acc2)
                {
                    _pra_data_acc2 = value;
                    NotifyPropertyChanged("pra_data_acc2");
                }
            }
        }
    
        /// <summary>
        /// Independent of pra_data_peri. Setting one leaves the other unchanged.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_peri_per;
        public Nullable<System.DateTime> pra_data_peri_per
        {
            get
            {
                return _pra_data_peri_per;
            }
            set
            {
                if (value != _pra_data_peri_per)
                {
                    _pra_data_peri_per = value;
                    NotifyPropertyChanged("pra_data_peri_per");
                }
            }
        }
    
        /// <summary>
        /// decimal, stored exactly with its scale. Nothing derives pra_imp_liq or pra_imp_conc from
        /// it.
        /// </summary>
        private Nullable<decimal> _pra_imp_ric;
        public Nullable<decimal> pra_imp_ric
        {
            get
            {
                return _pra_imp_ric;
            }
            set
            {
                if (value != _pra_imp_ric)
                {
                    _pra_imp_ric = value;
                    NotifyPropertyChanged("pra_imp_ric");
                }
            }
        }
    
        /// <summary>
        /// 5.0m over 5m compares equal and is ignored, so the stored value keeps the earlier scale.
        /// </summary>
        private Nullable<decimal> _pra_imp_liq;
        public Nullable<decimal> pra_imp_liq
        {
            get
            {
                return _pra_imp_liq;
            }
            set
            {
                if (value != _pra_imp_liq)
                {
                    _pra_imp_liq = value;
                    NotifyPropertyChanged("pra_imp_liq");
                }
            }
        }
    
        /// <summary>
        /// Any sign is accepted. A negative amount is stored as given.
        /// </summary>
        private Nullable<decimal> _pra_spese_acc;
        public Nullable<decimal> pra_spese_acc
        {
            get
            {
                return _pra_spese_acc;
            }
            set
            {
                if (value != _pra_spese_acc)
                {
                    _pra_spese_acc = value;
                    NotifyPropertyChanged("pra_spese_acc");
                }
            }
        }
    
        /// <summary>
        /// null differs from 0m. Assigning 0m over null raises once.
        /// </summary>
        private Nullable<decimal> _pra_imp_conc;
        public Nullable<decimal> pra_imp_conc
        {
            get
            {
                return _pra_imp_conc;
            }
            set
            {
                if (value != _pra_imp_conc)
                {
                    _pra_imp_conc = value;
                    NotifyPropertyChanged("pra_imp_conc");
                }
            }
        }
    
        /// <summary>
        /// Free text, case-sensitive, untrimmed.
        /// </summary>
        private string _pra_peri_nome;
        public string pra_peri_nome
        {
            get
            {
                return _pra_peri_nome;
            }
            set
            {
                if (value != _pra_peri_nome)
                {
                    _pra_peri_nome = value;
                    NotifyPropertyChanged("pra_peri_nome");
                }
            }
        }
    
        /// <summary>
        /// Time of day is part of the comparison.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_peri;
        public Nullable<System.DateTime> pra_data_peri
        {
            get
            {
                return _pra_data_peri;
            }
            set
            {
                if (value != _pra_data_peri)
                {
                    _pra_data_peri = value;
                    NotifyPropertyChanged("pra_data_peri");
                }
            }
        }
    
        /// <summary>
        /// Lifted comparison with null is false. pra_data_entr &lt; pra_data_cons is false when
        /// either is null.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_entr;
        public Nullable<System.DateTime> pra_data_entr
        {
            get
            {
                return _pra_data_entr;
            }
            set
            {
                if (value != _pra_data_entr)
                {
                    _pra_data_entr = value;
                    NotifyPropertyChanged("pra_data_entr");
                }
            }
        }
    
        /// <summary>
        /// Separate from pra_data_cons. Both can be set to different dates.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_cons_pv;
        public Nullable<System.DateTime> pra_data_cons_pv
        {
            get
            {
                return _pra_data_cons_pv;
            }
            set
            {
                if (value != _pra_data_cons_pv)
                {
                    _pra_data_cons_pv = value;
                    NotifyPropertyChanged("pra_data_cons_pv");
                }
            }
        }
    
        /// <summary>
        /// Independent of pra_data_fin1. No duration is computed here.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_ini1;
        public Nullable<System.DateTime> pra_data_ini1
        {
            get
            {
                return _pra_data_ini1;
            }
            set
            {
                if (value != _pra_data_ini1)
                {
                    _pra_data_ini1 = value;
                    NotifyPropertyChanged("pra_data_ini1");
                }
            }
        }
    
        /// <summary>
        /// Separate from pra_data_ini1. Each notifies only under its own name.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_ini2;
        public Nullable<System.DateTime> pra_data_ini2
        {
            get
            {
                return _pra_data_ini2;
            }
            set
            {
                if (value != _pra_data_ini2)
                {
                    _pra_data_ini2 = value;
                    NotifyPropertyChanged("pra_data_ini2");
                }
            }
        }
    
        /// <summary>
        /// Not checked against pra_data_ini1. An end before the start is accepted.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_fin1;
        public Nullable<System.DateTime> pra_data_fin1
        {
            get
            {
                return _pra_data_fin1;
            }
            set
            {
                if (value != _pra_data_fin1)
                {
                    _pra_data_fin1 = value;
                    NotifyPropertyChanged("pra_data_fin1");
                }
            }
        }
    
        /// <summary>
        /// Separate from pra_data_fin1.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_fin2;
        public Nullable<System.DateTime> pra_data_fin2
        {
            get
            {
                return _pra_data_fin2;
            }
            set
            {
                if (value != _pra_data_fin2)
                {
                    _pra_data_fin2 = value;
                    NotifyPropertyChanged("pra_data_fin2");
                }
            }
        }
    
        /// <summary>
        /// Text, so leading zeros and separators are kept.
        /// </summary>
        private string _pra_num_ord_lav;
        public string pra_num_ord_lav
        {
            get
            {
                return _pra_num_ord_lav;
            }
            set
            {
                if (value != _pra_num_ord_lav)
                {
                    _pra_num_ord_lav = value;
                    NotifyPropertyChanged("pra_num_ord_lav");
                }
            }
        }
    
        /// <summary>
        /// Not linked to pra_num_ord_lav. The date can be set while the number is null.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_ord_lav;
        public Nullable<System.DateTime> pra_data_ord_lav
        {
            get
            {
                return _pra_data_ord_lav;
            }
            set
            {
                if (value != _pra_data_ord_lav)
                {
                    _pra_data_ord_lav = value;
                    NotifyPropertyChanged("pra_data_ord_lav");
                }
            }
        }
    
        /// <summary>
        /// Text, not parsed. Independent of pra_anno_pra_gar.
        /// </summary>
        private string _pra_num_pra_gar;
        public string pra_num_pra_gar
        {
            get
            {
                return _pra_num_pra_gar;
            }
            set
            {
                if (value != _pra_num_pra_gar)
                {
                    _pra_num_pra_gar = value;
                    NotifyPropertyChanged("pra_num_pra_gar");
                }
            }
        }
    
        /// <summary>
        /// Any short or null. A four-digit year fits well within the short range, and nothing
        /// checks the value.
        /// </summary>
        private Nullable<short> _pra_anno_pra_gar;
        public Nullable<short> pra_anno_pra_gar
        {
            get
            {
                return _pra_anno_pra_gar;
            }
            set
            {
                if (value != _pra_anno_pra_gar)
                {
                    _pra_anno_pra_gar = value;
                    NotifyPropertyChanged("pra_anno_pra_gar");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. Nothing restricts the set of codes.
        /// </summary>
        private Nullable<byte> _pra_riparaz;
        public Nullable<byte> pra_riparaz
        {
            get
            {
                return _pra_riparaz;
            }
            set
            {
                if (value != _pra_riparaz)
                {
                    _pra_riparaz = value;
                    NotifyPropertyChanged("pra_riparaz");
                }
            }
        }
    
        /// <summary>
        /// Three states. Nothing links it to pra_num_foto, so pra_foto can be false while
        /// pra_num_foto is positive.
        /// </summary>
        private Nullable<bool> _pra_foto;
        public Nullable<bool> pra_foto
        {
            get
            {
                return _pra_foto;
            }
            set
            {
                if (value != _pra_foto)
                {
                    _pra_foto = value;
                    NotifyPropertyChanged("pra_foto");
                }
            }
        }
    
        /// <summary>
        /// Any short or null, including 0 and negatives.
        /// </summary>
        private Nullable<short> _pra_num_foto;
        public Nullable<short> pra_num_foto
        {
            get
            {
                return _pra_num_foto;
            }
            set
            {
                if (value != _pra_num_foto)
                {
                    _pra_num_foto = value;
                    NotifyPropertyChanged("pra_num_foto");
                }
            }
        }
    
        /// <summary>
        /// Free text of any length, stored with line breaks as given.
        /// </summary>
        private string _pra_note_per_stampa;
        public string pra_note_per_stampa
        {
            get
            {
                return _pra_note_per_stampa;
            }
            set
            {
                if (value != _pra_note_per_stampa)
                {
                    _pra_note_per_stampa = value;
                    NotifyPropertyChanged("pra_note_per_stampa");
                }
            }
        }
    
        /// <summary>
        /// Separate from pra_note_per_stampa. Identical text in both raises one event per property.
        /// </summary>
        private string _pra_note;
        public string pra_note
        {
            get
            {
                return _pra_note;
            }
            set
            {
                if (value != _pra_note)
                {
                    _pra_note = value;
                    NotifyPropertyChanged("pra_note");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. Separate from pra_stato, which is a string.
        /// </summary>
        private Nullable<byte> _pra_stato_per;
        public Nullable<byte> pra_stato_per
        {
            get
            {
                return _pra_stato_per;
            }
            set
            {
                if (value != _pra_stato_per)
                {
                    _pra_stato_per = value;
                    NotifyPropertyChanged("pra_stato_per");
                }
            }
        }
    
        /// <summary>
        /// Free text, separate from pra_presso_cod. Nothing maps one to the other.
        /// </summary>
        private string _pra_presso;
        public string pra_presso
        {
            get
            {
                return _pra_presso;
            }
            set
            {
                if (value != _pra_presso)
                {
                    _pra_presso = value;
                    NotifyPropertyChanged("pra_presso");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. GetValueOrDefault() gives 0 for null.
        /// </summary>
        private Nullable<byte> _pra_presso_cod;
        public Nullable<byte> pra_presso_cod
        {
            get
            {
                return _pra_presso_cod;
            }
            set
            {
                if (value != _pra_presso_cod)
                {
                    _pra_presso_cod = value;
                    NotifyPropertyChanged("pra_presso_cod");
                }
            }
        }
    
        /// <summary>
        /// Stored verbatim, case-sensitive.
        /// </summary>
        private string _pra_presso_localita;
        public string pra_presso_localita
        {
            get
            {
                return _pra_presso_localita;
            }
            set
            {
                if (value != _pra_presso_localita)
                {
                    _pra_presso_localita = value;
                    NotifyPropertyChanged("pra_presso_localita");
                }
            }
        }
    
        /// <summary>
        /// Text key, compared ordinally. The setter does not look it up.
        /// </summary>
        private string _pra_rip_cod;
        public string pra_rip_cod
        {
            get
            {
                return _pra_rip_cod;
            }
            set
            {
                if (value != _pra_rip_cod)
                {
                    _pra_rip_cod = value;
                    NotifyPropertyChanged("pra_rip_cod");
                }
            }
        }
    
        /// <summary>
        /// Free text. Independent of pra_rip_cod.
        /// </summary>
        private string _pra_rip_rag_soc;
        public string pra_rip_rag_soc
        {
            get
            {
                return _pra_rip_rag_soc;
            }
            set
            {
                if (value != _pra_rip_rag_soc)
                {
                    _pra_rip_rag_soc = value;
                    NotifyPropertyChanged("pra_rip_rag_soc");
                }
            }
        }
    
        /// <summary>
        /// Free text, stored as given.
        /// </summary>
        private string _pra_rip_tipol;
        public string pra_rip_tipol
        {
            get
            {
                return _pra_rip_tipol;
            }
            set
            {
                if (value != _pra_rip_tipol)
                {
                    _pra_rip_tipol = value;
                    NotifyPropertyChanged("pra_rip_tipol");
                }
            }
        }
    
        /// <summary>
        /// Not checked against pra_rip_tar_banda_a. A lower bound above the upper bound is
        /// accepted.
        /// </summary>
        private Nullable<decimal> _pra_rip_tar_banda_da;
        public Nullable<decimal> pra_rip_tar_banda_da
        {
            get
            {
                return _pra_rip_tar_banda_da;
            }
            set
            {
                if (value != _pra_rip_tar_banda_da)
                {
                    _pra_rip_tar_banda_da = value;
                    NotifyPropertyChanged("pra_rip_tar_banda_da");
                }
            }
        }
    
        /// <summary>
        /// 10m and 10.00m compare equal, so the scale stored first is kept.
        /// </summary>
        private Nullable<decimal> _pra_rip_tar_banda_a;
        public Nullable<decimal> pra_rip_tar_banda_a
        {
            get
            {
                return _pra_rip_tar_banda_a;
            }
            set
            {
                if (value != _pra_rip_tar_banda_a)
                {
                    _pra_rip_tar_banda_a = value;
                    NotifyPropertyChanged("pra_rip_tar_banda_a");
                }
            }
        }
    
        /// <summary>
        /// Independent of the band fields. Nothing here clamps it between pra_rip_tar_banda_da and
        /// pra_rip_tar_banda_a.
        /// </summary>
        private Nullable<decimal> _pra_rip_tar_applic;
        public Nullable<decimal> pra_rip_tar_applic
        {
            get
            {
                return _pra_rip_tar_applic;
            }
            set
            {
                if (value != _pra_rip_tar_applic)
                {
                    _pra_rip_tar_applic = value;
                    NotifyPropertyChanged("pra_rip_tar_applic");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null, with no restriction on values.
        /// </summary>
        private Nullable<byte> _pra_coerenza_danno;
        public Nullable<byte> pra_coerenza_danno
        {
            get
            {
                return _pra_coerenza_danno;
            }
            set
            {
                if (value != _pra_coerenza_danno)
                {
                    _pra_coerenza_danno = value;
                    NotifyPropertyChanged("pra_coerenza_danno");
                }
            }
        }
    
        /// <summary>
        /// Three states. null, false and true are distinct and each transition between them
        /// notifies.
        /// </summary>
        private Nullable<bool> _pra_notula_si_no;
        public Nullable<bool> pra_notula_si_no
        {
            get
            {
                return _pra_notula_si_no;
            }
            set
            {
                if (value != _pra_notula_si_no)
                {
                    _pra_notula_si_no = value;
                    NotifyPropertyChanged("pra_notula_si_no");
                }
            }
        }
    
        /// <summary>
        /// Separate from pra_perizia_risc. Nothing keeps them in step.
        /// </summary>
        private Nullable<bool> _pra_parc_riscossa;
        public Nullable<bool> pra_parc_riscossa
        {
            get
            {
                return _pra_parc_riscossa;
            }
            set
            {
                if (value != _pra_parc_riscossa)
                {
                    _pra_parc_riscossa = value;
                    NotifyPropertyChanged("pra_parc_riscossa");
                }
            }
        }
    
        /// <summary>
        /// null differs from false. Assigning false over null raises an event.
        /// </summary>
        private Nullable<bool> _pra_perizia_risc;
        public Nullable<bool> pra_perizia_risc
        {
            get
            {
                return _pra_perizia_risc;
            }
            set
            {
                if (value != _pra_perizia_risc)
                {
                    _pra_perizia_risc = value;
                    NotifyPropertyChanged("pra_perizia_risc");
                }
            }
        }
    
        /// <summary>
        /// A string, so values such as "1" and "01" are different.
        /// </summary>
        private string _pra_caso_cai;
        public string pra_caso_cai
        {
            get
            {
                return _pra_caso_cai;
            }
            set
            {
                if (value != _pra_caso_cai)
                {
                    _pra_caso_cai = value;
                    NotifyPropertyChanged("pra_caso_cai");
                }
            }
        }
    
        /// <summary>
        /// Any short or null. No link to pra_caso_cai.
        /// </summary>
        private Nullable<short> _pra_grado_cai;
        public Nullable<short> pra_grado_cai
        {
            get
            {
                return _pra_grado_cai;
            }
            set
            {
                if (value != _pra_grado_cai)
                {
                    _pra_grado_cai = value;
                    NotifyPropertyChanged("pra_grado_cai");
                }
            }
        }
    
        /// <summary>
        /// A double, so computed values may differ in the last bits. Values that print alike can
        /// still compare unequal and raise.
        /// </summary>
        private Nullable<double> _pra_val_emu;
        public Nullable<double> pra_val_emu
        {
            get
            {
                return _pra_val_emu;
            }
            set
            {
                if (value != _pra_val_emu)
                {
                    _pra_val_emu = value;
                    NotifyPropertyChanged("pra_val_emu");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. An unchecked cast of 257 stores 1.
        /// </summary>
        private Nullable<byte> _pra_prog_cp;
        public Nullable<byte> pra_prog_cp
        {
            get
            {
                return _pra_prog_cp;
            }
            set
            {
                if (value != _pra_prog_cp)
                {
                    _pra_prog_cp = value;
                    NotifyPropertyChanged("pra_prog_cp");
                }
            }
        }
    
        /// <summary>
        /// Although named like pra_imp_conc, this is a nullable byte, not a decimal, and the two
        /// are stored separately.
        /// </summary>
        private Nullable<byte> _pra_imp_conc_con;
        public Nullable<byte> pra_imp_conc_con
        {
            get
            {
                return _pra_imp_conc_con;
            }
            set
            {
                if (value != _pra_imp_conc_con)
                {
                    _pra_imp_conc_con = value;
                    NotifyPropertyChanged("pra_imp_conc_con");
                }
            }
        }
    
        /// <summary>
        /// Three states. Not linked to pra_motivo_non_liquid.
        /// </summary>
        private Nullable<bool> _pra_pronta_liquid;
        public Nullable<bool> pra_pronta_liquid
        {
            get
            {
                return _pra_pronta_liquid;
            }
            set
            {
                if (value != _pra_pronta_liquid)
                {
                    _pra_pronta_liquid = value;
                    NotifyPropertyChanged("pra_pronta_liquid");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. It can be set while pra_pronta_liquid is true, since nothing checks
        /// the pair.
        /// </summary>
        private Nullable<byte> _pra_motivo_non_liquid;
        public Nullable<byte> pra_motivo_non_liquid
        {
            get
            {
                return _pra_motivo_non_liquid;
            }
            set
            {
                if (value != _pra_motivo_non_liquid)
                {
                    _pra_motivo_non_liquid = value;
                    NotifyPropertyChanged("pra_motivo_non_liquid");
                }
            }
        }
    
        /// <summary>
        /// null differs from false. GetValueOrDefault() maps null to false.
        /// </summary>
        private Nullable<bool> _pra_rip_antiecon;
        public Nullable<bool> pra_rip_antiecon
        {
            get
            {
                return _pra_rip_antiecon;
            }
            set
            {
                if (value != _pra_rip_antiecon)
                {
                    _pra_rip_antiecon = value;
                    NotifyPropertyChanged("pra_rip_antiecon");
                }
            }
        }
    
        /// <summary>
        /// A double that may hold NaN. Assigning NaN over NaN raises every time.
        /// </summary>
        private Nullable<double> _pra_pneum;
        public Nullable<double> pra_pneum
        {
            get
            {
                return _pra_pneum;
            }
            set
            {
                if (value != _pra_pneum)
                {
                    _pra_pneum = value;
                    NotifyPropertyChanged("pra_pneum");
                }
            }
        }
    
        /// <summary>
        /// int or null. An unchecked int sum past 2147483647 wraps negative before it reaches this
        /// setter, so 2147483647 + 1 arrives as -2147483648.
        /// </summary>
        private Nullable<int> _pra_km;
        public Nullable<int> pra_km
        {
            get
            {
                return _pra_km;
            }
            set
            {
                if (value != _pra_km)
                {
                    _pra_km = value;
                    NotifyPropertyChanged("pra_km");
                }
            }
        }
    
        /// <summary>
        /// Text, compared ordinally and stored untrimmed.
        /// </summary>
        private string _pra_cod_cup;
        public string pra_cod_cup
        {
            get
            {
                return _pra_cod_cup;
            }
            set
            {
                if (value != _pra_cod_cup)
                {
                    _pra_cod_cup = value;
                    NotifyPropertyChanged("pra_cod_cup");
                }
            }
        }
    
        /// <summary>
        /// Separate from pra_cod_cup. Each raises only its own event.
        /// </summary>
        private string _pra_cod_cig;
        public string pra_cod_cig
        {
            get
            {
                return _pra_cod_cig;
            }
            set
            {
                if (value != _pra_cod_cig)
                {
                    _pra_cod_cig = value;
                    NotifyPropertyChanged("pra_cod_cig");
                }
            }
        }
    
        /// <summary>
        /// int or null. No lookup is done on assignment.
        /// </summary>
        private Nullable<int> _pra_owner;
        public Nullable<int> pra_owner
        {
            get
            {
                return _pra_owner;
            }
            set
            {
                if (value != _pra_owner)
                {
                    _pra_owner = value;
                    NotifyPropertyChanged("pra_owner");
                }
            }
        }
    
        /// <summary>
        /// A key or null. Unrelated to pra_peri_nome, which is free text.
        /// </summary>
        private Nullable<int> _per_cod;
        public Nullable<int> per_cod
        {
            get
            {
                return _per_cod;
            }
            set
            {
                if (value != _per_cod)
                {
                    _per_cod = value;
                    NotifyPropertyChanged("per_cod");
                }
            }
        }
    
        /// <summary>
        /// int or null, with no range check.
        /// </summary>
        private Nullable<int> _car_cod;
        public Nullable<int> car_cod
        {
            get
            {
                return _car_cod;
            }
            set
            {
                if (value != _car_cod)
                {
                    _car_cod = value;
                    NotifyPropertyChanged("car_cod");
                }
            }
        }
    
        /// <summary>
        /// Text key, compared case-sensitively.
        /// </summary>
        private string _sin_cod;
        public string sin_cod
        {
            get
            {
                return _sin_cod;
            }
            set
            {
                if (value != _sin_cod)
                {
                    _sin_cod = value;
                    NotifyPropertyChanged("sin_cod");
                }
            }
        }
    
        /// <summary>
        /// int or null. Nothing in this class uses it to format the decimal amounts.
        /// </summary>
        private Nullable<int> _val_cod;
        public Nullable<int> val_cod
        {
            get
            {
                return _val_cod;
            }
            set
            {
                if (value != _val_cod)
                {
                    _val_cod = value;
                    NotifyPropertyChanged("val_cod");
                }
            }
        }
    
        /// <summary>
        /// Separate from mod_codice. Setting one does not copy into the other.
        /// </summary>
        private string _mod_codice_etax;
        public string mod_codice_etax
        {
            get
            {
                return _mod_codice_etax;
            }
            set
            {
                if (value != _mod_codice_etax)
                {
                    _mod_codice_etax = value;
                    NotifyPropertyChanged("mod_codice_etax");
                }
            }
        }
    
        /// <summary>
        /// Separate from ver_codice.
        /// </summary>
        private string _ver_codice_etax;
        public string ver_codice_etax
        {
            get
            {
                return _ver_codice_etax;
            }
            set
            {
                if (value != _ver_codice_etax)
                {
                    _ver_codice_etax = value;
                    NotifyPropertyChanged("ver_codice_etax");
                }
            }
        }
    
        /// <summary>
        /// A string, distinct from pra_stato_per, which is a byte. Nothing maps one to the other.
        /// </summary>
        private string _pra_stato;
        public string pra_stato
        {
            get
            {
                return _pra_stato;
            }
            set
            {
                if (value != _pra_stato)
                {
                    _pra_stato = value;
                    NotifyPropertyChanged("pra_stato");
                }
            }
        }
    
        /// <summary>
        /// Independent of cli_ban_iban and cli_ban_cc.
        /// </summary>
        private string _cli_ban_cin;
        public string cli_ban_cin
        {
            get
            {
                return _cli_ban_cin;
            }
            set
            {
                if (value != _cli_ban_cin)
                {
                    _cli_ban_cin = value;
                    NotifyPropertyChanged("cli_ban_cin");
                }
            }
        }
    
        /// <summary>
        /// Not checked against pra_data_cons. Either may be earlier.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_prevista_cons;
        public Nullable<System.DateTime> pra_data_prevista_cons
        {
            get
            {
                return _pra_data_prevista_cons;
            }
            set
            {
                if (value != _pra_data_prevista_cons)
                {
                    _pra_data_prevista_cons = value;
                    NotifyPropertyChanged("pra_data_prevista_cons");
                }
            }
        }
    
        /// <summary>
        /// Free text stored verbatim.
        /// </summary>
        private string _pra_cubo_magnetico;
        public string pra_cubo_magnetico
        {
            get
            {
                return _pra_cubo_magnetico;
            }
            set
            {
                if (value != _pra_cubo_magnetico)
                {
                    _pra_cubo_magnetico = value;
                    NotifyPropertyChanged("pra_cubo_magnetico");
                }
            }
        }
    
        /// <summary>
        /// Text, so leading zeros are kept. Separate from pra_num_ord_lav.
        /// </summary>
        private string _pra_numero_ordine;
        public string pra_numero_ordine
        {
            get
            {
                return _pra_numero_ordine;
            }
            set
            {
                if (value != _pra_numero_ordine)
                {
                    _pra_numero_ordine = value;
                    NotifyPropertyChanged("pra_numero_ordine");
                }
            }
        }
    
        /// <summary>
        /// Free text of any length.
        /// </summary>
        private string _cli_note;
        public string cli_note
        {
            get
            {
                return _cli_note;
            }
            set
            {
                if (value != _cli_note)
                {
                    _cli_note = value;
                    NotifyPropertyChanged("cli_note");
                }
            }
        }
    
        /// <summary>
        /// A nullable byte despite the name, so only 0 to 255 or null fit. An unchecked cast of 256
        /// stores 0.
        /// </summary>
        private Nullable<byte> _rep_order_number;
        public Nullable<byte> rep_order_number
        {
            get
            {
                return _rep_order_number;
            }
            set
            {
                if (value != _rep_order_number)
                {
                    _rep_order_number = value;
                    NotifyPropertyChanged("rep_order_number");
                }
            }
        }
    
        /// <summary>
        /// int or null, with no range check.
        /// </summary>
        private Nullable<int> _tla_cod;
        public Nullable<int> tla_cod
        {
            get
            {
                return _tla_cod;
            }
            set
            {
                if (value != _tla_cod)
                {
                    _tla_cod = value;
                    NotifyPropertyChanged("tla_cod");
                }
            }
        }
    
        /// <summary>
        /// decimal, exact. Nothing computes a remainder against pra_leg_onorario_pagato.
        /// </summary>
        private Nullable<decimal> _pra_leg_onorario;
        public Nullable<decimal> pra_leg_onorario
        {
            get
            {
                return _pra_leg_onorario;
            }
            set
            {
                if (value != _pra_leg_onorario)
                {
                    _pra_leg_onorario = value;
                    NotifyPropertyChanged("pra_leg_onorario");
                }
            }
        }
    
        /// <summary>
        /// Can exceed pra_leg_onorario. No comparison is made.
        /// </summary>
        private Nullable<decimal> _pra_leg_onorario_pagato;
        public Nullable<decimal> pra_leg_onorario_pagato
        {
            get
            {
                return _pra_leg_onorario_pagato;
            }
            set
            {
                if (value != _pra_leg_onorario_pagato)
                {
                    _pra_leg_onorario_pagato = value;
                    NotifyPropertyChanged("pra_leg_onorario_pagato");
                }
            }
        }
    
        /// <summary>
        /// Three states, not derived from the two amounts above. It can be true while the paid
        /// amount is below the fee.
        /// </summary>
        private Nullable<bool> _pra_leg_saldato;
        public Nullable<bool> pra_leg_saldato
        {
            get
            {
                return _pra_leg_saldato;
            }
            set
            {
                if (value != _pra_leg_saldato)
                {
                    _pra_leg_saldato = value;
                    NotifyPropertyChanged("pra_leg_saldato");
                }
            }
        }
    
        /// <summary>
        /// Time of day kept and compared.
        /// </summary>
        private Nullable<System.DateTime> _pra_leg_data_creazione;
        public Nullable<System.DateTime> pra_leg_data_creazione
        {
            get
            {
                return _pra_leg_data_creazione;
            }
            set
            {
                if (value != _pra_leg_data_creazione)
                {
                    _pra_leg_data_creazione = value;
                    NotifyPropertyChanged("pra_leg_data_creazione");
                }
            }
        }
    
        /// <summary>
        /// Free text, stored with line breaks.
        /// </summary>
        private string _pra_leg_note;
        public string pra_leg_note
        {
            get
            {
                return _pra_leg_note;
            }
            set
            {
                if (value != _pra_leg_note)
                {
                    _pra_leg_note = value;
                    NotifyPropertyChanged("pra_leg_note");
                }
            }
        }
    
        /// <summary>
        /// Free text, case-sensitive.
        /// </summary>
        private string _pra_leg_nominativo;
        public string pra_leg_nominativo
        {
            get
            {
                return _pra_leg_nominativo;
            }
            set
            {
                if (value != _pra_leg_nominativo)
                {
                    _pra_leg_nominativo = value;
                    NotifyPropertyChanged("pra_leg_nominativo");
                }
            }
        }
    
        /// <summary>
        /// Stored untrimmed.
        /// </summary>
        private string _pra_leg_indirizzo;
        public string pra_leg_indirizzo
        {
            get
            {
                return _pra_leg_indirizzo;
            }
            set
            {
                if (value != _pra_leg_indirizzo)
                {
                    _pra_leg_indirizzo = value;
                    NotifyPropertyChanged("pra_leg_indirizzo");
                }
            }
        }
    
        /// <summary>
        /// Text with leading zeros preserved.
        /// </summary>
        private string _pra_leg_cap;
        public string pra_leg_cap
        {
            get
            {
                return _pra_leg_cap;
            }
            set
            {
                if (value != _pra_leg_cap)
                {
                    _pra_leg_cap = value;
                    NotifyPropertyChanged("pra_leg_cap");
                }
            }
        }
    
        /// <summary>
        /// Case-only changes notify.
        /// </summary>
        private string _pra_leg_citta;
        public string pra_leg_citta
        {
            get
            {
                return _pra_leg_citta;
            }
            set
            {
                if (value != _pra_leg_citta)
                {
                    _pra_leg_citta = value;
                    NotifyPropertyChanged("pra_leg_citta");
                }
            }
        }
    
        /// <summary>
        /// Any length. Empty differs from null.
        /// </summary>
        private string _pra_leg_provincia;
        public string pra_leg_provincia
        {
            get
            {
                return _pra_leg_provincia;
            }
            set
            {
                if (value != _pra_leg_provincia)
                {
                    _pra_leg_provincia = value;
                    NotifyPropertyChanged("pra_leg_provincia");
                }
            }
        }
    
        /// <summary>
        /// Formatting characters affect equality.
        /// </summary>
        private string _pra_leg_tel;
        public string pra_leg_tel
        {
            get
            {
                return _pra_leg_tel;
            }
            set
            {
                if (value != _pra_leg_tel)
                {
                    _pra_leg_tel = value;
                    NotifyPropertyChanged("pra_leg_tel");
                }
            }
        }
    
        /// <summary>
        /// Separate from pra_leg_tel and cli_fax.
        /// </summary>
        private string _pra_leg_fax;
        public string pra_leg_fax
        {
            get
            {
                return _pra_leg_fax;
            }
            set
            {
                if (value != _pra_leg_fax)
                {
                    _pra_leg_fax = value;
                    NotifyPropertyChanged("pra_leg_fax");
                }
            }
        }
    
        /// <summary>
        /// Separate from cli_tel_cell.
        /// </summary>
        private string _pra_leg_cell;
        public string pra_leg_cell
        {
            get
            {
                return _pra_leg_cell;
            }
            set
            {
                if (value != _pra_leg_cell)
                {
                    _pra_leg_cell = value;
                    NotifyPropertyChanged("pra_leg_cell");
                }
            }
        }
    
        /// <summary>
        /// No format check.
        /// </summary>
        private string _pra_leg_email;
        public string pra_leg_email
        {
            get
            {
                return _pra_leg_email;
            }
            set
            {
                if (value != _pra_leg_email)
                {
                    _pra_leg_email = value;
                    NotifyPropertyChanged("pra_leg_email");
                }
            }
        }
    
        /// <summary>
        /// Separate from the top-level pec property and from pra_leg_email. Each stores and
        /// notifies on its own.
        /// </summary>
        private string _pra_leg_pec;
        public string pra_leg_pec
        {
            get
            {
                return _pra_leg_pec;
            }
            set
            {
                if (value != _pra_leg_pec)
                {
                    _pra_leg_pec = value;
                    NotifyPropertyChanged("pra_leg_pec");
                }
            }
        }
    
        /// <summary>
        /// Not checked against pra_data_chiusura. Any order is accepted.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_apertura;
        public Nullable<System.DateTime> pra_data_apertura
        {
            get
            {
                return _pra_data_apertura;
            }
            set
            {
                if (value != _pra_data_apertura)
                {
                    _pra_data_apertura = value;
                    NotifyPropertyChanged("pra_data_apertura");
                }
            }
        }
    
        /// <summary>
        /// Lifted comparison with null is false. pra_data_chiusura &gt; pra_data_apertura is false
        /// if either is null.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_chiusura;
        public Nullable<System.DateTime> pra_data_chiusura
        {
            get
            {
                return _pra_data_chiusura;
            }
            set
            {
                if (value != _pra_data_chiusura)
                {
                    _pra_data_chiusura = value;
                    NotifyPropertyChanged("pra_data_chiusura");
                }
            }
        }
    
        /// <summary>
        /// int or null. Not tied to the pra_leg_ text fields, which are stored separately.
        /// </summary>
        private Nullable<int> _leg_cod;
        public Nullable<int> leg_cod
        {
            get
            {
                return _leg_cod;
            }
            set
            {
                if (value != _leg_cod)
                {
                    _leg_cod = value;
                    NotifyPropertyChanged("leg_cod");
                }
            }
        }
    
        /// <summary>
        /// Separate from vei_vernice. Both can be set independently.
        /// </summary>
        private string _vei_codice_colore;
        public string vei_codice_colore
        {
            get
            {
                return _vei_codice_colore;
            }
            set
            {
                if (value != _vei_codice_colore)
                {
                    _vei_codice_colore = value;
                    NotifyPropertyChanged("vei_codice_colore");
                }
            }
        }
    
        /// <summary>
        /// Free text, compared ordinally.
        /// </summary>
        private string _pra_repair;
        public string pra_repair
        {
            get
            {
                return _pra_repair;
            }
            set
            {
                if (value != _pra_repair)
                {
                    _pra_repair = value;
                    NotifyPropertyChanged("pra_repair");
                }
            }
        }
    
        /// <summary>
        /// Not tied to pra_num_autorizzazione. Either can be set alone.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_autorizzazione;
        public Nullable<System.DateTime> pra_data_autorizzazione
        {
            get
            {
                return _pra_data_autorizzazione;
            }
            set
            {
                if (value != _pra_data_autorizzazione)
                {
                    _pra_data_autorizzazione = value;
                    NotifyPropertyChanged("pra_data_autorizzazione");
                }
            }
        }
    
        /// <summary>
        /// Text, with leading zeros kept.
        /// </summary>
        private string _pra_num_autorizzazione;
        public string pra_num_autorizzazione
        {
            get
            {
                return _pra_num_autorizzazione;
            }
            set
            {
                if (value != _pra_num_autorizzazione)
                {
                    _pra_num_autorizzazione = value;
                    NotifyPropertyChanged("pra_num_autorizzazione");
                }
            }
        }
    
        /// <summary>
        /// Plain bool defaulting to false. Assigning false first raises nothing.
        /// </summary>
        private bool _pra_fl_su_prenotazione;
        public bool pra_fl_su_prenotazione
        {
            get
            {
                return _pra_fl_su_prenotazione;
            }
            set
            {
                if (value != _pra_fl_su_prenotazione)
                {
                    _pra_fl_su_prenotazione = value;
                    NotifyPropertyChanged("pra_fl_su_prenotazione");
                }
            }
        }
    
        /// <summary>
        /// Defaults to false, with no unset state.
        /// </summary>
        private bool _pra_fl_veicolo_sostitutivo;
        public bool pra_fl_veicolo_sostitutivo
        {
            get
            {
                return _pra_fl_veicolo_sostitutivo;
            }
            set
            {
                if (value != _pra_fl_veicolo_sostitutivo)
                {
                    _pra_fl_veicolo_sostitutivo = value;
                    NotifyPropertyChanged("pra_fl_veicolo_sostitutivo");
                }
            }
        }
    
        /// <summary>
        /// Time part kept. Same date at another time counts as a change.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_comunicazione_fine_lavori;
        public Nullable<System.DateTime> pra_data_comunicazione_fine_lavori
        {
            get
            {
                return _pra_data_comunicazione_fine_lavori;
            }
            set
            {
                if (value != _pra_data_comunicazione_fine_lavori)
                {
                    _pra_data_comunicazione_fine_lavori = value;
                    NotifyPropertyChanged("pra_data_comunicazione_fine_lavori");
                }
            }
        }
    
        /// <summary>
        /// Any int or null. Values outside 0 to 100 are stored without complaint.
        /// </summary>
        private Nullable<int> _pra_livello_carburante_perc;
        public Nullable<int> pra_livello_carburante_perc
        {
            get
            {
                return _pra_livello_carburante_perc;
            }
            set
            {
                // Trace: stored 50, assign 50, ignored. Assign 150, stored and raised. Assign
                // null, stored and raised.
                if (value != _pra_livello_carburante_perc)
                {
                    _pra_livello_carburante_perc = value;
                    NotifyPropertyChanged("pra_livello_carburante_perc");
                }
            }
        }
    
        /// <summary>
        /// Text compared ordinally. No format is checked.
        /// </summary>
        private string _pra_codice_identificativo_winity;
        public string pra_codice_identificativo_winity
        {
            get
            {
                return _pra_codice_identificativo_winity;
            }
            set
            {
                if (value != _pra_codice_identificativo_winity)
                {
                    _pra_codice_identificativo_winity = value;
                    NotifyPropertyChanged("pra_codice_identificativo_winity");
                }
            }
        }
    
        /// <summary>
        /// Free text, case-sensitive.
        /// </summary>
        private string _pra_accettatore;
        public string pra_accettatore
        {
            get
            {
                return _pra_accettatore;
            }
            set
            {
                if (value != _pra_accettatore)
                {
                    _pra_accettatore = value;
                    NotifyPropertyChanged("pra_accettatore");
                }
            }
        }
    
        /// <summary>
        /// Independent of pra_data_peri and pra_data_peri_per.
        /// </summary>
        private Nullable<System.DateTime> _pra_peri_data_offerta;
        public Nullable<System.DateTime> pra_peri_data_offerta
        {
            get
            {
                return _pra_peri_data_offerta;
            }
            set
            {
                if (value != _pra_peri_data_offerta)
                {
                    _pra_peri_data_offerta = value;
                    NotifyPropertyChanged("pra_peri_data_offerta");
                }
            }
        }
    
        /// <summary>
        /// Not checked against pra_leg_data_creazione. Any order is accepted.
        /// </summary>
        private Nullable<System.DateTime> _pra_leg_data_incarico;
        public Nullable<System.DateTime> pra_leg_data_incarico
        {
            get
            {
                return _pra_leg_data_incarico;
            }
            set
            {
                if (value != _pra_leg_data_incarico)
                {
                    _pra_leg_data_incarico = value;
                    NotifyPropertyChanged("pra_leg_data_incarico");
                }
            }
        }
    
        /// <summary>
        /// No length or format check. Any text or null is stored.
        /// </summary>
        private string _destinatarioCodice;
        public string destinatarioCodice
        {
            get
            {
                return _destinatarioCodice;
            }
            set
            {
                if (value != _destinatarioCodice)
                {
                    _destinatarioCodice = value;
                    NotifyPropertyChanged("destinatarioCodice");
                }
            }
        }
    
        /// <summary>
        /// Separate from cli_email and pra_leg_pec. Nothing copies between them.
        /// </summary>
        private string _pec;
        public string pec
        {
            get
            {
                return _pec;
            }
            set
            {
                if (value != _pec)
                {
                    _pec = value;
                    NotifyPropertyChanged("pec");
                }
            }
        }
    
        /// <summary>
        /// Independent of Indirizzo. Changing the street text does not clear this.
        /// </summary>
        private string _indirizzoNumero;
        public string indirizzoNumero
        {
            get
            {
                return _indirizzoNumero;
            }
            set
            {
                if (value != _indirizzoNumero)
                {
                    _indirizzoNumero = value;
                    NotifyPropertyChanged("indirizzoNumero");
                }
            }
        }
    
        /// <summary>
        /// int or null. Not linked to the rappresentanteFiscale reference below, so the two can
        /// disagree.
        /// </summary>
        private Nullable<int> _rf_id;
        public Nullable<int> rf_id
        {
            get
            {
                return _rf_id;
            }
            set
            {
                if (value != _rf_id)
                {
                    _rf_id = value;
                    NotifyPropertyChanged("rf_id");
                }
            }
        }
    
        /// <summary>
        /// 0 to 255 or null. Not checked against the other cli_pat_ fields.
        /// </summary>
        private Nullable<byte> _cli_pat_estera;
        public Nullable<byte> cli_pat_estera
        {
            get
            {
                return _cli_pat_estera;
            }
            set
            {
                if (value != _cli_pat_estera)
                {
                    _cli_pat_estera = value;
                    NotifyPropertyChanged("cli_pat_estera");
                }
            }
        }
    
        /// <summary>
        /// Free text, stored verbatim.
        /// </summary>
        private string _cli_pat_ril_luogo;
        public string cli_pat_ril_luogo
        {
            get
            {
                return _cli_pat_ril_luogo;
            }
            set
            {
                if (value != _cli_pat_ril_luogo)
                {
                    _cli_pat_ril_luogo = value;
                    NotifyPropertyChanged("cli_pat_ril_luogo");
                }
            }
        }
    
        /// <summary>
        /// Any int or null. Nothing relates it to pra_livello_carburante_perc.
        /// </summary>
        private Nullable<int> _vei_serbatoio_capacita_lt;
        public Nullable<int> vei_serbatoio_capacita_lt
        {
            get
            {
                return _vei_serbatoio_capacita_lt;
            }
            set
            {
                if (value != _vei_serbatoio_capacita_lt)
                {
                    _vei_serbatoio_capacita_lt = value;
                    NotifyPropertyChanged("vei_serbatoio_capacita_lt");
                }
            }
        }
    
        /// <summary>
        /// Time part kept and compared.
        /// </summary>
        private Nullable<System.DateTime> _vei_data_scad_bollo;
        public Nullable<System.DateTime> vei_data_scad_bollo
        {
            get
            {
                return _vei_data_scad_bollo;
            }
            set
            {
                if (value != _vei_data_scad_bollo)
                {
                    _vei_data_scad_bollo = value;
                    NotifyPropertyChanged("vei_data_scad_bollo");
                }
            }
        }
    
        /// <summary>
        /// decimal with scale preserved. 80m then 80.00m raises nothing and keeps 80.
        /// </summary>
        private Nullable<decimal> _vei_costo_pneum_invernali;
        public Nullable<decimal> vei_costo_pneum_invernali
        {
            get
            {
                return _vei_costo_pneum_invernali;
            }
            set
            {
                if (value != _vei_costo_pneum_invernali)
                {
                    _vei_costo_pneum_invernali = value;
                    NotifyPropertyChanged("vei_costo_pneum_invernali");
                }
            }
        }
    
        /// <summary>
        /// Independent of the other vei_costo_ values. No total is maintained here.
        /// </summary>
        private Nullable<decimal> _vei_premio_assicurativo;
        public Nullable<decimal> vei_premio_assicurativo
        {
            get
            {
                return _vei_premio_assicurativo;
            }
            set
            {
                if (value != _vei_premio_assicurativo)
                {
                    _vei_premio_assicurativo = value;
                    NotifyPropertyChanged("vei_premio_assicurativo");
                }
            }
        }
    
        /// <summary>
        /// Any sign accepted, stored exactly.
        /// </summary>
        private Nullable<decimal> _vei_costo_tagliando;
        public Nullable<decimal> vei_costo_tagliando
        {
            get
            {
                return _vei_costo_tagliando;
            }
            set
            {
                if (value != _vei_costo_tagliando)
                {
                    _vei_costo_tagliando = value;
                    NotifyPropertyChanged("vei_costo_tagliando");
                }
            }
        }
    
        /// <summary>
        /// null differs from 0m.
        /// </summary>
        private Nullable<decimal> _vei_costo_bollo;
        public Nullable<decimal> vei_costo_bollo
        {
            get
            {
                return _vei_costo_bollo;
            }
            set
            {
                if (value != _vei_costo_bollo)
                {
                    _vei_costo_bollo = value;
                    NotifyPropertyChanged("vei_costo_bollo");
                }
            }
        }
    
        /// <summary>
        /// Separate from vei_data_ultima_revisione. Setting a cost does not set the date.
        /// </summary>
        private Nullable<decimal> _vei_costo_revisione;
        public Nullable<decimal> vei_costo_revisione
        {
            get
            {
                return _vei_costo_revisione;
            }
            set
            {
                if (value != _vei_costo_revisione)
                {
                    _vei_costo_revisione = value;
                    NotifyPropertyChanged("vei_costo_revisione");
                }
            }
        }
    
        /// <summary>
        /// Lifted arithmetic with null yields null. A sum that includes this when it is null is
        /// null.
        /// </summary>
        private Nullable<decimal> _vei_costo_lavaggio;
        public Nullable<decimal> vei_costo_lavaggio
        {
            get
            {
                return _vei_costo_lavaggio;
            }
            set
            {
                if (value != _vei_costo_lavaggio)
                {
                    _vei_costo_lavaggio = value;
                    NotifyPropertyChanged("vei_costo_lavaggio");
                }
            }
        }
    
        /// <summary>
        /// Free text, compared case-sensitively.
        /// </summary>
        private string _vei_deposito_pneum;
        public string vei_deposito_pneum
        {
            get
            {
                return _vei_deposito_pneum;
            }
            set
            {
                if (value != _vei_deposito_pneum)
                {
                    _vei_deposito_pneum = value;
                    NotifyPropertyChanged("vei_deposito_pneum");
                }
            }
        }
    
        /// <summary>
        /// Free text of any length.
        /// </summary>
        private string _riferimentoAmministrazione;
        public string riferimentoAmministrazione
        {
            get
            {
                return _riferimentoAmministrazione;
            }
            set
            {
                if (value != _riferimentoAmministrazione)
                {
                    _riferimentoAmministrazione = value;
                    NotifyPropertyChanged("riferimentoAmministrazione");
                }
            }
        }
    
        /// <summary>
        /// Kind ignored in equality. Only tick changes raise.
        /// </summary>
        private Nullable<System.DateTime> _cli_data_creazione;
        public Nullable<System.DateTime> cli_data_creazione
        {
            get
            {
                return _cli_data_creazione;
            }
            set
            {
                if (value != _cli_data_creazione)
                {
                    _cli_data_creazione = value;
                    NotifyPropertyChanged("cli_data_creazione");
                }
            }
        }
    
        /// <summary>
        /// Separate from pra_data_apertura. Both may hold different dates.
        /// </summary>
        private Nullable<System.DateTime> _pra_data_creazione;
        public Nullable<System.DateTime> pra_data_creazione
        {
            get
            {
                return _pra_data_creazione;
            }
            set
            {
                if (value != _pra_data_creazione)
                {
                    _pra_data_creazione = value;
                    NotifyPropertyChanged("pra_data_creazione");
                }
            }
        }
    
        /// <summary>
        /// Holds a reference, not a copy, so edits made through another reference to the same
        /// object show up here without raising anything on this instance.
        /// </summary>
        private RappresentanteFiscale _rappresentanteFiscale;
        /// <summary>
        /// virtual allows a derived class to override the property. An override that does not call
        /// this setter skips the equality check and the notification.
        /// </summary>
        public virtual RappresentanteFiscale rappresentanteFiscale
        {
            get
            {
                return _rappresentanteFiscale;
            }
            set
            {
                // != resolves to the operator declared for RappresentanteFiscale, or to reference
                // comparison if that type declares none. A different object with equal contents
                // may then count as a change.
                if (value != _rappresentanteFiscale)
                {
                    _rappresentanteFiscale = value;
                    NotifyPropertyChanged("rappresentanteFiscale");
                }
            }
        }
    
        /// <summary>
        /// Replacing the whole reference raises an event, but changes to properties inside the
        /// referenced object do not, since this class subscribes to nothing on it.
        /// </summary>
        private Documento _documento;
        public virtual Documento documento
        {
            get
            {
                return _documento;
            }
            set
            {
                // Assigning the object already stored compares equal and is ignored. Assigning
                // null over an object raises once.
                if (value != _documento)
                {
                    _documento = value;
                    NotifyPropertyChanged("documento");
                }
            }
        }

        /// <summary>
        /// A field-like event: handlers run in the order they subscribed. If one throws, later ones
        /// are skipped and the exception leaves the setter after the new value has already been
        /// stored.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// protected, so derived classes can raise events too. The setters here pass their property
        /// names explicitly, and a call with no argument sends the default shown.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            // With no subscribers the setter just stores the value and returns. Nothing is queued
            // or replayed for handlers that subscribe later.
            if (PropertyChanged != null)
            {
                // Raised synchronously on whatever thread ran the setter. Listeners tied to a UI
                // thread receive it on a background thread if the assignment happened there.
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }
}
