/*
 * Base class for the chart items Step, Comment, ChartBox, ConnectionLineControl and
 * DocumentationBox. It holds each item's data object P, a reference to the canvas, links to
 * neighbouring items, a creation time, edit flags and read-only command slots. All of these are
 * plain fields rather than dependency properties. Subclasses raise change notifications through
 * OnPropertyChanged, which fires this class's PropertyChanged event.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Dorrerix.Grafcet.View.Other;
using System.Windows.Input;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Utils;
using System.Windows.Threading;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Business;

namespace Dorrerix.Grafcet.View.Controls
{
    public class GrafcetItem : UserControl, INotifyPropertyChanged
    {
        /// <summary>
        /// A public field, not a property, so WPF bindings cannot reach it; Step exposes it through
        /// its GrafcetPanelVm property.
        /// </summary>
        public GrafcetPanelVm PanelVm;
        /// <summary>
        /// Static, so one value applies to every item.
        /// </summary>
        private static bool showMakeVisibleStepCommandParameterInContextMenu = false;
        /// <summary>
        /// Hides FrameworkElement.Language, which is an XmlLanguage. Code that holds the item as a
        /// FrameworkElement still gets the XmlLanguage.
        /// </summary>
        public new LanguageManager Language => LanguageManager.Instance;
        private bool _isSelected = false;
        private int _lastDraggedIndexX = 0;

        private GrafcetItem _connectionFrom;
        private GrafcetItem _connectionRight;
        private GrafcetItem _connectionTo;
        private DateTime _createTime;
        private bool _editMode = false;
        private bool _editModeCondition = false;
        private GrafcetItemProperties _grafcetItemProperties;
        private GrafcetCanvas _grafcetCanvas;
        private double _gridSnap;
        private DateTime _lastClickTime;
        private ICommand _toFrontCommand;
        private ICommand _toBackCommand;
        private ICommand _overviewCommand;
        private ICommand _makeVisibleStepCommand;
        private Point _mousePos;
        private bool _isSelectedForRemove = false;
        private bool _isActivatedForRemove = false;
        private bool _isSelectedForMerge = false;
        private bool _isActivatedForMerge = false;
        private GrafcetItemPropertiesCollection _grafcetItemPropertiesCollection;
        public double VerticalLineXPosition { get; set; }

        public new virtual event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // CallerMemberName fills in the calling member, so a call from a setter such as
            // MarkdownEditorIsVisible sends that name. The null-conditional call skips raising the
            // event when nobody is subscribed.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }



        public GrafcetCanvas GrafcetCanvas
        {
            get { return _grafcetCanvas; }
            set { _grafcetCanvas = value; }
        }

        public GrafcetItemProperties P
        {
            get { return _grafcetItemProperties; }
            set { _grafcetItemProperties = value; }
        }

        public bool EditMode
        {
            get
            {
                return _editMode;
            }
            set
            {
                _editMode = value;
            }
        }

        public bool EditModeCondition
        {
            get
            {
                return _editModeCondition;
            }
            set
            {
                _editModeCondition = value;
            }
        }


        private bool _enableIntellisense;
        public bool EnableIntellisense {
            get
            {
                return _enableIntellisense;
            }
            set
            {
                _enableIntellisense = value;
            }
        }

        /// <summary>
        /// Each link setter stores only this side; the partner item's links are not touched.
        /// </summary>
        public GrafcetItem ConnectionFrom
        {
            get { return _connectionFrom; }
            set { _connectionFrom = value; }
        }
        public GrafcetItem ConnectionRight
        {
            get { return _connectionRight; }
            set { _connectionRight = value; }
        }
        public GrafcetItem ConnectionTo
        {
            get { return _connectionTo; }
            set { _connectionTo = value; }
        }
        /// <summary>
        /// ChartBox compares this against the current time to hold back size saving for 301 ms
        /// after creation.
        /// </summary>
        public DateTime CreateTime
        {
            get { return _createTime; }
            set { _createTime = value; }
        }

        /// <summary>
        /// The commands are get-only wrappers over private fields, so only this class can assign
        /// them.
        /// </summary>
        public ICommand ToFrontCommand
        {
            get
            {
                return _toFrontCommand;
            }
        }
        public ICommand ToBackCommand
        {
            get
            {
                return _toBackCommand;
            }
        }
        /// <summary>
        /// Backed by the _overviewCommand field.
        /// </summary>
        public ICommand DefineMakeVisibleStepCommand
        {
            get
            {
                return _overviewCommand;
            }
        }
        public ICommand MakeVisibleStepCommand
        {
            get
            {
                return _makeVisibleStepCommand;
            }
        }
    }

}
