using System;
using System.Collections.Generic;
using System.Windows;
using FarseerPhysics;
using FarseerPhysics.Common;
using FarseerPhysics.Dynamics;
using System.ComponentModel;
using Dorrerix.SpsVisu.Ui.Views;
using System.Windows.Input;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
using FarseerPhysics.Dynamics.Joints;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    /// <summary>
    /// Die einzelnen Daten des SpsVisuObjects werden hier gesammelt (Wird als Basisklasse verwendet)
    /// </summary>
    [Serializable]
    public class SpsVisuObjectData : INotifyPropertyChanged
    {
        /// <summary>
        /// Data of the given owning object.
        /// </summary>
        public SpsVisuObjectData(SpsVisuObject parent)
        {
            _parent = parent;
        }

        #region Private Felder

        /// <summary>
        /// Owning object. Every notifying setter below raises its change event through this
        /// reference, so it must be assigned before any of those setters changes a value.
        /// </summary>
        private SpsVisuObject _parent;
        private SpsVisuObjectTypes _spsVisuObjType;
        /// <summary>
        /// Identity of this object. Unlike most state here, its setter raises no change
        /// notification.
        /// </summary>
        private Guid _objectGuid;
        /// <summary>
        /// Stays at Guid.Empty unless this object was produced by cloning another.
        /// </summary>
        private Guid _cloneParentGuid;
        private bool _isSelected;
        private bool _hideSelectSymbols;
        /// <summary>
        /// Reference comparison in the setter: replacing the symbols with a different instance
        /// notifies, but changing the contents of the same instance does not.
        /// </summary>
        private SelectSymbols _selectSymbols;
        private double _svoMinWidth;
        private double _svoMinHeight;
        private CanvasViewModel _upperCanvasViewModel;
        /// <summary>
        /// Working value of an ongoing rotation. It is written on every step, so its setter
        /// deliberately raises no notification.
        /// </summary>
        private double _rotateDeltaAngleDegrees;
        /// <summary>
        /// Expected range is 0 to 4, where 0 means no handle is active. The setter does not enforce
        /// this range.
        /// </summary>
        private int _resizeRotateSymbolNumber;
        /// <summary>
        /// Pixel position from the previous mouse step. Subtracting it from the current position
        /// gives the step delta; for example, (110,50) minus (100,50) gives a move of 10 pixels to
        /// the right.
        /// </summary>
        private Point _lastPointMoveAction;
        private bool _isMinimizeObj;
        private SpsVisuDrawCanvas _drawCanvas;
        private SpsVisuObject _parentOfMinimizeObj;
        private SpsVisuObject _childMinimizeObj;
        /// <summary>
        /// Null when this object belongs to no group.
        /// </summary>
        private SpsVisuObject _groupParent;
        /// <summary>
        /// Applies only while _isTempThemeGroup is true. The temporary grouping is kept separate
        /// from the permanent _groupParent.
        /// </summary>
        private SpsVisuObject _tempThemeGroupParent;
        private bool _isTempThemeGroup;
        private SpsVisuObjectUserDataBase _spsVisuObjUserDataBase;
        private SelectMode _selectionModeDraw;
        private SelectMode _selectionModeRun;
        /// <summary>
        /// Pending run-mode offsets. These only take effect together with
        /// _moveObjectInRunModeTrigger.
        /// </summary>
        private double _moveObjectInRunModeDx;
        private double _moveObjectInRunModeDy;
        private bool _moveObjectInRunModeTrigger;
        /// <summary>
        /// Set on the new object produced by a clone operation. _createdGuid holds the guid of that
        /// clone.
        /// </summary>
        private bool _isCreatedChild;
        private Guid _createdGuid;
        private Point _drawModeLeftPosPoint;
        private double _drawModeRotateAngleDegrees;
        private double _drawModeHeight;
        private double _drawModeWidth;
        private bool _drawMoveIsLimitedByAxis;
        /// <summary>
        /// Only read when _drawMoveIsLimitedByAxis is true. Vector's default is (0,0), which gives
        /// no direction.
        /// </summary>
        private Vector _drawMoveLimitAxis;
        private bool _drawRotationIsForbidden;
        private bool _isLimitSwitchInternalUse;
        private bool _isDistanceSensorInternalUse;
        private bool _limitSwitchChangeCollisionCategoryInternalUse;
        private bool _doNotInfluenceLimitSwitchesInternalUse;
        /// <summary>
        /// Counts how often the limit switch was actuated. It is a plain int with no bounds check
        /// in the setter.
        /// </summary>
        private int _limitSwitchActuateCount;
        private bool _isMagnetInternalUse;
        private bool _isDestroyerWithOperandInternalUse;
        private bool _isMagneticObjectInternalUse;
        private Guid _drawModeMoveGradientTemplateSetterGuid;
        private bool _isWeldJointAnchorInternalUse;
        /// <summary>
        /// Starts as null. Callers must create the list before adding joints, because the setter
        /// compares references only.
        /// </summary>
        private List<WeldJoint> _weldJointsFromObjectListInternalUse;
        private bool _isWeldJointRemoverInternalUse;
        private bool _isWelderInternalUse;

        #endregion Private Felder


        #region Public Eigenschaften und Felder

        /// <summary>
        /// Lokale Benutzerdaten des SpsVisuObject
        /// </summary>
        public SpsVisuObjectUserDataBase SpsVisuObjUserDataBase
        {
            // Getter returns the instance as is, with no copy made.
            get
            {
                return _spsVisuObjUserDataBase;
            }
            set
            {
                // The equality guard prevents redundant notifications. Re-assigning the same
                // instance raises nothing.
                if (_spsVisuObjUserDataBase != value)
                {
                    _spsVisuObjUserDataBase = value;
                    // The event is raised on the owning SpsVisuObject, not on this class's own
                    // PropertyChanged event, so bindings have to observe the owner.
                    _parent.OnPropertyChanged("SpsVisuObjUserDataBase");
                }
            }
        }

        /// <summary>
        /// Zeigt den enum-Typ des SVO an
        /// </summary>
        public SpsVisuObjectTypes SpsVisuObjType
        {
            get
            {
                return _spsVisuObjType;
            }
            set
            {
                // Enum compare: a notification is raised only on a real type change.
                if (_spsVisuObjType != value)
                {
                    _spsVisuObjType = value;
                    _parent.OnPropertyChanged("SpsVisuObjType");
                }
            }
        }

        /// <summary>
        /// Zeigt an, welches Objekt im Editor selektiert wurde
        /// </summary>
        public SelectMode SelectionModeDraw
        {
            get
            {
                return _selectionModeDraw;
            }
            set
            {
                if (_selectionModeDraw != value)
                {
                    _selectionModeDraw = value;
                    _parent.OnPropertyChanged("SelectionModeDraw");
                }
            }
        }

        /// <summary>
        /// Zeigt an, welches Objekt im Laufzeitmodus selektiert wurde
        /// </summary>
        public SelectMode SelectionModeRun
        {
            get
            {
                return _selectionModeRun;
            }
            set
            {
                if (_selectionModeRun != value)
                {
                    _selectionModeRun = value;
                    _parent.OnPropertyChanged("SelectionModeRun");
                }
            }
        }

        /// <summary>
        /// Guid des SVO
        /// </summary>
        public Guid ObjectGuid
        {
            get
            {
                return _objectGuid;
            }
            set
            {
                // Change guard only. Nothing is raised, so bindings are not refreshed by this
                // setter.
                if (_objectGuid != value)
                {
                    _objectGuid = value;
                }
            }
        }

        /// <summary>
        /// Guid des Parent-SVO, falls es von einem geklont wurde
        /// </summary>
        public Guid CloneParentGuid
        {
            get
            {
                return _cloneParentGuid;
            }
            set
            {
                if(_cloneParentGuid != value)
                {
                    _cloneParentGuid = value;
                }
            }
        }

        /// <summary>
        /// Wird der SVO im Editor selektiert?
        /// </summary>
        public bool IsSelected
        {
            get
            {
                return _isSelected;
            }
            set
            {
                if (_isSelected != value)
                {
                    _isSelected = value;
                    _parent.OnPropertyChanged("IsSelected");
                }
            }
        }

        /// <summary>
        /// Temporäre Hilfssymbole ausblenden oder nicht
        /// </summary>
        public bool HideSelectSymbols
        {
            get
            {
                return _hideSelectSymbols;
            }
            set
            {
                if (_hideSelectSymbols != value)
                {
                    _hideSelectSymbols = value;
                    _parent.OnPropertyChanged("HideSelectSymbols");
                }
            }
        }

        /// <summary>
        /// Enthält die Hilfssysmbole
        /// </summary>
        public SelectSymbols SelectSymbols
        {
            get
            {
                return _selectSymbols;
            }
            set
            {
                if (_selectSymbols != value)
                {
                    _selectSymbols = value;
                    _parent.OnPropertyChanged("SelectSymbols");
                }
            }
        }

        /// <summary>
        /// Minimum Breite des SVO
        /// </summary>
        public double SvoMinWidth
        {
            get
            {
                return _svoMinWidth;
            }
            set
            {
                // Exact double comparison: any change of the bit value, however small, raises a
                // notification.
                if (_svoMinWidth != value)
                {
                    _svoMinWidth = value;
                    _parent.OnPropertyChanged("SvoMinWidth");
                }
            }
        }

        /// <summary>
        /// Minimum Höhe des SVO
        /// </summary>
        public double SvoMinHeight
        {
            get
            {
                return _svoMinHeight;
            }
            set
            {
                if (_svoMinHeight != value)
                {
                    _svoMinHeight = value;
                    _parent.OnPropertyChanged("SvoMinHeight");
                }
            }
        }

        /// <summary>
        /// Cursor-Objekt des SVO
        /// </summary>
        public Cursor SvoCursor
        {
            // Auto-property: no notification is raised, and the value can be null.
            get;set;
        }

        /// <summary>
        /// Zeigt auf das Grid-ViewModel
        /// </summary>
        public CanvasViewModel UpperCanvasViewModel
        {
            get
            {
                return _upperCanvasViewModel;
            }
            set
            {
                if (_upperCanvasViewModel != value)
                {
                    _upperCanvasViewModel = value;
                }
            }
        }

        /// <summary>
        /// Gibt den absoluten Winkelzuwachs des aktuell erfolgenden Rotationsvorgangs an
        /// </summary>
        public double RotateDeltaAngleDegrees
        {
            get
            {
                return _rotateDeltaAngleDegrees;
            }
            set
            {
                if (_rotateDeltaAngleDegrees != value)
                {
                    _rotateDeltaAngleDegrees = value;
                }
            }
        }

        /// <summary>
        /// Gibt die nummer des Hilfssymbols an, das beim Slide/Resize-Vorgang angeklickt bzw. aktiviert wurde
        /// (0 = kein Resize-Symbol ist aktiv, 1 = TopLeft, 2 = TopRight, 3 = BottomRight, 4 ist BottomLeft)
        /// </summary>
        public int ResizeRotateSymbolNumber
        {
            get
            {
                return _resizeRotateSymbolNumber;
            }
            set
            {
                if (_resizeRotateSymbolNumber != value)
                {
                    _resizeRotateSymbolNumber = value;
                }
            }
        }

        /// <summary>
        /// Gibt die letzte in PixelPos gemessene Postion des Mauszeigers an.
        /// </summary>
        public Point LastPointMoveAction
        {
            get
            {
                return _lastPointMoveAction;
            }
            set
            {
                // Point equality compares both X and Y.
                if (_lastPointMoveAction != value)
                {
                    _lastPointMoveAction = value;
                }
            }
        }

        /// <summary>
        /// Gibt die akutelle Minimierung des SVO an
        /// </summary>
        public bool IsMinimizeObj
        {
            get
            {
                return _isMinimizeObj;
            }

            // No notification is raised. Dependent views must read this flag themselves after
            // changing it.
            set
            {
                if (_isMinimizeObj != value)
                {
                    _isMinimizeObj = value;
                }
            }
        }

        /// <summary>
        /// Gibt das Zeichenzommerobjekt an, das vom SVO zum Zeichnen verwendet wird
        /// </summary>
        public SpsVisuDrawCanvas DrawCanvas
        {
            get
            {
                return _drawCanvas;
            }
            set
            {
                if (_drawCanvas != value)
                {
                    _drawCanvas = value;
                }
            }
        }

        /// <summary>
        /// Gibt das Objekt der Minimierung eines Objekts an
        /// </summary>
        public SpsVisuObject ParentOfMinimizeObj
        {
            get
            {
                return _parentOfMinimizeObj;
            }

            set
            {
                if (_parentOfMinimizeObj != value)
                {
                    _parentOfMinimizeObj = value;
                }
            }
        }

        /// <summary>
        /// Gibt das Child Minimze-Objekt einer Ansicht an.
        /// </summary>
        public SpsVisuObject ChildMinimizeObj
        {
            get
            {
                return _childMinimizeObj;
            }

            set
            {
                if (_childMinimizeObj != value)
                {
                    _childMinimizeObj = value;
                }
            }
        }

        /// <summary>
        /// Gibt das Parent-Objekt an, falls eine Gruppierung von Objekten besteht
        /// </summary>
        public SpsVisuObject GroupParent
        {
            get
            {
                return _groupParent;
            }
            set
            {
                if (_groupParent != value)
                {
                    _groupParent = value;
                }
            }
        }

        /// <summary>
        /// Gibt den TempThemeGroupParent an
        /// </summary>
        public SpsVisuObject TempThemeGroupParent
        {
            get
            {
                return _tempThemeGroupParent;
            }
            set
            {
                if (_tempThemeGroupParent != value)
                {
                    _tempThemeGroupParent = value;
                }
            }
        }

        /// <summary>
        /// Ist das Objekt von einer ThemeGroup (=Temporäre Gruppierung)
        /// </summary>
        public bool IsTempThemeGroup
        {
            get
            {
                return _isTempThemeGroup;
            }
            set
            {
                if (_isTempThemeGroup != value)
                {
                    _isTempThemeGroup = value;
                }
            }
        }

        /// <summary>
        /// Mögliche relavite Verschiebung im Laufzeitmodus
        /// </summary>
        public double MoveObjectInRunModeDx
        {
            get
            {
                return _moveObjectInRunModeDx;
            }
            set
            {
                if(_moveObjectInRunModeDx != value)
                {
                    _moveObjectInRunModeDx = value;
                }
            }
        }

        /// <summary>
        /// Mögliche relative Verschiebung im Laufzeitmodus
        /// </summary>
        public double MoveObjectInRunModeDy
        {
            get
            {
                return _moveObjectInRunModeDy;
            }
            set
            {
                if (_moveObjectInRunModeDy != value)
                {
                    _moveObjectInRunModeDy = value;
                }
            }
        }

        /// <summary>
        /// Gibt an, ob eine Verschiebung im Laufzeitmodus ausgelöst wurde
        /// </summary>
        public bool MoveObjectInRunModeTrigger
        {
            get
            {
                return _moveObjectInRunModeTrigger;
            }
            set
            {
                if(_moveObjectInRunModeTrigger != value)
                {
                    _moveObjectInRunModeTrigger = value;
                }
            }
        }

        /// <summary>
        /// Gibt an, ob das SVO ein neu erstelles Objekt mit einer Clone-Operation ist
        /// </summary>
        public bool IsCreatedChild
        {
            get
            {
                return _isCreatedChild;
            }

            set
            {
                if (_isCreatedChild != value)
                {
                    _isCreatedChild = value;
                }
            }
        }

        /// <summary>
        /// Gibt den Guid des neu erstellten Klons an. (Guids der neu erstellen Objekte)
        /// </summary>
        public Guid CreatedGuid
        {
            get
            {
                return _createdGuid;
            }
            set
            {
                if (_createdGuid != value)
                {
                    _createdGuid = value;
                }
            }
        }

        /// <summary>
        /// Linke obere Position des Layouts/Projekts an, das gerade zu sehen ist
        /// </summary>
        public Point DrawModeLeftPosPoint
        {
            get
            {
                return _drawModeLeftPosPoint;
            }
            set
            {
                // Guarded assignment with no notification, so repeated writes during a drag cost
                // only a comparison.
                if (_drawModeLeftPosPoint != value)
                {
                    _drawModeLeftPosPoint = value;
                }
            }
        }

        /// <summary>
        /// Winkel, um den das SVO gedreht wurde
        /// </summary>
        public double DrawModeRotateAngleDegrees
        {
            get
            {
                return _drawModeRotateAngleDegrees;
            }
            set
            {
                if (_drawModeRotateAngleDegrees != value)
                {
                    _drawModeRotateAngleDegrees = value;
                }
            }
        }

        /// <summary>
        /// Aktuelle Höhe des SVO (ändert sich, falls Objekt vergrößert/verkleinert wird)
        /// </summary>
        public double DrawModeHeight
        {
            get
            {
                return _drawModeHeight;
            }
            set
            {
                if (_drawModeHeight != value)
                {
                    _drawModeHeight = value;
                }
            }
        }

        /// <summary>
        /// Aktuelle Breite des SVO
        /// </summary>
        public double DrawModeWidth
        {
            get
            {
                return _drawModeWidth;
            }
            set
            {
                if (_drawModeWidth != value)
                {
                    _drawModeWidth = value;
                }
            }
        }

        /// <summary>
        /// Verschiebung nur entlang der durch DrawMoveLimitAxis angegebenen Achse möglich
        /// </summary>
        public bool DrawMoveIsLimitedByAxis
        {
            get
            {
                return _drawMoveIsLimitedByAxis;
            }
            set
            {
                if (_drawMoveIsLimitedByAxis != value)
                {
                    _drawMoveIsLimitedByAxis = value;
                }
            }
        }

        /// <summary>
        /// Achse, entlang derer die Verschiebung erfolgt
        /// </summary>
        public Vector DrawMoveLimitAxis
        {
            get
            {
                return _drawMoveLimitAxis;
            }
            set
            {
                // Vector equality compares both components. Two axes pointing in the same
                // direction but with different lengths count as different.
                if (_drawMoveLimitAxis != value)
                {
                    _drawMoveLimitAxis = value;
                }
            }
        }

        /// <summary>
        /// Rotation ist nicht erlaubt
        /// </summary>
        public bool DrawRotationIsForbidden
        {
            get
            {
                return _drawRotationIsForbidden;
            }
            set
            {
                if(_drawRotationIsForbidden != value)
                {
                    _drawRotationIsForbidden = value;
                }
            }
        }

        /// <summary>
        /// Schalter für LimitSwitch-Ganzkörperhindernisse = InternalUse-Prefix
        /// </summary>
        public bool IsLimitSwitchInternalUse
        {
            get
            {
                return _isLimitSwitchInternalUse;
            }
            set
            {
                if (_isLimitSwitchInternalUse != value)
                {
                    _isLimitSwitchInternalUse = value;
                }
            }
        }

        /// <summary>
        /// Schalter für DistanceSensor-Ganzkörperhindernisse = InternalUse-Prefix
        /// </summary>
        public bool IsDistanceSensorInternalUse
        {
            get
            {
                return _isDistanceSensorInternalUse;
            }
            set
            {
                if (_isDistanceSensorInternalUse != value)
                {
                    _isDistanceSensorInternalUse = value;
                }
            }
        }
        
        /// <summary>
        /// Kollisionskategorie des Ganzkörperhindernisses ändern
        /// </summary>
        public bool LimitSwitchChangeCollisionCategoryInternalUse
        {
            get
            {
                return _limitSwitchChangeCollisionCategoryInternalUse;
            }

            set
            {
                if (_limitSwitchChangeCollisionCategoryInternalUse != value)
                {
                    _limitSwitchChangeCollisionCategoryInternalUse = value;
                }
            }
        }

        /// <summary>
        /// Ganzkörperhindernisse werden nicht für Aktuation in einer anderen Farbe gezeichnet
        /// </summary>
        public bool DoNotInfluenceLimitSwitchesInternalUse
        {
            get
            {
                return _doNotInfluenceLimitSwitchesInternalUse;
            }

            set
            {
                if (_doNotInfluenceLimitSwitchesInternalUse != value)
                {
                    _doNotInfluenceLimitSwitchesInternalUse = value;
                }
            }
        }

        /// <summary>
        /// Wie oft wurde das GKH beeinflusst
        /// </summary>
        public int LimitSwitchActuateCount
        {
            get
            {
                return _limitSwitchActuateCount;
            }

            set
            {
                if (_limitSwitchActuateCount != value)
                {
                    _limitSwitchActuateCount = value;
                }
            }
        }

        /// <summary>
        /// Wird das SVO vom Magneten bewegt
        /// </summary>
        public bool IsMagnetInternalUse
        {
            get
            {
                return _isMagnetInternalUse;
            }

            set
            {
                if (_isMagnetInternalUse != value)
                {
                    _isMagnetInternalUse = value;
                }
            }
        }

        /// <summary>
        /// Ist das Objekt ein Destroyer-Objekt mit Eingangssteuerung
        /// </summary>
        public bool IsDestroyerWithOperandInternalUse
        {
            get
            {
                return _isDestroyerWithOperandInternalUse;
            }

            set
            {
                if (_isDestroyerWithOperandInternalUse != value)
                {
                    _isDestroyerWithOperandInternalUse = value;
                }
            }
        }

        /// <summary>
        /// Ist das Objekt von einem Magneten magnetisierbar?
        /// </summary>
        public bool IsMagneticObjectInternalUse
        {
            get
            {
                return _isMagneticObjectInternalUse;
            }

            set
            {
                if (_isMagneticObjectInternalUse != value)
                {
                    _isMagneticObjectInternalUse = value;
                }
            }
        }

        /// <summary>
        /// Guid des tempörären MoveGradientTemplate-Dicts des Movesetters
        /// </summary>
        public Guid DrawModeMoveGradientTemplateSetterGuid
        {
            get
            {
                return _drawModeMoveGradientTemplateSetterGuid;
            }

            set
            {
                if(_drawModeMoveGradientTemplateSetterGuid != value)
                {
                    _drawModeMoveGradientTemplateSetterGuid = value;
                }
            }
        }

        /// <summary>
        /// Ist das für WeldJoints verwendete Ganzkörperhindernis vorhanden
        /// </summary>
        public bool IsWeldJointAnchorInternalUse
        {
            get
            {
                return _isWeldJointAnchorInternalUse;
            }

            set
            {
                if (_isWeldJointAnchorInternalUse != value)
                {
                    _isWeldJointAnchorInternalUse = value;
                }
            }
        }

        /// <summary>
        /// Liste aller WeldJoints von diesem Objekt
        /// </summary>
        public List<WeldJoint> WeldJointsFromObjectListInternalUse
        {
            get
            {
                return _weldJointsFromObjectListInternalUse;
            }

            // Replaces the whole list. The joints held in the old list are not touched by this
            // setter.
            set
            {
                if (_weldJointsFromObjectListInternalUse != value)
                {
                    _weldJointsFromObjectListInternalUse = value;
                }
            }
        }

        /// <summary>
        /// Hat das Objekt einen WeldJoint-Remover
        /// </summary>
        public bool IsWeldJointRemoverInternalUse
        {
            get
            {
                return _isWeldJointRemoverInternalUse;
            }

            set
            {
                if (_isWeldJointRemoverInternalUse != value)
                {
                    _isWeldJointRemoverInternalUse = value;
                }
            }
        }

        /// <summary>
        /// Hat dieses Objekt einen WeldJoint-Erzeuger, welcher bei Kollision alles mit WeldJoints verbindet
        /// </summary>
        public bool IsWelderInternalUse
        {
            get
            {
                return _isWelderInternalUse;
            }
            set
            {
                if(_isWelderInternalUse != value)
                {
                    _isWelderInternalUse = value;
                }
            }
        }

        /// <summary>
        /// Liste mit Objekten, welche bei Welder-Kollisionen nicht mit verbunden werden
        /// </summary>
        public List<SpsVisuObject> WelderBlackListInternalUse;

        #endregion Public Eigenschaften


        #region INotifyPropertyChanged Members

        /// <summary>
        /// Declared for INotifyPropertyChanged. Notifications for this data are raised through the
        /// owner.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged Members
    }
}
