using System;
using System.Collections.Generic;
using System.Linq;
using WandModel;

namespace EFT
{
    /// <summary>
    /// Instalment of a document computed from its payment terms (RataPagamento): due date, amount
    /// and payment type.
    /// </summary>
    public class Rata
    {
        public DateTime? data { get; set; }

        public decimal? importo { get; set; }

        public TipoPagamento tipoPagamento { get; set; }

        /// <summary>
        /// Splits imponibile + imposta over the instalments of the payment terms, in their numero
        /// order: each gets its percentuale of the total, rounded to cents, and is due giorni days
        /// after documentoData. The last instalment takes the rounding remainder, so the amounts
        /// add up exactly to the total. No instalments give an empty list.
        /// </summary>
        public static List<Rata> CalcolaRate(decimal imponibile, decimal imposta, DateTime documentoData, IEnumerable<RataPagamento> rate)
        {
            List<Rata> lista = new List<Rata>();
            decimal totale = imponibile + imposta;
            decimal ripartito = 0;
            List<RataPagamento> righe = rate.OrderBy(x => x.numero).ToList();
            for (int i = 0; i < righe.Count; i++)
            {
                decimal importo = i == righe.Count - 1 ? totale - ripartito : Math.Round(totale * righe[i].percentuale / 100, 2, MidpointRounding.AwayFromZero);
                ripartito += importo;
                lista.Add(new Rata()
                {
                    data = documentoData.AddDays(righe[i].giorni),
                    importo = importo,
                    tipoPagamento = righe[i].tipoPagamento
                });
            }
            return lista;
        }
    }
}
