/*
 * Models a node of a tree of Mastro records. Each node holds scalar columns and references to its
 * parent, its children, its Conti, a SezioneBilancio and a TipoMastro, and raises PropertyChanged
 * whenever a setter stores a different value. The first partial part is the change-notifying
 * entity. The second adds read-only tree queries. Root and livello climb recursively through
 * Parent, and SezioneBilancioRoot reads the section found at the root. isAncestor searches
 * downward through Children depth-first, and isDescendant answers the reverse question by calling
 * isAncestor on the other node.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.Data.Entity;

namespace WandModel
{
    public partial class Mastro: INotifyPropertyChanged
    {
         /// <summary>
         /// Scalar backing fields for the properties below. The nullable ids are raw keys that sit
         /// beside the Parent, TipoMastro and SezioneBilancio references, and no setter here keeps
         /// a key and its reference in step.
         /// </summary>
         private int _id; 
         private string _descrizione; 
         private Byte[] _rowVer; 
         private Nullable<Int32> _idParent; 
         private Nullable<Int32> _tipoMastroId; 
         private Nullable<Int32> _sezioneBilancioId; 

         /// <summary>
         /// Children and Parent link nodes of the same type into the tree that Root, livello and
         /// isAncestor traverse.
         /// </summary>
         private ObservableCollection<Conto> _Conti;
         private ObservableCollection<Mastro> _Children;
         private Mastro _Parent;
         private SezioneBilancio _SezioneBilancio;
         private TipoMastro _TipoMastro;
        /// <summary>
        /// Both collections start empty, so isAncestor can enumerate Children and callers can add
        /// items without a null check. Parent, SezioneBilancio and TipoMastro start null.
        /// </summary>
        public Mastro()
        {
		    this.Conti = new ObservableCollection<Conto>();
		    this.Children = new ObservableCollection<Mastro>();
        }
        public int Id
        {
            get
            {
                return _id;
            }
            set
            {
                // Every setter in this class compares before it assigns, so setting the current
                // value again raises no PropertyChanged event.
                if ((value != _id))
                {
                    _id = value;
                    NotifyPropertyChanged("Id");
                }
            }
        }
         
        public string Descrizione
        {
            get
            {
                return _descrizione;
            }
            set
            {
                if ((value != _descrizione))
                {
                    _descrizione = value;
                    NotifyPropertyChanged("Descrizione");
                }
            }
        }
         
        public Byte[] RowVer
        {
            get
            {
                return _rowVer;
            }
            set
            {
                // Byte arrays compare by reference here, so a new array with the same bytes still
                // counts as a change and raises the event.
                if ((value != _rowVer))
                {
                    _rowVer = value;
                    NotifyPropertyChanged("RowVer");
                }
            }
        }
         
        public Nullable<Int32> IdParent
        {
            get
            {
                return _idParent;
            }
            set
            {
                if ((value != _idParent))
                {
                    _idParent = value;
                    NotifyPropertyChanged("IdParent");
                }
            }
        }
         
        public Nullable<Int32> TipoMastroId
        {
            get
            {
                return _tipoMastroId;
            }
            set
            {
                if ((value != _tipoMastroId))
                {
                    _tipoMastroId = value;
                    NotifyPropertyChanged("TipoMastroId");
                }
            }
        }
         
        public Nullable<Int32> SezioneBilancioId
        {
            get
            {
                return _sezioneBilancioId;
            }
            set
            {
                if ((value != _sezioneBilancioId))
                {
                    _sezioneBilancioId = value;
                    NotifyPropertyChanged("SezioneBilancioId");
                }
            }
        }

        /// <summary>
        /// Replacing the collection raises PropertyChanged for the property itself. Items added to
        /// or removed from the same collection are reported only through the collection's own
        /// CollectionChanged event.
        /// </summary>
        public virtual ObservableCollection<Conto> Conti
        {
            get
            {
                return this._Conti;
            }

            set
            {
                if ((this._Conti != value))
                {
                    this._Conti = value;
                    this.NotifyPropertyChanged("Conti");
                }
            }
        }
        public virtual ObservableCollection<Mastro> Children
        {
            get
            {
                return this._Children;
            }

            set
            {
                if ((this._Children != value))
                {
                    this._Children = value;
                    this.NotifyPropertyChanged("Children");
                }
            }
        }
        /// <summary>
        /// Setting Parent does not update Children on either node, so the caller must keep both
        /// sides consistent. Root and livello follow Parent, while isAncestor follows Children.
        /// </summary>
        public virtual Mastro Parent
        {
            get
            {
                return this._Parent;
            }

            set
            {
                if ((this._Parent != value))
                {
                    this._Parent = value;
                    this.NotifyPropertyChanged("Parent");
                }
            }
        }
        public virtual SezioneBilancio SezioneBilancio
        {
            get
            {
                return this._SezioneBilancio;
            }

            set
            {
                if ((this._SezioneBilancio != value))
                {
                    this._SezioneBilancio = value;
                    this.NotifyPropertyChanged("SezioneBilancio");
                }
            }
        }
        public virtual TipoMastro TipoMastro
        {
            get
            {
                return this._TipoMastro;
            }

            set
            {
                if ((this._TipoMastro != value))
                {
                    this._TipoMastro = value;
                    this.NotifyPropertyChanged("TipoMastro");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises PropertyChanged with the given name when at least one handler is attached. When
        /// there are no subscribers, the call does nothing.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    public partial class Mastro 
    {
        #region enum

        /// <summary>
        /// Named ids 1 to 4 for the default mastri. For example, (int)MastriDefaultIds.Costi yields
        /// 3 for a comparison with Id.
        /// </summary>
        public enum MastriDefaultIds
        {
            Attivita = 1,
            Passivita = 2,
            Costi = 3,
            Ricavi = 4,
        }

        #endregion

        #region Properties

        /// <summary>
        /// remonta l'albero dei mastri per ricavare e restituire il mastro root
        /// </summary>
        public Mastro Root
        {
            get
            {
                // Recursion stops at the first node whose Parent is null. For a chain C to B to A,
                // where A has no parent, C.Root returns A after two recursive calls.
                if (Parent == null)
                    return this;
                else
                    return Parent.Root;
            }
        }

        /// <summary>
        /// Remonta l' albero per ritornare la sezione di bilancio
        /// di appartenza
        /// </summary>
        public SezioneBilancio SezioneBilancioRoot
        {
            get
            {
                // Takes the section from the root node only, so a child's own SezioneBilancio is
                // never consulted. The result is null when the root has no section.
                return Root.SezioneBilancio;            
            }
        }

        public int livello
        {
            get
            {
                // Counts the nodes from the root down to this one, inclusive. A root yields 1, its
                // child 2 and a grandchild 3.
                int result = 0;

                if (Parent != null)
                    result = Parent.livello;

                result++;

                return result;
            }
        }

        #endregion

        #region Public Mathods

        /// <summary>
        /// Controlla se il mastro corrente sia un antenato del mastro specificato
        /// </summary>
        /// <param name="mastro"></param>
        /// <returns></returns>
        public Boolean isAncestor(Mastro mastro)
        {
            bool result = false;

            // Searches depth-first through Children only. It finds descendants reachable through
            // those collections and never looks at Parent links.
            foreach (Mastro item in Children)
            {
                // A match is either the same instance or a node with an equal Id, so a separate
                // object carrying the same Id counts as found. Only descendants are compared,
                // never the current node itself.
                if (item == mastro || item.Id == mastro.Id)
                    return true;

                if (item.isAncestor(mastro))
                    return true;
            }

            return result;
        }

        /// <summary>
        /// Controlla se il mastro corrente sia discendente del mastro specificato
        /// </summary>
        /// <param name="mastro"></param>
        /// <returns></returns>
        public Boolean isDescendant(Mastro mastro)
        {
            // Delegates to the other node's downward search. It walks the subtree of mastro rather
            // than climbing this node's Parent chain.
            return mastro.isAncestor(this);
        }


        #endregion
    }
}
