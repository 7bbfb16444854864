/*
 * Holds one record that refers to a Banca and a Conto, carrying seven scalar values and two child
 * collections, and raises PropertyChanged from each setter only when the assigned value differs
 * from the stored one. The constructor creates the two collections empty but leaves banca and
 * conto null until they are set.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;

namespace WandModel
{
    public class BancaCarrozzeria : INotifyPropertyChanged
    {
        private int _id;
        private string _numCc;
        private string _iban;
        private int _ban_cod;
        private string _cin;
        /// <summary>
        /// Nullable fields compare with lifted !=: null against null is equal and raises nothing,
        /// while null against any number, or two different numbers, counts as a change.
        /// </summary>
        private Nullable<int> _cnt_id;
        private Nullable<bool> _bancar_predefinita;
        private Banca _banca;
        private Conto _conto;
        private ObservableCollection<Documento> _documentis;
        private ObservableCollection<Partita> _partites;



        public int id
        {
            get { return _id; }
            set { if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }


        public string numCc
        {
            get { return _numCc; }
            set { if (value != _numCc)
                {
                    _numCc = value;
                    NotifyPropertyChanged("numCc");
                }
            }
        }


        public string iban
        {
            get { return _iban; }
            set { if (value != _iban)
                {
                    _iban = value;
                    NotifyPropertyChanged("iban");
                }
            }
        }


        /// <summary>
        /// ban_cod and banca are stored separately; neither setter touches the other, so changing
        /// one leaves the other as it was.
        /// </summary>
        public int ban_cod
        {
            get { return _ban_cod; }
            set { if (value != _ban_cod)
                {
                    _ban_cod = value;
                    NotifyPropertyChanged("ban_cod");
                }
            }
        }


        public string cin
        {
            get { return _cin; }
            set { if (value != _cin)
                {
                    _cin = value;
                    NotifyPropertyChanged("cin");
                }
            }
        }


        /// <summary>
        /// Same for cnt_id and conto: the id and the object reference are separate fields with
        /// separate notifications.
        /// </summary>
        public Nullable<int> cnt_id
        {
            get { return _cnt_id; }
            set { if (value != _cnt_id)
                {
                    _cnt_id = value;
                    NotifyPropertyChanged("cnt_id");
                }
            }
        }


        public Nullable<bool> bancar_predefinita
        {
            get { return _bancar_predefinita; }
            set { if (value != _bancar_predefinita)
                {
                    _bancar_predefinita = value;
                    NotifyPropertyChanged("bancar_predefinita");
                }
            }
        }


        /// <summary>
        /// Compared by reference, since Banca does not overload !=; assigning a different Banca
        /// object with identical contents still raises PropertyChanged.
        /// </summary>
        public virtual Banca banca
        {
            get { return _banca; }
            set { if (value != _banca)
                {
                    _banca = value;
                    NotifyPropertyChanged("banca");
                }
            }
        }


        public virtual Conto conto
        {
            get { return _conto; }
            set { if (value != _conto)
                {
                    _conto = value;
                    NotifyPropertyChanged("conto");
                }
            }
        }


        public virtual ObservableCollection<Documento> documentis
        {
            get { return _documentis; }
            set { if (value != _documentis)
                {
                    _documentis = value;
                    NotifyPropertyChanged("documentis");
                }
            }
        }


        public virtual ObservableCollection<Partita> partites
        {
            get { return _partites; }
            set { if (value != _partites)
                {
                    _partites = value;
                    NotifyPropertyChanged("partites");
                }
            }
        }




        /// <summary>
        /// Only the two collections are initialized; nothing is created for banca or conto, so
        /// reading banca.nome on a fresh object throws NullReferenceException.
        /// </summary>
        public BancaCarrozzeria()
        {
            this.documentis = new ObservableCollection<Documento>();
            this.partites = new ObservableCollection<Partita>();
        }


        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Same as Banca's helper: a listener receives this object as sender and the property name
        /// passed by the setter that called it.
        /// </summary>
        protected void NotifyPropertyChanged(string propertyName = "") 
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

    }

}
