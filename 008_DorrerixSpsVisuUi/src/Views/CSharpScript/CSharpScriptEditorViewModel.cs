using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Dorrerix.Mvvm;
using ActiproSoftware.Windows;

namespace Dorrerix.SpsVisu.Ui.Views.CSharpScript
{
    /// <summary>
    /// Backing state for the script editor view. Its read-only and enabled flags follow the app and
    /// script state described on each property.
    /// </summary>
    public class CSharpScriptEditorViewModel : DorrerixViewModelBase
    {
        private bool _uiElementsAreReadOnly;
        private bool _clearOutputIsReadOnly;
        private Dictionary<string, string> _languageDictionary;
        private CSharpScriptManager _csharpScriptManager;
        private bool _cSharpScriptEditorIsReadOnly;
        private bool _cSharpScriptEditorIsEnabled;
        private bool _cSharpScriptReplaceIsPossible;
        private bool _changingScriptEnableNotPossible;
        private bool _cSharpScriptEditorIsDirty;
        private CanvasViewModel _canvasViewModel;
        private ICommand _buttonCommand;

        #region Public properties

        /// <summary>
        /// Language
        /// </summary>
        public Dictionary<string, string> LanguageDictionary { get; set; }

        /// <summary>
        /// CSharpScript manager
        /// </summary>
        public CSharpScriptManager CSharpScriptManager { get; set; }

        /// <summary>
        /// UI Elements, which are read only while CSharpScript is running
        /// </summary>
        public bool UiElementsAreReadOnly { get; set; }

        /// <summary>
        /// The clear output button is only enabled if there are output
        /// </summary>
        public bool ClearOutputIsReadOnly { get; set; }

        /// <summary>
        /// The ur main script can only be changed if the app state is stopped
        /// </summary>
        public bool CSharpScriptEditorIsReadOnly { get; set; }

        /// <summary>
        /// The ur main script editor is only enabled if "Filename" (Ur) is chosen
        /// </summary>
        public bool CSharpScriptEditorIsEnabled { get; set; }

        /// <summary>
        /// The replace script command is only enabled if "Use Standard Code" radio button is clicked
        /// </summary>
        public bool CSharpScriptReplaceIsPossible { get; set; }

        /// <summary>
        /// When set, the user can't switch the script between enabled and disabled.
        /// </summary>
        public bool ChangingScriptEnableNotPossible { get; set; }


        /// <summary>
        /// True if a change in the content of the IEC-61131 CsharpScriptEditor occurred
        /// </summary>
        public bool CSharpScriptEditorIsDirty { get; set; }

        /// <summary>
        /// Reference to the canvavs view model
        /// </summary>
        public CanvasViewModel CanvasViewModelReference { get; set; }

        /// <summary>
        /// One command shared by the editor buttons.
        /// </summary>
        public ICommand ButtonCommand { get; set; }
        #endregion
    }

}
