/*
 * A two-component float vector whose X and Y are get-only, so they are fixed once constructed, and
 * which exposes PropertyChanged for binding.
 */
using System.ComponentModel;

namespace Dorrerix.SpsVisu.Ui.Physics
{
    public class Vector2D : INotifyPropertyChanged
    {
        #region Public Events

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Public Events

        #region Public Properties

        public float X { get; }

        public float Y { get; }

        #endregion Public Properties
    }
}
