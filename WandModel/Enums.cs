/*
 * Holds the enumerations and interfaces shared by the WandModel entities. Many enums store
 * single-letter codes as character values (67 for C, 70 for F, as the inline comments show).
 * Several enums reuse the same numbers for the same meaning, such as Clienti at 67 and Fornitori
 * at 70, so a cast from one enum to another keeps that meaning. Description attributes hold
 * display text that can be read through reflection.
 */
using System.ComponentModel;
using DRAROTEC.Data;
using DRAROTEC.Data.Utilities;

namespace WandModel
{
    // ENUMS (BEGIN)
    #region ENUMS
    //enum types

    public enum IntestatariEnum
    {
        [Description("Clienti")]
        Clienti = 67, //C
        [Description("Fornitori")]
        Fornitori = 70 //F
    };

    /// <summary>
    /// NonGestite and NonGestite2 are separate values, so a comparison against one does not match
    /// the other. PartiteFlagEnum below has no Acconto member and nothing at 32.
    /// </summary>
    public enum GestionePartiteEnum
    {
        Crea = 67,
        Salda = 83,
        Acconto = 65,
        NonGestite = 78,
        NonGestite2 = 32,
    };

    public enum PartiteFlagEnum
    {
        [Description("Crea")]
        Crea = 67,
        [Description("Salda")]
        Salda = 83,
        [Description("Non Gestite")]
        NonGestite = 78
    };

    public enum SegnoPartitaEnum
    {
        Dare = 68,
        Avere = 65
    };

    /// <summary>
    /// Each member is a char literal, so its underlying int is that character's code; for example,
    /// Vendite is 86.
    /// </summary>
    public enum TipiRegistriIvaEnum
    {
        Vendite = 'V',
        Acquisti = 'A',
        Corrispettivi = 'C',
        NoIva = 'N'
    };

    /// <summary>
    /// These numeric account kinds run from 0 to 5. TipiContoStringEnum holds letter codes for the
    /// same kinds, minus Nessuno, and shares no values with this enum, so converting between them
    /// needs a mapping, not a cast.
    /// </summary>
    public enum TipiContoEnum
    {
        Nessuno = 0,
        Generico = 1,
        Clienti = 2,
        Fornitori = 3,
        Iva = 4,
        Banche = 5,
    }

    public enum TipiContoStringEnum
    {
        Generico = 71, //G       
        Clienti = 67, //C
        Fornitori = 70, //F
        Iva = 73, //I
        Banche = 66 //B       
    }

    /// <summary>
    /// Assicurato and Privato reuse the values 1 and 2, so Enum.ToString or Enum.GetName on those
    /// values may return either name. CLIENTE_E_CONTROPARTE is 3, which is 1 plus 2.
    /// </summary>
    public enum KindOfPersona
    {
        CLIENTE_O_ASS = 1,
        CONTROPARTE = 2,
        CLIENTE_E_CONTROPARTE = 3,
        Assicurato = 1,
        Privato = 2
    }

    public enum CategoriaTypes
    {
        Manodopera = 0,
        Materiali = 1,
        Ricambi = 2,
        VociComplementari = 3,
        SpeseBolli = 4,
        Arrotondamenti = 5,
        Anticipi = 6,
        SaldiAcconti = 7,
        Energia = 8
    }
    public enum TypeCountTableEnum
    {
        [Description("Clienti")]
        Clienti = 67,
        [Description("Fornitori")]
        Fornitori = 70,
        /// <summary>
        /// Conto has the description Generico and the value 71, the same as
        /// TipiContoStringEnum.Generico.
        /// </summary>
        [Description("Generico")]
        Conto = 71
    }
    /// <summary>
    /// sconosciuto (-1) lies outside the 0 to 13 states listed in the comment below.
    /// </summary>
    public enum StatoFatturaElettronica
    {
        // stato:
        // 0 =>iniziale,
        // 1 =>generata,
        // 2 =>caricato da validare,
        // 3 =>validata,
        // 4 =>firmata da confermare ,
        // 5 =>in carico a trasmitt,
        // 6 =>inviata,
        // 7 =>scartata,
        // 8 =>consegnata,
        // 9 =>mancata consegna,
        // 10=>non recapitabile,
        // 11 =>accetttata,
        // 12 =>rifiutata,
        // 13 =>decorsi termini

        sconosciuto = -1,
        iniziale = 0,
        generata = 1,
        caricato_da_validare = 2,
        validata = 3,
        firmata_da_confermare = 4,
        presa_in_carico_da_trasmittente = 5,
        inviata = 6,
        scartata = 7,
        consegnata = 8,
        mancata_consegna = 9,
        non_recapitabile = 10,
        accettata = 11,
        rifuitata = 12,
        decorsi_termini = 13,
    };
    public enum StatoPartiteEnum
    {
        /// <summary>
        /// tutte is 32, the same value as GestionePartiteEnum.NonGestite2.
        /// </summary>
        [Description("Tutte")]
        tutte = 32,
        [Description("Saldate")]
        saldate = 83,
        [Description("Non Saldate")]
        nonSaldate = 78,
        [Description("Parte Aperta")]
        parteAperta = 65
    };

    public enum TipoPartiteEnum
    {
        [Description("Tutte")]
        tutte = 32,
        [Description("Saldo")]
        saldo = 83,
        [Description("Creazione")]
        creazione = 67,
        [Description("Acconto")]
        acconto = 65
    };

    public enum SezioniBilancioEnum
    {
        Attivita = 1,
        Passivita = 2,
        Ordine = 3,
        Costo = 4,
        Ricavo = 5,
        Transitorio = 6
    };

    #endregion ENUMS
    // ENUMS (END)


    #region INTERFACES

    public interface IClient
    {
        bool PersonaFisica { get; set; }
        string Nome { get; set; }
        string NomeF { get; set; }
        string NomeL { get; set; }
        string IdIsoNazione { get; set; }
        string PartitaIva { get; set; }
        string CodiceFiscale { get; set; }
        string CodiceEori { get; set; }
        string Indirizzo { get; set; }
        string indirizzoNumero { get; set; }
        string Cap { get; set; }
        string Citta { get; set; }
        string Provincia { get; set; }
        string IdIsoNazioneSede { get; set; }
        string IvaEsigibilitaDifferita { get; set; }
        string destinatarioCodice { get; set; }
        string pec { get; set; }
        RappresentanteFiscale rappresentanteFiscale { get; set; }
        int? rf_id { get; set; }
    }

    public interface IContabilizzabile
    {
        Causale Causale { get; set; }
    }

    #endregion INTERFACES

}
