/*
 * Tests the log view model's filtering. The text filter matches regardless of case and raises
 * PropertyChanged for LogCollection, and the binding-errors switch keeps only WPF data-binding
 * errors. The filtered list is rebuilt only when something changed or when forced, and a language
 * change or the clear command empties the log.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Runtime.CompilerServices;
using Dorrerix.Controls;
using Dorrerix.Utils;
using Xunit;

namespace Dorrerix.Tests
{
    public class LogViewModelTests
    {
        // The constructor starts a WPF DispatcherTimer, which does not run here; the filter itself does.
        private static LogViewModel NewLog(params string[] messages)
        {
            // GetUninitializedObject creates the instance without running any constructor, so
            // every field keeps its default and the helper then sets only AllLogStrings.
            var vm = (LogViewModel)RuntimeHelpers.GetUninitializedObject(typeof(LogViewModel));
            vm.AllLogStrings = new ObservableCollection<LogItem>(messages.Select(m => new LogItem { Message = m }));
            return vm;
        }

        [Fact]
        public void FilterIgnoresCaseAndNotifiesTheList()
        {
            var vm = NewLog("12:00 : <Info> Project opened", "12:01 : <Error> PLC not connected", "12:02 : <Info> project saved");
            string changed = null;
            vm.PropertyChanged += (s, e) => changed = e.PropertyName;

            vm.Filter = "PROJECT";
            vm.UpdateFilteredList(false);

            Assert.Equal("PROJECT", vm.FilterUpperCase);
            Assert.Equal(new[] { "12:00 : <Info> Project opened", "12:02 : <Info> project saved" }, vm.LogCollection.Select(i => i.Message));
            Assert.Equal(nameof(LogViewModel.LogCollection), changed);
        }

        [Fact]
        public void OnlyBindingErrorsAndRebuildOnlyOnChangeOrForce()
        {
            var vm = NewLog("12:00 : <System> System.Windows.Data Error: 40 : BindingExpression path error", "12:01 : <Info> started");
            vm.UpdateFilteredList(false);
            var first = vm.LogCollection;
            Assert.Equal(2, first.Count);

            // A second call with nothing changed keeps the same collection instance, while force =
            // true builds a new one even though the content is the same.
            vm.UpdateFilteredList(false);
            Assert.Same(first, vm.LogCollection);
            vm.UpdateFilteredList(true);
            Assert.NotSame(first, vm.LogCollection);

            vm.ShowOnlyBindingErrors = true;
            vm.UpdateFilteredList(false);
            Assert.Single(vm.LogCollection);
            Assert.Contains("BindingExpression", vm.LogCollection[0].Message);

            // The new binding error shows after an unforced update, so adding to AllLogStrings
            // counts as a change.
            vm.AllLogStrings.Add(new LogItem { Message = "12:02 : <System> System.Windows.Data Error: 4 : Cannot find source" });
            vm.UpdateFilteredList(false);
            Assert.Equal(2, vm.LogCollection.Count);
        }

        [Fact]
        public void ANewLanguageOrTheClearCommandEmptiesTheLog()
        {
            var vm = NewLog("a", "b");
            // Assigning a manager with "Deutsch" twice keeps both entries; only the one with
            // "English" clears AllLogStrings and LogCollection.
            vm.LanguageManager = new LanguageManager { ActiveLanguage = "Deutsch" };
            vm.LanguageManager = new LanguageManager { ActiveLanguage = "Deutsch" };
            Assert.Equal(2, vm.AllLogStrings.Count);

            vm.LanguageManager = new LanguageManager { ActiveLanguage = "English" };
            Assert.Empty(vm.AllLogStrings);
            Assert.Empty(vm.LogCollection);

            vm.AllLogStrings.Add(new LogItem { Message = "c" });
            vm.ClearTableCommand.Execute(null);
            Assert.Empty(vm.AllLogStrings);
        }
    }
}
