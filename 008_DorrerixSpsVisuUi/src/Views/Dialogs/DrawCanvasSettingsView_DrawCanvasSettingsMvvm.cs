/*
 * Pairs a dialog view with a view model for drawing canvas settings: grid lines shown, snapping
 * and distance, a list of distance choices, and the background colour.
 */
using System.Collections.Generic;
using System.Windows.Media;
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Mvvm;

namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public class DrawCanvasSettingsView : UserControlForDialogFrame
    {
    }

    public class DrawCanvasSettingsVm : DorrerixViewModelBase
    {
        #region Public properties

        public Dictionary<string, string> LanguageDictionary { get; set; }
        public bool ShowGridLines { get; set; }
        public bool AlignToGridLines { get; set; }
        public bool DoNotCopySymbolToLabel { get; set; }
        public double GridLinesDistance { get; set; }

        public DoubleCollection GridLinesDistanceCollection { get; set; }

        public Brush DrawingCanvasBackgroundColorBrush { get; set; }

        /// <summary>
        /// The same background as a Color; the Brush form above is a separate property.
        /// </summary>
        public Color DrawingCanvasBackgroundColor { get; set; }

        public bool SelectBackgroundColorChecked { get; set; }

        #endregion
    }
}
