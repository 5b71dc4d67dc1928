/*
 * Code-behind of a test window whose constructor builds it from XAML through InitializeComponent.
 * It implements INotifyPropertyChanged and exposes a string collection for tabs. The collection
 * setter raises no PropertyChanged, so replacing the collection is not announced to bindings.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.SpsVisu.Ui.Views
{
    /// <summary>
    /// Interaction logic for MyTestWindow.xaml
    /// </summary>
    public partial class MyTestWindow : Window, INotifyPropertyChanged
    {
        private ObservableCollection<string> myTabCollection;

        public ObservableCollection<string> MyTabCollection
        {
            get { return myTabCollection; }
            set { myTabCollection = value; }
        }

        public event PropertyChangedEventHandler PropertyChanged;


        #region Constructors


        public MyTestWindow()
        {
            InitializeComponent();
        }

        #endregion Constructors
    }
}
