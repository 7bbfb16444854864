/*
 * Represents one directed link between two practices as an entity with change notification;
 * MapModel keys it on both codes and resolves praticaControparte from pra_cod_vs. Create returns a
 * bare instance, Init then empties the codes, and the caller fills them before saving.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Link from a practice (pra_cod) to its counterpart's practice (pra_cod_vs); a link is stored in
    /// both directions.
    /// </summary>
    public class RelazionePratiche : INotifyPropertyChanged
    {
        /// <summary>
        /// First part of the composite key; string != compares by value and case-sensitively, so
        /// changing "A1" to "a1" raises a notification.
        /// </summary>
        private string _pra_cod;
        public string pra_cod
        {
            get { return _pra_cod; }
            set
            {
                if (value != _pra_cod)
                {
                    _pra_cod = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private string _pra_cod_vs;
        public string pra_cod_vs
        {
            get { return _pra_cod_vs; }
            set
            {
                if (value != _pra_cod_vs)
                {
                    _pra_cod_vs = value;
                    NotifyPropertyChanged();
                }
            }
        }

        private Pratica _praticaControparte;
        public virtual Pratica praticaControparte
        {
            get { return _praticaControparte; }
            set
            {
                if (!ReferenceEquals(_praticaControparte, value))
                {
                    _praticaControparte = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Does not call Init, so both codes stay null until Init or the setters assign them.
        /// </summary>
        public static RelazionePratiche Create()
        {
            return new RelazionePratiche();
        }

        /// <summary>
        /// Empties both practice codes; the caller sets them after Init.
        /// </summary>
        public void Init()
        {
            // If a code is already empty, assigning string.Empty again raises no event.
            this.pra_cod = string.Empty;
            this.pra_cod_vs = string.Empty;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] String propertyName = "")
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
