/*
 * Conto is an account record that raises PropertyChanged from each setter when the value changes,
 * links to a TipoConto and a Mastro, and holds observable collections of related records. Its
 * classification is worked out on each read: MastroRoot follows Mastro to its Root,
 * SezioneBilancio takes that root's section, and the Is… flags test that section or IdTipoConto.
 * The partitaIva, codiceFiscale, via, localita and provincia properties read from the first
 * Cliente or the first Fornitore, chosen by IdTipoConto, and fall back to an empty string. Create
 * builds an empty instance, and Init is a separate call that fills Codice and IdTipoConto.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
public class Conto : System.ComponentModel.INotifyPropertyChanged
{
    /// <summary>
    /// Every collection starts empty rather than null, so callers can add to them at once.
    /// getCliente and getFornitore still check for null because the collection setters accept null.
    /// </summary>
    public Conto() 
    {
        this.banche_carrozzeria = new System.Collections.ObjectModel.ObservableCollection<WandModel.BancaCarrozzeria>();
        this.clienti = new System.Collections.ObjectModel.ObservableCollection<WandModel.Cliente>();
        this.prima_nota_dettagli = new System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNotaDettaglio>();
        this.prima_nota_iva = new System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNotaIva>();
        this.prima_nota_iva1 = new System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNotaIva>();
        this.prima_nota_master = new System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNota>();
        this.fornitoris = new System.Collections.ObjectModel.ObservableCollection<WandModel.Fornitore>();
        this.fornitori = new System.Collections.ObjectModel.ObservableCollection<WandModel.Fornitore>();
        this.partite = new System.Collections.ObjectModel.ObservableCollection<WandModel.Partita>();
        this.categorie = new System.Collections.ObjectModel.ObservableCollection<WandModel.Categoria>();
        this.causalis = new System.Collections.ObjectModel.ObservableCollection<WandModel.Causale>();
    }

    #region Attributes

    private int _id;
    private string _codice;
    private string _descrizione;
    /// <summary>
    /// Both ids are nullable. When IdTipoConto is null, IsClienti and IsFornitori are both false,
    /// and the party fields below return the empty string.
    /// </summary>
    private Nullable<int> _idMastro;
    private Nullable<int> _idTipoConto;
    private Byte[] _rowVer;
    private bool _cnt_partite_gestite;
    private bool _cnt_risultato_esercizio;

    public int Id
    {
        get { return _id; }
        set
        {
            if (value != _id)
            {
                _id = value;
                NotifyPropertyChanged("Id");
            }
        }
    }

    public string Codice
    {
        get { return _codice; }
        set
        {
            // String != compares contents, so assigning an equal string raises nothing. Changing
            // null to an empty string does count as a change.
            if (value != _codice)
            {
                _codice = value;
                NotifyPropertyChanged("Codice");
            }
        }
    }

    public string Descrizione
    {
        get { return _descrizione; }
        set
        {
            if (value != _descrizione)
            {
                _descrizione = value;
                NotifyPropertyChanged("Descrizione");
            }
        }
    }

    public Nullable<int> IdMastro
    {
        get { return _idMastro; }
        set
        {
            // This is a lifted comparison on int?. Null over null is no change, while null over 5
            // or 5 over null raises "IdMastro".
            if (value != _idMastro)
            {
                _idMastro = value;
                NotifyPropertyChanged("IdMastro");
            }
        }
    }

    public Nullable<int> IdTipoConto
    {
        get { return _idTipoConto; }
        set
        {
            if (value != _idTipoConto)
            {
                _idTipoConto = value;
                NotifyPropertyChanged("IdTipoConto");
            }
        }
    }

    public Byte[] RowVer
    {
        get { return _rowVer; }
        set
        {
            // Arrays are compared by reference here. Assigning a new array with the same bytes
            // still raises "RowVer", but changing bytes inside the current array raises nothing.
            if (value != _rowVer)
            {
                _rowVer = value;
                NotifyPropertyChanged("RowVer");
            }
        }
    }

    public bool cnt_partite_gestite
    {
        get { return _cnt_partite_gestite; }
        set
        {
            if (value != _cnt_partite_gestite)
            {
                _cnt_partite_gestite = value;
                NotifyPropertyChanged("cnt_partite_gestite");
            }
        }
    }

    public bool cnt_risultato_esercizio
    {
        get { return _cnt_risultato_esercizio; }
        set
        {
            if (value != _cnt_risultato_esercizio)
            {
                _cnt_risultato_esercizio = value;
                NotifyPropertyChanged("cnt_risultato_esercizio");
            }
        }
    }

    /// <summary>
    /// Tipo is stored apart from IdTipoConto, and setting one leaves the other unchanged.
    /// IsClienti, IsFornitori and the party fields read only IdTipoConto.
    /// </summary>
    public virtual WandModel.TipoConto Tipo
    {
        get { return _Tipo; }
        set
        {
            if (value != _Tipo)
            {
                _Tipo = value;
                NotifyPropertyChanged("Tipo");
            }
        }
    }
    private WandModel.TipoConto _Tipo;

    /// <summary>
    /// Setting Mastro raises only "Mastro". MastroRoot, SezioneBilancio and the Is… flags are
    /// recomputed on read and raise no notification of their own.
    /// </summary>
    public virtual WandModel.Mastro Mastro
    {
        get { return _Mastro; }
        set
        {
            if (value != _Mastro)
            {
                _Mastro = value;
                NotifyPropertyChanged("Mastro");
            }
        }
    }
    private WandModel.Mastro _Mastro;

    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.BancaCarrozzeria> banche_carrozzeria
    {
        get { return _banche_carrozzeria; }
        set
        {
            // This setter only swaps the whole collection. Adding or removing items is reported by
            // the ObservableCollection itself, not through this class's PropertyChanged.
            if (value != _banche_carrozzeria)
            {
                _banche_carrozzeria = value;
                NotifyPropertyChanged("banche_carrozzeria");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.BancaCarrozzeria> _banche_carrozzeria;

    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.Cliente> clienti
    {
        get { return _clienti; }
        set
        {
            if (value != _clienti)
            {
                _clienti = value;
                NotifyPropertyChanged("clienti");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.Cliente> _clienti;

    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNotaDettaglio> prima_nota_dettagli
    {
        get { return _prima_nota_dettagli; }
        set
        {
            if (value != _prima_nota_dettagli)
            {
                _prima_nota_dettagli = value;
                NotifyPropertyChanged("prima_nota_dettagli");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNotaDettaglio> _prima_nota_dettagli;

    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNotaIva> prima_nota_iva
    {
        get { return _prima_nota_iva; }
        set
        {
            if (value != _prima_nota_iva)
            {
                _prima_nota_iva = value;
                NotifyPropertyChanged("prima_nota_iva");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNotaIva> _prima_nota_iva;

    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNotaIva> prima_nota_iva1
    {
        get { return _prima_nota_iva1; }
        set
        {
            if (value != _prima_nota_iva1)
            {
                _prima_nota_iva1 = value;
                NotifyPropertyChanged("prima_nota_iva1");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNotaIva> _prima_nota_iva1;

    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNota> prima_nota_master
    {
        get { return _prima_nota_master; }
        set
        {
            if (value != _prima_nota_master)
            {
                _prima_nota_master = value;
                NotifyPropertyChanged("prima_nota_master");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.PrimaNota> _prima_nota_master;

    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.Fornitore> fornitoris
    {
        get { return _fornitoris; }
        set
        {
            if (value != _fornitoris)
            {
                _fornitoris = value;
                NotifyPropertyChanged("fornitoris");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.Fornitore> _fornitoris;

    /// <summary>
    /// getFornitore reads this collection, not fornitoris, so only fornitori feeds the supplier
    /// branch of the party fields.
    /// </summary>
    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.Fornitore> fornitori
    {
        get { return _fornitori; }
        set
        {
            if (value != _fornitori)
            {
                _fornitori = value;
                NotifyPropertyChanged("fornitori");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.Fornitore> _fornitori;

    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.Partita> partite
    {
        get { return _partite; }
        set
        {
            if (value != _partite)
            {
                _partite = value;
                NotifyPropertyChanged("partite");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.Partita> _partite;

    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.Categoria> categorie
    {
        get { return _categorie; }
        set
        {
            if (value != _categorie)
            {
                _categorie = value;
                NotifyPropertyChanged("categorie");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.Categoria> _categorie;

    public virtual System.Collections.ObjectModel.ObservableCollection<WandModel.Causale> causalis
    {
        get { return _causalis; }
        set
        {
            if (value != _causalis)
            {
                _causalis = value;
                NotifyPropertyChanged("causalis");
            }
        }
    }
    private System.Collections.ObjectModel.ObservableCollection<WandModel.Causale> _causalis;

    public event PropertyChangedEventHandler PropertyChanged;
    /// <summary>
    /// PropertyChanged is raised only when at least one handler is attached. Each setter calls this
    /// after storing the field, so handlers read the new value. The name passed must match the
    /// property name exactly.
    /// </summary>
    protected void NotifyPropertyChanged(String propertyName = "")
    {
        if (PropertyChanged != null)
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
    }

    #endregion

    #region Factories

    /// <summary>
    /// The returned instance has empty collections and no Codice or IdTipoConto yet; Init supplies
    /// those two.
    /// </summary>
    public static WandModel.Conto Create()
    {
        return new Conto();
    }

    public void Init(bool bCliente = true)
    {
        string guid = Guid.NewGuid().ToString();
        // Guid.ToString() gives the 36-character hyphenated form, so this is Substring(26, 10). It
        // takes the last 10 hex digits of the final 12-digit group and never includes a hyphen.
        Codice = guid.Substring(guid.Length - 10, 10);
        // bCliente defaults to true. Init(false) marks the account as a supplier, which makes
        // IsFornitori true and sends the party fields to fornitori.
        IdTipoConto = bCliente ? (int)TipiContoEnum.Clienti : (int)TipiContoEnum.Fornitori;
    }

    #endregion

    /// <summary>
    /// Returns the same instance, so the object itself can be read as one of its own properties.
    /// </summary>
    public Conto This
    {
        get
        {
            return this;
        }
    }

    /// <summary>
    /// Returns null when no Mastro is attached; otherwise it returns whatever Mastro.Root gives,
    /// evaluated again on each read.
    /// </summary>
    public WandModel.Mastro MastroRoot
    {
        get {
            if (Mastro == null)
                return null;
            else
                return Mastro.Root;
        }
    }

    /// <summary>
    /// Builds on MastroRoot, so each read walks from Mastro to Root again. A missing link at any
    /// step yields null rather than an exception.
    /// </summary>
    public WandModel.SezioneBilancio SezioneBilancio
    {
        get
        {
            if (MastroRoot == null)
                return null;
            else
                return MastroRoot.SezioneBilancio;
        }
    }

    /// <summary>
    /// Compares the section's Id with the Attivita and Passivita enum values. A missing section
    /// gives false, so an account with no Mastro is neither patrimoniale nor economico.
    /// </summary>
    public bool IsPatrimoniale
    {
        get
        {
            if (SezioneBilancio == null)
                return false;
            if (SezioneBilancio.Id == (int)SezioniBilancioEnum.Attivita || SezioneBilancio.Id == (int)SezioniBilancioEnum.Passivita)
                return true;
            else
                return false;
        }
    }

    /// <summary>
    /// Same test as IsPatrimoniale, but against the Costo and Ricavo enum values.
    /// </summary>
    public bool IsEconomico
    {
        get
        {
            if (SezioneBilancio == null)
                return false;
            if (SezioneBilancio.Id == (int)SezioniBilancioEnum.Costo || SezioneBilancio.Id == (int)SezioniBilancioEnum.Ricavo)
                return true;
            else
                return false;
        }
    }

    /// <summary>
    /// Unlike IsPatrimoniale and IsEconomico, this flag and the three that follow use the section's
    /// own IsAttivita, IsPassivita, IsCosto and IsRicavo members instead of comparing its Id.
    /// </summary>
    public bool IsAttivita
    {
        get
        {
            if (SezioneBilancio == null)
                return false;

            if (SezioneBilancio.IsAttivita)
                return true;
            else
                return false;
        }
    }

    public bool IsPassivita
    {
        get
        {
            if (SezioneBilancio == null)
                return false;

            if (SezioneBilancio.IsPassivita)
                return true;
            else
                return false;
        }
    }

    public bool IsCosto
    {
        get
        {
            if (SezioneBilancio == null)
                return false;

            if (SezioneBilancio.IsCosto)
                return true;
            else
                return false;
        }
    }

    public bool IsRicavo
    {
        get
        {
            if (SezioneBilancio == null)
                return false;

            if (SezioneBilancio.IsRicavo)
                return true;
            else
                return false;
        }
    }

    /// <summary>
    /// This is a lifted comparison, so a null IdTipoConto is unequal to every enum value and gives
    /// false.
    /// </summary>
    public bool IsClienti
    {
        get
        {
            return IdTipoConto == (int)TipiContoEnum.Clienti;
        }
    }

    public bool IsFornitori
    {
        get
        {
            return IdTipoConto == (int)TipiContoEnum.Fornitori;
        }
    }

    /// <summary>
    /// Only the first element is returned, and any further linked clients are ignored. A null or
    /// empty collection yields null.
    /// </summary>
    public WandModel.Cliente getCliente()
    {
        if (clienti != null && clienti.Count > 0)
        {
            return clienti[0];
        }
        else
            return null; ;
    }

    public WandModel.Fornitore getFornitore()
    {
        if (fornitori != null && fornitori.Count > 0)
        {
            return fornitori[0];
        }
        else
            return null; ;
    }

    /// <summary>
    /// If IsClienti is true but no client is linked, the supplier branch is skipped and the empty
    /// string is returned. Cliente is read through PascalCase members and Fornitore through
    /// lowercase ones.
    /// </summary>
    public string partitaIva
    {
        get
        {
            // Example: after Init(false) with one supplier in fornitori, IsClienti is false and
            // IsFornitori is true, so that supplier's partitaIva is returned.
            if (IsClienti)
            {
                WandModel.Cliente c = getCliente();
                if (c != null)
                    return c.PartitaIva;
            }
            else if (IsFornitori)
            {
                WandModel.Fornitore f = getFornitore();
                if (f != null)
                    return f.partitaIva;
            }

            return "";
        }
    }

    /// <summary>
    /// Same dispatch as partitaIva: the first client's CodiceFiscale, or else the first supplier's
    /// codiceFiscale, or else the empty string.
    /// </summary>
    public string codiceFiscale
    {
        get
        {
            if (IsClienti)
            {
                WandModel.Cliente c = getCliente();
                if (c != null)
                    return c.CodiceFiscale;
            }
            else if (IsFornitori)
            {
                WandModel.Fornitore f = getFornitore();
                if (f != null)
                    return f.codiceFiscale;
            }

            return "";
        }
    }

    /// <summary>
    /// Same dispatch: the first client's Indirizzo or the first supplier's indirizzo, with the
    /// empty string when neither applies.
    /// </summary>
    public string via
    {
        get
        {
            if (IsClienti)
            {
                WandModel.Cliente c = getCliente();
                if (c != null)
                    return c.Indirizzo;
            }
            else if (IsFornitori)
            {
                WandModel.Fornitore f = getFornitore();
                if (f != null)
                    return f.indirizzo;
            }

            return "";
        }
    }

    /// <summary>
    /// Same dispatch, reading Citta from a client or citta from a supplier.
    /// </summary>
    public string localita
    {
        get
        {
            if (IsClienti)
            {
                WandModel.Cliente c = getCliente();
                if (c != null)
                    return c.Citta;
            }
            else if (IsFornitori)
            {
                WandModel.Fornitore f = getFornitore();
                if (f != null)
                    return f.citta;
            }

            return "";
        }
    }

    /// <summary>
    /// Same dispatch, reading Provincia from a client or provincia from a supplier.
    /// </summary>
    public string provincia
    {
        get
        {
            if (IsClienti)
            {
                WandModel.Cliente c = getCliente();
                if (c != null)
                    return c.Provincia;
            }
            else if (IsFornitori)
            {
                WandModel.Fornitore f = getFornitore();
                if (f != null)
                    return f.provincia;
            }

            return "";
        }
    }
}
}
