/*
 * Help data: a view model with an observable list of topics and a selected topic, plus the
 * TopicItem type that describes one topic's name, content and kind.
 */
using System.Collections.ObjectModel;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class HelpViewModel : DorrerixViewModelBase
  {
    public ObservableCollection<TopicItem> Topics { get; set; }
    /// <summary>
    /// Nothing here checks that the selected item is a member of Topics.
    /// </summary>
    public TopicItem SelectedTopic { get; set; }
  }

  public class TopicItem : GrafcetModelBase
  {
    public string Name { get; set; }
    public object Content { get; set; }
    /// <summary>
    /// IsVideo, IsInternet, IsText and IsProcess are separate flags, and nothing here keeps them
    /// mutually exclusive.
    /// </summary>
    public bool IsVideo { get; set; }
    public bool IsInternet { get; set; }
    public bool IsText { get; set; }
    public string ContentPath { get; set; }
    public string Text { get; set; }
    public bool IsProcess { get; set; }
  }
}
