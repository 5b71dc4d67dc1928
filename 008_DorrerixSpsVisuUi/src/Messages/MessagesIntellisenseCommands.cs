/*
 * Commands for intellisense: position, visibility, device string and device, completion list,
 * editor focus and canvas view model.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;

  public enum MessagesIntellisenseCommands
  {
    SetPosition,
    SetVisibility,
    SetDeviceString,
    SetPlcDevice,
    ShowCompletionList,
    SetFocusToEditor,
    GetCanvasVm,
    SetCanvasVm,
  }
}
