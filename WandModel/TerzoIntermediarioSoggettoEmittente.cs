/*
 * Adds no data to Persona. It only declares its own PropertyChanged event and notifier, which
 * nothing in this class calls.
 */
using System;
using System.ComponentModel;

namespace WandModel
{
    public class TerzoIntermediarioSoggettoEmittente : Persona, INotifyPropertyChanged
    {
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
