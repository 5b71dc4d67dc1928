/*
 * Holds the editable and runtime state of one chart element: its kind (TypeEnum), its position and
 * size, its texts such as caption, condition, transition and action, its links to connected items,
 * and the timer and highlight state used while running. Many read-only Is* properties classify the
 * element purely from TypeEnum, so changing the type changes what every predicate reports. Members
 * marked XmlIgnore stay out of XML serialization. That leaves geometry, texts, ids, flags like
 * IsStartStep and the timer operand switches to be persisted. Only some setters raise a change
 * notification; the rest store the value silently, so only the notifying ones announce updates.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Media;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Device.Plugin.S7ag;
using System.Text.RegularExpressions;

using System.Xml;
using System.Xml.Serialization;

using System.Windows.Controls.Primitives;
using Dorrerix.Grafcet.View.Controls;



using System.Windows.Shell;

using Dorrerix.Grafcet.View.Business;

using Dorrerix.Grafcet.View.Message;
using Dorrerix.Grafcet.View.Business.rt;
using System.Runtime.InteropServices.ComTypes;


using Dorrerix.GrafcetStudioProtocol;

namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// model for a grafcet item
    /// </summary>
    [Serializable]
    public partial class GrafcetItemProperties : GrafcetModelBase , IComparer<GrafcetItemProperties>
    {
        #region === region [private parts] ===
        private bool _isTopSelected;

        private bool _isMiddleSelected;

        private bool _isBottomSelected;

        private string _caption;

        private string _transitionStr;

        private string _actionStr;

        private GrafcetVisual _typeEnum;

        private string _conditionStr;

        private Thickness _margin;

        private double _height;

        private double _width;

        private Brush _lineColor;

        /// <summary>
        /// A public auto-property placed among the private fields. It has no XmlIgnore, so it is
        /// written out with the item like the other public read/write members.
        /// </summary>
        public bool IsTempStepForSourceTransition { get; set; }

        private bool _isActive;

        /// <summary>
        /// A public field, not a property. It also has no XmlIgnore, so XML serialization writes it
        /// too, and assigning it raises no notification.
        /// </summary>
        public bool NewPositionOrSizeAfterMouseButtonUp;

        private string _errorToolTip;

        private RuntimeInfo _rt;

        private bool _isTrueTerm;

        private Brush _transitionColor;

        private bool _isActiveVirtual;

        private double _fontSize;

        private bool _isRunMode;

        private bool _isHorizontalLine;

        private bool _isDirectionToTop;

        private Color _backgroundColor;

        private Brush _backgroundBrush;

        private Thickness _oldMarginSnappedIn;

        private bool _inUse;
        private string _groupName;
        private bool _isStartStep;
        private bool _isHorizontalTransition;
        private bool _isHighlighted;
        private bool _isDirtyGrafcetStructure;
        private bool _isSourceTransition;
        private bool _isFinalTransition;

        private bool _loading;
        
        
        private bool _t2Used;

        private bool _isModified;

        private bool _isStepVariableUsed;

        /// <summary>
        /// The setter stores the value first and then raises the notification, so handlers that
        /// read the property already see the new state; the flag itself is not saved.
        /// </summary>
        [XmlIgnore]
        public bool IsDirtyGrafcetStructure
        {
            get { return _isDirtyGrafcetStructure; }
            set
            {
                _isDirtyGrafcetStructure = value;
                RaisePropertyChanged("IsDirtyGrafcetStructure");
            }
        }
        
        
        private string _userToolTipp;

        #endregion



        #region ============ [public parts ------ field ]
        
        /// <summary>
        /// Runtime information for the item, excluded from XML so that a saved chart carries no run
        /// state.
        /// </summary>
        [XmlIgnore]
        public RuntimeInfo RT { get; set; }

        
        [XmlIgnore]
        public bool IsModified { get; set; }
        
        private byte _t2Percentage;
        private byte _t1Percentage;
        

        /// <summary>
        /// IsDirtyInterpreterData and IsDirtyInterpreterDataLenght are two separate dirty flags,
        /// neither saved nor notifying; setting one leaves the other untouched.
        /// </summary>
        [XmlIgnore]
        public bool IsDirtyInterpreterData { get; set; }

        [XmlIgnore]
        public bool IsDirtyInterpreterDataLenght { get; set; }
        /// <summary>
        /// Nullable, so an item can carry no copy time at all; unlike the neighbouring flags it is
        /// not marked XmlIgnore and is saved.
        /// </summary>
        public DateTime? CbCopyDateTime { get; set; }

        
        /// <summary>
        /// relevant for action with one term
        /// </summary>
        [XmlIgnore]
        public bool IsActive { get; set; }

        [XmlIgnore]
        public bool IsActiveVirtual { get; set; }



        public bool IsHorizontalTransition { get; set; }
        
        [XmlIgnore]
        public bool IsComment => TypeEnum == GrafcetVisual.Comment;
        
        /// <summary>
        /// True for Comment and for ShapeRectangle. A ShapeRectangle therefore also counts as a
        /// shape (IsShape) and as a documentation box, so one item can satisfy several of these
        /// predicates at once.
        /// </summary>
        [XmlIgnore]
        public bool IsCommentOrDocumentation
        {
            get
            {
                if (TypeEnum == GrafcetVisual.Comment)
                {
                    return true;
                }
                else if (TypeEnum == GrafcetVisual.ShapeRectangle)
                {
                    return true;
                }
                return false;
            }
        }


        [XmlIgnore]
        public bool IsDocumentationBox => TypeEnum == GrafcetVisual.ShapeRectangle;

        /// <summary>
        /// True for the two arrow shapes and the rectangle. IsShapeArrow below is the same test
        /// without the rectangle, so every arrow is a shape but a rectangle is not an arrow.
        /// </summary>
        [XmlIgnore]
        public bool IsShape
        {
            get
            {
                if (TypeEnum == GrafcetVisual.ShapeArrowRight)
                {
                    return true;
                }
                else if (TypeEnum == GrafcetVisual.ShapeArrowLeft)
                {
                    return true;
                }
                else if (TypeEnum == GrafcetVisual.ShapeRectangle)
                {
                    return true;
                }
                return false;
            }
        }
        
        [XmlIgnore]
        public bool IsChartBox => TypeEnum == GrafcetVisual.Chart;

        [XmlIgnore]
        public bool IsShapeArrow
        {
            get
            {
                if (TypeEnum == GrafcetVisual.ShapeArrowRight)
                {
                    return true;
                }
                else if (TypeEnum == GrafcetVisual.ShapeArrowLeft)
                {
                    return true;
                }
                return false;
            }
        }
        
        [XmlIgnore]
        public bool IsShapeRectangle => TypeEnum == GrafcetVisual.ShapeRectangle;

        [XmlIgnore]
        public bool IsAction => TypeEnum == GrafcetVisual.Action;

        [XmlIgnore]
        public bool IsContinousAction => TypeEnum == GrafcetVisual.ContinuousAction;
        
        [XmlIgnore]
        public bool IsStep => TypeEnum == GrafcetVisual.Step;

        [XmlIgnore] public bool IsJump => TypeEnum == GrafcetVisual.Jump;
        
        [XmlIgnore] public bool IsGroup => TypeEnum == GrafcetVisual.Group;

        /// <summary>
        /// Covers both the vertical and the horizontal transition kinds, while IsTransitionH
        /// matches only TransitionH. Code that tests IsTransition therefore also catches horizontal
        /// transitions.
        /// </summary>
        [XmlIgnore]
        public bool IsTransition => TypeEnum == GrafcetVisual.Transition || TypeEnum == GrafcetVisual.TransitionH;
        
        [XmlIgnore]
        public bool IsTransitionH => TypeEnum == GrafcetVisual.TransitionH;

        [XmlIgnore] public Brush LineColor { get; set; }

        [XmlIgnore]
        public Brush TransitionColor
        {
            get { return _transitionColor; }
            set { _transitionColor = value; }
        }

        [XmlIgnore]
        public bool IsActionWithCondition => TypeEnum == GrafcetVisual.ActionWithCondition;


        /// <summary>
        /// Three horizontal line kinds count here, while IsConnectionLineV matches only the single
        /// LineV kind.
        /// </summary>
        [XmlIgnore] public bool IsConnectionLineH => (TypeEnum == GrafcetVisual.LineArrowRightH || TypeEnum == GrafcetVisual.LineArrowLeftH || TypeEnum == GrafcetVisual.LineRightH);
        
        [XmlIgnore] public bool IsConnectionLineV => (TypeEnum == GrafcetVisual.LineV);
        
        /// <summary>
        /// Four top kinds of parallel branch, against two bottom kinds below. IsConnectionLine
        /// joins all of these with the horizontal and vertical lines, so, for example, a
        /// ParallelJumpTop item also counts as a connection line.
        /// </summary>
        [XmlIgnore] public bool IsParallelItemTop => (TypeEnum == GrafcetVisual.ParallelJointTop || TypeEnum == GrafcetVisual.ParallelLineTop || TypeEnum == GrafcetVisual.ParallelJumpTop || TypeEnum == GrafcetVisual.ParallelLoopTop);

        [XmlIgnore]
        public bool IsParallelItemBottom => (TypeEnum == GrafcetVisual.ParallelJointBottom || TypeEnum == GrafcetVisual.ParallelLineBottom);

        [XmlIgnore]
        public bool IsParallelItemTopOrBottom => (IsParallelItemTop || IsParallelItemBottom);

        [XmlIgnore] public bool IsConnectionLine => (IsParallelItemTop || IsParallelItemBottom || IsConnectionLineH || IsConnectionLineV);


        /// <summary>
        /// The top, middle and bottom selection flags are independent. Each setter stores and
        /// announces only its own name, and none of them is saved.
        /// </summary>
        [XmlIgnore]
        public bool IsTopSelected
        {
            get { return _isTopSelected; }
            set
            {
                _isTopSelected = value;
                RaisePropertyChanged("IsTopSelected");
            }
        }
        [XmlIgnore]
        public bool IsMiddleSelected
        {
            get { return _isMiddleSelected; }
            set
            {
                _isMiddleSelected = value;
                RaisePropertyChanged("IsMiddleSelected");
            }
        }
        [XmlIgnore]
        public bool IsBottomSelected
        {
            get { return _isBottomSelected; }
            set
            {
                _isBottomSelected = value;
                RaisePropertyChanged("IsBottomSelected");
            }
        }

        /// <summary>
        /// initialStep 
        /// </summary>
        public bool IsStartStep
        {
            get { return _isStartStep; }
            set
            {
                _isStartStep = value;
                RaisePropertyChanged("IsStartStep");
            }
        }

        /// <summary>
        /// Margin carries the position: Margin.Left is the x and Margin.Top the y of the item's
        /// upper-left corner. The Left, Top, Right and Bottom properties below are read from it.
        /// </summary>
        public Thickness Margin
        {
            get { return this._margin; }
            set
            {

                this._margin = value;
                RaisePropertyChanged("Margin");
            }
        }

        public double Height
        {
            get { return _height; }
            set
            {
                _height = value;
                RaisePropertyChanged("Height");
            }
        }

        /// <summary>
        /// Computed on each read and never announced: with Margin.Top 40 and Height 30, Bottom is
        /// 70. Setting Margin or Height announces only that name, not Bottom or Right.
        /// </summary>
        [XmlIgnore]
        public double Bottom => this.Margin.Top + this.Height;

        /// <summary>
        /// Same scheme horizontally: Margin.Left 100 and Width 60 give a Right of 160.
        /// </summary>
        [XmlIgnore]
        public double Right => this.Margin.Left + this.Width;

        [XmlIgnore]
        public double Left => this.Margin.Left;

        [XmlIgnore]
        public double Top => this.Margin.Top;

        public double Width
        {
            get { return _width; }
            set
            {
                _width = value;
                RaisePropertyChanged("Width");
            }
        }


        /// <summary>
        /// the enum of grafcet item
        /// </summary>
        public GrafcetVisual TypeEnum
        {
            get { return this._typeEnum; }
            set
            {
                // Only TypeEnum itself is announced. The Is* predicates derived from it raise no
                // notification of their own when the type changes.
                this._typeEnum = value;
                RaisePropertyChanged("TypeEnum");
            }
        }

        /// <summary>
        /// condition for step
        /// </summary>
        public string ConditionStr
        {
            get { return _conditionStr; }
            set
            {
                // The condition and transition setters store the string exactly as given, null
                // included, and each announces only its own name.
                _conditionStr = value;
                RaisePropertyChanged("ConditionStr");
            }
        }

        /// <summary>
        /// condition for transition
        /// </summary>
        public string TransitionStr
        {
            get { return _transitionStr; }
            set
            {
                _transitionStr = value;
                RaisePropertyChanged("TransitionStr");
            }
        }

        /// <summary>
        /// condition for transition ; the compiled term
        /// </summary>
        [XmlIgnore]
        public string Term { get; set; }
        
        
      /// <summary>
      /// ActionStr is saved. ActionStrWithoutSymbols further down is a separate unsaved string that
      /// this setter does not update.
      /// </summary>
      public string ActionStr
        {
            get { return _actionStr; }
            set
            {
                _actionStr = value;
                RaisePropertyChanged("ActionStr");
            }
        }


      /// <summary>
      /// A user-entered tooltip, saved and announced on change, kept apart from the unsaved
      /// ErrorToolTip.
      /// </summary>
      public string UserToolTipp
      {
          get { return _userToolTipp; }
          set
          {
              _userToolTipp = value;
              RaisePropertyChanged("UserToolTipp");
          }
      }
      
      
      /// <summary>
      /// Not saved, but still announced on change.
      /// </summary>
      [XmlIgnore]
      public bool IsStepVariableUsed
    {
        get { return _isStepVariableUsed; }
      set
      {
          _isStepVariableUsed = value;
          RaisePropertyChanged("IsStepVariableUsed");
      }
    }

        /// <summary>
        /// for action or step
        /// </summary>
        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                RaisePropertyChanged("Caption");
            }
        }

        /// <summary>
        /// gets or sets the id for the grafcet object
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// gets or sets the group id , if this item is member of a group
        /// </summary>
        public Guid GroupId { get; set; }


        /// <summary>
        /// for horizontal and verical lines  
        /// </summary>
        public bool IsHorizontalLine
        {
            // Both line-orientation flags, this one and IsDirectionToTop, are saved but stored
            // without notification.
            get { return _isHorizontalLine; }
            set { _isHorizontalLine = value; }
        }

        /// <summary>
        /// interpretation needed 
        /// for horzontal lines - directions T0 Top or to Bottom  
        /// </summary>
        public bool IsDirectionToTop
        {
            get { return _isDirectionToTop; }
            set { _isDirectionToTop = value; }
        }

        /// <summary>
        /// Reference to the visual element for this model. It is excluded from XML, so a loaded
        /// item gets no visual from the file.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public GrafcetItem VisualPtr { get; set; }

        [XmlIgnore]
        public bool ItemWasDuplicated { get; set; }

        /// <summary>
        /// link propertie for all lines
        /// </summary>
        [XmlIgnore]
        public GrafcetItemProperties ConnectionFromProperties { get; set; }

        /// <summary>
        /// link propertie for all lines
        /// </summary>
        [XmlIgnore] public GrafcetItemProperties ConnectionToProperties { get; set; }

        /// <summary>
        /// indicates that this item is created from loading grafcet file
        /// changing size or changing margin will not cause the grafcet to be 
        /// saved
        /// </summary>
        [XmlIgnore]
        public bool Loading 
        {
            // A plain flag without notification; setting it has no side effect here.
            get { return (_loading); }
          set { _loading = value; }
        }
        
        /// <summary>
        /// the user canceled the dragging  with escape key
        /// </summary>
        [XmlIgnore]
        public bool CancelDragDrop { get; set; }

        /// <summary>
        /// this is set after loading grafcet for all grafcet items
        /// </summary>
        [XmlIgnore]
        public bool PositionWidthHeigtAreReady { get; set; }

        [XmlIgnore]
        public string ErrorToolTip { get; set; }
    


        /// <summary>
        /// indicate that this element is used in a running status
        /// </summary>
        [XmlIgnore]
        public bool InUse { get; set; }


        
        

        [XmlIgnore]
        public bool Loaded { get; set; }
        

        /// <summary>
        /// the new index number for step and action
        /// </summary>
        [XmlIgnore]
        public uint Index { get; set; }
        /// <summary>
        /// Index, IndexAction, IndexStep and IndexTransition are four independent unsigned
        /// counters, none of them saved; setting one does not change the others.
        /// </summary>
        [XmlIgnore]
        public uint IndexAction { get; set; }
        [XmlIgnore]
        public uint IndexStep { get; set; }
        [XmlIgnore]
        public uint IndexTransition { get; set; }
        
        
        

        /// <summary>
        /// Kept beside IsTrueTerm as a separate value. Unlike IsTrueTerm, its setter raises no
        /// notification.
        /// </summary>
        [XmlIgnore]
        public bool IsTrueTermOld
        {
            get;
            set;
        }

        [XmlIgnore]
        public bool IsTrueTerm
        {
            get { return _isTrueTerm; }
            set
            {
                _isTrueTerm = value;
                RaisePropertyChanged("IsTrueTerm");
            }
        }

        /// <summary>
        /// Remark for ActionWithCondition:
        /// indicates that condition for TimerSymbol1 is true
        /// </summary>
        [XmlIgnore]
        public bool IsActiveOld
        {
            get;
            set;
        }

        /// <summary>
        /// T1Used is an auto-property and T2Used wraps a field, but both behave the same: unsaved
        /// and silent.
        /// </summary>
        [XmlIgnore]
        public bool T1Used
        {
            get;
            set;
        }

        [XmlIgnore]
        public bool T2Used
        {
            get { return _t2Used; }
            set { _t2Used = value; }
        }

        /// <summary>
        /// The target times and durations of the two timers are runtime values that are not saved.
        /// </summary>
        [XmlIgnore]
        public DateTime T1TargetTime { get; set; }

        [XmlIgnore]
        public DateTime T2TargetTime { get; set; }

        [XmlIgnore]
        public TimeSpan T2Duration { get; set; }

        [XmlIgnore]
        public TimeSpan T1Duration { get; set; }

        [XmlIgnore]
        public bool IsRunMode
        {
            get { return _isRunMode; }
            set { _isRunMode = value; }
        }


        /// <summary>
        /// Saved with the item and stored without notification.
        /// </summary>
        public double FontSize
        {
            get { return _fontSize; }
            set { _fontSize = value; }
        }

        /// <summary>
        /// BackgroundColor is saved, while BackgroundBrush is excluded from XML. Of the two
        /// background members, only the Color reaches the file.
        /// </summary>
        public Color BackgroundColor
        {
            get { return _backgroundColor; }
            set { _backgroundColor = value; }
        }

        /// <summary>
        /// these been is not processed by serialization
        /// </summary>
        [XmlIgnore]
        public Brush BackgroundBrush
        {
            get { return _backgroundBrush; }
            set { _backgroundBrush = value; }
        }

        /// <summary>
        /// id for jump transition 
        /// </summary>
        public Guid JumpTargetId { get; set; }

        /// <summary>
        /// Saved with the item next to the GroupId Guid. This setter does not check the name
        /// against any group.
        /// </summary>
        public string GroupName
        {
            get { return _groupName; }
            set { _groupName = value; }
        }

        [XmlIgnore]
        public string ActionStrWithoutSymbols { get; set; }

        [XmlIgnore]
        public bool UseInitialPosition { get; set; }
       


        /// <summary>
        /// The setter is written before the getter. It stores the flag and then announces
        /// IsHighlighted.
        /// </summary>
        [XmlIgnore]
        public bool IsHighlighted
        {
            set
            {
                _isHighlighted = value;
                RaisePropertyChanged("IsHighlighted");
            }
            get { return _isHighlighted; }
        }
        
        /// <summary>
        /// Held as a byte, so the value can only range from 0 to 255. T1Percentage has the same
        /// type, and neither is saved or announced.
        /// </summary>
        [XmlIgnore]
        public byte T2Percentage
        {
            get { return _t2Percentage; }
            set { _t2Percentage = value; }
        }

        [XmlIgnore]
        public byte T1Percentage
        {
            get { return _t1Percentage; }
            set { _t1Percentage = value; }
        }

        /// <summary>
        /// in use for the selected Runtime Object
        /// </summary>
        [XmlIgnore]
        public byte T2PercentageOld
        {
            get;
            set;
        }

        /// <summary>
        /// in use for the selected Runtime Object
        /// </summary>
        [XmlIgnore]
        public byte T1PercentageOld
        {
            get;
            set;
        }

        /// <summary>
        /// inserted manually with left mouse click into the grafcet canvas 
        /// </summary>
        [XmlIgnore]
        public bool InsertedManually { get; set; }
        
        /// <summary>
        /// renaming is locked for all steps materialized in Start/Stop
        /// </summary>
        [XmlIgnore]
        public bool ProtectFromRenaming { get; set; }
        
        /// <summary>
        /// A signed counter excluded from XML.
        /// </summary>
        [XmlIgnore]
        public int TransitionCntUsed { get; set; }
        
        /// <summary>
        /// IsSourceTransition and IsFinalTransition are saved but set without notification.
        /// </summary>
        public bool IsSourceTransition
        {
            get { return _isSourceTransition; }
            set { _isSourceTransition = value; }
        }
        

        public bool IsFinalTransition
        {
            get { return _isFinalTransition; }
            set { _isFinalTransition = value; }
        }


        /// <summary>
        /// for T1 or for T2 depending on timer chiosen
        /// </summary>
        public Guid TargetLinkId { get; set; }
        
        [XmlIgnore]
        public bool IsNotNeeded { get; set; }




        
        /// <summary>
        /// Saved with the item, unlike most of the runtime flags around it.
        /// </summary>
        public bool IsGenerated { get; set; }
      
       

        /// <summary>
        /// T1 is a symbol or a symbol	
        /// </summary>
        public bool  T1IsOperand { get; set; }
      
        /// <summary>
        /// T2 is a symbol or a symbol
        /// </summary>
        public bool  T2IsOperand { get; set; }
        
        
      /// <summary>
      /// holds the information for trend display
      /// </summary>
      public Dorrerix.Controls.TrendViewModelData ChartData { get; set; }
        #endregion
    }
}
