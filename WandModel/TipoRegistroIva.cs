/*
 * Holds an IVA register type whose kind is stored as the string tipoRegistro and turned into
 * TipiRegistriIvaEnum on demand. The static TipoRegistro(string) compares the text with
 * Utils.TipoRegistroIvaEnumToString for four members in turn. The instance overload applies that
 * conversion to this object's own field. As a result, the stored string must equal one of those
 * four texts exactly.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class TipoRegistroIva : INotifyPropertyChanged
    {
        private int _id;
        public int id
        {
            get { return this._id; }
            set
            {
                if (value != this._id)
                {
                    this._id = value;
                    NotifyPropertyChanged("id");
                }
            }
        }

        private string _descrizione;
        public string descrizione
        {
            get { return this._descrizione; }
            set
            {
                if (value != this._descrizione)
                {
                    this._descrizione = value;
                    NotifyPropertyChanged("descrizione");
                }
            }
        }

        private string _tipoRegistro;
        public string tipoRegistro
        {
            get { return this._tipoRegistro; }
            set
            {
                if (value != this._tipoRegistro)
                {
                    this._tipoRegistro = value;
                    NotifyPropertyChanged("tipoRegistro");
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

        /// <summary>
        /// String == compares ordinally and is case-sensitive, so text that differs only in case or
        /// by a trailing space matches nothing. Any text that matches none of the four converted
        /// strings reaches the exception rather than a default member.
        /// </summary>
        public static TipiRegistriIvaEnum TipoRegistro(string value)
        {
            if (value == Utils.TipoRegistroIvaEnumToString(TipiRegistriIvaEnum.Vendite))
            {
                return TipiRegistriIvaEnum.Vendite;
            }
            if (value == Utils.TipoRegistroIvaEnumToString(TipiRegistriIvaEnum.Acquisti))
            {
                return TipiRegistriIvaEnum.Acquisti;
            }
            if (value == Utils.TipoRegistroIvaEnumToString(TipiRegistriIvaEnum.Corrispettivi))
            {
                return TipiRegistriIvaEnum.Corrispettivi;
            }
            if (value == Utils.TipoRegistroIvaEnumToString(TipiRegistriIvaEnum.NoIva))
            {
                return TipiRegistriIvaEnum.NoIva;
            }

            // Throws a plain Exception, so a caller that wants to recover has to catch Exception
            // itself.
            throw new Exception("TipoRegistroIva.TipoRegistro: valore non previsto");
        }

        /// <summary>
        /// Throws the same exception whenever the stored field matches none of the four texts.
        /// </summary>
        public TipiRegistriIvaEnum TipoRegistro()
        {
            return TipoRegistro(this.tipoRegistro);
        }

    }

}
