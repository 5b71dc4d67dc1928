/*
 * Code-behind for a WPF user control that exposes grafcet items, the owning panel view model,
 * overview and read-only flags and a scroll viewer as dependency properties, and reports their
 * changes through its own INotifyPropertyChanged event. Each dependency property callback forwards
 * the registered property name to RaisePropertyChanged, and the SelectedGrafcetItem and
 * UndoManager setters notify as well. The many other state flags and values are plain fields or
 * auto-properties that notify nobody. The PropertyChanged event keeps a private delegate and does
 * not add a handler that is already in its invocation list. InitializeComponent in the constructor
 * must run before any element named in the XAML is used.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media;
using Dorrerix.GrafcetStudioProtocol;
using System.ComponentModel;
using Dorrerix.Dialogs;
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Utils;
using Color = System.Windows.Media.Color;
using Point = System.Windows.Point;
using Cursors = System.Windows.Input.Cursors;
using StringResources = Dorrerix.Grafcet.View.Model.StringResources;
using System;

namespace Dorrerix.Grafcet.View.Canvas;

public partial class GrafcetCanvas : UserControl, INotifyPropertyChanged
{

    #region details

    bool _isMouseDown;
    GrafcetItem _selectedGrafcetItem;
    bool _isNormalStepSelected;
    bool _canvasIsBusy;

    /// <summary>
    /// Reads LanguageManager.Instance on every access instead of caching it in the canvas.
    /// </summary>
    public LanguageManager L { get { return LanguageManager.Instance; } }


        
    public bool IsForPrintView
    {
        get;
        set;
    }

        
    public bool GrafcetItemsLoaded
    {
        get;
        set;
    }
        
    public bool IsArrowToLineListDirty
    {
        get;
        set;
    }

    public GrafcetPanelVm MainVm { get; }

    UndoManager _undoManager;

    double _posX0;
    int _undoAfterNewStep;
    private bool _clipboardPasteOk;
        
    bool _isDirty;
    DateTime? _recentLoadingTime;
        
    /// <summary>
    /// Registered with only a change callback, so the default value is null. WPF calls
    /// GrafcetItemsChanged only when the effective value changes, and that callback raises
    /// PropertyChanged("GrafcetItems").
    /// </summary>
    public static readonly DependencyProperty GrafcetItemsProperty = DependencyProperty.Register(
        "GrafcetItems", typeof (GrafcetItemPropertiesCollection), typeof (GrafcetCanvas),
        new FrameworkPropertyMetadata(GrafcetItemsChanged));

    public GrafcetItemPropertiesCollection GrafcetItems
    {
        get { return (GrafcetItemPropertiesCollection) GetValue(GrafcetItemsProperty); }
        set { SetValue(GrafcetItemsProperty, value); }
    }

    public static readonly DependencyProperty GrafcetPanelVmProperty = DependencyProperty.Register(
        "GrafcetPanelVm", typeof(GrafcetPanelVm), typeof(GrafcetCanvas),
        new FrameworkPropertyMetadata(GrafcetPanelVmChanged));

    public GrafcetPanelVm GrafcetPanelVm
    {
        get { return (GrafcetPanelVm) GetValue(GrafcetPanelVmProperty); }
        set { SetValue(GrafcetPanelVmProperty, value); }
    }

    /// <summary>
    /// A bool dependency property registered without a default starts as false, and assigning the
    /// value it already holds does not invoke IsOverviewChanged.
    /// </summary>
    public static readonly DependencyProperty IsOverviewProperty = DependencyProperty.Register(
        "IsOverview", typeof(bool), typeof(GrafcetCanvas),
        new FrameworkPropertyMetadata(IsOverviewChanged));

    public bool IsOverview
    {
        get { return (bool) GetValue(IsOverviewProperty); }
        set { SetValue(IsOverviewProperty, value); }
    }
        
    public static readonly DependencyProperty MainViewScrollViewerProperty = DependencyProperty.Register(
        "MainViewScrollViewer", typeof(ScrollViewer), typeof(GrafcetCanvas), new FrameworkPropertyMetadata(MainViewScrollViewerChanged));

    public ScrollViewer MainViewScrollViewer
    {
        get { return (ScrollViewer) GetValue(MainViewScrollViewerProperty); }
        set { SetValue(MainViewScrollViewerProperty, value); }
    }

    ICommand _grafcetCanvasCommand;

    /// <summary>
    /// Example: setting IsReadonly from false to true calls IsReadOnlyChanged, which raises
    /// PropertyChanged with the registered name "IsReadonly" and not the callback's spelling.
    /// </summary>
    public static readonly DependencyProperty IsReadonlyProperty = DependencyProperty.Register(
        "IsReadonly", typeof(bool), typeof(GrafcetCanvas), new FrameworkPropertyMetadata(IsReadOnlyChanged));

    public bool IsReadonly
    {
        get { return (bool) GetValue(IsReadonlyProperty); }
        set { SetValue(IsReadonlyProperty, value); }
    }

    bool _isCreatingActionOnDoubleClick;
    bool _isCreatingAction;
    bool _isCreatingActionBoxWithMouseMove;
    bool _isMovingAllSelected;
    bool _actionBoxMoving;
    ObservableCollection<ArrowSetting> _arrowToLineList;
    bool _isAltDown = false;
    DateTime? _loadingTime;
    bool _isCopyingDone = false;
    CommentWithSymbolValueList _commentsWithStatusItems;
    bool _areElementsOutsideCanvas;
    bool _moveCanvasAble;
    bool _dragActive;
    bool _shiftDragActive;
    Point _dragStartPoint;
    Cursor _mouseCursorMoveCanvas;
    Cursor _mouseCursorMoveCanvasActive;
    bool _debugEventsLog;
    bool _canvasIsCursorXy;

    /// <summary>
    /// Only code inside GrafcetCanvas can change this value, and outside readers get no change
    /// notification.
    /// </summary>
    public bool AreElementsOutsideCanvas
    {
        get { return _areElementsOutsideCanvas; }
        private set { _areElementsOutsideCanvas = value; }
    }

    /// <summary>
    /// Contains all comments with symbolics
    /// </summary>
    public CommentWithSymbolValueList CommentsWithStatusItems
    {
        get { return _commentsWithStatusItems; }
        set { _commentsWithStatusItems = value; }
    }

    /// <summary>
    /// Backing delegate for PropertyChanged. It is null while no handler is attached, and
    /// RaisePropertyChanged checks for that before invoking it.
    /// </summary>
    private System.ComponentModel.PropertyChangedEventHandler _propertyChangedValue;

    public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged
    {
        add
        {
            var propertyChanged = _propertyChangedValue;
            // Adds the handler only if no delegate in the invocation list equals it (same target
            // and method). So subscribing the same handler twice still calls it once per change.
            if (propertyChanged == null || propertyChanged.GetInvocationList().All(p => p != value))
            {
                _propertyChangedValue += value;
            }
        }

        // Because duplicates are never added, one removal fully unsubscribes a handler, and
        // removing a handler that was never added leaves the list unchanged.
        remove { _propertyChangedValue -= value; }
    }
        
    public ObservableCollection<ArrowSetting> ArrowToLineList
    {
        get { return _arrowToLineList; }
        set { _arrowToLineList = value; }
    }

    /// <summary>
    /// Auto-property that is 0.0 until assigned; changing it raises no notification.
    /// </summary>
    public double Scaling
    {
        get;
        set;
    }

    /// <summary>
    /// Stores the item and raises PropertyChanged("SelectedGrafcetItem") through CallerMemberName,
    /// even when the same item is assigned again.
    /// </summary>
    public GrafcetItem SelectedGrafcetItem
    {
        get { return _selectedGrafcetItem; }
        set
        {
            _selectedGrafcetItem = value;
            RaisePropertyChanged();
        }
    }
        
    /// <summary>
    /// Plain flag: unlike SelectedGrafcetItem, assigning it raises no PropertyChanged.
    /// </summary>
    public bool IsNormalStepSelected
    {
        get { return _isNormalStepSelected; }
        set
        {
            _isNormalStepSelected = value;
        }
    }
        
    public bool CanvasIsBusy
    {
        get { return _canvasIsBusy; }
        set { _canvasIsBusy = value; }
    }
        
    /// <summary>
    /// Notifies under the name "CanvasUndoManager", so listeners must match that string rather than
    /// "UndoManager".
    /// </summary>
    public UndoManager UndoManager
    {
        get { return _undoManager; }
        set
        {
            _undoManager = value;
            RaisePropertyChanged("CanvasUndoManager");
        }
    }
        
    public bool IsDirty
    {
        get { return _isDirty; }
        set { _isDirty = value; }
    }
        
    /// <summary>
    /// Null until assigned; assigning it raises no notification.
    /// </summary>
    public DateTime? RecentLoadingTime
    {
        get { return _recentLoadingTime; }
        set { _recentLoadingTime = value; }
    }

    #endregion

    #region commands

    public ICommand GrafcetCanvasCommand
    {
        get { return _grafcetCanvasCommand; }
    }
    #endregion

    #region public methods
    /// <summary>
    /// InitializeComponent loads the control's XAML content, and elements named in that markup are
    /// null until it returns.
    /// </summary>
    public GrafcetCanvas()
    {
        InitializeComponent();
    }
    #endregion

    #region private methods
    // Dependency property callbacks: the change is passed on to the PropertyChanged listeners of
    // the canvas (no chart rendering code in this build).
    static void GrafcetItemsChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((GrafcetCanvas)d).RaisePropertyChanged(e.Property.Name);

    static void GrafcetPanelVmChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((GrafcetCanvas)d).RaisePropertyChanged(e.Property.Name);

    static void IsOverviewChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((GrafcetCanvas)d).RaisePropertyChanged(e.Property.Name);

    static void MainViewScrollViewerChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((GrafcetCanvas)d).RaisePropertyChanged(e.Property.Name);

    static void IsReadOnlyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e) => ((GrafcetCanvas)d).RaisePropertyChanged(e.Property.Name);


    /// <summary>
    /// When name is omitted, the compiler supplies the calling member's name, for example
    /// "SelectedGrafcetItem" from that setter. The dependency property callbacks pass
    /// e.Property.Name explicitly. With no subscribers the call does nothing.
    /// </summary>
    void RaisePropertyChanged([CallerMemberName] string name = "property")
    {
        if (_propertyChangedValue == null)
            return;

        _propertyChangedValue(this, new System.ComponentModel.PropertyChangedEventArgs(name));
    }

    /// <summary>
    /// Plain field-backed flags; like most of the state in this control, they raise no
    /// PropertyChanged.
    /// </summary>
    public bool IsMovingAllSelected
    {
        get { return _isMovingAllSelected; }
        set { _isMovingAllSelected = value; }
    }

    public bool ActionBoxMoving
    {
        get { return _actionBoxMoving; }
        set { _actionBoxMoving = value; }
    }

    #endregion
}
