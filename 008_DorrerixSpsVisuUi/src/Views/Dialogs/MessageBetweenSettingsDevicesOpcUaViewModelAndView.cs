/*
 * Carries a command and an untyped payload; the command enum has one member, InitPasswordBox,
 * which is also its default 0.
 */
namespace Dorrerix.SpsVisu.Ui.Views.Dialogs
{
    public class MessageBetweenSettingsDevicesOpcUaViewModelAndView
    {
        public MessageBetweenSettingsDevicesOpcUaViewModelAndViewCommands Command;

        public object CommandObject;
    }

    public enum MessageBetweenSettingsDevicesOpcUaViewModelAndViewCommands
    {
        InitPasswordBox = 0
    }
}
