/*
 * Holds the state of a step-rename dialog: the GrafcetCanvas being edited, the old and new step
 * names each kept as one string, the name of the first step and the AppendAbc choice. The flags
 * DisableDialog, ExistingStepContainsComma, WrongStepsAreSelected and NoStepsAreSelected, and the
 * ConflictInformation text, are stored independently. Code that evaluates a selection must set
 * each of them itself.
 */
namespace Dorrerix.Grafcet.View.Dialogs
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Windows;

    using Dorrerix.Grafcet.View.Model;
    using Dorrerix.Mvvm;

    public class RenameStepsVm : DorrerixViewModelBase, INotifyPropertyChanged
    {
        #region Fields

        private bool _disableDialog;

        private string _conflictInformation;

        private string _nameOfFirstStep;

        private bool _existingStepContainsComma;

        private bool _wrongStepsAreSelected;

        private string _stepOldNamesListString;

        private Canvas.GrafcetCanvas _grafcetCanvas;

        private List<GrafcetItemProperties> _selectedSteps;

        private string _stepNewNamesListString;

        private bool _noStepsAreSelected;

        private bool _appendAbc;

        #endregion

        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion

        #region Public Properties

        /// <summary>
        /// LanguageManager is written with its full namespace because this file has no using
        /// directive for Dorrerix.Utils.
        /// </summary>
        public Dorrerix.Utils.LanguageManager L { get; }

        public Canvas.GrafcetCanvas GrafcetCanvas { get; set; }

        public bool DisableDialog { get; set; }

        public bool ExistingStepContainsComma { get; set; }

        public string ConflictInformation { get; set; }

        public string NameOfFirstStep { get; set; }

        public bool WrongStepsAreSelected { get; set; }

        public bool NoStepsAreSelected { get; set; }

        /// <summary>
        /// The old and new names are two separate strings, and nothing here keeps their contents in
        /// step.
        /// </summary>
        public string StepOldNamesListString { get; set; }

        public string StepNewNamesListString { get; set; }

        public bool AppendAbc { get; set; }

        #endregion
    }
}
