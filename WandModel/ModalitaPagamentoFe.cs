/*
 * Holds a payment-mode record with a string id, a name and a collection of TipoPagamento items. It
 * raises PropertyChanged when a setter stores a different value or when the collection is
 * replaced.
 */
using System;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Collections.ObjectModel;
using System.Data.Entity;

namespace WandModel
{
    public partial class ModalitaPagamentoFe: INotifyPropertyChanged
    {
         private string _id; 
         private string _nome; 

         private ObservableCollection<TipoPagamento> _tipiPagamenti;
        public ModalitaPagamentoFe()
        {
		    // The collection starts empty, so items can be added straight away. Changes inside it
		    // are reported by the collection, not by this class's PropertyChanged.
		    this.tipiPagamenti = new ObservableCollection<TipoPagamento>();
        }
        public string id
        {
            get
            {
                return _id;
            }
            set
            {
                // Strings compare by value, so assigning an equal string raises no event.
                if ((value != _id))
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }
         
        public string nome
        {
            get
            {
                return _nome;
            }
            set
            {
                if ((value != _nome))
                {
                    _nome = value;
                    NotifyPropertyChanged("nome");
                }
            }
        }

        public virtual ObservableCollection<TipoPagamento> tipiPagamenti
        {
            get
            {
                return this._tipiPagamenti;
            }

            set
            {
                if ((this._tipiPagamenti != value))
                {
                    this._tipiPagamenti = value;
                    this.NotifyPropertyChanged("tipiPagamenti");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Raises the event only when handlers are attached. The name passed matches the property's
        /// own lower-case spelling, which is what listeners must compare against.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (null != PropertyChanged)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
