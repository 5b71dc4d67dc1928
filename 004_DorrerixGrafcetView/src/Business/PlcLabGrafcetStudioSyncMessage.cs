/*
 * Carries one string, StringCommand, as the payload handed to the sync event's handlers.
 */
using Dorrerix.Grafcet.View.Mvvm;
using System.Timers;

namespace Dorrerix.Grafcet.View.Business;

public class PlcLabGrafcetStudioSyncMessage
    {
        private string _stringCommand;
        public string StringCommand
        {
            get { return _stringCommand; }
            set { _stringCommand = value; }
        }
    }
