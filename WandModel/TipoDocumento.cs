/*
 * Describes a document type by id and description, and links it to causali, journal entries and
 * templates. The nested enum fixes the ids the code recognises. Each of the four predicate methods
 * compares tipdoc_id with one enum value. Setters raise PropertyChanged only on change.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
namespace WandModel
{
    public class TipoDocumento : INotifyPropertyChanged
    {
        /// <summary>
        /// Explicit values tie each member to a stored id. An id not listed here, such as 1, makes
        /// all four predicates return false.
        /// </summary>
        public enum TipoDocumentoEnum
        {
            Corrispettivo = 2,
            Fattura = 3,
            NotaCredito = 4,
            DocumentoTrasporto = 5,
        }


        public TipoDocumento()
        {
            // Collections start empty, so the navigation lists are never null after construction.
            // No handler is attached yet.
            causali_documenti = new ObservableCollection<CausaleDocumento>();
            prima_nota_master = new ObservableCollection<PrimaNota>();
            template_documenti = new ObservableCollection<TemplateDocumento>();
        }


        private int _tipdoc_id;
        private System.String _tipdoc_descrizione;
        private ObservableCollection<WandModel.CausaleDocumento> _causali_documenti;
        private ObservableCollection<WandModel.PrimaNota> _prima_nota_master;
        private ObservableCollection<WandModel.TemplateDocumento> _template_documenti;


        public int tipdoc_id
        {
            get { return _tipdoc_id; }
            set
            {
                // Plain int comparison. The predicates read tipdoc_id at call time, so they
                // reflect the current value without any notification of their own.
                if (value != _tipdoc_id)
                {
                    _tipdoc_id = value;
                    NotifyPropertyChanged("tipdoc_id");
                }
            }
        }


        public System.String tipdoc_descrizione
        {
            get { return _tipdoc_descrizione; }
            set
            {
                if (value != _tipdoc_descrizione)
                {
                    _tipdoc_descrizione = value;
                    NotifyPropertyChanged("tipdoc_descrizione");
                }
            }
        }


        public virtual ObservableCollection<WandModel.CausaleDocumento> causali_documenti
        {
            get { return _causali_documenti; }
            set
            {
                if (!Equals(value, _causali_documenti))
                {
                    _causali_documenti = value;
                    NotifyPropertyChanged("causali_documenti");
                }
            }
        }


        public virtual ObservableCollection<WandModel.PrimaNota> prima_nota_master
        {
            get { return _prima_nota_master; }
            set
            {
                if (!Equals(value, _prima_nota_master))
                {
                    _prima_nota_master = value;
                    NotifyPropertyChanged("prima_nota_master");
                }
            }
        }


        public virtual ObservableCollection<WandModel.TemplateDocumento> template_documenti
        {
            get { return _template_documenti; }
            set
            {
                // Static Equals falls back to identity for ObservableCollection, so only a
                // different instance raises the event.
                if (!Equals(value, _template_documenti))
                {
                    _template_documenti = value;
                    NotifyPropertyChanged("template_documenti");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached. The empty default name tells listeners that
        /// all properties changed.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }





        /// <summary>
        /// Restituisce vero se il tipo documento è un corrispettivo
        /// </summary>
        /// <returns></returns>
        public bool Corrispettivo()
        {
            // Exact match only: tipdoc_id 2 returns true here and false from the other three
            // predicates.
            return this.tipdoc_id == (int)TipoDocumentoEnum.Corrispettivo;
        }

        /// <summary>
        /// Restituisce vero se il tipo documento è una fattura
        /// </summary>
        /// <returns></returns>
        public bool Fattura()
        {
            // Returns true only for id 3. A transport document with id 5 returns false here and
            // true from DocumentoTrasporto.
            return this.tipdoc_id == (int)TipoDocumentoEnum.Fattura;
        }

        /// <summary>
        /// Restituisce vero se il tipo documento è una nota di credito
        /// </summary>
        /// <returns></returns>
        public bool NotaCredito()
        {
            // tipdoc_id 4 gives true. Because the enum members all differ, at most one predicate
            // is true for any id.
            return this.tipdoc_id == (int)TipoDocumentoEnum.NotaCredito;
        }

        /// <summary>
        /// Restituisce vero se il tipo documento è una fattura / documento di trasporto
        /// </summary>
        /// <returns></returns>
        public bool DocumentoTrasporto()
        {
            // True only when tipdoc_id is 5; for example, 3 returns false here.
            return this.tipdoc_id == (int)TipoDocumentoEnum.DocumentoTrasporto;
        }





    }
}
