using System;
using System.Windows;
using GalaSoft.MvvmLight.Messaging;
using Dorrerix.Mvvm;
using Dorrerix.Mvvm.Messages;
using Microsoft.Win32;

namespace Dorrerix.Dialogs.DialogFrame;

/// <summary>
/// Вспомогательный класс оболочка для вызова Win32.OpenFileDialog и регистрации on DialogMessage.
/// </summary>
public class Win32OpenFileDialog
{
    public OpenFileDialog dlg;

    /// <summary>
    /// Метод регистрации OpenFileDialog, вывода диалога открытия файла msg.
    /// </summary>
    /// <param name="mvvm">Объект с регистрацией mvvm.</param>
    public void Register(MvvmRegister mvvm) =>
        mvvm.Register<FileDialogMessage>(this, (m) => Receive(m));

    /// <summary>
    /// Метод вывода диалога открытия файла на экран.
    /// </summary>
    /// <param name="msg">Параметры диалога вывода файла на экран.</param>
    private void Receive(FileDialogMessage msg)
    {
        // The owner is the current window reported over the messenger; when none is reported, the
        // application's main window is used.
        Window w = MvvmMessage.CurrentWinMessage(new CurrentWindowMessage(), Messenger.Default);
        Window owner = w ?? Application.Current.MainWindow;
        dlg = new OpenFileDialog
        {
            Filter = ConfListFilter(msg.Filter),
            InitialDirectory = msg.InitialDirectory,
            Multiselect = true,
            FileName = "",
            RestoreDirectory = true,
            DefaultExt = "*" + msg.DefaultExt
        };
        // Если пользователь не отменит вывод файла.
        if ((bool)dlg.ShowDialog(owner))
        {
            // Multiselect is on, so the sender may get several paths; nothing is sent when the
            // user cancels.
            msg.Accepted(dlg.FileNames);
        }
    }

    /// <summary>Метод подготовки фильтра файлов для диалога вывода файла на экран.</summary>
    /// <param name="fil">Строка с группами фильтров (ext,description).</param>
    /// <returns>Готовая строка для Filter.</returns>
    private string ConfListFilter(string fil)
    {
        string ss = "";
        foreach (string s in fil.Split(','))
        {
            // Each comma-separated pattern becomes a description and pattern pair, for example
            // "*.txt" gives "*.txt(*.txt)|*.txt|"; an empty item makes s[0] throw.
            ss += (char.ToUpper(s[0]) + s.Substring(1) + "(" + s + ")|" + s + "|");
        }
        // Removes the trailing separator; an empty or null filter throws here or at Split.
        return ss.Substring(0, ss.Length - 1);
    }
}
