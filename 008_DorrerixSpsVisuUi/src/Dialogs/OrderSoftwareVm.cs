/*
 * Holds the texts for an order dialog: caption, body text, action button label and the URL tied to
 * that button, plus a flag for showing subscriptions. The setters only store values and raise no
 * change notification. The values must be set before the view binds.
 */
using System.Windows;
using System.Windows.Input;
using Dorrerix.SpsVisu.Core;
using Dorrerix.Utils;
using GalaSoft.MvvmLight.CommandWpf;
using Dorrerix.Mvvm;


namespace Dorrerix.SpsVisu.Ui.Dialogs
{
    public class OrderSoftwareVm : DorrerixViewModelBase
    {

        bool showSubscriptions;

        public bool ShowSubscriptions
        {
            get => showSubscriptions;
            set => showSubscriptions=value;
        }
         


        #region Strings
        /// <summary>
        /// Starting at string.Empty rather than null means a view bound before any assignment shows
        /// blank text.
        /// </summary>
        string _dialogCaption = string.Empty;
        string _textForDialog = string.Empty;
        string _actionButtonText = string.Empty;
        /// <summary>
        /// Stored exactly as given; nothing here checks its format.
        /// </summary>
        string _actionButtonUrl = string.Empty;


        /// <summary>
        /// The caption of the dialog window.
        /// </summary>
        public string DialogCaption
        {
            get => _dialogCaption;
            set => _dialogCaption = value; 
        }

        /// <summary>
        /// setting text for caption at dialog window;
        /// </summary>
        public string TextForDialog
        {
            get { return _textForDialog; }
            set { _textForDialog = value; }
        }

        /// <summary>
        /// The caption of the close button.
        /// </summary>
        public string ActionButtonText
        {
            get => _actionButtonText;
            set => _actionButtonText = value;
        }

        /// <summary>
        /// url 
        /// </summary>
        public string ActionButtonUrl { 
            get => _actionButtonUrl; 
            set => _actionButtonUrl = value; }



        #endregion

        #region Icommand 

        /// <summary>
        /// Get-only auto-property: it can be assigned only by an initializer or a constructor of
        /// this class.
        /// </summary>
        public ICommand ActionButtonCommand { get; }


      

        #endregion



    }
}
