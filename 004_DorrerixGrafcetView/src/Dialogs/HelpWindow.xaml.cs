/*
 * Code-behind for the help window. The constructor loads the XAML-defined UI. The class exposes
 * the topic list, the selected topic, the help download state (file needed, button enabled,
 * progress text, download command), a GrafcetPanelVm and a TopMost flag.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using IOPath = System.IO.Path;
using Dorrerix.Controls;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  /// <summary>
  ///   Interaktionslogik für HelpWindow.xaml
  /// </summary>
  public partial class HelpWindow : Window, INotifyPropertyChanged
  {
    public HelpWindow()
    {
      // This must run first, because it builds the element tree from the XAML. Named elements stay
      // null until it returns.
      InitializeComponent();
    }

    /// <summary>
    /// The readonly modifier only fixes the list reference; the list's contents can still change.
    /// </summary>
    private   readonly List<string> _path = new List<string>();
    private readonly FileWithPathComparer _fileWithPathComparer = new FileWithPathComparer();

    public     LanguageManager L { get; }
    public     bool IsHelpFileNeeded { get; set; }
    public     bool IsDownloadButtonEnabled { get; set; }
    /// <summary>
    /// Progress is kept as display text, not as a number.
    /// </summary>
    public     string DownloadProgress { get; set; }
    public     ICommand DownloadCommand { get; }
    public     TopicItem SelectedTopic { get; set; }
    public     GrafcetPanelVm MainVm { get; }

    public bool TopMost { get; set; }
    public     ObservableCollection<TopicItem> Topics { get; set; }


    public event PropertyChangedEventHandler PropertyChanged;

  }
}
