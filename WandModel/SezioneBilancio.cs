/*
 * Holds a balance-sheet section whose Id doubles as a SezioniBilancioEnum value, and exposes one
 * read-only test per section.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    /// <summary>
    /// Balance-sheet section of a chart-of-accounts root (Mastro); its Id is a SezioniBilancioEnum
    /// value.
    /// </summary>
    public class SezioneBilancio : INotifyPropertyChanged
    {
        /// <summary>
        /// Not generated by the database, so a stored row carries exactly the enum value these
        /// tests compare with; an Id matching none of the four makes all of them false.
        /// </summary>
        private int _Id;
        public int Id
        {
            get { return _Id; }
            set
            {
                if (value != _Id)
                {
                    _Id = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// Having no setter, these properties are not mapped to columns. They are recomputed from
        /// Id on every read and raise no notification of their own, so bound views refresh on the
        /// Id notification.
        /// </summary>
        public bool IsAttivita
        {
            get { return Id == (int)SezioniBilancioEnum.Attivita; }
        }

        public bool IsPassivita
        {
            get { return Id == (int)SezioniBilancioEnum.Passivita; }
        }

        public bool IsCosto
        {
            get { return Id == (int)SezioniBilancioEnum.Costo; }
        }

        public bool IsRicavo
        {
            get { return Id == (int)SezioniBilancioEnum.Ricavo; }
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
