/*
 * Defines an observable ledger entry, Partita, whose stored properties raise PropertyChanged only
 * when a new value differs from the current one. Static factories build entries: creaPartite makes
 * one entry, marked "C", per instalment returned by Rata.CalcolaRate, and creaPartitaSaldo makes a
 * single entry marked "S". Both get their number from NumeroPartita2, which calls the
 * NumeroPartita overloads. Read-only properties (importo2, dare, avere, importoBilancio,
 * meseScadenza) are recomputed on every read from segno, flagCreaSalda, pt_tipo_conto, importo and
 * dataScadenza, and no setter notifies their names. assign copies a fixed set of fields onto an
 * existing instance, and DeepCopy and copyPartite produce clones with no subscribers.
 */
using EFT;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using DRAROTECText.Logic;

namespace WandModel
{
    /// <summary>
    /// Every stored property uses the same setter pattern: write the backing field and call
    /// NotifyPropertyChanged with the property's own name, but only when the value differs, so
    /// assigning the current value again is silent. Nullable numbers and dates compare by value,
    /// and strings compare by content through the string equality operator.
    /// </summary>
    public class Partita : INotifyPropertyChanged
    {
        /// <summary>
        /// costruttore di default
        /// </summary>
        public Partita()
        {
            // partiteSaldo starts as an empty collection, so callers can add settling entries to a
            // new instance without checking for null first.
            this.partiteSaldo = new System.Collections.ObjectModel.ObservableCollection<Partita>();
        }

        private int _id;

        public int id
        {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }

        /// <summary>
        /// The factories fill this with a value built by NumeroPartita2: the document year, a
        /// slash, and the document number padded to twenty characters.
        /// </summary>
        private string _numero;

        public string numero
        {
            get { return _numero; }
            set
            {
                if (value != _numero)
                {
                    _numero = value;
                    NotifyPropertyChanged("numero");
                }
            }
        }

        /// <summary>
        /// meseScadenza derives the first day of this date's month. A null value here makes
        /// meseScadenza null as well.
        /// </summary>
        private DateTime? _dataScadenza;

        public DateTime? dataScadenza
        {
            get { return _dataScadenza; }
            set
            {
                if (value != _dataScadenza)
                {
                    _dataScadenza = value;
                    NotifyPropertyChanged("dataScadenza");
                }
            }
        }

        private int? _pt_cnt_id;

        public int? pt_cnt_id
        {
            get { return _pt_cnt_id; }
            set
            {
                if (value != _pt_cnt_id)
                {
                    _pt_cnt_id = value;
                    NotifyPropertyChanged("pt_cnt_id");
                }
            }
        }

        /// <summary>
        /// importoBilancio reverses its sign when this value is "F". The factories fill it from
        /// conto.Tipo.TipoContoString().
        /// </summary>
        private string _pt_tipo_conto;

        public string pt_tipo_conto
        {
            get { return _pt_tipo_conto; }
            set
            {
                if (value != _pt_tipo_conto)
                {
                    _pt_tipo_conto = value;
                    NotifyPropertyChanged("pt_tipo_conto");
                }
            }
        }

        private string _pt_conto;

        public string pt_conto
        {
            get { return _pt_conto; }
            set
            {
                if (value != _pt_conto)
                {
                    _pt_conto = value;
                    NotifyPropertyChanged("pt_conto");
                }
            }
        }

        private string _nomeConto;

        public string nomeConto
        {
            get { return _nomeConto; }
            set
            {
                if (value != _nomeConto)
                {
                    _nomeConto = value;
                    NotifyPropertyChanged("nomeConto");
                }
            }
        }

        /// <summary>
        /// dare, avere and importoBilancio compare this against SegnoPartitaEnum values turned into
        /// strings. The factories fill it by casting the enum to char.
        /// </summary>
        private string _segno;

        public string segno
        {
            get { return _segno; }
            set
            {
                if (value != _segno)
                {
                    _segno = value;
                    NotifyPropertyChanged("segno");
                }
            }
        }

        /// <summary>
        /// importo2, dare, avere and importoBilancio all read this value. Because setting it
        /// notifies only "importo", a view bound to those derived names has to be refreshed some
        /// other way.
        /// </summary>
        private decimal? _importo;

        public decimal? importo
        {
            get { return _importo; }
            set
            {
                if (value != _importo)
                {
                    _importo = value;
                    NotifyPropertyChanged("importo");
                }
            }
        }

        /// <summary>
        /// creaPartite sets "C" and creaPartitaSaldo sets "S". importo2 negates the amount only for
        /// "S".
        /// </summary>
        private string _flagCreaSalda;

        public string flagCreaSalda
        {
            get { return _flagCreaSalda; }
            set
            {
                if (value != _flagCreaSalda)
                {
                    _flagCreaSalda = value;
                    NotifyPropertyChanged("flagCreaSalda");
                }
            }
        }

        private decimal? _totaleAbbuono;

        public decimal? totaleAbbuono
        {
            get { return _totaleAbbuono; }
            set
            {
                if (value != _totaleAbbuono)
                {
                    _totaleAbbuono = value;
                    NotifyPropertyChanged("totaleAbbuono");
                }
            }
        }

        private short? _tipoDocumentoFiscale;

        public short? tipoDocumentoFiscale
        {
            get { return _tipoDocumentoFiscale; }
            set
            {
                if (value != _tipoDocumentoFiscale)
                {
                    _tipoDocumentoFiscale = value;
                    NotifyPropertyChanged("tipoDocumentoFiscale");
                }
            }
        }

        private string _numeroDocumento;

        public string numeroDocumento
        {
            get { return _numeroDocumento; }
            set
            {
                if (value != _numeroDocumento)
                {
                    _numeroDocumento = value;
                    NotifyPropertyChanged("numeroDocumento");
                }
            }
        }

        private string _serieDocumento;

        public string serieDocumento
        {
            get { return _serieDocumento; }
            set
            {
                if (value != _serieDocumento)
                {
                    _serieDocumento = value;
                    NotifyPropertyChanged("serieDocumento");
                }
            }
        }


        private decimal? _numeroDocumentoInteger;

        public decimal? numeroDocumentoInteger
        {
            get { return _numeroDocumentoInteger; }
            set
            {
                if (value != _numeroDocumentoInteger)
                {
                    _numeroDocumentoInteger = value;
                    NotifyPropertyChanged("numeroDocumentoInteger");
                }
            }
        }

        private DateTime? _dataDocumento;

        public DateTime? dataDocumento
        {
            get { return _dataDocumento; }
            set
            {
                if (value != _dataDocumento)
                {
                    _dataDocumento = value;
                    NotifyPropertyChanged("dataDocumento");
                }
            }
        }

        private decimal? _totaleDocumento;

        public decimal? totaleDocumento
        {
            get { return _totaleDocumento; }
            set
            {
                if (value != _totaleDocumento)
                {
                    _totaleDocumento = value;
                    NotifyPropertyChanged("totaleDocumento");
                }
            }
        }

        private int? _ban_cod_appoggio;

        public int? ban_cod_appoggio
        {
            get { return _ban_cod_appoggio; }
            set
            {
                if (value != _ban_cod_appoggio)
                {
                    _ban_cod_appoggio = value;
                    NotifyPropertyChanged("ban_cod_appoggio");
                }
            }
        }

        private int? _bancar_id;

        public int? bancar_id
        {
            get { return _bancar_id; }
            set
            {
                if (value != _bancar_id)
                {
                    _bancar_id = value;
                    NotifyPropertyChanged("bancar_id");
                }
            }
        }

        private string _doc_cod;

        public string doc_cod
        {
            get { return _doc_cod; }
            set
            {
                if (value != _doc_cod)
                {
                    _doc_cod = value;
                    NotifyPropertyChanged("doc_cod");
                }
            }
        }

        private int? _tpag_id;

        public int? tpag_id
        {
            get { return _tpag_id; }
            set
            {
                if (value != _tpag_id)
                {
                    _tpag_id = value;
                    NotifyPropertyChanged("tpag_id");
                }
            }
        }

        private byte[] _pt_row_ver;

        public byte[] pt_row_ver
        {
            get { return _pt_row_ver; }
            set
            {
                // Arrays compare by reference here, so assigning a new array with identical bytes
                // still stores it and raises the event.
                if (value != _pt_row_ver)
                {
                    _pt_row_ver = value;
                    NotifyPropertyChanged("pt_row_ver");
                }
            }
        }

        private int? _pt_pn_id;

        public int? pt_pn_id
        {
            get { return _pt_pn_id; }
            set
            {
                if (value != _pt_pn_id)
                {
                    _pt_pn_id = value;
                    NotifyPropertyChanged("pt_pn_id");
                }
            }
        }

        private int? _pt_id_partita_saldata;

        public int? pt_id_partita_saldata
        {
            get { return _pt_id_partita_saldata; }
            set
            {
                if (value != _pt_id_partita_saldata)
                {
                    _pt_id_partita_saldata = value;
                    NotifyPropertyChanged("pt_id_partita_saldata");
                }
            }
        }

        private int? _pt_pnd_id;

        public int? pt_pnd_id
        {
            get { return _pt_pnd_id; }
            set
            {
                if (value != _pt_pnd_id)
                {
                    _pt_pnd_id = value;
                    NotifyPropertyChanged("pt_pnd_id");
                }
            }
        }
        private Banca _bancaAppoggio;

        public virtual Banca bancaAppoggio
        {
            get { return _bancaAppoggio; }
            set
            {
                // Navigation entities compare by reference, so assigning a distinct object that
                // holds the same data still replaces the field and notifies.
                if (value != _bancaAppoggio)
                {
                    _bancaAppoggio = value;
                    NotifyPropertyChanged("bancaAppoggio");
                }
            }
        }

        private BancaCarrozzeria _bancaCarrozzeria;

        public virtual BancaCarrozzeria bancaCarrozzeria
        {
            get { return _bancaCarrozzeria; }
            set
            {
                if (value != _bancaCarrozzeria)
                {
                    _bancaCarrozzeria = value;
                    NotifyPropertyChanged("bancaCarrozzeria");
                }
            }
        }

        private Conto _conto;

        public virtual Conto conto
        {
            get { return _conto; }
            set
            {
                if (value != _conto)
                {
                    _conto = value;
                    NotifyPropertyChanged("conto");
                }
            }
        }

        private Documento _documento;

        public virtual Documento documento
        {
            get { return _documento; }
            set
            {
                if (value != _documento)
                {
                    _documento = value;
                    NotifyPropertyChanged("documento");
                }
            }
        }

        private PrimaNota _primaNota;

        public virtual PrimaNota primaNota
        {
            get { return _primaNota; }
            set
            {
                if (value != _primaNota)
                {
                    _primaNota = value;
                    NotifyPropertyChanged("primaNota");
                }
            }
        }

        private TipoPagamento _tipoPagamento;

        public virtual TipoPagamento tipoPagamento
        {
            get { return _tipoPagamento; }
            set
            {
                if (value != _tipoPagamento)
                {
                    _tipoPagamento = value;
                    NotifyPropertyChanged("tipoPagamento");
                }
            }
        }

        private System.Collections.ObjectModel.ObservableCollection<Partita> _partiteSaldo;

        /// <summary>
        /// Replacing the whole collection notifies partiteSaldo. Adding or removing items raises
        /// only the collection's own CollectionChanged event and nothing on this class.
        /// </summary>
        public virtual System.Collections.ObjectModel.ObservableCollection<Partita> partiteSaldo
        {
            get { return _partiteSaldo; }
            set
            {
                if (value != _partiteSaldo)
                {
                    _partiteSaldo = value;
                    NotifyPropertyChanged("partiteSaldo");
                }
            }
        }

        private Partita _partitaSaldata;

        public virtual Partita partitaSaldata
        {
            get { return _partitaSaldata; }
            set
            {
                if (value != _partitaSaldata)
                {
                    _partitaSaldata = value;
                    NotifyPropertyChanged("partitaSaldata");
                }
            }
        }

        private PrimaNotaDettaglio _primaNotaDettaglio;

        public virtual PrimaNotaDettaglio primaNotaDettaglio
        {
            get { return _primaNotaDettaglio; }
            set
            {
                if (value != _primaNotaDettaglio)
                {
                    _primaNotaDettaglio = value;
                    NotifyPropertyChanged("primaNotaDettaglio");
                }
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// The method is protected so PartitaChiusura can notify its own properties through it.
        /// When there are no subscribers the call does nothing.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// importo normalizzato secondo il segno col quale è stata aperta la partita
        /// </summary>
        public decimal? importo2
        {
            get
            {
                // The multiplier is -1 only for "S". It is 1 for "C", for null and for any other
                // value. A null importo gives null. Example: importo 150 with "S" gives -150, and
                // with "C" it gives 150.
                var moltiplicatore = (flagCreaSalda == "C") ? 1 : ((flagCreaSalda == "S") ? -1 : 1);
                return importo * moltiplicatore;
            }
        }


        public decimal dare
        {
            get
            {
                // Returns importo when segno matches the Dare string and 0 otherwise. A null
                // importo counts as 0, so this property is never null. avere does the same for the
                // Avere string.
                return (segno == SegnoPartitaEnum.Dare.charEnumToString())
                    ? (importo ?? 0m)
                    : 0m;
            }
        }

        public decimal avere
        {
            get
            {
                return (segno == SegnoPartitaEnum.Avere.charEnumToString())
                    ? (importo ?? 0m)
                    : 0m;
            }
        }

        public decimal importoBilancio
        {
            get
            {
                // Dare gives +importo, Avere gives -importo, and any other segno, including null,
                // gives 0.
                decimal retVal = 0;
                if (segno == SegnoPartitaEnum.Dare.charEnumToString())
                {
                    retVal = importo ?? 0;
                }
                else if (segno == SegnoPartitaEnum.Avere.charEnumToString())
                {
                    retVal = (importo ?? 0) * -1;
                }
                // The sign is then reversed for "F" accounts. Example: Avere with importo 200
                // gives -200, and on an "F" account that becomes 200.
                if (pt_tipo_conto == "F")
                    retVal *= -1;
                return retVal;
            }
        }

        /// <summary>
        /// imposta il numero di partita nel formato anno/numero
        /// </summary>
        /// <param name="documentoData">data documento</param>
        /// <param name="documentoNumero">numero documento quale generatore del numero di partita</param>
        /// <returns></returns>
        public static string NumeroPartita(DateTime documentoData, int documentoNumero)
        {
            // The result is the year, a slash, and the number zero-padded to ten digits. Example:
            // 42 becomes "Y/0000000042" for a document in year Y. A negative number keeps its
            // minus sign in front of the padding.
            return $"{documentoData.Year}/{documentoNumero.ToString("0000000000")}";
        }

        public static string NumeroPartita(DateTime documentoData, decimal documentoNumero)
        {
            // Same layout as the int overload, but padded to twenty digits. The all-zero custom
            // format has no decimal part, so fractions are rounded away: 12.6 prints as
            // "00000000000000000013".
            return $"{documentoData.Year}/{documentoNumero.ToString("00000000000000000000")}";
        }

        public static string NumeroPartita(DateTime documentoData, string documentoNumero)
        {
            // Int32.TryParse allows surrounding whitespace and a leading sign. Values that parse
            // go through the ten-digit overload. Text that does not parse, including digit strings
            // beyond Int32 range, is appended unchanged.
            if (Int32.TryParse(documentoNumero, out Int32 docnum))
            {
                return NumeroPartita(documentoData, docnum);
            }
            else
            {
                return $"{documentoData.Year}/{documentoNumero}";
            }
        }

        /// <summary>
        /// imposta il numero di partita nel formato anno/numero documento
        /// </summary>
        /// <param name="documentoData">data documento</param>
        /// <param name="documentoNumero">numero documento</param>
        /// <returns></returns>
        public static string NumeroPartita2(DateTime documentoData, string documentoNumero)
        {
            // The pattern accepts only digits with optional surrounding whitespace, so signs,
            // decimal points and separators go to the text branch. Decimal.TryParse still fails
            // for digit strings too long for decimal. A null documentoNumero makes IsMatch throw
            // ArgumentNullException.
            System.Text.RegularExpressions.Regex isNumeric = new System.Text.RegularExpressions.Regex("^\\s*\\d+\\s*$");
            decimal numeroDecimale;
            if (isNumeric.IsMatch(documentoNumero) && Decimal.TryParse(documentoNumero, out numeroDecimale))
            {
                // Numeric input is padded to twenty digits: " 42 " becomes
                // "Y/00000000000000000042".
                return NumeroPartita(documentoData, numeroDecimale);
            }
            else
            {
                // Non-numeric text is left-padded with spaces to twenty characters, which gives it
                // the same width as the numeric form. Example: "A12" gets 17 leading spaces. Text
                // of twenty or more characters is kept as it is.
                if (documentoNumero.Length < 20)
                    documentoNumero = documentoNumero.Insert(0, new string(' ', 20 - documentoNumero.Length));
                return $"{documentoData.Year}/{documentoNumero}";
            }
        }

        /// <summary>
        /// ritorna il primo giorno del mese della data scadenza (se disponibile)
        /// </summary>
        public DateTime? meseScadenza
        {
            get
            {
                if (dataScadenza == null)
                    return null;
                // Example: a due date on the 17th at 15:30 gives the 1st of the same month at
                // midnight, with DateTimeKind Unspecified.
                return new DateTime(dataScadenza.Value.Year, dataScadenza.Value.Month, 1);
            }
        }

        /// <summary>
        /// crea la lista delle partite di un conto in relazione alle proprietà del conto e alle condizioni del pagamento
        /// </summary>
        /// <param name="conto">Conto da cui creare le partite</param>
        /// <param name="documentoTipo">tipo di documento fiscale</param>
        /// <param name="documentoNumero">numero documento</param>
        /// <param name="documentoSerie">serie documento</param>
        /// <param name="documentoData">data documento</param>
        /// <param name="imponibile">imponibile documento</param>
        /// <param name="imposta">imposta documento</param>
        /// <param name="pagamento">pagamento definito per il conto</param>
        /// <param name="segnoPartita">segno della partita</param>
        /// <returns>lista delle partite</returns>
        static public List<Partita> creaPartite(Conto conto, Int32 documentoTipo, string documentoNumero, string documentoSerie, DateTime documentoData, decimal imponibile, decimal imposta, decimal documentoTotale, Pagamento pagamento, SegnoPartitaEnum segnoPartita)
        {
            // When there is no payment the result is an empty list, not null.
            List<Partita> lista = new List<Partita>();
            if (pagamento == null)
                return lista;
            // The instalment amounts and due dates come only from imponibile, imposta, the
            // document date and the payment's rate. documentoTotale is only stored on each entry.
            List<Rata> righe = Rata.CalcolaRate(imponibile, imposta, documentoData, pagamento.rate);

            foreach (var riga in righe)
            {
                // Each instalment becomes one entry. All entries share the numero built from the
                // document, but each has its own due date, amount and payment type. conto and
                // riga.tipoPagamento are dereferenced for every instalment. flagCreaSalda "C"
                // leaves importo2 equal to importo.
                var partita = new Partita()
                {
                    numero = Partita.NumeroPartita2(documentoData, documentoNumero),
                    dataScadenza = riga.data,
                    pt_cnt_id = conto.Id,
                    conto = conto,
                    pt_tipo_conto = conto.Tipo.TipoContoString(),
                    nomeConto = conto.Descrizione,
                    segno = ((char)segnoPartita).ToString(),
                    importo = riga.importo,
                    flagCreaSalda = "C",
                    totaleAbbuono = 0,
                    tipoDocumentoFiscale = (short)documentoTipo,
                    numeroDocumento = documentoNumero,
                    serieDocumento = documentoSerie,
                    dataDocumento = documentoData,
                    totaleDocumento = documentoTotale,
                    tpag_id = riga.tipoPagamento.id,
                    tipoPagamento = riga.tipoPagamento
                };
                lista.Add(partita);
            }
            return lista;
        }

        static public Partita creaPartitaSaldo(string numeroPartita, DateTime scadenza, Conto conto, string documentoNumero, string documentoSerie, DateTime documentoData, decimal documentoTotale, TipoPagamento tipoPagamento, SegnoPartitaEnum segnoPartita, decimal importoDaSaldare)
        {
            // A null, empty or whitespace numeroPartita falls back to the number built from the
            // document date and number; otherwise the given number is kept. flagCreaSalda "S"
            // makes importo2 the negative of importoDaSaldare. tipoDocumentoFiscale is left null,
            // and conto and tipoPagamento are dereferenced, so neither may be null.
            return new Partita()
            {
                numero = string.IsNullOrWhiteSpace(numeroPartita) ? Partita.NumeroPartita2(documentoData, documentoNumero) : numeroPartita,
                dataScadenza = scadenza,
                pt_cnt_id = conto.Id,
                conto = conto,
                pt_tipo_conto = conto.Tipo.TipoContoString(),
                nomeConto = conto.Descrizione,
                segno = ((char)segnoPartita).ToString(),
                importo = importoDaSaldare,
                flagCreaSalda = "S",
                totaleAbbuono = 0,
                numeroDocumento = documentoNumero,
                serieDocumento = documentoSerie,
                dataDocumento = documentoData,
                totaleDocumento = documentoTotale,
                tpag_id = tipoPagamento.id,
                tipoPagamento = tipoPagamento
            };
        }

        /// <summary>
        /// Copia di una partita
        /// </summary>
        /// <param name="partita"></param>
        public void assign(Partita partita)
        {
            // Each field is copied through its setter, so every value that differs raises its own
            // notification on this instance. Fields not listed here, such as pt_row_ver, the other
            // foreign keys, the remaining navigation properties and partiteSaldo, keep their
            // current values. A null partita throws at the first read.
            id = partita.id;
            numero = partita.numero;
            dataScadenza = partita.dataScadenza;
            pt_cnt_id = partita.pt_cnt_id;
            conto = partita.conto;
            pt_tipo_conto = partita.pt_tipo_conto;
            pt_conto = partita.pt_conto;
            nomeConto = partita.nomeConto;
            segno = partita.segno;
            importo = partita.importo;
            flagCreaSalda = partita.flagCreaSalda;
            totaleAbbuono = partita.totaleAbbuono;
            tipoDocumentoFiscale = partita.tipoDocumentoFiscale;
            numeroDocumento = partita.numeroDocumento;
            serieDocumento = partita.serieDocumento;
            dataDocumento = partita.dataDocumento;
            totaleDocumento = partita.totaleDocumento;
            tpag_id = partita.tpag_id;
            tipoPagamento = partita.tipoPagamento;
        }

        /// <summary>
        /// crea una copia profonda (non shallow) dell'oggetto. Non copia le proprietà esterne
        /// </summary>
        public Partita DeepCopy()
        {
            // MemberwiseClone copies every field, including the PropertyChanged handler list, which
            // is dropped so that views bound to the original are not told of the copy's changes.
            // Navigation properties, partiteSaldo and pt_row_ver stay shared with the original.
            Partita partita = (Partita)this.MemberwiseClone();
            // Clearing the event on the clone has no effect on the original, whose subscribers
            // stay attached.
            partita.PropertyChanged = null;

            if (this.numero != null)
                partita.numero = string.Copy(this.numero);
            if (this.pt_tipo_conto != null)
                partita.pt_tipo_conto = string.Copy(this.pt_tipo_conto);
            if (this.nomeConto != null)
                partita.nomeConto = string.Copy(this.nomeConto);
            if (this.segno != null)
                partita.segno = string.Copy(this.segno);
            if (this.flagCreaSalda != null)
                partita.flagCreaSalda = string.Copy(this.flagCreaSalda);
            if (this.serieDocumento != null)
                partita.serieDocumento = string.Copy(this.serieDocumento);

            // Value-type fields are independent copies, so changing importo or dataScadenza on the
            // clone leaves the original unchanged.
            return partita;
        }

        /// <summary>
        /// crea una lista di copie profonde delle partite fornite
        /// </summary>
        /// <param name="partite">lista da duplicare</param>
        /// <returns>una lista di copie singole delle partite fornite</returns>
        public static List<Partita> copyPartite(IEnumerable<Partita> partite)
        {
            // The result keeps the input order, with one clone per item. An empty input gives an
            // empty list, and a null item throws when DeepCopy is called on it.
            List<Partita> list = new List<Partita>();
            foreach (var item in partite)
            {
                list.Add(item.DeepCopy());
            }
            return list;
        }

    }
}
