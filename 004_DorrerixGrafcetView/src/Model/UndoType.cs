/*
 * Four kinds of undoable change, Move, ObjectChanged, Add and Delete, numbered 0 to 3.
 */
using Dorrerix.Grafcet.View.Canvas;
using System.Windows.Controls;

// https://stackoverflow.com/questions/2620111/how-to-implement-undo-redo-functionality-in-mvvm-light

namespace Dorrerix.Grafcet.View.Model
{
    public enum UndoType
    {
        Move,
        ObjectChanged,
        Add,
        Delete,
    }
}
