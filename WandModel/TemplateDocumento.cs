/*
 * Holds a document template: its id, name, two nullable type ids, the template's lines and a link
 * to a TipoDocumento. Each setter stores the value and raises PropertyChanged only when the new
 * value differs from the stored one, so bound views refresh without duplicate events. The scalar
 * ids and the linked objects are separate properties, and changing one never updates the other.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
namespace WandModel
{
    public class TemplateDocumento : INotifyPropertyChanged
    {
        private int _id;
        private System.String _name;
        private System.Nullable<int> _td_tipdoc_id;
        private System.Nullable<int> _td_stipdoc_id;
        private ObservableCollection<WandModel.VoceTemplateDocumento> _voci;
        private WandModel.TipoDocumento _tipi_documenti;


        public TemplateDocumento()
        {
            // The collection starts empty rather than null, so callers can add lines right away.
            // No handler is attached yet, so this assignment raises nothing.
            voci = new ObservableCollection<VoceTemplateDocumento>();
        }


        public int id
        {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }


        public System.String name
        {
            get { return _name; }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    NotifyPropertyChanged("name");
                }
            }
        }


        /// <summary>
        /// Holds the type id as a plain number. It is not kept in step with tipi_documenti, so code
        /// that sets one must also set the other. With lifted comparison, going from null to 3
        /// notifies, while null to null does not.
        /// </summary>
        public System.Nullable<int> td_tipdoc_id
        {
            get { return _td_tipdoc_id; }
            set
            {
                if (value != _td_tipdoc_id)
                {
                    _td_tipdoc_id = value;
                    NotifyPropertyChanged("td_tipdoc_id");
                }
            }
        }


        public System.Nullable<int> td_stipdoc_id
        {
            get { return _td_stipdoc_id; }
            set
            {
                if (value != _td_stipdoc_id)
                {
                    _td_stipdoc_id = value;
                    NotifyPropertyChanged("td_stipdoc_id");
                }
            }
        }


        public virtual ObservableCollection<WandModel.VoceTemplateDocumento> voci
        {
            get { return _voci; }
            set
            {
                // Static Equals compares ObservableCollection instances by identity. Assigning a
                // new collection with the same items therefore still notifies, while adding to the
                // current one raises nothing here.
                if (!Equals(value, _voci))
                {
                    _voci = value;
                    NotifyPropertyChanged("voci");
                }
            }
        }


        public virtual WandModel.TipoDocumento tipi_documenti
        {
            get { return _tipi_documenti; }
            set
            {
                if (!Equals(value, _tipi_documenti))
                {
                    _tipi_documenti = value;
                    NotifyPropertyChanged("tipi_documenti");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
