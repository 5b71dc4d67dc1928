/*
 * Holds shared regular expression patterns for step and group markers, direct addresses, step name
 * tags and leading numbers. It also holds five static Regex slots, a symbol collection reference
 * and a Win32 cursor call.
 */
using GalaSoft.MvvmLight.Messaging;
using Dorrerix.Dialogs;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Message;
using Dorrerix.Grafcet.View.Model;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows;

namespace Dorrerix.Grafcet.View.Other
{
    public class GrafcetHelper
    {
        static Regex rex1;
        static Regex rex2;
        static Regex rex3;
        static Regex rex4;
        static Regex rex5;

        /// <summary>
        /// Matches the opening "(* step " or "(* group " marker, where each space is any single
        /// whitespace character.
        /// </summary>
        public static string PatternSymbol_ = @"(\(\*\sstep\s|\(\*\sgroup\s)";
        /// <summary>
        /// Matches the same marker followed by a word, any single character, a word, an optional
        /// part made of any character plus a word, and then whitespace and "*)". For example, "(*
        /// step S1.x *)" matches.
        /// </summary>
        public static string PatternSymbolLong_ = @"(\(\*\sstep\s|\(\*\sgroup\s)\w+(.)\w+(.\w+)?\s\*\)";
        
        /// <summary>
        /// Matches, after a word boundary, one of the listed prefixes, then digits and an optional
        /// "." plus digits; for example "IW12" and "Q0.3" match.
        /// </summary>
        public static string PatternDirectAddress = @"\b(I|Q|IB|IW|ID|IL|QB|QW|QD|QL)(\d)+(\.\d+)?";
        /// <summary>
        /// Captures lazily, so each tag pair matches on its own; "." skips newlines, so the name
        /// must sit on one line.
        /// </summary>
        public static string PatternStepName = @"<StepName>(.*?)<\/StepName>";
        /// <summary>
        /// Matches only the digits at the start of the string. Group 1 holds just the last digit,
        /// so for "42ab" the whole match is "42" but group 1 is "2".
        /// </summary>
        public static string PatternValueAtStringStart = @"^(\d)+";
        private static SymbolItemCollection _symbols;

        /// <summary>
        /// Calls the Win32 SetCursorPos export to move the mouse pointer to screen coordinates x
        /// and y.
        /// </summary>
        [DllImport("User32.Dll", EntryPoint = "SetCursorPos")]
        public static extern long SetCursorPos(int x, int y);
    }
}
