#region

using System.Windows;
using System.Windows.Media;
using System.ComponentModel;
using GalaSoft.MvvmLight;
using Dorrerix.Controls.Properties;

#endregion

namespace Dorrerix.Controls
{
    #region To do items

    /// <summary>
    ///     Class used for to do list
    /// </summary>
    public class ToDoItem : INotifyPropertyChanged
    {
        #region Properties

        /// <summary>
        ///     True when task was finished
        /// </summary>
        public bool IsFinished { get; set; }

        /// <summary>
        ///     Name of task
        /// </summary>
        public string Task { get; set; }

        /// <summary>
        ///     The background color
        /// </summary>
        public Brush TaskBrush { get; set; }

        #endregion Properties

        #region INotifyPropertyChanged Members

        /// <summary>
        /// Declared for the interface but never raised by the code in this class.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion INotifyPropertyChanged Members
    }

    #endregion
}
