/*
 * View model for editing a cloud folder: author, email address, access code and target folder
 * strings, an expanded-state flag and one button command.
 */
using System.ComponentModel;
using System.Windows.Input;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class EditCloudFolderViewModel : DorrerixViewModelBase, INotifyPropertyChanged
  {
    public string Author { get; set; }
    public LanguageManager L { get; }
    public string EmailAddress { get; set; }
    public string AccessCode { get; set; }
    public string TargetFolder { get; set; }
    /// <summary>
    /// This is stored apart from EmailAddress, and nothing in this class recomputes it when the
    /// address changes.
    /// </summary>
    public bool IsValidEmailAddress { get; set; }
    public bool IsExpanded { get; set; }
    public ICommand ButtonCommand { get; }
    public event PropertyChangedEventHandler PropertyChanged;
  }
}
