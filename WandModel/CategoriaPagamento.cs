/*
 * Holds one record of an id, a name and a byte array, each raising PropertyChanged when its setter
 * stores a different value.
 */
#pragma warning disable CS1591
namespace WandModel {
	using System.ComponentModel;
	using System.ComponentModel.DataAnnotations;
    using System.ComponentModel.DataAnnotations.Schema;
	using WandModel;

	public class CategoriaPagamento : INotifyPropertyChanged {
		#region private
		private int _catpag_id;
		private string _catpag_nome;
		private byte[] _catpag_row_ver;
		#endregion

		#region public
		public int catpag_id {
			get { return _catpag_id; }
			set {
				if (value != _catpag_id) {
					_catpag_id = value;
					NotifyPropertyChanged(nameof(catpag_id));
				}
			}
		}

		public string catpag_nome {
			get { return _catpag_nome; }
			set {
				if (value != _catpag_nome) {
					_catpag_nome = value;
					NotifyPropertyChanged(nameof(catpag_nome));
				}
			}
		}

		/// <summary>
		/// Byte arrays compare by reference: a new array with identical bytes raises the event,
		/// while changes inside the current array do not.
		/// </summary>
		public byte[] catpag_row_ver {
			get { return _catpag_row_ver; }
			set {
				if (value != _catpag_row_ver) {
					_catpag_row_ver = value;
					NotifyPropertyChanged(nameof(catpag_row_ver));
				}
			}
		}
		#endregion

		#region INotyfyPropertyChanged
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// With no subscribers, the null-conditional call does nothing.
		/// </summary>
		protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "") {
			PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
		}
		#endregion
	}
}
#pragma warning restore CS1591
