/*
 * Holds connection settings for an external database (server, database, user id, password or
 * integrated security), plus a path, a company code, an id and a row version. Each property raises
 * PropertyChanged when its value changes. Assign copies another instance's values into this one
 * field by field and raises PropertyChanged for each field whose value differs. This lets an
 * existing bound object take new settings without being replaced.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class ParamAdhocRevolution : INotifyPropertyChanged
    {
        #region Public Properties


        /// <summary>
        /// Gets or Sets Id
        /// </summary>
        public int Id
        {
            get
            {
                return _id;
            }

            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Server
        /// </summary>
        public string Server
        {
            get
            {
                return _server;
            }

            set
            {
                // String != compares contents, so assigning an equal but separate string raises
                // nothing; null and an empty string do differ.
                if (value != _server)
                {
                    _server = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Database
        /// </summary>
        public string Database
        {
            get
            {
                return _database;
            }

            set
            {
                if (value != _database)
                {
                    _database = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets UserId
        /// </summary>
        public string UserId
        {
            get
            {
                return _userId;
            }

            set
            {
                if (value != _userId)
                {
                    _userId = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Password
        /// </summary>
        public string Password
        {
            get
            {
                return _password;
            }

            set
            {
                if (value != _password)
                {
                    _password = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets IntegratedSecurity
        /// </summary>
        public bool IntegratedSecurity
        {
            get
            {
                return _integratedSecurity;
            }

            set
            {
                if (value != _integratedSecurity)
                {
                    _integratedSecurity = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets Path
        /// </summary>
        public string Path
        {
            get
            {
                return _path;
            }

            set
            {
                if (value != _path)
                {
                    _path = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets CodiceAzienda
        /// </summary>
        public string CodiceAzienda
        {
            get
            {
                return _codiceAzienda;
            }

            set
            {
                if (value != _codiceAzienda)
                {
                    _codiceAzienda = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets RowVer
        /// </summary>
        public byte[] RowVer
        {
            get
            {
                return _rowVer;
            }

            set
            {
                // Reference comparison on byte[]: the fresh array that Assign creates always
                // counts as a change, even when its bytes match the current ones.
                if (value != _rowVer)
                {
                    _rowVer = value;
                    NotifyPropertyChanged();
                }
            }
        }


        #endregion Public Properties



        #region Private Members

        private int _id;

        private string _server;

        private string _database;

        private string _userId;

        private string _password;

        private bool _integratedSecurity;

        private string _path;

        private string _codiceAzienda;

        private byte[] _rowVer;

        #endregion Private Members



        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged

        /// <summary>
        /// The parameterless constructor leaves every string and RowVer null, Id at 0 and
        /// IntegratedSecurity false.
        /// </summary>
        public ParamAdhocRevolution()
        { }

        /// <summary>
        /// p must not be null, because its first access, p.Id, would throw NullReferenceException.
        /// Id and IntegratedSecurity are copied as they are, while each string and RowVer is copied
        /// only when the source holds a value.
        /// </summary>
        public void Assign(ParamAdhocRevolution p)
        {
            this.Id = p.Id;
            // A null source string leaves this object's value untouched rather than clearing it.
            // For example, Assign from an instance whose Password is null keeps the current
            // Password. string.Copy gives this object its own string instance.
            if (p.Server != null)
                this.Server = string.Copy(p.Server);
            if (p.Database != null)
                this.Database = string.Copy(p.Database);
            if (p.UserId != null)
                this.UserId = string.Copy(p.UserId);
            if (p.Password != null)
                this.Password = string.Copy(p.Password);
            // The value-type fields are copied unconditionally, so Id and IntegratedSecurity
            // always match p after the call.
            this.IntegratedSecurity = p.IntegratedSecurity;
            if (p.Path != null)
                this.Path = string.Copy(p.Path);
            if (p.CodiceAzienda != null)
                this.CodiceAzienda = string.Copy(p.CodiceAzienda);
            if (p.RowVer != null)
            {
                // A new array of the same length is assigned first, which raises PropertyChanged
                // while the array still holds only zero bytes. CopyTo then fills it with p's
                // bytes, so later in-place changes to p.RowVer do not reach this object.
                this.RowVer = new byte[p.RowVer.Length];
                p.RowVer.CopyTo(this.RowVer,0);
            }
        }
    }
}
