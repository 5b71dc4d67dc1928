/*
 * Carries one intellisense update: a string and an editor, flags for edit-mode changes, selection
 * moves, text and caret changes, symbol writing and reset, and a returned selected index.
 */
namespace Dorrerix.Grafcet.View.Controls
{
    public class IntellisenseMessage
    {
        public string Str { get; set; }
        public bool EditModeChanged { get; set; }
        public bool NewEditMode { get; set; }
        public TermEditor Editor { get; set; }
        public bool SelectNextEntry { get; set; }
        public bool SelectPriorEntry { get; set; }
        public bool TextWasChanged { get; set; }
        public bool CaretIndexChanged { get; set; }
        public bool WriteSelectedSymbol { get; set; }
        public int CurrentSelectedIndexReturn { get; set; }
        public bool ResetSelection { get; set; }
    }
}
