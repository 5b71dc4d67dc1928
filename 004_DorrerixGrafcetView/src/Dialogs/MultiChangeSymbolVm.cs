/*
 * View model for changing symbols in bulk: a selected symbol group and data type, plus an
 * observable collection of symbol type and name entries.
 */
using System.Collections.ObjectModel;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class MultiChangeSymbolVm : DorrerixViewModelBase
  {
    public LanguageManager L { get; }
    public SymbolTypeEnum SelectedGroup { get; set; }
    public SymbolDataType SelectedDataType { get; set; }
    public ObservableCollection<SymbolTypeAndName> SymbolTypeAndNameCollection { get; set; }
  }
}
