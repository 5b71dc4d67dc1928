/*
 * Names the item kinds of a term: boolean operators, brackets, constants, symbols, time and edge
 * markers, comparisons and arithmetic, step and group names, and forcing commands. Only Unknown 0
 * and And 1 have fixed values; each later name takes the next number, so Or is 2 and
 * ForcingInvalid is 40. Inserting a name in the middle renumbers everything after it.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Canvas;
using Visibility = System.Windows.Visibility;

namespace Dorrerix.Grafcet.View.Other
{
    public enum TermItemType
    {
        /// <summary>
        /// Value 0 is the enum default, so a TermItemType that was never assigned reads as Unknown.
        /// </summary>
        Unknown = 0,

        // Boolean operators
        And = 1,
        Or,
        Negation,

        // Brackets
        BracketOpen,
        BracketClose,

        // Variables
        True,
        False,

        // Explicit
        Symbol,

        // Contacts & Timer
        Time,
        RisingEdge,
        FallingEdge,
        TimerSlash,

        // For Forcing
        DirectAddress,
        StepVariable,

        // whitespaces
        Space,

        // Numbers
        CmpUnEqual,
        CmpEqual,
        CmpGreaterOrEqual,
        CmpSmallerOrEqual,
        CmpGreater,
        CmpSmaller,
        Plus,
        Multiply,
        Divide,
        Minus,
        ComparisonOpen,
        ComparisonClose,
        Number,
        Assigment,
        Linebreak,

        // StepForcing
        StepName,
        GroupName,
        StepNameEnclosing,
        StepNameMacro,
        StepNameJump,

        // Forcing
        ForcingInitSteps,
        ForcingEmptySituation,
        ForcingFreeze,
        ForcingActivateSteps,
        ForcingInvalid

    };
}
