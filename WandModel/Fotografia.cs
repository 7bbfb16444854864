/*
 * Holds one photo record as an object that reports its own changes: its code, names and
 * description, two byte-array payloads, view and camera values, flags, dates, a file id and a link
 * to a Pratica. Each property setter stores the new value and calls NotifyPropertyChanged only
 * when it differs from the stored one, so bound listeners hear of real changes and repeated writes
 * of the same value stay silent. NotifyPropertyChanged takes the property name from its caller and
 * raises PropertyChanged on this object. Create builds an instance and runs Init on it before
 * handing it back.
 */
using System;
using System.ComponentModel;
using System.Data.Entity;

namespace WandModel
{
    /// <summary>
    /// The class is not sealed and its Pratica property is virtual, so a derived type can override
    /// that property. With the imported System.Data.Entity library, that is how an Entity Framework
    /// proxy can load the link lazily.
    /// </summary>
    public class Fotografia : INotifyPropertyChanged
    {
        private int _fotoCod;
        public int FotoCod
        {
            get { return _fotoCod; }
            set
            {
                // The plain ints are compared, so writing 7 over a stored 7 raises nothing, while
                // writing 8 over 7 stores the value and notifies.
                if (value != _fotoCod)
                {
                    _fotoCod = value;
                    // No argument is passed because CallerMemberName makes the compiler supply
                    // "FotoCod", so the event names this property.
                    NotifyPropertyChanged();
                }
            }
        }
        private string _descrizione;
        public string descrizione
        {
            get { return _descrizione; }
            set
            {
                // String != compares contents, not instances, so a separately built string with
                // the same characters counts as unchanged. Going from null to "" does count as a
                // change.
                if (value != _descrizione)
                {
                    _descrizione = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _nome;
        public string nome
        {
            get { return _nome; }
            set
            {
                if (value != _nome)
                {
                    _nome = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private int? _formato;
        public int? formato
        {
            get { return _formato; }
            set
            {
                // Nullable comparison is lifted: null to 3 and 3 to null are both changes, while
                // null to null and 3 to 3 are not.
                if (value != _formato)
                {
                    _formato = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private byte[] _bytes;
        public byte[] bytes
        {
            get { return _bytes; }
            set
            {
                // For arrays, != compares references, not contents. Assigning a new array with the
                // same bytes raises PropertyChanged, but editing elements of the stored array in
                // place changes the data with no event.
                if (value != _bytes)
                {
                    // Only the reference is stored, so the caller and this object share one
                    // buffer.
                    _bytes = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _codice;
        public string codice
        {
            get { return _codice; }
            set
            {
                if (value != _codice)
                {
                    _codice = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _firma;
        public string firma
        {
            get { return _firma; }
            set
            {
                if (value != _firma)
                {
                    _firma = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private float? _textrasp;
        public float? textrasp
        {
            get { return _textrasp; }
            set
            {
                // float? compares by value. NaN is never equal to itself, so writing NaN over a
                // stored NaN passes this check and raises the event again.
                if (value != _textrasp)
                {
                    _textrasp = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private float? _zoomx;
        public float? zoomx
        {
            get { return _zoomx; }
            set
            {
                if (value != _zoomx)
                {
                    _zoomx = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private float? _zoomy;
        public float? zoomy
        {
            get { return _zoomy; }
            set
            {
                if (value != _zoomy)
                {
                    _zoomy = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private float? _panx;
        public float? panx
        {
            get { return _panx; }
            set
            {
                if (value != _panx)
                {
                    _panx = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private float? _pany;
        public float? pany
        {
            get { return _pany; }
            set
            {
                if (value != _pany)
                {
                    _pany = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private float? _alphaz;
        public float? alphaz
        {
            get { return _alphaz; }
            set
            {
                if (value != _alphaz)
                {
                    _alphaz = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private bool _def;
        public bool def
        {
            get { return _def; }
            set
            {
                if (value != _def)
                {
                    _def = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// This value is a double?, while the view values around it are float?. Copying from here
        /// into those needs an explicit cast, which can lose precision.
        /// </summary>
        private double? _fovy;
        public double? fovy
        {
            get { return _fovy; }
            set
            {
                if (value != _fovy)
                {
                    _fovy = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private double? _orthoy;
        public double? orthoy
        {
            get { return _orthoy; }
            set
            {
                if (value != _orthoy)
                {
                    _orthoy = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private float? _arx;
        public float? arx
        {
            get { return _arx; }
            set
            {
                if (value != _arx)
                {
                    _arx = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private float? _ary;
        public float? ary
        {
            get { return _ary; }
            set
            {
                if (value != _ary)
                {
                    _ary = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private float? _dtx;
        public float? dtx
        {
            get { return _dtx; }
            set
            {
                if (value != _dtx)
                {
                    _dtx = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private float? _dty;
        public float? dty
        {
            get { return _dty; }
            set
            {
                if (value != _dty)
                {
                    _dty = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private int? _drawmode;
        public int? drawmode
        {
            get { return _drawmode; }
            set
            {
                if (value != _drawmode)
                {
                    _drawmode = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// A plain bool is false by default and when cleared, so unlike the bool? flags below it
        /// cannot hold an unset state.
        /// </summary>
        private bool _perspective;
        public bool perspective
        {
            get { return _perspective; }
            set
            {
                if (value != _perspective)
                {
                    _perspective = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private string _tipo;
        public string tipo
        {
            get { return _tipo; }
            set
            {
                if (value != _tipo)
                {
                    _tipo = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private DateTime? _foto_date;
        public DateTime? foto_date
        {
            get { return _foto_date; }
            set
            {
                // DateTime equality compares ticks only and ignores Kind, so the same ticks marked
                // local or UTC count as unchanged.
                if (value != _foto_date)
                {
                    _foto_date = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private bool? _foto_fl_pubblica;
        public bool? foto_fl_pubblica
        {
            get { return _foto_fl_pubblica; }
            set
            {
                // There are three states, and null, true and false all differ, so going from null
                // to false notifies.
                if (value != _foto_fl_pubblica)
                {
                    _foto_fl_pubblica = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private bool? _foto_fl_ordine_ricambi;
        public bool? foto_fl_ordine_ricambi
        {
            get { return _foto_fl_ordine_ricambi; }
            set
            {
                if (value != _foto_fl_ordine_ricambi)
                {
                    _foto_fl_ordine_ricambi = value;
                    NotifyPropertyChanged();
                }
            }
        }
        /// <summary>
        /// short? holds -32768 to 32767. An unchecked cast from a larger int wraps, so 40000
        /// becomes -25536.
        /// </summary>
        private short? _foto_order_number;
        public short? foto_order_number
        {
            get { return _foto_order_number; }
            set
            {
                if (value != _foto_order_number)
                {
                    _foto_order_number = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private Guid _foto_fileID;
        public Guid foto_fileID
        {
            get { return _foto_fileID; }
            set
            {
                // Guid compares by value, so only a different id raises the event.
                if (value != _foto_fileID)
                {
                    _foto_fileID = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private byte[] _foto_file_content;
        public byte[] foto_file_content
        {
            get { return _foto_file_content; }
            set
            {
                // This uses the same reference check as bytes. The two arrays are separate
                // properties, and neither setter touches the other.
                if (value != _foto_file_content)
                {
                    _foto_file_content = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private int? _foto_infocar_repair_id;
        public int? foto_infocar_repair_id
        {
            get { return _foto_infocar_repair_id; }
            set
            {
                if (value != _foto_infocar_repair_id)
                {
                    _foto_infocar_repair_id = value;
                    NotifyPropertyChanged();
                }
            }
        }
        private Pratica _Pratica;
        public virtual Pratica Pratica
        {
            get { return _Pratica; }
            set
            {
                // The link is compared by identity, so a different Pratica object holding the same
                // data still counts as a change. Assigning null clears the link and notifies once.
                if (!ReferenceEquals(_Pratica, value))
                {
                    _Pratica = value;
                    NotifyPropertyChanged();
                }
            }
        }

        /// <summary>
        /// The event stays null until the first handler subscribes. NotifyPropertyChanged calls the
        /// handlers synchronously on the thread that ran the setter.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// When a property setter omits the argument, the compiler fills in its name, so the empty
        /// default applies only when a caller passes it explicitly.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName]String propertyName = "")
        {
            // Raising is skipped when no handler is attached, because invoking a null delegate
            // would throw NullReferenceException.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// This matches new Fotografia() followed by Init, so any setup placed in Init reaches only
        /// objects made here and not those from the plain constructor.
        /// </summary>
        public static Fotografia Create()
        {
            Fotografia entity = new Fotografia();
            entity.Init();
            return entity;
        }

        /// <summary>
        /// The body is empty, so Create now yields the constructor's state: references null,
        /// numbers zero, bools false.
        /// </summary>
        public void Init()
        {
        }



    }
}
