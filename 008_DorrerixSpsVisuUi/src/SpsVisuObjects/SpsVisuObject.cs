using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.TextFormatting;
using System.Xml.Serialization;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses;
using Dorrerix.SpsVisu.Ui.Views;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    [Serializable]
    public partial class SpsVisuObject : ContentControl, ISerializable, INotifyPropertyChanged
    {
        #region Fields

        //for moving
        private Point _lastPoint;

        //for flipping
        private double _lastAngle;
        /// <summary>
        /// Rotation is summed over drag steps. _lastAngle is the reference for the next step.
        /// </summary>
        private double _sumAngle;

        //for changing WindowResizeType
        private bool _wasResized;

        //only used for calc mouse click distance
        public SpsVisuObjectTypes SpsVisuObjectTypeWhileInitPhase;

        private SpsVisuObjectData _spsVisuObjectData;
        private SpsVisuObjectFunc _svoFuncClass;
        private Point _centerOfRotationRelative;


        private Views.SpsVisuObjInnerCanvas _insideCanvasUiElement;

        //object with special features (button, lamp etc....)
        private SpsVisuObjSpecificBase _spsVisuObjSpecific;




        #endregion

        #region Public properties

        /// <summary>
        /// Data of the object that is stored. The UI element around it is built from this data.
        /// </summary>
        public SpsVisuObjectData SpsVisuObjData
        {
            get => _spsVisuObjectData;
            set => _spsVisuObjectData = value;
        }

        public SpsVisuObjectFunc SvoFuncClass { get; set; }


        /// <summary>
        /// Center of rotation will not be copied when copy an object !
        /// </summary>
        public Point CenterOfRotationRelative { get; set; }

        public Views.SpsVisuObjInnerCanvas InsideCanvasUiElement { get; set; }

        /// <summary>
        /// Behaviour and properties of the object
        /// Depending of the selected template different behaviour and properties
        /// </summary>
        public SpsVisuObjSpecificBase SpsVisuObjSpecific { get; set; }


        /// <summary>
        /// If true create the small objects for drawing window and send them back
        /// </summary>
        public bool CreateMinimizeObj { get; set; }

        #region Draw

        /// <summary>
        /// Drawing flags only. They change what is drawn, not the object's data.
        /// </summary>
        public bool ShowPhysicsGroupSigns { get; set; }

        //Only for draw purposes to show the "connected" selected object of the draw move template object
        public bool ShowDrawMoveTemplateLine { get; set; }

        #endregion

        #region Highlighting

        public bool ShowHighlightSign { get; set; }
        public HighlightType ShowHighlightType { get; set; }



        #endregion

   
        #endregion //Public_Properties

        #region Events

        /// <summary>
        /// INotifyPropertyChanged Member
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;


        #endregion //Events

        /// <summary>
        /// Creates the object with its data and function classes pointing back to it.
        /// </summary>
        public SpsVisuObject()
        {
            SpsVisuObjData = new SpsVisuObjectData(this);
            SvoFuncClass = new SpsVisuObjectFunc { ParentSpsVisuObject = this, ParentUiElement = this, ParentIsUiElement = true };
        }

        /// <summary>
        /// Raised for the owner by the setters of SpsVisuObjectData.
        /// </summary>
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        /// <summary>
        /// The control itself is not stored; only its data.
        /// </summary>
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            info.AddValue(nameof(SpsVisuObjData), SpsVisuObjData);
        }


    }


}
