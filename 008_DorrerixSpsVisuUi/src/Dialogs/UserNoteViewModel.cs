using Dorrerix.Dialogs;
using Dorrerix.Mvvm;

namespace Dorrerix.SpsVisu.Ui.Dialogs
{
    /// <summary>
    /// Message to User
    /// </summary>
    public class UserNoteViewModel : DorrerixViewModelBase
    {
        /// <summary>
        /// The title and text are null until they are set, and the checkbox value starts false.
        /// </summary>
        string messageTitle;
        string messageText;
        bool checkboxValue;



        /// <summary>
        /// MessageTitle of User Note
        /// </summary>
        public string MessageTitle { get => messageTitle; set => messageTitle = value; }

        /// <summary>
        /// MessageText of User Note
        /// </summary>
        public string MessageText { get => messageText; set => messageText = value; }

        /// <summary>
        /// Checkbox value , true or false
        /// </summary>
        public bool CheckboxValue { get => checkboxValue; set => checkboxValue = value; }

      
    }
}
