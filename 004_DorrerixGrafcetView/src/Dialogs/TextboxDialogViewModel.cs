/*
 * Provides the text entered in a textbox dialog, two display strings (Comments and
 * TextBelowTextBox) and a reference to the TextboxDialogView it serves. PropertyChanged is
 * declared so WPF bindings can subscribe.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System.ComponentModel;

    using Dorrerix.Mvvm;

    public class TextboxDialogViewModel : DorrerixViewModelBase, INotifyPropertyChanged
    {
        #region Fields

        private string _textBoxString;

        private string _comments;

        private string _textBelowTextBox;

        private TextboxDialogView _view;

        #endregion

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties

        public TextboxDialogView View { get; set; }

        public string TextBoxString { get; set; }

        public string Comments { get; set; }

        public string TextBelowTextBox { get; set; }

        #endregion
    }
}
