using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;

namespace WandModel
{
    /// <summary>
    /// Rappresenta la struttura data-oriented che lavora sulle pratiche. Prende i dati del Database e li carica in memoria per accesso,
    /// visualizzazione e modifica rapida. Contiene le pratiche vere e proprie, i dati del veicolo, il cliente collegato al veicolo, la pratica
    /// della controparte, il flusso di preventivi collegati.
    /// </summary>
    public class SuperPratica
    {
        /// <summary>
        /// Costruttore di default
        /// </summary>
        public SuperPratica()
        {
            // Without a context, DbContext stays null, so it must be assigned before Save is
            // called.
            Oltre3DEntitiesCreated = false;
        }

        /// <summary>
        /// Costruttore secondario, specifica quale entitiesContext utilizzare per il caricamento dei dati all'interno delle pratiche
        /// </summary>
        /// <param name="Context"></param>
        public SuperPratica(WandEfEntities Context)
        {
            // Save writes only through this context, so entities must be added to this same
            // instance, for example with AddNewEntities, to be stored.
            DbContext = Context;
            Oltre3DEntitiesCreated = false;
        }

        /// <summary>
        /// Contesto del database Entity Framework. Questo deve contenere sempre le entità del database per conto di cui stai lavorando
        /// </summary>
        public WandEfEntities DbContext { get; set; }

        /// <summary>
        /// Progressivo. Specifico per la gestione dei progressivi di riferimento delle pratiche.
        /// </summary>
        public Progressivo ProgressivoPreventivo { get; set; }

        /// <summary>
        /// Informazioni sul sinistro
        /// </summary>
        public Sinistro sinistro { get; set; }

        /// <summary>
        /// Efettiva pratica
        /// </summary>
        public Pratica PraticaCli { get; set; }

        /// <summary>
        /// Controparte della pratica
        /// </summary>
        public Pratica PraticaCp { get; set; }

        /// <summary>
        /// Contiene la relazione della controparte
        /// </summary>
        public RelazionePratiche RelPratiche { get; set; }

        /// <summary>
        /// Contiene la relazione della controparte, posizione centrale di swap
        /// </summary>
        public RelazionePratiche RelPraticheSwap { get; set; }

        /// <summary>
        /// Relazione del veicolo X SINISTRO rispetto la pratica del cliente
        /// </summary>
        public VeicoloXSinistro VeicoloXSinistroCli { get; set; }

        /// <summary>
        /// Relazione del veicolo x sinistro rispetto la controparte
        /// </summary>
        public VeicoloXSinistro VeicoloXSinistroCp { get; set; }

        /// <summary>
        /// Indica se le entità vecchie Oltre fino alla 4.30 sono state create
        /// </summary>
        public bool Oltre3DEntitiesCreated { get; set; }

        /// <summary>
        /// Nuova struttura per gestione MultiPreventivo
        /// </summary>
        public List<Documento> Preventivi { get; set; }

        #region METODI DI CREAZIONE E INIZIALIZZAZIONE ENTITA

        #region METODI VECCHIA GESTIONE PREVENTIVI FINO OLTRE 4.30      
        /// <summary>
        /// Crea la pratica
        /// </summary>
        public void CreatePraticaCli()
        {
            // Replaces any previous client practice; entities hung on the old one are no longer
            // reached by GetPreventivi or AddNewEntities.
            PraticaCli = Pratica.Create();
        }

        /// <summary>
        /// Inizializza a valori preimpostati la pratica
        /// </summary>
        public void InitPraticaCli()
        {
            // Must follow CreatePraticaCli, since PraticaCli is dereferenced without a null check.
            PraticaCli.Init(true);
        }


        /// <summary>
        /// A partire da pratica cliente o Preventivi, resistuisce i preventivi correnti
        /// </summary>
        /// <returns></returns>
        public List<Documento> GetPreventivi()
        {
            // The client practice takes precedence: while it is set, the Preventivi list is
            // ignored even if it holds items.
            if (PraticaCli != null)
            {
                // ToList builds a new list, so adding to or removing from the result does not
                // change PraticaCli.Documenti.
                return PraticaCli.Documenti.ToList();
            }

            // Here the caller gets the Preventivi list itself, not a copy, and it stays null until
            // CreateAndInitEntities assigns it.
            return Preventivi;
        }

        /// <summary>
        /// Setta il conto dell'utenza a seconda se cliente "C" oppure generico "G" e id dell'utente per paddo a sinistra
        /// </summary>
        public void SetCodiceContoClienteById()
        {
           
            // Does nothing when the practice, vehicle or customer is missing; conti itself is not
            // checked and must be non-null.
            if (PraticaCli != null && PraticaCli.Veicolo != null && PraticaCli.Veicolo.Cliente != null)
            {
                int iClienteId = PraticaCli.Veicolo.Cliente.conti.Id;
                string sIdCliente = iClienteId.ToString();
                // Account type 2 gives 'C' and any other type gives 'G', followed by the id
                // left-padded with zeros to nine digits: id 42 with type 2 becomes "C000000042". A
                // ten-digit id makes the pad length negative, and new string then throws
                // ArgumentOutOfRangeException.
                string sCodiceGenericoCliente = (PraticaCli.Veicolo.Cliente.conti.IdTipoConto == (int)TipiContoEnum.Clienti ? 'C' : 'G').ToString() + new string('0', 9 - sIdCliente.Length) + sIdCliente;
                PraticaCli.Veicolo.Cliente.conti.Codice = sCodiceGenericoCliente;

            }
        }

        /// <summary>
        /// Crea un preventivo
        /// </summary>
        public Documento CreatePreventivo()
        {
            // With a client practice the estimate joins PraticaCli.Documenti; otherwise Preventivi
            // must already be non-null or the Add throws.
            Documento PraticaPV = new Documento();

            //Vecchia modalità di gestione
            if (PraticaCli != null)
            {
                PraticaCli.Documenti.Add(PraticaPV);
            }
            else
            {
                Preventivi.Add(PraticaPV);
            }

            return PraticaPV;
        }

        /// <summary>
        /// Inizializza i dati del preventivo
        /// </summary>
        /// <param name="Preventivo"></param>
        public void InitPreventivo(Documento Preventivo)
        {
            // Init runs first so that the practice code and currency copied below overwrite its
            // defaults; without a client practice those defaults remain.
            Preventivo.Init();

            //Vecchia modalità di gestione
            if (PraticaCli != null)
            {
                Preventivo.Pratica = PraticaCli;
                Preventivo.PraCod = PraticaCli.PraCod;
                Preventivo.Valuta = PraticaCli.Valuta;
            }
        }

        /// <summary>
        /// Crea il cliente relativo alla pratica
        /// </summary>
        public void CreateCliente()
        {
            //Vecchia modalità di gestione
            if (PraticaCli != null)
            {
                // Without a vehicle no customer is created, so CreateVeicoloCliente must run
                // first.
                if (PraticaCli.Veicolo != null)
                {
                    PraticaCli.Veicolo.Cliente = Cliente.Create();
                }
            }
        }

        /// <summary>
        /// Inizializza i campi del cliente
        /// </summary>
        public void InitCliente()
        {
            //Vecchia modalità di gestione
            if (PraticaCli != null)
            {
                if (PraticaCli.Veicolo != null)
                {
                    // Requires CreateCliente to have run; CliCod is read after Init so the vehicle
                    // gets the code as initialised.
                    PraticaCli.Veicolo.Cliente.Init(true);
                    PraticaCli.Veicolo.CliCod = PraticaCli.Veicolo.Cliente.CliCod;
                }
            }
        }

        /// <summary>
        /// Crea il veicolo
        /// </summary>
        public void CreateVeicoloCliente()
        {
            // Requires PraticaCli; the new vehicle replaces any existing one.
            PraticaCli.Veicolo = Veicolo.Create();
        }

        /// <summary>
        /// Inizializza i dati del veicolo
        /// </summary>
        public void InitVeicoloCliente()
        {
            // VeiCod is copied after Init so the practice holds the vehicle's initialised code.
            PraticaCli.Veicolo.Init();
            PraticaCli.VeiCod = PraticaCli.Veicolo.VeiCod;
        }

        /// <summary>
        /// Crea una NUOVA riga di un preventivo
        /// </summary>
        /// <param name="PV"></param>
        /// <returns></returns>
        public Voce CreateVocePreventivo(Documento PV)
        {
            Voce VOCE = Voce.Create();
            // The estimate's voci collection must be non-null.
            PV.voci.Add(VOCE);
            return VOCE;
        }

        /// <summary>
        /// Inizializza la voce recuperandolo dai dati "predefiniti del database"
        /// </summary>
        /// <param name="VOCE"></param>
        /// <param name="sDocCod"></param>
        /// <param name="aliquotaIva"></param>
        /// <returns></returns>
        public Voce InitVocePreventivo(Voce VOCE, string sDocCod, decimal? aliquotaIva = 0)
        {
            VOCE.Init();
            // doc_cod and the VAT rate are assigned after Init, so the given values always
            // override any value Init sets.
            VOCE.doc_cod = sDocCod;
            VOCE.aliquotaIva = aliquotaIva;
            return VOCE;
        }

        /// <summary>
        /// Crea una fotografia nella nuova struttura e la inizializza
        /// </summary>
        public Fotografia CreateFotografia()
        {
            // Without a client practice the photo is attached to nothing, and AddNewEntities will
            // not store it.
            Fotografia NEW = Fotografia.Create();

            //Vecchia modalità di gestione
            if (PraticaCli != null)
            {
                PraticaCli.Fotografie.Add(NEW);
            }

            return NEW;
        }

        /// <summary>
        /// Crea un immagine nella nuova struttura e la inizializza
        /// </summary>
        public Immagine CreateImmagine()
        {
            // Without a client practice the image gets no practice code, and AddNewEntities will
            // not store it.
            Immagine NEW = Immagine.Create();

            //Vecchia modalità di gestione
            if (PraticaCli != null)
            {
                PraticaCli.immagini.Add(NEW);
                NEW.pra_cod = PraticaCli.PraCod;
            }

            return NEW;
        }
        #endregion

        #region METODI NUOVA GESTIONE PREVENTIVI DA OLTRE 4.31

        /// <summary>
        /// Crea e inizializza gli elementi di una superpratica incluso la parte della controparte e dell'amministrativo della pratica
        /// </summary>
        /// <param name="CreateControparteEntities"></param>
        /// <param name="bCreateCai"></param>
        /// <param name="iNumPrevToImport"></param>
        /// <param name="bExistsPraticaOltre3D"></param>
        public void CreateAndInitEntities(bool CreateControparteEntities = false, bool bCreateCai = false, int iNumPrevToImport = 1, bool bExistsPraticaOltre3D = false)
        {
            //Se non abbiamo la pratica cliente dobbiamo creare le entità della fase di apertura
            if (!bExistsPraticaOltre3D)
            {
                // The order is required: the vehicle hangs on the practice and the customer on the
                // vehicle. CreateCliente and InitCliente silently skip when there is no vehicle,
                // and each Init reads the entity its Create just made.
                CreatePraticaCli();
                InitPraticaCli();
                CreateVeicoloCliente();
                InitVeicoloCliente();
                CreateCliente();
                InitCliente();
            }
            else //altrimenti se ha la pratica sappiamo che la pratica le sue relazioni e le sue liste sono state create
            {
                // CreatePreventivo falls back to this list only while PraticaCli is null;
                // otherwise new estimates still go into PraticaCli.Documenti.
                Preventivi = new List<Documento>();   //creiamo solo l'elenco dei preventivi perchè non ci sono salvati nella pratica
            }


            //Creiamo tutti i preventivi da importare (almeno uno)
            if (iNumPrevToImport > 0)
            {
                // Runs iNumPrevToImport times, creating and then initialising one estimate per
                // pass: 3 gives three estimates, while zero or a negative count gives none.
                for (int i = iNumPrevToImport; i > 0; i--)
                {
                    Documento PreventivoNew = CreatePreventivo();
                    InitPreventivo(PreventivoNew);
                }
            }

            


            //Se creiamo anche la paret di controparte allora creiamo e inizializziamo anche le entità relative alla CONTROPARTE
            if (CreateControparteEntities)
            {
                // Needs PraticaCli, because the counterpart entities are linked to the client
                // practice and its claim.
                CreateAndInitControparteEntities(bCreateCai);
            }
        
            // Set even when no estimates or counterpart entities were created.
            Oltre3DEntitiesCreated = true;
        }



        /// <summary>
        /// Crea e inizializza le entità relative alla controparte della pratica.   
        /// </summary>
        /// <param name="bCreateCai"></param>
        public void CreateAndInitControparteEntities(bool bCreateCai = false)
        {
            //PV Controparte
            PraticaCp = Pratica.Create();
            PraticaCp.Init(false);

            //Sinistro
            sinistro = Sinistro.Create();
            sinistro.Init();
            // One Sinistro instance is shared: the client and counterpart practices both point to
            // it, and AddNewEntities stores it once through the sinistro field.
            PraticaCli.sinistro = sinistro;
            // sin_cod is read after Init so both practices carry the code as initialised.
            PraticaCli.SinCod = sinistro.sin_cod;

            //Riferimenti 
            PraticaCp.sinistro = sinistro;
            PraticaCp.SinCod = sinistro.sin_cod;

            //Relazione 
            RelPratiche = RelazionePratiche.Create();
            RelPratiche.Init();
            // Two mirrored relations are built. With client code A and counterpart code B, this
            // one stores pra_cod A and pra_cod_vs B, and the swap stores B and A, so the link can
            // be found from either practice.
            RelPratiche.praticaControparte = PraticaCp;
            RelPratiche.pra_cod_vs = PraticaCp.PraCod;
            RelPratiche.pra_cod = PraticaCli.PraCod;

            //Relazione swap
            RelPraticheSwap = RelazionePratiche.Create();
            RelPraticheSwap.Init();
            RelPraticheSwap.praticaControparte = PraticaCli;
            RelPraticheSwap.pra_cod_vs = PraticaCli.PraCod;
            RelPraticheSwap.pra_cod = PraticaCp.PraCod;

            //Crea Controparte Veicolo
            PraticaCp.Veicolo = Veicolo.Create();
            // As on the client side, VeiCod and CliCod are read only after the matching Init.
            PraticaCp.Veicolo.Init();
            PraticaCp.VeiCod = PraticaCp.Veicolo.VeiCod;
            PraticaCp.Veicolo.Cliente = Cliente.Create();
            PraticaCp.Veicolo.Cliente.Init(false);
            PraticaCp.Veicolo.CliCod = PraticaCp.Veicolo.Cliente.CliCod;

            //Creazione relazione veicoli controparte cliente per modelli sinottici
            //CLIENTE
            VeicoloXSinistroCli = VeicoloXSinistro.Create();
            VeicoloXSinistroCli.Init(true);
            VeicoloXSinistroCli.sinistri = PraticaCli.sinistro;
            VeicoloXSinistroCli.sin_cod = PraticaCli.sinistro.sin_cod;
            VeicoloXSinistroCli.veicoli = PraticaCli.Veicolo;
            VeicoloXSinistroCli.vei_cod = PraticaCli.Veicolo.VeiCod;
            // 1 marks the client vehicle and 2 the counterpart vehicle within the same claim.
            VeicoloXSinistroCli.veixsin_ass_o_cp = 1;
            PraticaCli.sinistro.veicoli_x_sinistro.Add(VeicoloXSinistroCli);

            //CONTROPARTE
            VeicoloXSinistroCp = VeicoloXSinistro.Create();
            VeicoloXSinistroCp.Init(true);
            // PraticaCp.sinistro is the same instance as PraticaCli.sinistro, so both vehicle
            // links end up in the one veicoli_x_sinistro collection.
            VeicoloXSinistroCp.sinistri = PraticaCp.sinistro;
            VeicoloXSinistroCp.sin_cod = PraticaCp.sinistro.sin_cod;
            VeicoloXSinistroCp.veicoli = PraticaCp.Veicolo;
            VeicoloXSinistroCp.vei_cod = PraticaCp.Veicolo.VeiCod;
            VeicoloXSinistroCp.veixsin_ass_o_cp = 2;
            PraticaCp.sinistro.veicoli_x_sinistro.Add(VeicoloXSinistroCp);

            //creazione del cai
            if (bCreateCai)
            {
                Cai CAI = Cai.Create();
                CAI.Init();
                CAI.cai_bound = true;

                //bugfix non abbianmo la pratica cai Memeber non collgata alla pratica a questo livello
                CAI.vei_cod_cli = PraticaCli.VeiCod;
                CAI.vei_cod_cp = PraticaCp.VeiCod;

                // The CAI is reachable only through the shared claim, which is how AddNewEntities
                // finds and stores it.
                PraticaCli.sinistro.cais.Add(CAI);
            }

        }

        /// <summary>
        /// Salva i dati di una superpratica nei relativi collegamenti del db
        /// </summary>
        /// <returns></returns>
        public int Save()
        {
            // Returns the number of entries Entity Framework wrote; only entities tracked by
            // DbContext are saved, and DbContext must be non-null.
            return DbContext.SaveChanges();
        }

        /// <summary>
        /// Aggiunge tutte le nuove entità
        /// </summary>
        /// <param name="oltre3dEntities"></param>
        public void AddNewEntities(WandEfEntities oltre3dEntities)
        {

            //SE PRATICA CLIENTE ANALIZZATA
            if (PraticaCli != null)
            {
                // Each Add marks the entity as new, so everything reached here is inserted on the
                // next SaveChanges.
                oltre3dEntities.Pratiche.Add(PraticaCli);

                if (PraticaCli.Veicolo != null)
                {
                    //Se praticaCli!=null importa il veicolo
                    oltre3dEntities.Veicoli.Add(PraticaCli.Veicolo);

                    if (PraticaCli.Veicolo.Cliente != null)
                    {
                        //Aggiunge il cliente
                        oltre3dEntities.Clienti.Add(PraticaCli.Veicolo.Cliente);
                        // Adding a customer also adds its conti, which must be non-null at this
                        // point.
                        oltre3dEntities.Conti.Add(PraticaCli.Veicolo.Cliente.conti);
                    }


                    // Null and empty lists are both skipped.
                    if (PraticaCli.Veicolo.VeicoliBancadati != null)
                    {
                        if (PraticaCli.Veicolo.VeicoliBancadati.Count > 0)
                        {
                            oltre3dEntities.VeicoliBancadati.AddRange(PraticaCli.Veicolo.VeicoliBancadati);
                        }
                    }
                }


                // Only the client practice's photos and images are stored; the counterpart's are
                // never added.
                if (PraticaCli.Fotografie != null)
                {
                    oltre3dEntities.Fotografie.AddRange(PraticaCli.Fotografie);
                }



                if (PraticaCli.immagini != null)
                {
                    oltre3dEntities.Immagini.AddRange(PraticaCli.immagini);
                }
            }

            //Importa tutte le entità relative ai preventivi
            oltre3dEntities.Documenti.AddRange(GetPreventivi());

            // Both this loop and the AddRange above need GetPreventivi to return a list; with
            // neither PraticaCli nor Preventivi set it returns null and the AddRange throws.
            foreach (Documento d in GetPreventivi())
            {
                //Ottiene le voci del preventivo
                if (d.voci != null)
                {
                    oltre3dEntities.Voci.AddRange(d.voci);
                }

                //Totali IVa
                if (d.TotaliIva != null)
                {
                    oltre3dEntities.TotaliIva.AddRange(d.TotaliIva);
                }

                //Totali Categorie
                if (d.TotaliCategoria != null)
                {
                    oltre3dEntities.TotaliCategorie.AddRange(d.TotaliCategoria);
                }

                if (d.TotaliCategorieXIva != null)
                {
                    oltre3dEntities.TotaliCategorieXIva.AddRange(d.TotaliCategorieXIva);
                }
            }



            //Se praticaCp!=null importa praca CP
            #region PRATICA CONTROPARTE
            if (PraticaCp != null)
            {
                //Aggiungiamo la Pratica
                oltre3dEntities.Pratiche.Add(PraticaCp);

                // For the counterpart, only the practice, vehicle, customer, account and vehicle
                // data-bank rows are added.
                if (PraticaCp.Veicolo != null)
                {
                    //aggiunge il mezzo
                    oltre3dEntities.Veicoli.Add(PraticaCp.Veicolo);

                    if (PraticaCp.Veicolo.Cliente != null)
                    {
                        //aggiunge il cliente della pratica
                        oltre3dEntities.Clienti.Add(PraticaCp.Veicolo.Cliente);
                        oltre3dEntities.Conti.Add(PraticaCp.Veicolo.Cliente.conti);
                    }


                    //P.v. CP - DATI VEICOLO DA ANAGRAFICA BANCADATI
                    if (PraticaCp.Veicolo.VeicoliBancadati != null)
                    {
                        if (PraticaCp.Veicolo.VeicoliBancadati.Count > 0)
                        {
                            oltre3dEntities.VeicoliBancadati.AddRange(PraticaCp.Veicolo.VeicoliBancadati);
                        }
                    }
                }
            }

            #endregion

            #region RELAZIONI DELLA PRATICA
            //relazioni
            if (RelPratiche != null)
            {
                // Both mirrored relations are stored so each practice can reach the other.
                oltre3dEntities.RelazioniPratiche.Add(RelPratiche);
            }

            //relazioni
            if (RelPraticheSwap != null)
            {
                oltre3dEntities.RelazioniPratiche.Add(RelPraticheSwap);
            }
            #endregion

            #region SINISTRO
            //SE  SINISTRO != NULL IMPORTA IL SINISTRO

            if (sinistro != null)
            {
                // Only the claim held in the sinistro field is stored, and only
                // CreateAndInitControparteEntities sets it; a claim reached solely through
                // PraticaCli is not added here.
                oltre3dEntities.Sinistri.Add(sinistro);

                //Se ci sono elementi di relazione veicoli x sinistro
                if (sinistro.veicoli_x_sinistro != null)
                {
                    //associa la linglia tra i veicoli e il sinistro
                    oltre3dEntities.VeicoliXSinistri.AddRange(sinistro.veicoli_x_sinistro);
                }


                if (sinistro.cais != null)
                {
                    //cai
                    oltre3dEntities.Cais.AddRange(sinistro.cais);
                    // Circumstances are added per CAI; a CAI with a null list contributes none.
                    foreach (Cai CAI in sinistro.cais)
                    {
                        if (CAI.circostanzeCai != null)
                        {
                            //cai
                            oltre3dEntities.CircostanzeCai.AddRange(CAI.circostanzeCai);
                        }
                    }
                }

            }
            #endregion

        }
        #endregion

        #endregion
    }
}
