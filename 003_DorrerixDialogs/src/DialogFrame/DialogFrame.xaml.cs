/*
 * Hosts a UserControlForDialogFrame as the content of a window and drives its OK, Cancel, Help and
 * close behavior. On load, the window finds the content's view model through the resource key "vm"
 * or "Vm" and then becomes visible; OK refuses to close while that view model reports errors. The
 * buttons call public instance methods named Ok, Cancel or Help, found by reflection on the
 * content's own type or, failing that, on the view model, and a returned true closes the window.
 * The window also closes on Escape, and when a MessageToView carrying this dialog's view model
 * arrives over the shared messenger.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using System.Windows.Media.Animation;
using Dorrerix.Mvvm;
using System.Windows.Threading;

namespace Dorrerix.Dialogs.DialogFrame
{
    public partial class DialogFrame : Window
    {
        #region dependancy properties
        public Image CaptionImage
        {
            get
            {
                return (Image)GetValue(CaptionImageProperty);
            }
            set
            {
                SetValue(CaptionImageProperty, value);
            }
        }

        public static readonly DependencyProperty CaptionImageProperty = DependencyProperty.Register("CaptionImage", typeof(Image), typeof(DialogFrame), new PropertyMetadata(null));
        #region CaptionProperty
        public string Caption
        {
            get
            {
                return (string)GetValue(CaptionProperty);
            }
            set
            {
                SetValue(CaptionProperty, value);
            }
        }
        public static readonly DependencyProperty CaptionProperty = DependencyProperty.Register("Caption", typeof(string), typeof(DialogFrame), new PropertyMetadata(null));
        #endregion
        #region DialogContentProperty
        /// <summary>
        /// The hosted content; both constructors assign it before Loaded, where its view model is
        /// looked up.
        /// </summary>
        public UserControlForDialogFrame DialogContent
        {
            get
            {
                return (UserControlForDialogFrame)GetValue(DialogContentProperty);
            }
            set
            {
                SetValue(DialogContentProperty, value);
            }
        }
        public static readonly DependencyProperty DialogContentProperty = DependencyProperty.Register("DialogContent", typeof(UserControlForDialogFrame), typeof(DialogFrame), new PropertyMetadata(null));
        #endregion
        #region others
        #region OkCommand
        /// <summary>
        /// Created lazily on the first read and then reused; it is built without a CanExecute, so
        /// it can always execute and ButtonOkClick does its own error check.
        /// </summary>
        public ICommand OkCommand
        {
            get
            {
                if (_okCommand == null)
                {
                    _okCommand = new RelayCommand<object>(ButtonOkClick);
                }

                return _okCommand;
            }
        }
        #endregion
        #region OkButtonText
        public string OkButtonText
        {
            get
            {
                return _okButtonText;
            }
            set
            {
                _okButtonText = value;
            }
        }
        #endregion
        #region CancelButtonText
        public string CancelButtonText
        {
            get
            {
                return _cancelButtonText;
            }
            set
            {
                _cancelButtonText = value;
            }
        }
        #endregion
        #endregion
        #endregion

        #region Members
        /// <summary>
        /// Cached view model of DialogContent; it is set on Loaded and reused by the OK, Cancel,
        /// Help and close-message paths.
        /// </summary>
        Dorrerix.Mvvm.DorrerixViewModelBase _vm = null;
        private ICommand _okCommand;
        private string _okButtonText;
        private string _cancelButtonText;
        #endregion // Members
        #region Methods


        /// <summary>
        /// Handler for MessageToView broadcasts: every open DialogFrame receives them, and only the
        /// one whose view model is the message's object closes.
        /// </summary>
        private void RequestWindowClose(MessageToView msg)
        {
            if (HasChildrenTheSameDataContext(msg.CloseViewWithThisDataContext))
            {
                Close();
            }
        }

        private void DialogFrameUnloaded(object sender, RoutedEventArgs e)
        {
            // Unregisters from the messenger so a closed window no longer gets close requests; the
            // registration happens in InitializeDialogFrame.
            Messenger.Default.Unregister<MessageToView>(this, new Action<MessageToView>(RequestWindowClose));
        }

        private void DialogFrameLoaded(object sender, RoutedEventArgs e)
        {
            // Both constructors hook this handler. The window
            // stays at opacity 0 until it runs.
            _vm = GetViewModelOfDialogContent();
            Opacity = 1;
        }


        private void InitializeDialogFrame()
        {
            InitializeComponent();
            Opacity = 0;
            // The window is its own DataContext, so XAML bindings without an explicit source
            // resolve against this window's own properties.
            DataContext = this;

            this.Unloaded += new RoutedEventHandler(DialogFrameUnloaded);
            Messenger.Default.Register<MessageToView>(this, RequestWindowClose);
            // Leaves 100 units below the primary screen size: a screen height of 1080 gives
            // MaxHeight 980.
            MaxHeight = SystemParameters.PrimaryScreenHeight - 100;
            MaxWidth = SystemParameters.PrimaryScreenWidth - 100;
        }
        public DialogFrame(UserControlForDialogFrame dialogContent)
        {
            InitializeDialogFrame();
            DialogContent = dialogContent;
            Loaded += this.DialogFrameLoaded;
        }
        public DialogFrame(UserControlForDialogFrame dialogContent, bool showCancel, bool showHelp)
        {
            InitializeDialogFrame();
            DialogContent = dialogContent;
            Loaded += this.DialogFrameLoaded;
        }
        /// <summary>
        /// Returns the first public instance method with the given name that is declared on that
        /// exact type; DeclaredOnly skips inherited methods, and among overloads whichever
        /// GetMethods lists first wins.
        /// </summary>
        private System.Reflection.MethodInfo SearchTypeForMethod(Type type, string methodName)
        {
            foreach (var method in type.GetMethods(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.DeclaredOnly))
            {
                if (method.Name == methodName)
                {
                    return method;
                }
            }
            return null;
        }

        private Dorrerix.Mvvm.DorrerixViewModelBase GetViewModelOfDialogContent()
        {
            // The cached result is returned without searching again.
            if (_vm != null) return _vm;
            if (DialogContent == null) return null;
            // The cast throws InvalidCastException if a resource under that key exists but is not
            // a DorrerixViewModelBase; a missing key yields null and falls through to "Vm".
            _vm = (DorrerixViewModelBase)DialogContent.TryFindResource("vm");
            if (_vm == null)
            {
                _vm = (DorrerixViewModelBase)DialogContent.TryFindResource("Vm");
            }
            if (_vm == null)
            {
                // Shown through the messenger; the method still returns null, and callers then
                // treat the dialog as having no view model.
                DorrerixDialogMvvm.ShowMessageError("Fatal: ViewModel des DialogContent nicht gefunden!");
            }
            return _vm;
        }

        /// <summary>
        /// Lookup order: the content control's type first, then the view model's. The out parameter
        /// instance receives the object the found method must be invoked on, and it stays null when
        /// nothing matches.
        /// </summary>
        private System.Reflection.MethodInfo FindMethod(UserControlForDialogFrame uc, out object instance, string methodName)
        {
            instance = null;
            var mi = SearchTypeForMethod(uc.GetType(), methodName);
            if (mi != null)
            {
                instance = uc;
                return mi;
            }
            if (_vm != null)
            {
                mi = SearchTypeForMethod(_vm.GetType(), methodName);
                if (mi != null)
                {
                    instance = _vm;
                    return mi;
                }
            }
            return null;
        }

        private bool HasChildrenTheSameDataContext(object datacontext)
        {

            // With a null _vm nothing matches, so a dialog whose view model was never found
            // ignores close messages.
            if (_vm != null && _vm == datacontext) return true;
            return false;
        }
        private bool CanExecuteOk(object obj)
        {
            if (_vm == null)
                return false;
            bool hasError = _vm.ErrorExists();
            return (hasError == false);
        }
        private void ButtonOkClick(object obj)
        {
            // Loaded normally fills _vm; this retries in case OK fires earlier or the first lookup
            // failed.
            if (_vm == null) _vm = GetViewModelOfDialogContent();
            if (_vm == null) return;
            if (_vm.ErrorExists())
            {
                DorrerixDialogMvvm.ShowMessageError("There are still errors in the settings!");
                return;
            }
            object instance;
            var mi = FindMethod(DialogContent, out instance, "Ok");
            if (mi != null && instance != null)
            {
                // Invoked with no arguments, so an Ok method must be parameterless; a false or
                // non-bool return keeps the window open.
                var result = mi.Invoke(instance, null);
                if (result is bool && (bool)result == true)
                {
                    this.DialogResult = true;
                    Close();
                }
            }
            else
            {
                // Without an Ok method, the dialog closes as confirmed.
                this.DialogResult = true;
                Close();
            }
        }


        private void HelpButtonPreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            object instance;
            var mi = FindMethod(DialogContent, out instance, "Help");
            if (mi != null && instance != null)
            {
                // The Help method's return value is ignored, and the window stays open.
                mi.Invoke(instance, null);
            }
        }
        private void CancelButtonPreviewMouseUp(object sender, MouseButtonEventArgs e)
        {
            object instance;
            var mi = FindMethod(DialogContent, out instance, "Cancel");
            if (mi != null && instance != null)
            {
                var result = mi.Invoke(instance, null);
                // Only a bool true closes the window; Cancel never sets DialogResult, so the
                // dialog ends unconfirmed.
                if (result is bool && (bool)result == true)
                {
                    Close();
                }
            }
            else
            {
                Close();
            }
        }
        #endregion // Methods

        private void WindowKeyDown(object sender, KeyEventArgs e)
        {
            // Escape closes the window directly, without calling any Cancel method on the content.
            if (e.Key == Key.Escape)
            {
                Close();
            }
        }

        private void ButtonCancelClick(object sender, RoutedEventArgs e)
        {
            // Closes without consulting the content's Cancel method, unlike
            // CancelButtonPreviewMouseUp.
            Close();
        }
    }
}
