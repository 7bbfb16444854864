/*
 * Groups CicloVerniciatura items in an observable collection with an id and a description, and
 * each setter raises PropertyChanged only when the value differs.
 * CicloVerniciaturaPredefinitoChanged leaves at most one item flagged as predefinito by clearing
 * the flag on every other item. The caller sets the chosen item's flag itself.
 */
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace WandModel
{
    public class CollezioneCicliVerniciatura : INotifyPropertyChanged
	{
		private int _collezione_ciclo_verniciatura_id;
		private string _collezione_ciclo_verniciatura_descr;
		
		private ObservableCollection<CicloVerniciatura> _CicliVerniciatura;
        /// <summary>
        /// Starts with an empty collection so items can be added at once; no handler is attached
        /// yet, so the event raised here reaches no one.
        /// </summary>
        public CollezioneCicliVerniciatura()
        {
            this.CicliVerniciatura = new ObservableCollection<CicloVerniciatura>();
            
        }

        #region Properties
		// ****** collezione_ciclo_verniciatura_id  ****** 
        public int collezione_ciclo_verniciatura_id
        {
            get { return _collezione_ciclo_verniciatura_id; }
            set
            {
                if (value != _collezione_ciclo_verniciatura_id)
                {
                    _collezione_ciclo_verniciatura_id = value;
                    this.NotifyPropertyChanged("collezione_ciclo_verniciatura_id");
                }
            }
        }
		// ****** collezione_ciclo_verniciatura_descr  ****** 
        public string collezione_ciclo_verniciatura_descr
        {
            get { return _collezione_ciclo_verniciatura_descr; }
            set
            {
                if (value != _collezione_ciclo_verniciatura_descr)
                {
                    _collezione_ciclo_verniciatura_descr = value;
                    this.NotifyPropertyChanged("collezione_ciclo_verniciatura_descr");
                }
            }
        }
		

		// *** Link  ***
	    public virtual ObservableCollection<CicloVerniciatura> CicliVerniciatura
        { 
            get {  return _CicliVerniciatura; }
            set
            {
                // Reference check: replacing the collection raises CicliVerniciatura, but adding
                // or removing items raises only the collection's CollectionChanged.
                if (value != _CicliVerniciatura)
                {
                    _CicliVerniciatura = value;
                    this.NotifyPropertyChanged("CicliVerniciatura");
                }
            }
        }

        #endregion

        
     

        #region ObservableObject Implementation

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event for the given property
        /// </summary>
        /// <param name="propertyName">name of the changed property</param>
        protected void NotifyPropertyChanged(string propertyName = "")
        {
            if (this.PropertyChanged != null)
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion
        #region CustomMethods + Partial

        /// <summary>
        /// Clears ciclo_verniciatura_predefinito on every flagged item except the one passed in,
        /// and never sets the passed item's flag. Example: with A true, B true and C false, a call
        /// with B sets A to false, leaves B true and skips C. If the argument is null or not in the
        /// collection, every flagged item is cleared.
        /// </summary>
        public void CicloVerniciaturaPredefinitoChanged(CicloVerniciatura cicloVerniciatura)
        {
            // Where runs lazily during the loop; that works because only item properties change,
            // not the collection's membership.
            foreach (var item in CicliVerniciatura.Where(c => c.ciclo_verniciatura_predefinito == true && c != cicloVerniciatura))
            {
                item.ciclo_verniciatura_predefinito = false;
            }
        }
        #endregion
    }


}
