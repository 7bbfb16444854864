/*
 * Lists the ways a document can be sent, each as a numeric code paired with a display text, and
 * maps a code back to its text. LoadData builds a new three-item list from the static code and
 * description fields. getDescrizione compares its argument against those same code fields, so both
 * always agree on which text goes with which code. The class also holds three address strings
 * whose names tie them to code 1.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Collections;


namespace WandModel
{
    public class TipoInvioFE
    {
        /// <summary>
        /// The codes are 0, 1 and 2. These static fields are settable, so LoadData and
        /// getDescrizione use whatever values they hold when called.
        /// </summary>
        public static int tipoInvioNessunoCod = 0;
        public static int tipoInvioFullPackCod = 1;
        public static int tipoInvioDigitalHubCod = 2;

        public static string tipoInvioNessunokDescr = "Nessuno";
        public static string tipoInvioFullPackDescr = "Full Pack";
        public static string tipoInvioDigitalHubDescr = "Digital Hub";
        public int Cod { get; set; }
        public string Descr { get; set; }

        /// <summary>
        /// Returns a new list on every call, in code order 0, 1, 2, so a caller can change its copy
        /// without affecting anyone else's.
        /// </summary>
        public static IList<TipoInvioFE> LoadData()
        {
            return new List<TipoInvioFE>()
            {
                new TipoInvioFE(){ Cod = tipoInvioNessunoCod, Descr = tipoInvioNessunokDescr },
                new TipoInvioFE(){ Cod = tipoInvioFullPackCod, Descr = tipoInvioFullPackDescr },
                new TipoInvioFE(){ Cod = tipoInvioDigitalHubCod, Descr = tipoInvioDigitalHubDescr }
            };
        }
        
        /// <summary>
        /// Checks codes in the order 0, 1, 2. Any other value, for example 5 or -1, falls through
        /// to the fixed "Non previsto" text instead of throwing.
        /// </summary>
        public static string getDescrizione(int tipoInvio)
        {
            if (tipoInvio == tipoInvioNessunoCod)
            {
                return tipoInvioNessunokDescr;
            }
            if (tipoInvio == tipoInvioFullPackCod)
            {
                return tipoInvioFullPackDescr;
            }
            if (tipoInvio == tipoInvioDigitalHubCod)
            {
                return tipoInvioDigitalHubDescr;
            }

            return "Non previsto";
        }
        
        public static string tipoInvioFullPackAuthUrl = "https://auth.fatturazioneelettronica.aruba.it/";
        public static string tipoInvioFullPackOtherUrl = "https://ws.fatturazioneelettronica.aruba.it/";
        public static string tipoInvioFullPackAppWebUrl = "https://fatturazioneelettronica.aruba.it";
    }
}
