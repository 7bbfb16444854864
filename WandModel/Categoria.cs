/*
 * Holds one category row with notifying properties and a set of related collections created empty
 * in the constructor. GetData fills CatCod, Tipo, Descrizione and the tipi_cat_descr value from a
 * DbDataReader by column name. FindCategoria returns the first loaded category whose Tipo maps to
 * a requested CategoriaTypes value, or a fallback. Tipo is the single source for CatType, so
 * writing Tipo, directly or through GetData, changes the category kind.
 */
#pragma warning disable CS1591

namespace WandModel
{
    using System;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Linq;
    using System.Text;
    using System.Xml.Serialization;
    using DRAROTEC.Data;

    public class Categoria : ItemBase, INotifyPropertyChanged
    {
        #region private
        private int _catCod;
        private byte _tipo;
        private string _descrizione;
        private string _codiceConto;
        private int? _catCodBase;
        private int? _cat_cnt_id;
        /// <summary>
        /// Starts as string.Empty, so TipoCatDescr reads empty rather than null until GetData or
        /// the setter assigns it.
        /// </summary>
        private string tipi_cat_descr = string.Empty;
        private System.Collections.ObjectModel.ObservableCollection<RisorsaFaseCicloVerniciatura> _risorse_fasi_cicli_verniciatura;
        private TipoCategoria _TipoCategoria;
        private System.Collections.ObjectModel.ObservableCollection<TipoCategoria> _TipiCategorie;
        private System.Collections.ObjectModel.ObservableCollection<Voce> _vocis;
        private System.Collections.ObjectModel.ObservableCollection<Anticipo> _anticipis;
        private Conto _conto;
        private System.Collections.ObjectModel.ObservableCollection<VoceTemplateDocumento> _voci_template_documenti;
        #endregion

        /// <summary>
        /// Each field is still null when its setter runs, so != is true and the new empty
        /// collection is stored, letting callers add items without null checks.
        /// </summary>
        public Categoria()
        {
            risorse_fasi_cicli_verniciatura = new System.Collections.ObjectModel.ObservableCollection<RisorsaFaseCicloVerniciatura>();
            TipiCategorie = new System.Collections.ObjectModel.ObservableCollection<TipoCategoria>();
            vocis = new System.Collections.ObjectModel.ObservableCollection<Voce>();
            anticipis = new System.Collections.ObjectModel.ObservableCollection<Anticipo>();
            voci_template_documenti = new System.Collections.ObjectModel.ObservableCollection<VoceTemplateDocumento>();
        }

        #region public
        public int CatCod {
            get { return _catCod; }
            set
            {
                if (value != _catCod)
                {
                    _catCod = value;
                    NotifyPropertyChanged(nameof(CatCod));
                }
            }
        }

        /// <summary>
        /// Changing Tipo also changes what CatType returns, yet PropertyChanged is raised only for
        /// Tipo.
        /// </summary>
        public byte Tipo {
            get { return _tipo; }
            set
            {
                if (value != _tipo)
                {
                    _tipo = value;
                    NotifyPropertyChanged(nameof(Tipo));
                }
            }
        }

        public string Descrizione {
            get { return _descrizione; }
            set
            {
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged(nameof(Descrizione));
                }
            }
        }

        public string CodiceConto {
            get { return _codiceConto; }
            set
            {
                if (value != _codiceConto)
                {
                    _codiceConto = value;
                    NotifyPropertyChanged(nameof(CodiceConto));
                }
            }
        }

        /// <summary>
        /// Neither CatCodBase nor cat_cnt_id is checked against CatCod or the conto reference; a
        /// base code equal to the category's own CatCod is stored as given.
        /// </summary>
        public int? CatCodBase {
            get { return _catCodBase; }
            set
            {
                if (value != _catCodBase)
                {
                    _catCodBase = value;
                    NotifyPropertyChanged(nameof(CatCodBase));
                }
            }
        }

        public int? cat_cnt_id {
            get { return _cat_cnt_id; }
            set
            {
                if (value != _cat_cnt_id)
                {
                    _cat_cnt_id = value;
                    NotifyPropertyChanged(nameof(cat_cnt_id));
                }
            }
        }

        /// <summary>
        /// Only assigning a different collection instance raises PropertyChanged; adding or
        /// removing items is reported by the collection's own CollectionChanged.
        /// </summary>
        public virtual System.Collections.ObjectModel.ObservableCollection<RisorsaFaseCicloVerniciatura> risorse_fasi_cicli_verniciatura {
            get { return _risorse_fasi_cicli_verniciatura; }
            set
            {
                if (value != _risorse_fasi_cicli_verniciatura)
                {
                    _risorse_fasi_cicli_verniciatura = value;
                    NotifyPropertyChanged(nameof(risorse_fasi_cicli_verniciatura));
                }
            }
        }

        public virtual TipoCategoria TipoCategoria {
            get { return _TipoCategoria; }
            set
            {
                if (value != _TipoCategoria)
                {
                    _TipoCategoria = value;
                    NotifyPropertyChanged(nameof(TipoCategoria));
                }
            }
        }

        public virtual System.Collections.ObjectModel.ObservableCollection<TipoCategoria> TipiCategorie {
            get { return _TipiCategorie; }
            set
            {
                if (value != _TipiCategorie)
                {
                    _TipiCategorie = value;
                    NotifyPropertyChanged(nameof(TipiCategorie));
                }
            }
        }

        public virtual System.Collections.ObjectModel.ObservableCollection<Voce> vocis {
            get { return _vocis; }
            set
            {
                if (value != _vocis)
                {
                    _vocis = value;
                    NotifyPropertyChanged(nameof(vocis));
                }
            }
        }

        public virtual System.Collections.ObjectModel.ObservableCollection<Anticipo> anticipis {
            get { return _anticipis; }
            set
            {
                if (value != _anticipis)
                {
                    _anticipis = value;
                    NotifyPropertyChanged(nameof(anticipis));
                }
            }
        }

        /// <summary>
        /// Set independently of cat_cnt_id; assigning one never updates the other.
        /// </summary>
        public virtual Conto conto {
            get { return _conto; }
            set
            {
                if (value != _conto)
                {
                    _conto = value;
                    NotifyPropertyChanged(nameof(conto));
                }
            }
        }

        public virtual System.Collections.ObjectModel.ObservableCollection<VoceTemplateDocumento> voci_template_documenti {
            get { return _voci_template_documenti; }
            set
            {
                if (value != _voci_template_documenti)
                {
                    _voci_template_documenti = value;
                    NotifyPropertyChanged(nameof(voci_template_documenti));
                }
            }
        }
        #endregion

        #region INotyfyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        // TipoCatDescr
        public string TipoCatDescr 
        { 
            // Plain field access with no equality check and no PropertyChanged, unlike the other
            // properties, so bound views are not told when it changes.
            get => this.tipi_cat_descr;
            set => this.tipi_cat_descr = value;
        }

        /// <summary>
        /// A direct cast: a Tipo value with no named CategoriaTypes member still yields that number
        /// as the enum value instead of failing.
        /// </summary>
        public CategoriaTypes CatType => (CategoriaTypes)Tipo;

        #region Metodi

        /// <summary>
        /// Returns false only when an InvalidCastException was caught, true otherwise. Columns for
        /// which IsValidColumn reports false are skipped and keep their earlier values.
        /// </summary>
        public bool GetData(DbDataReader DATAREADER, StringBuilder sbRes)
        {
            var ret = false;
            int colOrd = 0;
            try
            {
                if (DATAREADER.IsValidColumn("cat_cod", out colOrd))
                {
                    CatCod = DATAREADER.GetInt32(colOrd);
                }
                if (DATAREADER.IsValidColumn("cat_tipo", out colOrd))
                {
                    // GetByte does no conversion, so a column of a wider integer type throws
                    // InvalidCastException; the catch then yields false with CatCod already set
                    // and Tipo unchanged.
                    Tipo = DATAREADER.GetByte(colOrd);
                }
                if (DATAREADER.IsValidColumn("cat_descr", out colOrd, true))
                {
                    Descrizione = DATAREADER.GetString(colOrd);
                }
                if (DATAREADER.IsValidColumn("tipi_cat_descr", out colOrd, true))
                {
                    // Writes the field directly, bypassing TipoCatDescr, so no event is raised for
                    // this column.
                    this.tipi_cat_descr = DATAREADER.GetString(colOrd);
                }
                // Reached only if no read threw. Earlier assignments are not undone on failure, so
                // a partly filled object is possible.
                ret = true;
            }
            catch (System.InvalidCastException icEx)
            {
                // sbRes must be non-null when a cast fails, or the append itself throws; other
                // exception types are not caught here.
                sbRes.Append(icEx.Message);
            }

            return ret;
        }

        /// <summary>
        /// Returns the first category whose CatType equals Tipo. When none matches, it returns a
        /// new Categoria that is not added to Context, with CatCod 1 and other fields at their
        /// defaults.
        /// </summary>
        public static Categoria FindCategoria(WandEfEntities Context, CategoriaTypes Tipo)
        {
            // Built before the query and discarded if a match is found; besides CatCod 1, it has
            // Tipo 0 and Descrizione null.
            Categoria cat = new Categoria();
            cat.CatCod = 1;
            // ToList loads every row of Context.Categorie before filtering, and CatType is
            // evaluated on each loaded object. For example, a row with Tipo 3 matches only if
            // (CategoriaTypes)3 equals the requested value, and with two such rows the first in
            // load order wins.
            cat =
                Context.Categorie
                .ToList()
                .Where(CAT => CAT.CatType.Equals(Tipo))
                .FirstOrDefault()
                ?? cat;
            return cat;
        }
        #endregion

    }
}
#pragma warning restore CS1591
