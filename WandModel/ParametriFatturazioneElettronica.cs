/*
 * Holds the electronic invoicing settings: login credentials, service and web app addresses,
 * signing fields, the folder for generated XML files, a send type and a company. Each property
 * raises PropertyChanged only when its value really changes, through the shared
 * NotifyPropertyChanged helper. Assign copies every setting from another instance into this one,
 * going through the same setters. The static getter reads the settings table through a
 * WandEfEntities context and returns one row, or throws when the table is empty.
 */
using System;
using System.ComponentModel;
using System.Linq;

namespace WandModel
{
    #region ParametriFatturazioneElettronica


    public class ParametriFatturazioneElettronica: INotifyPropertyChanged
    {
        #region Public Properties
        /// <summary>
        /// Gets or Sets id
        /// </summary>
        public int id
        {
            get
            {
                return _id;
            }

            set
            {
                // The event fires only on a real change, so setting id to 5 when it is already 5
                // raises nothing.
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets username
        /// </summary>
        public string username
        {
            get
            {
                return _username;
            }

            set
            {
                // String != compares content, not reference, so assigning an equal string held in
                // another instance raises no event.
                if (value != _username)
                {
                    _username = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets password
        /// </summary>
        public string password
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
        /// Gets or Sets authUrl
        /// </summary>
        public string authUrl
        {
            get
            {
                return _authUrl;
            }

            set
            {
                if (value != _authUrl)
                {
                    _authUrl = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets webserviceUrl
        /// </summary>
        public string webserviceUrl
        {
            get
            {
                return _webserviceUrl;
            }

            set
            {
                if (value != _webserviceUrl)
                {
                    _webserviceUrl = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets urlWebApp
        /// </summary>
        public string urlWebApp
        {
            get
            {
                return _urlWebApp;
            }

            set
            {
                if (value != _urlWebApp)
                {
                    _urlWebApp = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets signCredential
        /// </summary>
        public string signCredential
        {
            get
            {
                return _signCredential;
            }

            set
            {
                if (value != _signCredential)
                {
                    _signCredential = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets signDomain
        /// </summary>
        public string signDomain
        {
            get
            {
                return _signDomain;
            }

            set
            {
                if (value != _signDomain)
                {
                    _signDomain = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets percorsoFileXmlGenerati
        /// </summary>
        public string percorsoFileXmlGenerati
        {
            get
            {
                return _percorsoFileXmlGenerati;
            }

            set
            {
                if (value != _percorsoFileXmlGenerati)
                {
                    _percorsoFileXmlGenerati = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets tipoInvio
        /// </summary>
        public int? tipoInvio
        {
            get
            {
                return _tipoInvio;
            }

            set
            {
                // Lifted int? comparison: null against null counts as equal, and null against 0
                // differs, so clearing the value to null does raise the event.
                if (value != _tipoInvio)
                {
                    _tipoInvio = value;
                    NotifyPropertyChanged();
                }
            }
        }


        /// <summary>
        /// Gets or Sets company
        /// </summary>
        public string company
        {
            get
            {
                return _company;
            }

            set
            {
                if (value != _company)
                {
                    _company = value;
                    NotifyPropertyChanged();
                }
            }
        }


        #endregion Public Properties



        #region Private Members
        /// <summary>
        /// Until set, _id is 0 and every string and _tipoInvio is null.
        /// </summary>
        private int _id;

        private string _username;

        private string _password;

        private string _authUrl;

        private string _webserviceUrl;

        private string _urlWebApp;

        private string _signCredential;

        private string _signDomain;

        private string _percorsoFileXmlGenerati;

        private int? _tipoInvio;

        private string _company;

        #endregion Private Members



        #region INotifyPropertyChanged

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills in the calling property's name, so the username setter raises the
        /// event with "username" without passing it.
        /// </summary>
        protected void NotifyPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = "")
        {
            // With no subscribers the event is null, and this check keeps the call from throwing a
            // NullReferenceException.
            if (PropertyChanged != null)
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }

        #endregion INotifyPropertyChanged

        /// <summary>
        /// Leaves every field at its default; Assign or the property setters fill it in.
        /// </summary>
        public ParametriFatturazioneElettronica()
        { }

        /// <summary>
        /// Copies into this instance field by field through the setters, so one PropertyChanged is
        /// raised for each value that actually changes. A null p throws a NullReferenceException at
        /// the first read.
        /// </summary>
        public void Assign(ParametriFatturazioneElettronica p)
        {
            // id and tipoInvio are copied even when they equal the defaults, so a null p.tipoInvio
            // clears this.tipoInvio.
            this.id = p.id;
            this.tipoInvio = p.tipoInvio;
            // A null source string is skipped and the current value stays, e.g. p.username null
            // and this.username "abc" leaves "abc". A non-null one is set through string.Copy,
            // which gives this object a separate string instance.
            if (p.username != null)
                this.username = string.Copy(p.username);
            if (p.password != null)
                this.password = string.Copy(p.password);
            if (p.company != null)
                this.company = string.Copy(p.company);
            if (p.authUrl != null)
                this.authUrl = string.Copy(p.authUrl);
            if (p.webserviceUrl != null)
                this.webserviceUrl = string.Copy(p.webserviceUrl);
            if (p.urlWebApp != null)
                this.urlWebApp = string.Copy(p.urlWebApp);
            if (p.signCredential != null)
                this.signCredential = string.Copy(p.signCredential);
            if (p.signDomain != null)
                this.signDomain = string.Copy(p.signDomain);
            if (p.percorsoFileXmlGenerati != null)
                this.percorsoFileXmlGenerati = string.Copy(p.percorsoFileXmlGenerati);
        }

        /// <summary>
        /// Returns the settings row, or throws when none exists, so a caller never receives null
        /// from here.
        /// </summary>
        public static ParametriFatturazioneElettronica GetParametriFatturazioneElettronica()
        {
            ParametriFatturazioneElettronica _parametriFatturazioneElettronica = null;
            // A new context is created on every call, and disposed when it returns.
            using var _wand = new WandEfEntities();
            // Loads every row into memory and keeps only the first; with no ordering given,
            // "first" is whatever order the query returns.
            var paramsfattele = _wand.ParametriFatturazioneElettronicas.ToList();
            if (paramsfattele.Count > 0)
            {
                _parametriFatturazioneElettronica = paramsfattele.First();
            }
            else if (paramsfattele.Count == 0)
            {
                // An empty table stops the caller with a plain Exception whose message says the
                // settings have not been filled in.
                throw new System.Exception("Parametri fatturazione elettronica non compilati.");
            }
            return _parametriFatturazioneElettronica;
        }
    }

    #endregion 
}
