using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Media;
using Dorrerix.SpsVisu.Ui.Views;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    [Serializable]
    public partial class CanvasViewStoreData : ISerializable
    {
        /// <summary>
        /// Project data stored for the canvas. ISerializable means the stored form is written by
        /// its own code, so a new field only persists once it is added there.
        /// </summary>
        private CanvasViewModel _canvasViewModel;
        private Brush _drawingCanvasBackgroundColor;
        private bool _alignToGridLines;
        private bool _showGridLines;
        private bool _showDrawMoveLines;
        private bool _doNotCopySymbolToLabel;
        private double _gridLinesDistance;
        /// <summary>
        /// Zoom factor of the canvas as stored with the project.
        /// </summary>
        private double _scale;
        /// <summary>
        /// One size template per object type, stored as a Point.
        /// </summary>
        private Dictionary<SpsVisuObjectTypes, Point> _sizeTemplateOfObjectType;

        //property to unlock the projekt, set by user
        private string _passwordProject;
        private string _createdWithVersion;
        private string _savedWithVersion;
        private string _minimumVersionToLoad;

        //compare main and minor versions only for saving
        private int _versionAverage;
        private int _tickCounter;

        //Check for subscription (Unlock this app for further usage on other PCs)
        private bool _checkSubscription;
        private string _cSharpScript;
        private bool _cSharpScriptIsEnabled;

        #region Public properties

        public Brush DrawingCanvasBackgroundColor { get; set; }

        public bool AlignToGridLines { get; set; }

        public bool ShowGridLines { get; set; }

        public bool ShowDrawMoveLines { get; set; }

        public bool DoNotCopySymbolToLabel { get; set; }
        public double GridLinesDistance { get; set; }

        public double Scale { get; set; }

        public Dictionary<SpsVisuObjectTypes, Point> SizeTemplateOfObjectType { get; set; }

        /// <summary>
        /// Unlock the project code (verify subscription)
        /// Only for User available, can only be filled by AppProgrammer only
        /// </summary>
        public string PasswordProject { get; set; }

        /// <summary>
        /// The app when the project was created (first save)
        /// </summary>
        public string CreatedWithVersion { get; set; }

        /// <summary>
        /// The app when the project was saved the last time
        /// </summary>
        public string SavedWithVersion { get; set; }

        /// <summary>
        /// This app can load a project only with a minimum version
        /// </summary>
        public string MinimumVersionToLoad { get; set; }

        /// <summary>
        /// This value helps in comparing the app version to stored project version
        /// When new version is loaded do save quietly
        /// </summary>
        public int VersionAverage { get; set; }

        /// <summary>
        /// Tick counter, to measure time of last saving the project
        /// </summary>
        public int TickCounter { get; set; }

        /// <summary>
        /// Check for subscription (Unlock this app for further usage on other PCs)
        /// </summary>
        public bool CheckSubscription { get; set; }

        /// <summary>
        /// The project keeps its own script text and enable flag, so both are saved and loaded with
        /// the project.
        /// </summary>
        public string CSharpScript { get; set; }
        public bool CSharpScriptIsEnabled { get; set; }

        #endregion

        public CanvasViewStoreData()
        {
        }

        /// <summary>
        /// Reads the values written by GetObjectData; the background brush is stored as its text.
        /// </summary>
        protected CanvasViewStoreData(SerializationInfo info, StreamingContext context)
        {
            string background = info.GetString(nameof(DrawingCanvasBackgroundColor));
            DrawingCanvasBackgroundColor = background != null ? (Brush)new BrushConverter().ConvertFromString(background) : null;
            AlignToGridLines = info.GetBoolean(nameof(AlignToGridLines));
            ShowGridLines = info.GetBoolean(nameof(ShowGridLines));
            ShowDrawMoveLines = info.GetBoolean(nameof(ShowDrawMoveLines));
            DoNotCopySymbolToLabel = info.GetBoolean(nameof(DoNotCopySymbolToLabel));
            GridLinesDistance = info.GetDouble(nameof(GridLinesDistance));
            Scale = info.GetDouble(nameof(Scale));
            SizeTemplateOfObjectType = (Dictionary<SpsVisuObjectTypes, Point>)info.GetValue(nameof(SizeTemplateOfObjectType), typeof(Dictionary<SpsVisuObjectTypes, Point>));
            PasswordProject = info.GetString(nameof(PasswordProject));
            CreatedWithVersion = info.GetString(nameof(CreatedWithVersion));
            SavedWithVersion = info.GetString(nameof(SavedWithVersion));
            MinimumVersionToLoad = info.GetString(nameof(MinimumVersionToLoad));
            VersionAverage = info.GetInt32(nameof(VersionAverage));
            TickCounter = info.GetInt32(nameof(TickCounter));
            CheckSubscription = info.GetBoolean(nameof(CheckSubscription));
            CSharpScript = info.GetString(nameof(CSharpScript));
            CSharpScriptIsEnabled = info.GetBoolean(nameof(CSharpScriptIsEnabled));
        }

        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(DrawingCanvasBackgroundColor), DrawingCanvasBackgroundColor?.ToString());
            info.AddValue(nameof(AlignToGridLines), AlignToGridLines);
            info.AddValue(nameof(ShowGridLines), ShowGridLines);
            info.AddValue(nameof(ShowDrawMoveLines), ShowDrawMoveLines);
            info.AddValue(nameof(DoNotCopySymbolToLabel), DoNotCopySymbolToLabel);
            info.AddValue(nameof(GridLinesDistance), GridLinesDistance);
            info.AddValue(nameof(Scale), Scale);
            info.AddValue(nameof(SizeTemplateOfObjectType), SizeTemplateOfObjectType);
            info.AddValue(nameof(PasswordProject), PasswordProject);
            info.AddValue(nameof(CreatedWithVersion), CreatedWithVersion);
            info.AddValue(nameof(SavedWithVersion), SavedWithVersion);
            info.AddValue(nameof(MinimumVersionToLoad), MinimumVersionToLoad);
            info.AddValue(nameof(VersionAverage), VersionAverage);
            info.AddValue(nameof(TickCounter), TickCounter);
            info.AddValue(nameof(CheckSubscription), CheckSubscription);
            info.AddValue(nameof(CSharpScript), CSharpScript);
            info.AddValue(nameof(CSharpScriptIsEnabled), CSharpScriptIsEnabled);
        }

    }

    /// <summary>
    /// Six distances for the edges and the size of a shape. Each value is a difference, not an
    /// absolute position.
    /// </summary>
    public class DeltaPoints
    {
        #region Public properties

        public double DxLeft { get; set; }
        public double DxRight { get; set; }
        public double DyTop { get; set; }
        public double DyBottom { get; set; }
        public double DHeight { get; set; }
        public double DWidth { get; set; }

        #endregion
    }
}
