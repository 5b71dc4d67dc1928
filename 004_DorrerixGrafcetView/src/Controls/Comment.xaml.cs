/*
 * Adds a comment item's commands and its background color strings to the shared GrafcetItem base.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Threading;
using Dorrerix.Grafcet.View.Other;
using Dorrerix.Controls;

namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaction logic for Comment.xaml
    /// </summary>
    public class Comment : GrafcetItem
    {

        // ####################### Normale Eigenschaften!
        public ICommand TranslateCommand
        {
            get;
        }
        /// <summary>
        /// Get-only auto-properties like these can be assigned only in a constructor or an
        /// initializer.
        /// </summary>
        public ICommand FontSizeCommand
        {
            get;
        }

        public ICommand SetBackgroundCommand
        {
            get;
        }

        public string[] BackgroundColorArrayString
        {
            get;
            set;
        }
    }
}
