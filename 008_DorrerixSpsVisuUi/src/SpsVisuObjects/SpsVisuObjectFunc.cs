/*
 * Keeps per-object working values of an SpsVisuObject as plain fields and change-checked
 * properties. These include the owning object and its UI element, the last resize deltas, flags
 * about group-initiated moves and rotations, and switches for gradient handling during a draw
 * move. Every property setter only stores the new value when it differs, and raises no event. The
 * one computed member, GetRotateAngleDegrees, reads the rotation angle straight from the UI
 * element's render transform rather than from any stored field.
 */
using System;
using System.Windows;
using FarseerPhysics.Dynamics.Contacts;
using FarseerPhysics.Dynamics;
using Dorrerix.SpsVisu.Ui.Views;
using FarseerPhysics.Common;
using System.Windows.Threading;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects
{
    /// <summary>
    /// Einzelne Funktionen von SpsVisuObject
    /// </summary>
    [Serializable]
    public class SpsVisuObjectFunc
    {
        #region Private Fields

        private bool _settingStandardMinValuesWasDone;
        /// <summary>
        /// Set through ParentSpsVisuObject; nothing in this class requires it to be non-null.
        /// </summary>
        private SpsVisuObject _parentSpsVisuObject;
        /// <summary>
        /// Set separately from _parentUiElement. GetRotateAngleDegrees looks only at the element,
        /// not at this flag.
        /// </summary>
        private bool _parentIsUiElement;

        /// <summary>
        /// Left and top deltas are two independent doubles. This class neither combines them nor
        /// resets them between resizes.
        /// </summary>
        private double _lastResizeDeltaLeftTemp;
        private double _lastResizeDeltaTopTemp;

        /// <summary>
        /// Two separate gradient switches, each with its own property. Neither setter changes the
        /// other.
        /// </summary>
        private bool _doNotRefreshGradientSettingObjWhileDrawMove;

        private bool _ignoreGradientSettingWhileDrawMove;

        /// <summary>
        /// Source for GetRotateAngleDegrees; while it is null that method returns 0.
        /// </summary>
        private UIElement _parentUiElement;
        private Point _moveObjectDeltaPoint;

        private bool _groupMoveWasExecuted;



        #endregion Private Fields


        #region Public Fields

        /// <summary>
        /// Bewegung wurde von GroupParent aus gestartet
        /// </summary>
        public bool MoveWasInitiatedFromGroupParent;

        /// <summary>
        /// Ereignis bezüglich der Mausbewegung in der Gruppen durchgreichet
        /// </summary>
        public SpsVisuObject GroupRaiseMouseEventSender;

        /// <summary>
        /// Drehen in Zeichenmodus von Group Parent aus gestartet
        /// </summary>
        public bool DrawRotateWasInitiatedFromGroupParent;


        /// <summary>
        /// Letzte Resize-Veränderung im Laufzeitmodus
        /// </summary>
        public DeltaPoints LastResizeDeltaInRunMode;

        public bool DoNotInvolveOtherSelectedObjectsInThisAction;

        public bool UndoChildsResizingCanInsert;
        public bool UndoChildsRotationCanInsert;

        /// <summary>
        /// explizieter Direktchen-Move aktiv
        /// </summary>
        public bool SlideSymbolMoveIsActive;

        public bool DrawMoveHelpLines_RealMoveWithDxDy;

        /// <summary>
        /// A WPF Point value, so it reads (0,0) until assigned.
        /// </summary>
        public Point CentroidPointRunModeOfDynamicObjectsInDisplayUnits;

        #endregion Public Fields


        /// <summary>
        /// Elternobjekt
        /// </summary>
        public SpsVisuObject ParentSpsVisuObject
        {
            get
            {
                return _parentSpsVisuObject;
            }
            set
            {
                // The inequality check only skips a redundant store; no notification depends on
                // it.
                if (_parentSpsVisuObject != value)
                {
                    _parentSpsVisuObject = value;
                }
            }
        }

        /// <summary>
        /// Ist das Elternobjekt ein UiElement
        /// </summary>
        public bool ParentIsUiElement
        {
            get
            {
                return _parentIsUiElement;
            }
            set
            {
                if (_parentIsUiElement != value)
                {
                    _parentIsUiElement = value;
                }
            }
        }

        /// <summary>
        /// Das Elternobjekt als UiElement
        /// </summary>
        public UIElement ParentUiElement
        {
            get
            {
                return _parentUiElement;
            }
            set
            {
                if (_parentUiElement != value)
                {
                    _parentUiElement = value;
                }
            }
        }


        /// <summary>
        /// Letzte Resize-Veränderung des linken Objektrahmens
        /// </summary>
        public double LastResizeDeltaLeftTemp
        {
            get
            {
                return _lastResizeDeltaLeftTemp;
            }
            set
            {
                // Stored as given, including negative deltas for a shrink toward the left edge.
                if (_lastResizeDeltaLeftTemp != value)
                {
                    _lastResizeDeltaLeftTemp = value;
                }
            }
        }

        /// <summary>
        /// Letzte Resize-Veränderung des oberen Objektrahmens
        /// </summary>
        public double LastResizeDeltaTopTemp
        {
            get
            {
                return _lastResizeDeltaTopTemp;
            }
            set
            {
                if (_lastResizeDeltaTopTemp != value)
                {
                    _lastResizeDeltaTopTemp = value;
                }
            }
        }


        /// <summary>
        /// Ist aktuell eine Verschiebung/Zeichnung/Verdrehung im Zeichenmodus
        /// </summary>
        public bool DoNotRefreshGradientSettingObjWhileDrawMove
        {
            get
            {
                return _doNotRefreshGradientSettingObjWhileDrawMove;
            }
            set
            {
                if(_doNotRefreshGradientSettingObjWhileDrawMove != value)
                {
                    // Plain store with no side effect; whatever reacts to this flag reads it
                    // elsewhere.
                    _doNotRefreshGradientSettingObjWhileDrawMove = value;
                }
            }
        }


        /// <summary>
        /// Gradient-Einstellungen während einer Verschiebung im Zeichenmodus ignorieren
        /// </summary>
        public bool IgnoreGradientSettingWhileDrawMove
        {
            get
            {
                return _ignoreGradientSettingWhileDrawMove;
            }

            set
            {
                if (_ignoreGradientSettingWhileDrawMove != value)
                {
                    _ignoreGradientSettingWhileDrawMove = value;
                }
            }
        }

        /// <summary>
        /// Drehwinkel des Elternobjekts in Grad (aus seiner RotateTransform, sonst 0)
        /// </summary>
        public double GetRotateAngleDegrees()
        {
            // The null-conditional gives null when no element is set. The as-cast gives null when
            // the render transform is anything but a bare RotateTransform, for example a
            // TransformGroup that contains a rotation.
            var rotateTransform = _parentUiElement?.RenderTransform as System.Windows.Media.RotateTransform;
            // Both null cases give 0. An element turned by 30 degrees therefore reports 30 only
            // when its RenderTransform is that RotateTransform itself.
            return rotateTransform != null ? rotateTransform.Angle : 0;
        }
    }
}
