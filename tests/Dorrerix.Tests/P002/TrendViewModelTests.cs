/*
 * Tests the trend view model: switching the language of its text table, and the toolbar commands
 * that set view modes and recording. It covers adding, renaming, deleting and finding channels,
 * and recording sent data points while the visible range scrolls. It also checks how the chart
 * layout follows when a chart is moved. The helpers build charts and channels straight into
 * Data.ChartCollection, and most actions go through ToolbarButtonCommand strings or
 * MessageTrendViewHandler.
 */
using System.Linq;
using Dorrerix.Controls;
using GalaSoft.MvvmLight.Messaging;
using SciChart.Charting.Model.ChartSeries;
using SciChart.Charting.Model.DataSeries;
using SciChart.Data.Model;
using Xunit;

namespace Dorrerix.Tests
{
    public class TrendViewModelTests
    {
        /// <summary>
        /// Every test works on Data, so each gets a fresh TrendViewModelData; a new view model
        /// starts with German texts.
        /// </summary>
        private static TrendViewModel NewTrend() => new TrendViewModel { Data = new TrendViewModelData() };

        [Fact]
        public void LanguageSwitchReplacesTheTextTableWithTheSameKeys()
        {
            var vm = NewTrend();
            var german = vm.Ls;
            Assert.Equal("Alle Datenpunkte zeigen", german["str_show_all_data_points"]);

            // After the switch the table holds the English texts under exactly the same keys as
            // the German one.
            vm.MessageTrendViewHandler(new MessageTrendView { CmdLanguageSwitch = true, NewLanguage = "English" });

            Assert.Equal("Show all data points", vm.Ls["str_show_all_data_points"]);
            Assert.Equal(german.Keys.OrderBy(k => k), vm.Ls.Keys.OrderBy(k => k));

            vm.MessageTrendViewHandler(new MessageTrendView { CmdLanguageSwitch = true, NewLanguage = "Deutsch" });
            Assert.Equal("Minimalmodus Ein", vm.Ls["str_minimal_mode_on"]);
        }

        [Fact]
        public void ToolbarCommandsSetTheViewModes()
        {
            var vm = NewTrend();

            vm.ToolbarButtonCommand.Execute("minimalmode_on");
            vm.ToolbarButtonCommand.Execute("lock_recording");
            vm.ToolbarButtonCommand.Execute("show_cursor_2");
            Assert.True(vm.Data.IsMinimalMode);
            Assert.True(vm.Data.IsReadOnly);
            Assert.True(vm.ShowCursor2);
            Assert.False(vm.ShowCursor1);

            vm.ToolbarButtonCommand.Execute("minimalmode_off");
            vm.ToolbarButtonCommand.Execute("unlock_recording");
            // A second "show_cursor_2" turns cursor 2 off again, and an unknown command string is
            // ignored without throwing.
            vm.ToolbarButtonCommand.Execute("show_cursor_2");
            vm.ToolbarButtonCommand.Execute("no_such_command");
            Assert.False(vm.Data.IsMinimalMode);
            Assert.False(vm.Data.IsReadOnly);
            Assert.False(vm.ShowCursor2);
        }

        [Fact]
        public void AddChannelWithANameNoReceiverConfirmsGivesAnError()
        {
            var vm = NewTrend();
            // With NewChannelName unset, add_channel leaves ErrorMessage null; a name that is no
            // symbol or step name sets the German error text and adds no channel.
            vm.ToolbarButtonCommand.Execute("add_channel");
            Assert.Null(vm.ErrorMessage);

            vm.NewChannelName = "Motor1";
            vm.ToolbarButtonCommand.Execute("add_channel");

            Assert.Equal("'Motor1' ist ungültig (kein Symbol oder Schrittname).", vm.ErrorMessage);
            Assert.Equal("", vm.GetChannelNames());
        }

        [Fact]
        public void LockedRecordingIgnoresStartAndStop()
        {
            var vm = NewTrend();
            vm.ToolbarButtonCommand.Execute("lock_recording");

            // While recording is locked, neither the toolbar start nor a CmdStartRecording message
            // starts recording.
            vm.ToolbarButtonCommand.Execute("start");
            vm.MessageTrendViewHandler(new MessageTrendView { CmdStartRecording = true });

            Assert.False(vm.IsRecording);
            Assert.True(vm.IsNotRecording);
        }

        /// <summary>
        /// Each name becomes one channel of the new chart, in order; GetChannelNames then lists the
        /// channels chart by chart, joined by semicolons.
        /// </summary>
        private static DorrerixChart Chart(params string[] channelNames)
        {
            var chart = new DorrerixChart();
            foreach (var name in channelNames)
                chart.Data.ChannelCollection.Add(new DorrerixChartChannel { Name = name, IsDigitalLine = true });
            return chart;
        }

        private static TrendViewModel TrendWith(params DorrerixChart[] charts)
        {
            var vm = NewTrend();
            foreach (var chart in charts)
                vm.Data.ChartCollection.Add(chart);
            return vm;
        }

        [Fact]
        public void ChannelNamesAndTheCaseInsensitiveExistenceCheck()
        {
            var vm = TrendWith(Chart("M0.0"), Chart("MW2", "MW4"));
            // The lookup name differs in case from "M0.0" yet gets ResultCnt 1, while "M0.1" gets
            // 0; the handler writes its answer into the message it receives.
            var found = new MessageTrendView { CheckIfChannelExists = true, ChannelName = "m0.0" };
            var missing = new MessageTrendView { CheckIfChannelExists = true, ChannelName = "M0.1" };

            vm.MessageTrendViewHandler(found);
            vm.MessageTrendViewHandler(missing);

            Assert.Equal("M0.0;MW2;MW4", vm.GetChannelNames());
            Assert.Equal(1, found.ResultCnt);
            Assert.Equal(0, missing.ResultCnt);
            Assert.Equal("", NewTrend().GetChannelNames());
        }

        [Fact]
        public void RenamedSymbolRenamesItsChannelAndRemovedSymbolDeletesIt()
        {
            var vm = TrendWith(Chart("M0.0"), Chart("MW2", "MW4"));

            // Renaming MW2 to MW10 keeps the channel in its place, and an empty new name deletes
            // M0.0.
            vm.MessageTrendViewHandler(new MessageTrendView { SymbolItemWasChanged = true, OldSymbolName = "MW2", NewSymbolName = "MW10" });
            vm.MessageTrendViewHandler(new MessageTrendView { SymbolItemWasChanged = true, OldSymbolName = "M0.0", NewSymbolName = "" });

            // The chart whose last channel went is removed too.
            Assert.Single(vm.Data.ChartCollection);
            Assert.Equal("MW10;MW4", vm.GetChannelNames());
        }

        // The series view models of the stand-in hold WPF colours, which do not load here.
        private class Series : IRenderableSeriesViewModel
        {
            public IDataSeries DataSeries { get; set; }
        }

        [Fact]
        public void DeleteChannelCommandTakesOnlyChannelsAndTheirSeries()
        {
            var vm = TrendWith(Chart("A"), Chart("B", "C"));
            var chart = vm.Data.ChartCollection[1];
            var c = chart.Data.ChannelCollection[1];
            // Each channel gets a series bound to its ChannelDataSeries, so the test can see which
            // series leaves with a deleted channel.
            foreach (var channel in chart.Data.ChannelCollection)
                chart.RenderableSeries.Add(new Series { DataSeries = channel.ChannelDataSeries });

            // A plain string is ignored; only the channel object deletes "C" and its series, and
            // the chart stays because it still holds "B".
            vm.DeleteChannelCommand.Execute("C");
            Assert.Equal("A;B;C", vm.GetChannelNames());

            vm.DeleteChannelCommand.Execute(c);
            Assert.Equal("A;B", vm.GetChannelNames());
            Assert.Equal(2, vm.Data.ChartCollection.Count);
            Assert.Same(chart.Data.ChannelCollection[0].ChannelDataSeries, Assert.Single(chart.RenderableSeries).DataSeries);
        }

        [Fact]
        public void SentDataPointsReachTheRecordingAndAreCounted()
        {
            var vm = TrendWith(Chart("A"), Chart("B", "C"));
            vm.ToolbarButtonCommand.Execute("start");

            // Of the four points, "X" names no channel, so three are counted: A, C and B.
            Messenger.Default.Send(new MessageTrendView { DataPoints = new[] { "A", "X", "C", "B" }.Select(n => new DataPoint { Symbol = n }).ToArray() });

            Assert.Equal(3, vm.Data.TotalDataPoints);
        }

        [Fact]
        public void RecordingTakesDataPointsAndScrollsTheWindowWithTheWidthKept()
        {
            var vm = TrendWith(Chart("A"));
            var series = (DataSeries<double, double>)vm.Data.ChartCollection[0].Data.ChannelCollection[0].ChannelDataSeries;
            var points = new[] { new DataPoint { Symbol = "A", ValueY = 1 }, new DataPoint { Symbol = "X", ValueY = 2 } };

            // Points sent before "start" are dropped, so the series stays empty.
            vm.MessageTrendViewHandler(new MessageTrendView { DataPoints = points });
            Assert.Equal(0, series.Count);

            vm.ToolbarButtonCommand.Execute("start");
            Assert.True(vm.IsRecording);
            Assert.True(vm.Data.IsAutoScroll);
            // Starting turns on auto-scroll and sets the visible range to a width of 20000.
            Assert.Equal(20000, vm.Data.VisibleRange.Diff);

            // The window is moved to -10..-5 (width 5); after a point arrives its minimum is no
            // longer negative and its width is still 5.
            vm.Data.VisibleRange = new DoubleRange(-10, -5);
            vm.MessageTrendViewHandler(new MessageTrendView { DataPoints = points });

            Assert.Equal(1, series.Count);
            Assert.Equal(1, series.LatestYValue);
            Assert.True(vm.Data.VisibleRange.Min >= 0);
            Assert.Equal(5, vm.Data.VisibleRange.Diff);

            // Clearing empties the series and resets the visible range to a maximum of 1000.
            vm.ToolbarButtonCommand.Execute("clear_datapoints");
            Assert.Equal(0, series.Count);
            Assert.Equal(1000, vm.Data.VisibleRange.Max);
        }

        [Fact]
        public void MovingAChartGivesTheTimeAxisAndTheTallerHeightToTheLastDigitalChart()
        {
            var analog = Chart("MW2");
            analog.Data.IsAnalogChart = true;
            analog.Data.ChartHeight = DorrerixChart.AnalogChartHeight;
            var a = Chart("A");
            var vm = TrendWith(a, analog, Chart("B"));

            // A moves from first to last place, giving the order analog, B, A. Only the last chart
            // shows the X axis, and the heights follow position: AnalogChartHeight for the analog
            // chart, BooleanChartHeight for B and LastBooleanChartHeight for A.
            vm.DragDropChannelOperation(a, vm.Data.ChartCollection[2]);

            Assert.Same(a, vm.Data.ChartCollection[2]);
            Assert.Equal(new[] { false, false, true }, vm.Data.ChartCollection.Select(c => c.IsXAxisVisible));
            Assert.Equal(new[] { DorrerixChart.AnalogChartHeight, DorrerixChart.BooleanChartHeight, DorrerixChart.LastBooleanChartHeight },
                vm.Data.ChartCollection.Select(c => c.Data.ChartHeight));
        }
    }
}
