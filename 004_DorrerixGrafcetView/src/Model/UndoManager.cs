using System.Windows;

using Dorrerix.Grafcet.View.Business;

using Dorrerix.Grafcet.View.Message;
using System.Collections.Generic;
using Dorrerix.Grafcet.View.Controls;

namespace Dorrerix.Grafcet.View.Model
{
    /// <summary>
    /// the undo manager
    /// the grafcetwindow contains an undo manager 
    /// fields :
    /// Lastsaveaction  -> to undo run the file saving action -> risk of loose data , just remember last action
    /// Lastopeningaction 
    /// </summary>
    public class UndoManager
    {
        #region === region [private parts] ===

        /// <summary>
        /// contains the List of actions to be undoed 
        /// </summary>
        private UndoActionCollection _undCollection;

        #endregion

        #region ============ [private parts ------ property ]
        
        /// <summary>
        /// The chart whose actions this manager records.
        /// </summary>
        private GrafcetItemPropertiesCollection _grafcet;

        /// <summary>
        /// avoid undo actions durgin resizg /dragging under locking the action 
        /// while the left mouse button is down
        /// </summary>
        private bool _undoLocked;

        public UndoActionCollection UndoCollection
        {
            get { return (_undCollection); }
            set { _undCollection = value; }
        }
        #endregion
        #region ============ [public parts ]

        #endregion
    }
}
