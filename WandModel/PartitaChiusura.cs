/*
 * Extends Partita with an amount being settled (saldato) and a flag (salda). It turns a set of
 * such items into new plain Partita entries whose importo is the settled amount. The two
 * creaPartiteSaldo overloads differ only in where the payment type comes from.
 */
using System.Collections.Generic;
using System.Linq;

namespace WandModel
{
    public class PartitaChiusura: Partita
    {
        /// <summary>
        /// The setter uses the same differs-then-notify pattern as the base class, through the
        /// protected NotifyPropertyChanged.
        /// </summary>
        private decimal _saldato;

        public decimal saldato
        {
            get { return _saldato; }
            set
            {
                if (_saldato != value)
                {
                    _saldato = value;
                    NotifyPropertyChanged("saldato");
                }
            }
        }
        /// <summary>
        /// salda is an auto-property, so changing it raises no PropertyChanged.
        /// </summary>
        public bool salda { get; set; }

        public PartitaChiusura()
        {
        }

        /// <summary>
        /// Maps every item, whatever its salda value, to a new item whose importo is saldato.
        /// tpag_id and the tipoPagamento navigation come from tipoPagamento, which must not be
        /// null. id, totaleAbbuono and the other navigation properties are left unset.
        /// flagCreaSalda is copied from the source, not forced to "S".
        /// </summary>
        static public List<Partita> creaPartiteSaldo(IEnumerable<PartitaChiusura> partite, TipoPagamento tipoPagamento)
        {
            // ToList materialises the projection at once, so tipoPagamento is read for each item
            // right away. An empty input gives an empty list without reading it.
            return partite.Select(x => new Partita
            {
                numero = x.numero,
                dataScadenza = x.dataScadenza,
                pt_cnt_id = x.pt_cnt_id,
                pt_tipo_conto = x.pt_tipo_conto,
                pt_conto = x.pt_conto,
                nomeConto = x.nomeConto,
                segno = x.segno,
                importo = x.saldato,
                flagCreaSalda = x.flagCreaSalda,
                tipoDocumentoFiscale = x.tipoDocumentoFiscale,
                numeroDocumento = x.numeroDocumento,
                serieDocumento = x.serieDocumento,
                dataDocumento = x.dataDocumento,
                totaleDocumento = x.totaleDocumento,
                tpag_id = tipoPagamento.id,
                tipoPagamento = tipoPagamento
            }).ToList();
        }

        /// <summary>
        /// Each result keeps its source's own tpag_id and gets no tipoPagamento navigation. importo
        /// is still saldato, and flagCreaSalda and segno are copied unchanged.
        /// </summary>
        static public List<Partita> creaPartiteSaldo(IEnumerable<PartitaChiusura> partite)
        {
            return partite.Select(x => new Partita
            {
                numero = x.numero,
                dataScadenza = x.dataScadenza,
                pt_cnt_id = x.pt_cnt_id,
                pt_tipo_conto = x.pt_tipo_conto,
                pt_conto = x.pt_conto,
                nomeConto = x.nomeConto,
                segno = x.segno,
                importo = x.saldato,
                flagCreaSalda = x.flagCreaSalda,
                tipoDocumentoFiscale = x.tipoDocumentoFiscale,
                numeroDocumento = x.numeroDocumento,
                serieDocumento = x.serieDocumento,
                dataDocumento = x.dataDocumento,
                totaleDocumento = x.totaleDocumento,
                tpag_id = x.tpag_id
            }).ToList();
        }
    }
}
