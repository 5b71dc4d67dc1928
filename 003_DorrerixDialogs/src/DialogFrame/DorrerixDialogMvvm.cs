/*
 * Describes one dialog request: message text or content control, caption, button set, the kind of
 * dialog including file and folder pickers, and the file-dialog settings. It also has fields for
 * the pressed button and any data result. A request is filled through its properties and sent as a
 * whole object over the shared messenger with ShowViaMessenger. DialogResult and DataResult are
 * plain settable fields, so whoever handles the request can write results back into the same
 * object.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using System.Xml.Serialization;
using System.Windows.Controls;
using Microsoft.Win32;
using Dorrerix.Mvvm;

namespace Dorrerix.Dialogs.DialogFrame
{
    public class DorrerixDialogMvvm
    {
        /// <summary>
        /// Button sets; a new request defaults to Ok, the first member.
        /// </summary>
        public enum DorrerixMessageBoxButtons
        {
            Ok, OkCancel, YesNo, YesNoCancel, YesNoAllCancel
        }
        /// <summary>
        /// Also gives the initial DialogResult: Ok, as the first member, until a handler writes
        /// another value.
        /// </summary>
        public enum MessageBoxReturn
        {
            Ok, Cancel, All, Yes, No
        }
        /// <summary>
        /// Besides message boxes, this also selects file open, file save and folder selection
        /// dialogs; new requests default to Info.
        /// </summary>
        public enum MessageBoxType
        {
            Info, Error, Warning, OpenFileDialog, SaveFileDialog, SelectFolderDialog
        }
        private string _okButtonText;
        private string _cancelButtonText;
        public string OkButtonText
        {
            get { return _okButtonText; }
            set { _okButtonText = value; }
        }
        public string CancelButtonText
        {
            get { return _cancelButtonText; }
            set { _cancelButtonText = value; }
        }

        DorrerixMessageBoxButtons _buttons;
        MessageBoxType _boxType;
        /// <summary>
        /// Receives this request object itself, so the callee can read DialogResult and DataResult
        /// from it.
        /// </summary>
        Action<DorrerixDialogMvvm> _callback;
        string _message;
        UserControl _userControl = null;
        string _title;
        bool _showCancel = false;
        bool _showHelp = false;
        Image _captionIcon = null;
        object _dataresult;
        MessageBoxReturn _result;
        string _fileDialogInitialFolder;
        /// <summary>
        /// The extensions, default extension and filter name are only stored here; nothing in this
        /// class builds a filter string from them.
        /// </summary>
        IEnumerable<string> _fileDialogExtensions;
        string _fileDialogDefaultExtension;
        string _fileDialogFilterName;
        private readonly List<string> _fileDialogFilters;


        public DorrerixMessageBoxButtons Buttons
        {
            get { return _buttons; }
            set { _buttons = value; }
        }
        public MessageBoxType BoxType
        {
            get { return _boxType; }
            set { _boxType = value; }
        }
        public Action<DorrerixDialogMvvm> Callback
        {
            get { return _callback; }
            set { _callback = value; }
        }
        public string Message
        {
            get { return _message; }
            set { _message = value; }
        }
        public UserControl ContentUserControl
        {
            get { return _userControl; }
            set { _userControl = value; }
        }
        public string DialogCaption
        {
            get { return _title; }
            set { _title = value; }
        }
        public bool ShowCancel
        {
            get { return _showCancel; }
            set { _showCancel = value; }
        }
        public bool ShowHelp
        {
            get { return _showHelp; }
            set { _showHelp = value; }
        }
        public Image DialogCaptionImage
        {
            get { return _captionIcon; }
            set { _captionIcon = value; }
        }
        public object DataResult
        {
            get { return _dataresult; }
            set { _dataresult = value; }
        }
        public MessageBoxReturn DialogResult
        {
            get { return _result; }
            set { _result = value; }
        }
        public string FileDialogInitialFolder
        {
            get { return _fileDialogInitialFolder; }
            set { _fileDialogInitialFolder = value; }
        }
        public IEnumerable<string> FileDialogExtensions
        {
            get { return _fileDialogExtensions; }
            set { _fileDialogExtensions = value; }
        }
        public string FileDialogDefaultExtension
        {
            get { return _fileDialogDefaultExtension; }
            set { _fileDialogDefaultExtension = value; }
        }
        public string FileDialogFilterName
        {
            get { return _fileDialogFilterName; }
            set { _fileDialogFilterName = value; }
        }

        /// <summary>
        /// Sends this request over the shared messenger; DorrerixDialogMvvmReceiver shows it and then
        /// calls Callback.
        /// </summary>
        public void ShowViaMessenger()
        {
            // The request object itself is the message, so the receiver reads the properties
            // exactly as they were set before this call.
            MvvmMessage.Messanger.Send(this);
        }

        /// <summary>
        /// Shows an error message with an OK button (over the messenger).
        /// </summary>
        public static void ShowMessageError(string message)
        {
            // Callback stays null and the request is not kept, so the caller gets no result back;
            // DialogCaption is left null as well.
            new DorrerixDialogMvvm
            {
                Message = message,
                BoxType = MessageBoxType.Error,
                Buttons = DorrerixMessageBoxButtons.Ok
            }.ShowViaMessenger();
        }
}
}
