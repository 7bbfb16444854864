/*
 * Holds one category record with an id, a description, a nullable type number with its matching
 * reference, and two collections of related items. All properties raise PropertyChanged through
 * the same compare, store, notify setter pattern.
 */
#pragma warning disable CS1591
namespace WandModel
{
    using System.ComponentModel;
    using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
    using System.Xml.Serialization;
    using WandModel;

    public class CategoriaOperazioneIva : INotifyPropertyChanged
    {
        #region private
        private int _id;
        private string _descrizione;
        private int? _tipoCategoriaOperazioneIvaId;
        private System.Collections.ObjectModel.ObservableCollection<AttribuzioneIva> _AttribuzioniIva;
        private TipoCategoriaOperazioneIva _TipoCategoriaOperazioneIva;
        private System.Collections.ObjectModel.ObservableCollection<Cliente> _clientis;
        #endregion

        /// <summary>
        /// Both collections start empty through their setters, so callers can add items at once;
        /// TipoCategoriaOperazioneIva starts null and Id starts at 0.
        /// </summary>
        public CategoriaOperazioneIva() {
            AttribuzioniIva = new System.Collections.ObjectModel.ObservableCollection<AttribuzioneIva>();
            clientis = new System.Collections.ObjectModel.ObservableCollection<Cliente>();
        }

        #region public
        public int Id {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged(nameof(Id));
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

        /// <summary>
        /// Nullable, so a category can have no type. Setting it leaves TipoCategoriaOperazioneIva
        /// as it was, and the reverse, so the two can disagree until a caller updates both.
        /// </summary>
        public int? TipoCategoriaOperazioneIvaId {
            get { return _tipoCategoriaOperazioneIvaId; }
            set
            {
                if (value != _tipoCategoriaOperazioneIvaId)
                {
                    _tipoCategoriaOperazioneIvaId = value;
                    NotifyPropertyChanged(nameof(TipoCategoriaOperazioneIvaId));
                }
            }
        }

        /// <summary>
        /// Assigning a different collection, including null, raises PropertyChanged; items added to
        /// the existing collection raise only its CollectionChanged.
        /// </summary>
        public virtual System.Collections.ObjectModel.ObservableCollection<AttribuzioneIva> AttribuzioniIva {
            get { return _AttribuzioniIva; }
            set
            {
                if (value != _AttribuzioniIva)
                {
                    _AttribuzioniIva = value;
                    NotifyPropertyChanged(nameof(AttribuzioniIva));
                }
            }
        }

        /// <summary>
        /// Compared with the type's != operator, which is reference identity unless
        /// TipoCategoriaOperazioneIva overloads it.
        /// </summary>
        public virtual TipoCategoriaOperazioneIva TipoCategoriaOperazioneIva {
            get { return _TipoCategoriaOperazioneIva; }
            set
            {
                if (value != _TipoCategoriaOperazioneIva)
                {
                    _TipoCategoriaOperazioneIva = value;
                    NotifyPropertyChanged(nameof(TipoCategoriaOperazioneIva));
                }
            }
        }

        public virtual System.Collections.ObjectModel.ObservableCollection<Cliente> clientis {
            get { return _clientis; }
            set
            {
                if (value != _clientis)
                {
                    _clientis = value;
                    NotifyPropertyChanged(nameof(clientis));
                }
            }
        }
        #endregion

        #region INotyfyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises only when a handler is attached; handlers run before the setter returns and see
        /// the field already holding the new value.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion
    }
}
#pragma warning restore CS1591
