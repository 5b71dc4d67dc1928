/*
 * Shows a save-file dialog for each SaveFileDialogMessage and returns the chosen path to the
 * sender. The dialog's owner is the window named by a CurrentWindowMessage query, or the main
 * window when that query gives null.
 */
using System;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Dorrerix.Mvvm;
using Dorrerix.Mvvm.Messages;
using Microsoft.Win32;

namespace Dorrerix.Dialogs.DialogFrame;

public class Win32SaveFileDialog
{
    /// <summary>
    /// Replaced by a new dialog on every message.
    /// </summary>
    public SaveFileDialog dlg;

    /// <summary>
    /// The message is passed on as a FileDialogMessage, so the save dialog shares its handling with the
    /// open dialog.
    /// </summary>
    public void Register(MvvmRegister mvvm) =>
        mvvm.Register<SaveFileDialogMessage>(this, (m) => Receive(m));

    private void Receive(FileDialogMessage msg)
    {
        Window w = MvvmMessage.CurrentWinMessage(new CurrentWindowMessage(), Messenger.Default);
        Window owner = w ?? Application.Current.MainWindow;
        dlg = new SaveFileDialog
        {
            Filter = ConfListFilter(msg.Filter),
            InitialDirectory = msg.InitialDirectory,
            AddExtension = true,
            FileName = "",
            RestoreDirectory = true
        };
        // Accepted is called only when the dialog returns true, so a cancelled dialog leaves the
        // message untouched.
        if ((bool)dlg.ShowDialog(owner))
        {
            string[] files = new string[1];
            files[0] = dlg.FileName;
            msg.Accepted(files);
        }
    }

    private string ConfListFilter(string fil)
    {
        string ss = "";
        foreach (string s in fil.Split(','))
        {
            ss += (char.ToUpper(s[0]) + s.Substring(1) + "(" + s + ")|" + s + "|");
        }
        // Each extension serves as both label and pattern, so "txt,csv" becomes
        // "Txt(txt)|txt|Csv(csv)|csv|" and then loses its trailing bar.
        return ss.Substring(0, ss.Length - 1);
    }
}
