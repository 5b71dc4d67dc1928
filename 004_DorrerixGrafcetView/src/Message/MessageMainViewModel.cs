using System.Linq;
using System.Windows;
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
 
 
using Dorrerix.Grafcet.View.Business;
using System.Windows;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Mvvm;

namespace Dorrerix.Grafcet.View.Message
{
    /// <summary>
    /// is a message from the view model 
    /// </summary>
    public class MessageMainViewModel
    {
        #region === region [private parts] ===

  private GrafcetItemPropertiesCollection  _selectedFunctionBlock;

  private GrafcetWindow _newGrafcetWindow;

  private bool _projectWasModified;

        #endregion
        
        #region ============ [public parts ------ field ]
        /// <summary>
        /// Newly selected or added function block
        /// </summary>
        public GrafcetItemPropertiesCollection SelectedGrafcet
        {
            get { return (_selectedFunctionBlock); }
            set { _selectedFunctionBlock = value; }
        }
        
        
        /// <summary>
        /// Newly selected or added window containing function block
        /// </summary>
        public GrafcetWindow NewGrafcetWindow
        {
            get { return (_newGrafcetWindow); }
            set { _newGrafcetWindow = value; }
        }

        /// <summary>
        /// Tells the receiver that the project now has unsaved changes.
        /// </summary>
        public bool ProjectWasModified
        {
            get { return (_projectWasModified); }
            set { _projectWasModified = value; }
        }
        #endregion
    }
}
