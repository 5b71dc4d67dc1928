/*
 * Holds the name, email address and message text a user enters in a feedback dialog, plus a
 * reference to the main SpsVisu view model. The setters only store values and raise no change
 * notification, so the view sees only what was set before it reads or binds. The empty constructor
 * leaves everything null until the caller assigns it.
 */
using System;
using GalaSoft.MvvmLight.Command;
using Dorrerix.Dialogs;
using Dorrerix.SpsVisu.Core;
using Microsoft.Win32;
using System.Windows;
using Dorrerix.Utils;
using Dorrerix.SpsVisu.Ui.Views;
using Dorrerix.Mvvm;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
    public class FeedbackViewModel : DorrerixViewModelBase
    {
        #region Variables

        #region String
        string userMessage;

        string userName;

        string userEmail;

        #endregion

        #region Int
   


        #endregion

        #region Bool



        #endregion

        #endregion

        #region  Properties

        #region String
        public string UserMessage { get=> userMessage; set => userMessage=value; }

        public string UserName { get => userName; set => userName = value; }

        public string UserEmail { get => userEmail; set => userEmail = value; }

      

        #endregion

        #region Int



        #endregion

        #region Bool



        #endregion

        #region MainVmProperty
        /// <summary>
        /// Stays null until the code that opens the dialog assigns it; nothing in this class sets
        /// it.
        /// </summary>
        MainViewModelSpsVisu mainVm;

        /// <summary>
        /// MainViewModelSpsVisu.. mainVm.XmlDevelopment.. 
        /// </summary>
        public MainViewModelSpsVisu MainVm { get => mainVm; set => mainVm = value; }


        #endregion



        #endregion


        /// <summary>
        /// Constructor
        /// </summary>
        public FeedbackViewModel()
        {
            
        }



    }
}
