/*
 * Translates between the account-type enums (conto, intestatario, registro IVA, causale
 * references, table kinds) and fetches configured defaults from WandEfEntities. EnumExtensions
 * turns enum values into one-character strings. Utils maps enums through if-chains whose unmatched
 * values fall to a default or an exception. The lookups load matching rows with ToList and take
 * the first, returning null when none match. The default getters read the first
 * ParametriContabilita row and throw when it is missing or the needed field is unset;
 * getCausaleIncassoPagamento picks the collection or payment causale from a conto's type.
 */
using System.Linq;

namespace WandModel
{
    /// <summary>
    /// Each overload casts the enum's underlying value to a UTF-16 char, so a member whose value is
    /// 67 yields "C".
    /// </summary>
    public static class EnumExtensions
    {
        public static string charEnumToString(this TipiContoStringEnum value)
        {
            return (((char)value).ToString());
        }

        public static string charEnumToString(this TypeCountTableEnum value)
        {
            return (((char)value).ToString());
        }

        public static string charEnumToString(this SegnoPartitaEnum value)
        {
            return (((char)value).ToString());
        }

        public static string charEnumToString(this PartiteFlagEnum value)
        {
            return (((char)value).ToString());
        }

        public static string charEnumToString(this IntestatariEnum value)
        {
            return (((char)value).ToString());
        }

        public static string charEnumToString(this StatoPartiteEnum value)
        {
            return (((char)value).ToString());
        }

        public static string charEnumToString(this TipoPartiteEnum value)
        {
            return (((char)value).ToString());
        }
        public static string charEnumToString(this TipiRegistriIvaEnum value)
        {
            return (((char)value).ToString());
        }

        public static string charEnumToString(this GestionePartiteEnum value)
        {
            return (((char)value).ToString());
        }

    }
    public class Utils
    {
        /// <summary>
        /// Clienti and Fornitori map to their namesakes. Nessuno, Nessuno2 and any other reference
        /// type all yield Nessuno, since the variable starts at Nessuno and no branch throws.
        /// </summary>
        public static TipiContoEnum TipiRiferimentiEnumCausaleToTipiContoEnum(Causale.TipiRiferimentiEnum TipoRiferimentiEnum)
        {
            TipiContoEnum TipoConto = TipiContoEnum.Nessuno;
            if (TipoRiferimentiEnum == Causale.TipiRiferimentiEnum.Clienti)
            {
                TipoConto = TipiContoEnum.Clienti;
            }
            else if (TipoRiferimentiEnum == Causale.TipiRiferimentiEnum.Fornitori)
            {
                TipoConto = TipiContoEnum.Fornitori;
            }
            else if (TipoRiferimentiEnum == Causale.TipiRiferimentiEnum.Nessuno || TipoRiferimentiEnum == Causale.TipiRiferimentiEnum.Nessuno2)
            {

                TipoConto = TipiContoEnum.Nessuno;

            }
            return TipoConto;
        }

        /// <summary>
        /// Vendite and Corrispettivi registers both map to Clienti and Acquisti maps to Fornitori;
        /// any other register yields Nessuno.
        /// </summary>
        public static TipiContoEnum TipoRegistroIvaEnumToTipiContoEnum(TipiRegistriIvaEnum registro)
        {
            TipiContoEnum TipoConto = TipiContoEnum.Nessuno;
            if (registro == TipiRegistriIvaEnum.Vendite)
            {
                TipoConto = TipiContoEnum.Clienti;
            }
            else if (registro == TipiRegistriIvaEnum.Acquisti)
            {
                TipoConto = TipiContoEnum.Fornitori;
            }
            else if (registro == TipiRegistriIvaEnum.Corrispettivi)
            {
                TipoConto = TipiContoEnum.Clienti;
            }
            else
            {
                TipoConto = TipiContoEnum.Nessuno;
            }
            return TipoConto;
        }

        /// <summary>
        /// Gives the same one-character string as charEnumToString on the register value.
        /// </summary>
        public static string TipoRegistroIvaEnumToString(TipiRegistriIvaEnum registro)
        {
            return (((char)registro).ToString());
        }

        /// <summary>
        /// Only Acquisti yields Fornitori; Vendite, Corrispettivi and every other register yield
        /// Clienti. TipoRegistroIvaEnumToTipiContoEnum, by contrast, returns Nessuno for other
        /// registers.
        /// </summary>
        public static IntestatariEnum TipoRegistroToIntestatarioEnum(TipiRegistriIvaEnum registro)
        {
            IntestatariEnum intEnum;

            if (registro == TipiRegistriIvaEnum.Vendite) intEnum = IntestatariEnum.Clienti;
            else if (registro == TipiRegistriIvaEnum.Acquisti) intEnum = IntestatariEnum.Fornitori;
            else if (registro == TipiRegistriIvaEnum.Corrispettivi) intEnum = IntestatariEnum.Clienti;
            else intEnum = IntestatariEnum.Clienti;


            return intEnum;
        }

        /// <summary>
        /// Any holder other than Clienti or Fornitori becomes Generico, never Nessuno.
        /// </summary>
        public static TipiContoEnum IntestatarioEnumToTipoContoEnum(IntestatariEnum intestatario)
        {
            TipiContoEnum tipoConto;

            if (intestatario == IntestatariEnum.Clienti)  tipoConto = TipiContoEnum.Clienti;
            else if (intestatario == IntestatariEnum.Fornitori) tipoConto = TipiContoEnum.Fornitori;
            else tipoConto = TipiContoEnum.Generico;

            return tipoConto;
        }

        /// <summary>
        /// Only Generico, Clienti, Fornitori, Iva and Banche have a string form. Any other value,
        /// such as Nessuno from the register or causale mappings above, throws System.Exception.
        /// </summary>
        public static TipiContoStringEnum TipiContoEnumToTipiContoStringEnum(TipiContoEnum tipoContoEnum)
        {
            TipiContoStringEnum tipoConto;

            if (tipoContoEnum == TipiContoEnum.Generico) tipoConto = TipiContoStringEnum.Generico;
            else if (tipoContoEnum == TipiContoEnum.Clienti) tipoConto = TipiContoStringEnum.Clienti;
            else if (tipoContoEnum == TipiContoEnum.Fornitori) tipoConto = TipiContoStringEnum.Fornitori;
            else if (tipoContoEnum == TipiContoEnum.Iva) tipoConto = TipiContoStringEnum.Iva;
            else if (tipoContoEnum == TipiContoEnum.Banche) tipoConto = TipiContoStringEnum.Banche;
            else throw new System.Exception("Tipo conto non previsto o sconosciuto.");

            return tipoConto;
        }

        /// <summary>
        /// Clienti and Fornitori keep their names; every other holder maps to the Conto table kind.
        /// </summary>
        public static TypeCountTableEnum IntestatariEnumToTypeCountTableEnum(IntestatariEnum intestatario)
        {
            TypeCountTableEnum type;

            if (intestatario == IntestatariEnum.Clienti)  type = TypeCountTableEnum.Clienti;
            else if (intestatario == IntestatariEnum.Fornitori)  type = TypeCountTableEnum.Fornitori;
            else type = TypeCountTableEnum.Conto;

            return type;
        }

        /// <summary>
        /// Conto maps to Nessuno here, while TypeCountTableEnumToTypeCountTableEnum sends Nessuno
        /// back to Conto. So a Generico conto passes through Conto and comes back as Nessuno.
        /// </summary>
        public static TipiContoEnum TypeCountTableEnumToTipiContoEnum(TypeCountTableEnum typeCount)
        {
            if (typeCount == TypeCountTableEnum.Clienti) return TipiContoEnum.Clienti;
            if (typeCount == TypeCountTableEnum.Fornitori) return TipiContoEnum.Fornitori;
            return TipiContoEnum.Nessuno;
        }

        /// <summary>
        /// Takes a TipiContoEnum. Clienti and Fornitori map to their table kinds, and every other
        /// value, including Generico, Iva and Banche, maps to Conto.
        /// </summary>
        public static TypeCountTableEnum TypeCountTableEnumToTypeCountTableEnum(TipiContoEnum tipoConto)
        {
            if (tipoConto == TipiContoEnum.Clienti) return TypeCountTableEnum.Clienti;
            if (tipoConto == TipiContoEnum.Fornitori) return TypeCountTableEnum.Fornitori;
            return TypeCountTableEnum.Conto;
        }

        /// <summary>
        /// Compares a raw integer with the numeric values of the Clienti and Fornitori members and
        /// returns the matching one-character partite code. Any other integer, including ones
        /// outside the enum, yields the Generico code.
        /// </summary>
        public static string TipiContoToTipiContoPartite(int tipoConto)
        {
            if (tipoConto == (int)TipiContoEnum.Clienti) return TipiContoStringEnum.Clienti.charEnumToString();
            if (tipoConto == (int)TipiContoEnum.Fornitori) return TipiContoStringEnum.Fornitori.charEnumToString();

            return TipiContoStringEnum.Generico.charEnumToString();
        }

        /// <summary>
        /// Ritorna il tipo conto
        /// </summary>
        /// <param name="idTipoContoClienteFornitore"> id di Conti</param>
        /// <returns>1 se Generico, 2 se Clienti, 3 se Fornitori</returns>
        public static int? getIdTipoConto(WandEfEntities entities, int idTipoContoClienteFornitore)
        {
            // Runs the query and loads every matching row before taking the first. With no
            // ordering, the pick among several matches is whatever order the store returns. Null
            // comes back when no conto has the id.
            var lista = (from conto in entities.Conti
                        where conto.Id == idTipoContoClienteFornitore
                        select conto).ToList();

            if (lista.Count == 0) return null;
            return lista.First().IdTipoConto;
        }

        /// <summary>
        /// Ritorna la causale
        /// </summary>
        /// <param name="cauCod">id di causale</param>
        public static Causale getCausale(WandEfEntities entities, int cauCod)
        {
            // Returns null when no causale has that CauCod, otherwise the first loaded match.
            var causali = (from cau in entities.Causali
                          where cau.CauCod == cauCod
                          select cau).ToList();

            if (causali.Count == 0) return null;
            return causali.First();
        }

        /// <summary>
        /// Ritorna la causale di incasso/pagamento a seconda che il parametro sia un cliente o un fornitore
        /// </summary>
        /// <param name="idContoClienteFornitore">codice di un cliente o un fornitore</param>
        public static Causale getCausaleIncassoPagamento(WandEfEntities entities, int idContoClienteFornitore, int? idTipoContoClienteFornitore)
        {
            // A known type skips the database lookup, and idContoClienteFornitore is then not
            // used. Only a null type reads the conto's type from Conti.
            if (idTipoContoClienteFornitore == null) return getCausaleIncassoPagamentoConto(entities,idContoClienteFornitore);
            return getCausaleIncassoPagamento(entities,idTipoContoClienteFornitore.Value);
        }

        /// <summary>
        /// Ritorna la causale di incasso/pagamento a seconda che il parametro sia un cliente o un fornitore
        /// </summary>
        public static Causale getCausaleIncassoPagamentoConto(WandEfEntities entities,  int idContoClienteFornitore)
        {
            // A null here means no usable type was found for the id, which throws. Otherwise the
            // overload below rejects any type other than customer or supplier.
            int? value = getIdTipoConto(entities, idContoClienteFornitore);
            if (value == null) throw new System.Exception("Impossibile determinare il tipo di conto");

            return getCausaleIncassoPagamento(entities, value.Value);
        }

        /// <summary>
        /// Ritorna la causale di incasso/pagamento a seconda che il parametro sia un cliente o un fornitore
        /// </summary>
        /// <param name="idTipoContoClienteFornitore">2 se cliente, 3 se fornitore</param>
        public static Causale getCausaleIncassoPagamento(WandEfEntities entities, int idTipoContoClienteFornitore)
        {
            // The guard checks the enum members, while the switch below matches the literals 2 and
            // 3. A value reaching the default branch throws the same message.
            if (idTipoContoClienteFornitore != (int)TipiContoEnum.Clienti && idTipoContoClienteFornitore != (int)TipiContoEnum.Fornitori)
                throw new System.Exception("Tipo conto non previsto (Valori ammessi: clienti/fornitori)");

            Causale result;
            switch (idTipoContoClienteFornitore)
            {
                case 2:
                    // Customers get the default collection causale and suppliers the default
                    // payment causale. Either may return null if the configured code has no
                    // matching Causale row.
                    result =  getDefaultCausaleIncasso(entities);
                    break;
                case 3:
                    result =  getDefaultCausalePagamento(entities);
                    break;
                default:
                    throw new System.Exception("Tipo conto non previsto (Valori ammessi: clienti/fornitori)");
            }

            return result;
        }

        /// <summary>
        /// Ritorna la Causale di Incasso di default (Configurata da interfaccia)
        /// </summary>
        public static Causale getDefaultCausaleIncasso(WandEfEntities entities)
        {
            // Loads all accounting-parameter rows and uses the first, treating the set as a single
            // configuration record. An empty set or an unset incasso code throws, but a configured
            // code that matches no Causale returns null through getCausale.
            System.Collections.Generic.List<ParametriContabilita> param = entities.ParametriContabilitaSet.ToList();
            if (param.Count == 0) throw new System.Exception("Parametri contabilità non trovati");
           
            ParametriContabilita parametri = param.First();
            if (!parametri.parcont_cau_cod_incasso_fattura_cliente.HasValue)
                throw new System.Exception("Causale incasso fattura cliente non specificato nei parametri contabilità");
            
            return getCausale(entities, parametri.parcont_cau_cod_incasso_fattura_cliente.Value);
        }

        /// <summary>
        /// Ritorna la Causale di Pagamento di default (Configurata da interfaccia)
        /// </summary>
        public static Causale getDefaultCausalePagamento(WandEfEntities entities)
        {
            // Mirrors getDefaultCausaleIncasso, using the supplier-payment field of the same first
            // parameter row.
            System.Collections.Generic.List<ParametriContabilita> param = entities.ParametriContabilitaSet.ToList();
            if (param.Count == 0) throw new System.Exception("Parametri contabilità non trovati");

            ParametriContabilita parametri = param.First();
            if (!parametri.parcont_cau_cod_pagamento_fattura_fornitore.HasValue)
                throw new System.Exception("Causale pagamento fattura fornitore non specificato nei parametri contabilità");

            return getCausale(entities, parametri.parcont_cau_cod_pagamento_fattura_fornitore.Value);
        }

        /// <summary>
        /// Ritorna il conto
        /// </summary>
        /// <param name="id"> id di Conti</param>
        public static Conto getConto(WandEfEntities entities, int id)
        {
            // Returns null when no conto has the id, otherwise the first loaded match.
            var lista = (from conto in entities.Conti
                         where conto.Id == id
                         select conto).ToList();

            if (lista.Count == 0) return null;
            return lista.First();
        }

        /// <summary>
        /// Reads the abbuoni attivi account id from the first parameter row. It throws if the set
        /// is empty or the id is unset, and returns null if no conto has that id.
        /// </summary>
        public static Conto getDefaultContoAbbuoniAttivi(WandEfEntities entities)
        {
            System.Collections.Generic.List<ParametriContabilita> param = entities.ParametriContabilitaSet.ToList();
            if (param.Count == 0) throw new System.Exception("Parametri contabilità non trovati");

            ParametriContabilita parametri = param.First();
            if (!parametri.parcont_cnt_id_abbuoni_attivi.HasValue)
                throw new System.Exception("Conto abbuoni attivi non specificato nei parametri contabilità");

            return getConto(entities, parametri.parcont_cnt_id_abbuoni_attivi.Value);
        }

        /// <summary>
        /// Works like getDefaultContoAbbuoniAttivi, but for the abbuoni passivi field.
        /// </summary>
        public static Conto getDefaultContoAbbuoniPassivi(WandEfEntities entities)
        {
            System.Collections.Generic.List<ParametriContabilita> param = entities.ParametriContabilitaSet.ToList();
            if (param.Count == 0) throw new System.Exception("Parametri contabilità non trovati");

            ParametriContabilita parametri = param.First();
            if (!parametri.parcont_cnt_id_abbuoni_passivi.HasValue)
                throw new System.Exception("Conto abbuoni passivi non specificato nei parametri contabilità");

            return getConto(entities, parametri.parcont_cnt_id_abbuoni_passivi.Value);
        }

    }
}
