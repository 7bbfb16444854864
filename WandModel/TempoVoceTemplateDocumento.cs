/*
 * Stores a time value for a template line, with nullable ids for the line, an intervention and a
 * difficulty, plus matching navigation references. Setters raise PropertyChanged only on a real
 * change. The references are compared by identity, so an equal but distinct object still counts as
 * a change. Ids and references are independent: setting voci_template_documenti does not fill
 * tvtd_vtd_id.
 */
using System;
using System.Collections.Generic;
namespace WandModel
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    public class TempoVoceTemplateDocumento : INotifyPropertyChanged
    {
        private int _id;
        private Nullable<double> _tempo;
        private Nullable<int> _tvtd_vtd_id;
        private Nullable<int> _tvtd_int_id;
        private Nullable<int> _tvtd_diff_id;
        private VoceTemplateDocumento _voci_template_documenti;
        private DifficoltaIntervento _difficolta;
        private Intervento _intervento;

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

        /// <summary>
        /// tempo is a nullable double compared with !=. Since NaN never equals itself, assigning
        /// NaN raises the event every time, while null to null stays silent.
        /// </summary>
        public Nullable<double> tempo
        {
            get { return _tempo; }
            set
            {
                if (value != _tempo)
                {
                    _tempo = value;
                    NotifyPropertyChanged("tempo");
                }
            }
        }

        /// <summary>
        /// Id of the owning template line. It is kept apart from voci_template_documenti, so the
        /// caller must set both for them to agree.
        /// </summary>
        public Nullable<int> tvtd_vtd_id
        {
            get { return _tvtd_vtd_id; }
            set
            {
                if (value != _tvtd_vtd_id)
                {
                    _tvtd_vtd_id = value;
                    NotifyPropertyChanged("tvtd_vtd_id");
                }
            }
        }

        public Nullable<int> tvtd_int_id
        {
            get { return _tvtd_int_id; }
            set
            {
                if (value != _tvtd_int_id)
                {
                    _tvtd_int_id = value;
                    NotifyPropertyChanged("tvtd_int_id");
                }
            }
        }

        public Nullable<int> tvtd_diff_id
        {
            get { return _tvtd_diff_id; }
            set
            {
                if (value != _tvtd_diff_id)
                {
                    _tvtd_diff_id = value;
                    NotifyPropertyChanged("tvtd_diff_id");
                }
            }
        }
    
        public virtual VoceTemplateDocumento voci_template_documenti
        {
            get { return _voci_template_documenti; }
            set
            {
                // ReferenceEquals ignores any Equals override on the target type, so notification
                // depends only on object identity.
                if (!ReferenceEquals(value, _voci_template_documenti))
                {
                    _voci_template_documenti = value;
                    NotifyPropertyChanged("voci_template_documenti");
                }
            }
        }

        public virtual DifficoltaIntervento difficolta
        {
            get { return _difficolta; }
            set
            {
                if (!ReferenceEquals(value, _difficolta))
                {
                    _difficolta = value;
                    NotifyPropertyChanged("difficolta");
                }
            }
        }

        public virtual Intervento intervento
        {
            get { return _intervento; }
            set
            {
                if (!ReferenceEquals(value, _intervento))
                {
                    _intervento = value;
                    NotifyPropertyChanged("intervento");
                }
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reads the event once for the null test and again for the call; with no subscribers
        /// nothing happens. An empty name, the default, is by convention read by listeners as all
        /// properties changed.
        /// </summary>
        protected void NotifyPropertyChanged(String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
