using System;
using System.Windows.Input;

namespace Dorrerix.Utils
{
    /// <summary>
    /// Shows the wait cursor while the instance lives: using (new WaitCursor()) { ... }.
    /// </summary>
    public class WaitCursor : IDisposable
    {
        /// <summary>
        /// Records whether Dispose has to put the cursor saved in _original back.
        /// </summary>
        private bool _resetCursor;
        private Cursor _original;

        public WaitCursor()
        {
            _original = Mouse.OverrideCursor;
            Mouse.OverrideCursor = Cursors.Wait;
            _resetCursor = true;
        }

        /// <summary>
        /// Puts back the cursor that was shown before, once.
        /// </summary>
        public void Dispose()
        {
            if (!_resetCursor)
                return;
            Mouse.OverrideCursor = _original;
            _resetCursor = false;
        }
    }
}
