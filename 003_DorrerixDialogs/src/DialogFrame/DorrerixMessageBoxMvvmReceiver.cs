/*
 * Shows a modal message box for each DorrerixMessageBoxMessage that arrives through the MVVM
 * register, writes the pressed button back into the message and then signals completion. When the
 * message's owner is already in the static list of open boxes, no new box is shown: the result is
 * Cancel and an activation message is sent instead.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Dorrerix.Mvvm;
using Dorrerix.Mvvm.Messages;

namespace Dorrerix.Dialogs.DialogFrame;

/// <summary>
/// Класс предназначен для регистрации приемника сообщений вывода окон сообщений
/// </summary>
public class DorrerixMessageBoxMvvmReceiver
{
    /// <summary>Список окон, открытых в данный момент и выведенных как DorrerixMessageBox</summary>
    private static readonly List<Window> _openMessageBoxes = new List<Window>();

    /// <summary>Регистрация DorrerixMessageBoxMessage.</summary>
    /// <param name="mvvm">Объект регистрации MVVM.</param>
    public void Register(MvvmRegister mvvm) =>
        mvvm.Register<DorrerixMessageBoxMessage>(this, Receive);

    private void Receive(DorrerixMessageBoxMessage v)
    {
        try
        {
            if (v.Owner is null || !_openMessageBoxes.Contains(v.Owner))
            {
                // Temp holds the box only while it is open and is cleared once the button has been
                // read from its view model.
                v.Temp = new DorrerixMessageBox(v.Owner);
                v.Temp.OpenDorrerixMessageBox(v.Temp.MsgBoxViewModel, v.Caption, v.Text, v.Buttons, v.Icon);
                v.Result = v.Temp.MsgBoxViewModel.Button;
                v.Temp = null;
            }
            else
            {
                v.Result = DorrerixMessageBoxResult.Cancel;
                MvvmMessage.Messanger.Send(new DorrerixMessageBoxActivateMessage(this));
            }
        }
        catch (Exception ex)
        {
            // Errors are shown in a plain MessageBox over the main window rather than being passed
            // back to the sender.
            _ = MessageBox.Show(Application.Current.MainWindow, ex.ToString(), "Ошибка");
        }
        finally
        {
            // Done sits in finally so the sender is always signalled, even after an exception has
            // left Result unset.
            v.Done();
        }
    }
}
