/*
 * Represents a document of a practice, with its code, the practice code and object, its currency,
 * and four observable collections for lines and for VAT, category and category-by-VAT totals. The
 * constructor creates the collections empty, and Init then gives a fresh document a new GUID code
 * and clears the practice code. Every property raises PropertyChanged only when its value changes;
 * the collections, being ObservableCollection, also report items added or removed, so a bound view
 * follows both a swapped collection and edits inside it. Nothing here computes the totals from the
 * lines.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Document of a practice, such as an estimate: its lines (voci) and its VAT and category totals.
    /// </summary>
    public class Documento : INotifyPropertyChanged
    {
        /// <summary>
        /// The collections start empty, so lines and totals can be added straight away.
        /// </summary>
        public Documento()
        {
            voci = new ObservableCollection<Voce>();
            TotaliIva = new ObservableCollection<TotaleIva>();
            TotaliCategoria = new ObservableCollection<TotaleCategoria>();
            TotaliCategorieXIva = new ObservableCollection<TotaleCategoriaXIva>();
        }

        private string _DocCod;
        public string DocCod
        {
            get { return _DocCod; }
            set
            {
                // Strings compare by content here, so assigning an equal code held in another
                // string instance raises no event.
                if (value != _DocCod)
                {
                    _DocCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _PraCod;
        public string PraCod
        {
            get { return _PraCod; }
            set
            {
                if (value != _PraCod)
                {
                    _PraCod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Pratica _Pratica;
        public virtual Pratica Pratica
        {
            get { return _Pratica; }
            set
            {
                if (!ReferenceEquals(_Pratica, value))
                {
                    _Pratica = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Valuta _Valuta;
        public virtual Valuta Valuta
        {
            get { return _Valuta; }
            set
            {
                // The currency is compared by reference, so an equal Valuta loaded as a separate
                // object replaces the old one and raises the event.
                if (!ReferenceEquals(_Valuta, value))
                {
                    _Valuta = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private ObservableCollection<Voce> _voci;
        public virtual ObservableCollection<Voce> voci
        {
            get { return _voci; }
            set
            {
                // Replacing the whole collection raises a change for voci, but handlers attached
                // to the old collection's CollectionChanged keep watching the old one.
                if (!ReferenceEquals(_voci, value))
                {
                    _voci = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private ObservableCollection<TotaleIva> _TotaliIva;
        public virtual ObservableCollection<TotaleIva> TotaliIva
        {
            get { return _TotaliIva; }
            set
            {
                if (!ReferenceEquals(_TotaliIva, value))
                {
                    _TotaliIva = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private ObservableCollection<TotaleCategoria> _TotaliCategoria;
        public virtual ObservableCollection<TotaleCategoria> TotaliCategoria
        {
            get { return _TotaliCategoria; }
            set
            {
                if (!ReferenceEquals(_TotaliCategoria, value))
                {
                    _TotaliCategoria = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private ObservableCollection<TotaleCategoriaXIva> _TotaliCategorieXIva;
        public virtual ObservableCollection<TotaleCategoriaXIva> TotaliCategorieXIva
        {
            get { return _TotaliCategorieXIva; }
            set
            {
                if (!ReferenceEquals(_TotaliCategorieXIva, value))
                {
                    _TotaliCategorieXIva = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Gives the document a new 36-character GUID DocCod on every call and an empty practice
        /// code; the caller sets the practice and currency after it.
        /// </summary>
        public void Init()
        {
            this.DocCod = Guid.NewGuid().ToString();
            // PraCod becomes empty, not null, while the Pratica reference is left as it is, so the
            // two can disagree until the caller sets them.
            this.PraCod = string.Empty;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Each setter calls this after storing the new value, so a handler that reads the property
        /// sees the updated value.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
