/*
 * Commands passed between canvas and C# script editor, covering view-model references, read-only
 * state, script data exchange and enabling; implicit values follow declaration order from zero.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public enum MessageBetweenCanvasAndCSharpScriptEditorCommands
  {
    CanvasViewModelClosed,
    CSharpScriptEditorIsDirty,
    SetCSharpScriptEditorReadOnly,
    ResetCSharpScriptEditorReadOnly,
    SetNewCanvasViewModelReference,
    ResetCanvasViewModelReference,
    SetNewCSharpDataFromCanvas,
    RequestCSharpDataFromEditor,
    SetNewCSharpDataFromEditor,
    InitCSharpEditor,
    CSharpScriptManagerReferenceFromEditor,
    SetCSharpScriptIsEnabledInCanvasData,
    SetCSharpScriptIsDisabledInCanvasData,
    SetCSharpScriptIsDisabledInEditor,
  }
}
