/*
 * Displays a string in a property grid through a data template found by resource key, and lets a
 * button open a test dialog to edit that string. ValueTemplate builds a ContentPresenter whose
 * content is this editor and whose template is looked up by xKeyString, so that template binds
 * against MyString and PropertyGridValueButtonCommand. ShowDialogExecute puts MyString into the
 * dialog's view model before showing it. The callback writes the edited text back only when Ok is
 * chosen.
 */
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using GalaSoft.MvvmLight.Command;
using Dorrerix.Controls.Annotations;
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.SpsVisu.Ui.Dialogs;
using ActiproSoftware.Windows.Controls.PropertyGrid.Editors;
using ActiproSoftware.Windows.Controls.PropertyGrid.Primitives;

namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridEditors
{
    /// <summary>
    /// Format of the value in the PropertyGrid:
    /// 'DorrerixTestStringPropertyEditor'
    /// </summary>
    internal class DorrerixTestStringPropertyEditor : PropertyEditor, INotifyPropertyChanged
    {
        private string xKeyString = "DorrerixTestStringPropertyEditor";      // Needs to match <DataTemplate x:Key="DorrerixTestStringPropertyEditor">
                                                                        //      in DorrerixPropertyEditorDataTemplates.xaml

        public string MyString
        {
            get { return _myString; }
            set
            {
                // Returning early on an equal value means no PropertyChanged is raised for
                // unchanged text.
                if (value == _myString) return;
                _myString = value;
                OnPropertyChanged();
            }
        }

        private ICommand _propertyGridValueButtonCommand;
        public ICommand PropertyGridValueButtonCommand
        {
            get
            {
                // The command is created on first access and then reused, so every binding gets
                // the same instance.
                return _propertyGridValueButtonCommand ?? (
                    _propertyGridValueButtonCommand = new RelayCommand<IPropertyDataAccessor>(ShowDialogExecute, ShowDialogCanExecute)
                    );
            }
        }
        public void ShowDialogExecute(IPropertyDataAccessor dataAccessor)
        {
            var dlgContent = new TestUserControl();
            var d = new DorrerixDialogMvvm {
                ContentUserControl = dlgContent,
                DialogCaption = $"Test...",
                OkButtonText = "Ok",
                Callback = d1 =>
                {
                    // Any result other than Ok leaves MyString as it was.
                    if (d1.DialogResult != DorrerixDialogMvvm.MessageBoxReturn.Ok) return;
                    // The view model is looked up again when the dialog closes instead of reusing
                    // vm1. If it is not a TestUserControlVm, nothing is written.
                    var vm = dlgContent.FindViewModel() as TestUserControlVm;
                    if (vm == null) return;
                    MyString = vm.TestString;
                }
            };
            // Seeding happens before ShowViaMessenger so the dialog opens with the current text,
            // for example "Empty" on first use.
            var vm1 = dlgContent.FindViewModel() as TestUserControlVm;
            if (vm1 != null) vm1.TestString = MyString;
            d.ShowViaMessenger();
        }

        public bool ShowDialogCanExecute(IPropertyDataAccessor dataAccessor)
        {
            // The button is always enabled, and the accessor argument is not used.
            return true;
        }

        private string _myString = "Empty";


        public override object ValueTemplateKey
        {
            get { return xKeyString; }
            // Assigned values are ignored, so the key always stays xKeyString.
            set { return; }
        }

        private DataTemplate _dataTemplate;
        override public DataTemplate ValueTemplate
        {
            get
            {
                // The template is built once and cached for later calls.
                if (_dataTemplate == null)
                {
                    FrameworkElementFactory stackPanel = new FrameworkElementFactory(typeof(ContentPresenter));
                    stackPanel.SetValue(ContentPresenter.ContentProperty, this);
                    // SetResourceReference resolves the key from resources at runtime, so a
                    // template with that key must be in scope where the grid is shown.
                    stackPanel.SetResourceReference(ContentPresenter.ContentTemplateProperty, xKeyString);
                    _dataTemplate = new DataTemplate { VisualTree = stackPanel };
                }
                return _dataTemplate;
            }
            set { return; }
        }

        /// <summary>
        /// Occurrs, when a property has changed.<br />
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Called, when a specified property has changed.<br />
        /// PropertyChanged is fired automatically.
        /// </summary>
        /// <param name="propertyName">Name of the property, that has changed.</param>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
