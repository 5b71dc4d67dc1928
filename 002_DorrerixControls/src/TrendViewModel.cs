/*
 * Records timestamped values for named channels and shows them as stacked charts: each 1-bit
 * channel gets its own chart, and wider analog channels share one chart or get one each. Toolbar
 * commands and MessageTrendView messages from the MVVM Light messenger are routed to private
 * helpers. These helpers start and stop recording, switch between auto-scroll, user-defined and
 * show-all ranges, and add, rename or delete channels. While recording, each incoming batch of
 * points is stamped with the milliseconds elapsed since start and appended to the channels whose
 * names match. InitAfterLoaded must run once the view exists, because it hooks chart list changes
 * to the relayout and starts the timer that handles Ctrl-scaling and error message expiry.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Input;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using System.Xml.Serialization;
using Dorrerix.Controls.Annotations;
using SciChart.Charting.Model.ChartSeries;
using SciChart.Charting.Model.DataSeries;
using SciChart.Charting.Visuals;
using SciChart.Charting.Visuals.Axes;
using SciChart.Data.Model;

namespace Dorrerix.Controls
{
    public class TrendViewModel : ViewModelBase, INotifyPropertyChanged
    {
        private bool _isFirstChartCreate = true;
        private DateTime _recentTimeMessageNewDataPoints = DateTime.MinValue;
        private string _errorMessage;

        /// <summary>
        /// Set by the timer in InitAfterLoaded on the first tick that sees a non-empty
        /// ErrorMessage; together with _errorMessageDisplayTime it lets that message be cleared 3
        /// seconds later.
        /// </summary>
        private bool _errorMessageIsSet;

        private DateTime _errorMessageDisplayTime = DateTime.Now;

        private ICommand _deleteChannelCommand;

        /// <summary>
        /// Elapsed milliseconds of the latest non-empty batch in NewDataPoints; auto-scroll
        /// compares it with the maximum of the visible range. Reset to 0 when points or channels
        /// are cleared.
        /// </summary>
        private double _dtOfNewestDataPoint;

        private SciChartSurface _sciChartSurfaceRecentlyLoaded;

        private string _newChannelName;

        private bool _isRecording;

        private ICommand _toolbarButtonCommand;

        private TrendViewModelData _data;

        /// <summary>
        /// Measures the time since recording started, for the 30-minute limit checked in
        /// AddDataPoint.
        /// </summary>
        private Stopwatch _recordingStopWatch = new Stopwatch();

        /// <summary>
        /// Supplies the X values: every point and every gap is stamped with its
        /// ElapsedMilliseconds. Restarted together with _recordingStopWatch when recording starts,
        /// so both count from the same moment.
        /// </summary>
        private Stopwatch _stopWatchRecording = new Stopwatch();

        private bool _showCursor1;
        private bool _showCursor2;
        private bool _recordingTimeTooLong;
        /// <summary>
        /// Localized UI strings keyed by identifiers such as str_already_exists; filled by
        /// AddLanguage and read when error messages are composed.
        /// </summary>
        private Dictionary<string, string> _ls;

        public Dictionary<string, string> Ls
        {
            get => _ls;
            set
            {
                // Dictionary compares by reference, and AddLanguage always assigns a new
                // dictionary, so every language switch raises the change.
                if (Equals(value, _ls)) return;
                _ls = value;
                OnPropertyChanged(nameof(Ls));
            }
        }

        /// <summary>
        /// Only AddDataPoint sets this here, once the 30-minute limit has passed; IsRecording stays
        /// true when it happens.
        /// </summary>
        public bool RecordingTimeTooLong
        {
            get => _recordingTimeTooLong;
            set
            {
                if (value == _recordingTimeTooLong) return;
                _recordingTimeTooLong = value;
                OnPropertyChanged(nameof(RecordingTimeTooLong));
            }
        }


        public TrendViewModelData Data
        {
            get => _data;
            set
            {
                if (Equals(value, _data)) return;
                _data = value;
                OnPropertyChanged(nameof(Data));
                // Also announces ToolbarButtonCommand, so bindings re-read the command after the
                // data object is swapped.
                OnPropertyChanged(nameof(ToolbarButtonCommand));
            }
        }

        /// <summary>
        /// XmlIgnore keeps this and the other runtime-only properties below out of XmlSerializer
        /// output; the public properties without the attribute are written.
        /// </summary>
        [XmlIgnore]
        public SciChartSurface SciChartSurfaceRecentlyLoaded
        {
            get => _sciChartSurfaceRecentlyLoaded;
            set
            {
                if (Equals(value, _sciChartSurfaceRecentlyLoaded)) return;
                _sciChartSurfaceRecentlyLoaded = value;
                OnPropertyChanged(nameof(SciChartSurfaceRecentlyLoaded));
            }
        }

        [XmlIgnore]
        public string ErrorMessage
        {
            get => _errorMessage;
            set
            {
                if (value == _errorMessage) return;
                _errorMessage = value;
                OnPropertyChanged(nameof(ErrorMessage));
            }
        }

        [XmlIgnore]
        public string NewChannelName
        {
            get => _newChannelName;
            set
            {
                if (value == _newChannelName) return;
                _newChannelName = value;
                OnPropertyChanged(nameof(NewChannelName));
            }
        }

        [XmlIgnore]
        public bool IsRecording
        {
            get => _isRecording;
            set
            {
                if (value == _isRecording) return;
                _isRecording = value;
                OnPropertyChanged(nameof(IsRecording));
                // IsNotRecording is computed from this flag, so its change has to be raised here
                // too.
                OnPropertyChanged(nameof(IsNotRecording));
            }
        }

        [XmlIgnore]
        public bool IsNotRecording => !IsRecording;

        /// <summary>
        /// Toggled by ShowHideCursor through the show_cursor_1 toolbar key.
        /// </summary>
        public bool ShowCursor1
        {
            get => _showCursor1;
            set
            {
                if (value == _showCursor1) return;
                _showCursor1 = value;
                OnPropertyChanged(nameof(ShowCursor1));
            }
        }

        public bool ShowCursor2
        {
            get => _showCursor2;
            set
            {
                if (value == _showCursor2) return;
                _showCursor2 = value;
                OnPropertyChanged(nameof(ShowCursor2));
            }
        }

        public ICommand ToolbarButtonCommand
        {
            get
            {
                // Created on first read and then cached. The string parameter from the button is
                // compared against each key in turn, and an unknown string does nothing. Each key
                // either calls one helper or sets a flag directly on Data.
                if (_toolbarButtonCommand == null)
                {
                    _toolbarButtonCommand = new RelayCommand<string>(
                        cmd =>
                        {
                            if (cmd == "start")
                                StartStopRecording(true);
                            if (cmd == "stop")
                                StartStopRecording(false);
                            if (cmd == "clear_datapoints")
                                ClearDataPoints();
                            if (cmd == "clear_channels")
                                ClearChannels();
                            if (cmd == "mode_auto_scroll")
                                ModeAutoscroll();
                            if (cmd == "mode_user_defined_range")
                                ModeUserDefined();
                            // Not awaited. The range flags change at once, and when not recording,
                            // the switch to user-defined mode follows 200 ms later.
                            if (cmd == "mode_show_all_datapoints")
                                ModeShowAllDataPointsAsync();
                            if (cmd == "add_channel")
                                AddChannelManually();
                            if (cmd == "show_cursor_1")
                                ShowHideCursor(1);
                            if (cmd == "show_cursor_2")
                                ShowHideCursor(2);
                            if (cmd == "minimalmode_on")
                                Data.IsMinimalMode = true;
                            if (cmd == "minimalmode_off")
                                Data.IsMinimalMode = false;
                            if (cmd == "collect_analog_channels")
                                CollectOrSeparateAnalogChannels(true);
                            if (cmd == "separate_analog_channels")
                                CollectOrSeparateAnalogChannels(false);
                            if (cmd == "unlock_recording")
                                Data.IsReadOnly = false;
                            if (cmd == "lock_recording")
                                Data.IsReadOnly = true;
                        });
                }
                return _toolbarButtonCommand;
            }
        }

        public ICommand DeleteChannelCommand
        {
            get
            {
                // Created once; a parameter that isn't a DorrerixChartChannel is ignored.
                if (_deleteChannelCommand == null)
                {
                    _deleteChannelCommand = new RelayCommand<object>(
                        obj =>
                        {
                            // obj = the view model (datacontext) of the channel: $this.DataContext in the context menu
                            var dorrerixChartChannel = obj as DorrerixChartChannel;
                            if (dorrerixChartChannel != null)
                            {
                                DeleteChannel(dorrerixChartChannel);
                            }
                        });
                }
                return _deleteChannelCommand;
            }
        }

        public double MinimalModeHeigthDiff { get; set; }

        public TrendViewModel()
        {
            // Starts with the German strings; a MessageTrendView with CmdLanguageSwitch can
            // replace them later.
            AddLanguage(true);
            // From here on, every MessageTrendView sent through the messenger reaches
            // MessageTrendViewHandler.
            MessengerInstance.Register<MessageTrendView>(this, MessageTrendViewHandler);
        }

        public void AddLanguage(bool isGerman)
        {
            // Both branches fill the same keys, so lookups such as Ls["str_already_exists"] work
            // in either language.
            Dictionary<string, string> dict = new Dictionary<string, string>();

            if (isGerman)
            {
                dict.Add("str_recording_stopped_max_duration", "Aufzeichnung der Daten wurde abgebrochen. Max. 30 Minuten Aufnahmezeit.");
                dict.Add("str_add_symbol_via_drag_and_drop", "Fügen Sie ein Symbol per Drag and Drop hinzu.");
                dict.Add("str_add_symbol_via_button", "Fügen Sie ein Symbol über das Eingabefeld ein (siehe unten).");
                dict.Add("str_press_enter", "(Return drücken)");
                dict.Add("str_total_data_points", "Datenpunkte gesamt:");
                dict.Add("str_minimal_mode_on", "Minimalmodus Ein");
                dict.Add("str_minimal_mode_off", "Minimalmodus Aus");
                dict.Add("str_already_exists", "Existiert bereits im Chart!");
                dict.Add("str_is_invalid_no_symbol_no_step_var", "ist ungültig (kein Symbol oder Schrittname).");
                dict.Add("str_delete_all_data_points", "Alle Datenpunkte löschen");
                dict.Add("str_show_all_data_points", "Alle Datenpunkte zeigen");
                dict.Add("str_scale_pan_with_the_mouse", "Skalieren und verschieben mit der Maus");
                dict.Add("str_automatic_scrolling", "Automatisches Scrollen");
                dict.Add("str_show_cursor_1", "Cursor 1 anzeigen");
                dict.Add("str_show_cursor_2", "Cursor 2 anzeigen");
                dict.Add("str_mode_is_scaling", "Modus=Skalieren");
                dict.Add("str_mode_is_panning", "Modus=Verschieben. Für Skalieren [Strg]-Taste halten.");
                dict.Add("str_delete_all_channels", "Alle Kanäle löschen");
                dict.Add("str_min_max_info", "Min-Max-Information");
                dict.Add("str_collect_analog_channels", "Analog-Signale zusammenfassen.");
                dict.Add("str_separate_analog_channels", "Analog-Signale separieren");
                dict.Add("str_lock_recording", "Schreibschutz einrichten: Eine neue Aufzeichnung überschreibt nicht die vorhandene Aufzeichnung.");
                dict.Add("str_unlock_recording", "Schreibschutz entfernen");
            }
            else
            {
                dict.Add("str_recording_stopped_max_duration", "Recording session was aborted. Max. 30 minutes recording time.");
                dict.Add("str_add_symbol_via_drag_and_drop", "Add a symbol using drag and drop.");
                dict.Add("str_add_symbol_via_button", "Add a symbol using the field below.");
                dict.Add("str_press_enter", "(Press [Enter])");
                dict.Add("str_total_data_points", "Total data points:");
                dict.Add("str_minimal_mode_on", "Minimal mode ON");
                dict.Add("str_minimal_mode_off", "Minimal mode OFF");
                dict.Add("str_already_exists", "Already exists in the chart!");
                dict.Add("str_is_invalid_no_symbol_no_step_var", "is invalid (no symbol or step name).");
                dict.Add("str_delete_all_data_points", "Delete all data points");
                dict.Add("str_show_all_data_points", "Show all data points");
                dict.Add("str_scale_pan_with_the_mouse", "Scale and pan with the mouse");
                dict.Add("str_automatic_scrolling", "Automatic scrolling");
                dict.Add("str_show_cursor_1", "Show cursor 1");
                dict.Add("str_show_cursor_2", "Show cursor 2");
                dict.Add("str_mode_is_scaling", "Mode=Scale");
                dict.Add("str_mode_is_panning", "Mode=Pan. Hold [Ctrl] Key for scaling.");
                dict.Add("str_delete_all_channels", "Delete all channels");
                dict.Add("str_min_max_info", "Min-Max-Information");
                dict.Add("str_collect_analog_channels", "Collect analog channels");
                dict.Add("str_separate_analog_channels", "Separate analog channels");
                dict.Add("str_lock_recording", "Enable read-only mode: A new recording doesn't overwrite the already existing data points");
                dict.Add("str_unlock_recording", "Disable read-only mode");
            }

            Ls = dict;
        }

        private void UpdateCharts()
        {
            // Only the last chart in the list shows the X axis, and boolean charts are sized by
            // their position: the last one gets LastBooleanChartHeight and the others
            // BooleanChartHeight. With three charts, indexes 0 and 1 hide the axis and index 2
            // shows it.
            for (var i = 0; i < Data.ChartCollection.Count; i++)
            {
                Data.ChartCollection[i].IsXAxisVisible = i == Data.ChartCollection.Count - 1;

                // don't change analog chart!!
                if (Data.ChartCollection[i].Data.IsAnalogChart == false)
                {
                    Data.ChartCollection[i].Data.ChartHeight = i == Data.ChartCollection.Count - 1 ? DorrerixChart.LastBooleanChartHeight : DorrerixChart.BooleanChartHeight;
                }
            }
        }

        private void ChartCollection_CollectionChanged(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Subscribed in InitAfterLoaded, so every add, remove, move or clear of charts after
            // that call relays out the stack.
            UpdateCharts();
        }

        ~TrendViewModel()
        {
        }

        public void BackupData()
        {
            // Calls BackupDataPoints on every channel of every chart; RestoreData is the
            // counterpart, which rebuilds the series and then restores the points.
            foreach (var chart in Data.ChartCollection)
            {
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    channel.BackupDataPoints();
                }
            }
        }

        public void AddRenderableSeries(DorrerixChart chart, DorrerixChartChannel channel)
        {
            // Digital channels are drawn as filled mountain series in the channel color; other
            // channels are drawn as 2-pixel lines with the LineSeriesStyle style.
            if (channel.IsDigitalLine)
            {
                var series = new MountainRenderableSeriesViewModel()
                {
                    AntiAliasing = false,
                    Fill = new SolidColorBrush(channel.LineColor),
                    Stroke = channel.LineColor,
                    IsDigitalLine = true
                };

                // The count before Add is the index of the new series, which then gets the
                // channel's own data series. The series name is set on that data series object,
                // which the channel also holds.
                var index = chart.RenderableSeries.Count;
                chart.RenderableSeries.Add(series);
                chart.RenderableSeries[index].DataSeries = channel.ChannelDataSeries;
                chart.RenderableSeries[index].DataSeries.SeriesName = channel.Name;
            }
            else
            {
                var series = new LineRenderableSeriesViewModel()
                {
                    AntiAliasing = false,
                    StrokeThickness = 2,
                    Stroke = channel.LineColor,
                    StyleKey = "LineSeriesStyle",
                    IsDigitalLine = true
                };
                var index = chart.RenderableSeries.Count;
                chart.RenderableSeries.Add(series);
                chart.RenderableSeries[index].DataSeries = channel.ChannelDataSeries;
                chart.RenderableSeries[index].DataSeries.SeriesName = channel.Name;
            }
        }

        public void RestoreData()
        {
            // Each chart is first linked back to this view model, then every channel gets its
            // renderable series before its points are restored.
            foreach (var chart in Data.ChartCollection)
            {
                // From here on, the chart's channel changes add or remove their series too.
                chart.TrendViewModel = this;
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    AddRenderableSeries(chart, channel);
                    channel.RestoreDataPoints();
                }
            }
        }

        public void UnFocusTextBox()
        {
            // Moving keyboard focus to this button takes it away from whichever text box had it.
            Data.View.ButtonShowAllDatapoints.Focus();
        }

        private void ShowHideCursor(int cursor)
        {
            // Any number other than 1 toggles cursor 2.
            if (cursor == 1)
            {
                ShowCursor1 = !ShowCursor1;
            }
            else
            {
                ShowCursor2 = !ShowCursor2;
            }
        }


        /// <summary>
        /// Collects all analog channels into one chart or (re)separates them into one chart per channel.
        /// </summary>
        private void CollectOrSeparateAnalogChannels(bool collect)
        {
            // Here an analog chart is one whose first channel is an analog line; charts without
            // channels are skipped.
            List<DorrerixChart> GetAnalogCharts()
            {
                var charts = new List<DorrerixChart>();
                foreach (var chart in Data.ChartCollection)
                {
                    if (chart.Data.ChannelCollection.Count > 0)
                    {
                        if (chart.Data.ChannelCollection[0].IsAnalogLine == true)
                        {
                            charts.Add(chart);
                        }
                    }
                }
                return charts;
            }

            void RemoveCharts(List<DorrerixChart> charts)
            {
                for (var j = 0; j < charts.Count; j++)
                {
                    Data.ChartCollection.Remove(charts[j]);
                }
            }

            // Collecting keeps the first analog chart and moves every channel of the others into
            // it. Example: charts X(a), Y(b), Z(c) become X(a, b, c), and Y and Z are removed.
            // With one analog chart or none, nothing moves.
            if (collect == true)
            {
                // The stored flag tells AddChannel whether a new analog channel joins the existing
                // analog chart or gets its own.
                Data.SeparateAnalogChannels = false;
                var analogCharts = GetAnalogCharts();
                if (analogCharts.Count > 1)
                {
                    for (var i = 1; i < analogCharts.Count; i++)
                    {
                        foreach (var channel in analogCharts[i].Data.ChannelCollection)
                        {
                            analogCharts[0].AddChannel(channel);
                        }
                    }
                    // Taking the target out of the list before RemoveCharts keeps it in
                    // ChartCollection.
                    analogCharts.RemoveAt(0);
                    RemoveCharts(analogCharts);
                }
            }
            else
            {
                // Separating removes all analog charts first and then appends one new chart per
                // channel at the end of ChartCollection. Example: X(a, b) is replaced by two
                // charts holding a and b. A single analog chart with one channel is rebuilt the
                // same way.
                Data.SeparateAnalogChannels = true;
                var analogCharts = GetAnalogCharts();
                if (analogCharts.Count > 0)
                {
                    RemoveCharts(analogCharts);
                    foreach (var chart in analogCharts)
                    {
                        foreach (var channel in chart.Data.ChannelCollection)
                        {
                            CreateAnalogChartAndAddChannel(channel);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the manually entered channel name and adds the channel if it is valid.
        /// </summary>
        private void AddChannelManually()
        {
            // Empty or null input is ignored without an error message.
            if (String.IsNullOrEmpty(NewChannelName))
            {
                return;
            }

            // The code reads Result, ChannelName and SizeBitOfChannelResult right after Send
            // returns, so it relies on the receiving handlers having set them during delivery.
            var message = new MessageTrendView { CheckIsChannelValid = true, ChannelName = NewChannelName };
            MessengerInstance.Send(message);

            if (message.Result)
            {
                // The duplicate check uses the typed name. Only afterwards is NewChannelName
                // replaced by the name the receiver returned, and AddChannel checks that name
                // again.
                if (ChannelExists(NewChannelName))
                {
                    ErrorMessage = $"'{NewChannelName}': {Ls["str_already_exists"]}";
                    return;
                }
                NewChannelName = message.ChannelName;
                AddChannel(NewChannelName, message.SizeBitOfChannelResult);
            }
            else
            {
                // Like the other error messages, this one is cleared by the timer in
                // InitAfterLoaded about 3 seconds after it appears.
                ErrorMessage = $"'{NewChannelName}' {Ls["str_is_invalid_no_symbol_no_step_var"]}";
            }
        }

        private bool ChannelExists(string channelName)
        {
            // Without Data there is nothing to match, so the answer is false.
            if (Data == null)
            {
                return false;
            }

            foreach (var chart in Data.ChartCollection)
            {
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    // Names are compared case-insensitively, so 'Motor' matches an existing
                    // 'MOTOR'.
                    if (channelName.ToLower() == channel.Name.ToLower())
                    {
                        return true;
                    }
                }
            }
            return false;
        }


        /// <summary>
        /// Needed for chart drag and drop.
        /// <param name="sourceChannel">The chart to be moved.</param>
        /// <param name="targetChannel">The chart over which the first chart should be dropped</param>
        /// </summary>
        public void DragDropChannelOperation(DorrerixChart sourceChannel, DorrerixChart targetChannel)
        {
            // Move takes the chart out of its old index and inserts it at the target index: with
            // A, B, C, dropping A on C gives B, C, A. If either chart is not in the list, nothing
            // moves, but the layout is still updated.
            var sourceIndex = Data.ChartCollection.IndexOf(sourceChannel);
            var targetIndex = Data.ChartCollection.IndexOf(targetChannel);

            if (sourceIndex >= 0 && targetIndex >= 0)
            {
                Data.ChartCollection.Move(sourceIndex, targetIndex);
            }
            UpdateCharts();
        }

        public void InitAfterLoaded(TrendView trendView)
        {
            // Charts that already exist are not relaid out by this subscription; only later
            // changes trigger UpdateCharts.
            Data.ChartCollection.CollectionChanged += ChartCollection_CollectionChanged;
            Data.View = trendView;

            // An empty trend starts in auto-scroll with panning off; a trend that already has
            // charts keeps its stored mode flags.
            if (Data.ChartCollection.Count == 0)
            {
                Data.AutoRangeMode = AutoRange.Always;
                Data.IsAutoRange = false;
                Data.IsAutoScroll = true;
                Data.IsMousePanMode = false;
            }

            // Analog charts rescale Y to their data, while boolean charts keep their Y range
            // unchanged.
            foreach (var chart in Data.ChartCollection)
            {
                if (chart.Data.IsAnalogChart)
                {
                    chart.AutoRangeYAxis = AutoRange.Always;
                }
                else
                {
                    chart.AutoRangeYAxis = AutoRange.Never;
                }
            }

            // Holding [Ctrl] switches the mouse from panning to scaling;
            // an error message is cleared after 3 seconds.
            var timer = new DispatcherTimer { Interval = TimeSpan.FromMilliseconds(100) };
            timer.Tick += delegate
            {
                // Every 100 ms the Ctrl state decides the mouse mode, so pan and scale are never
                // both on.
                var keyIsDown = Keyboard.IsKeyDown(Key.LeftCtrl) || Keyboard.IsKeyDown(Key.RightCtrl);
                Data.IsMouseScaleMode = keyIsDown;
                Data.IsMousePanMode = !Data.IsMouseScaleMode;

                // The first tick that sees a message records the time, and a later tick more than
                // 3 seconds after that clears it, so a message stays for about 3 to 3.1 seconds.
                // Replacing a message while one is shown keeps the earlier start time.
                if (String.IsNullOrEmpty(ErrorMessage) == false)
                {
                    // Now we do have an error message
                    if (_errorMessageIsSet == false)
                    {
                        _errorMessageDisplayTime = DateTime.Now;
                        _errorMessageIsSet = true;
                    }
                    else
                    {
                        if ((DateTime.Now - _errorMessageDisplayTime) > TimeSpan.FromSeconds(3))
                        {
                            ErrorMessage = "";
                            _errorMessageIsSet = false;
                        }
                    }
                }
            };
            timer.Start();
        }

        private async void StartStopRecording(bool start)
        {
            // In read-only mode both start and stop are ignored: IsRecording does not change and
            // the stored points are kept.
            if (Data.IsReadOnly)
            {
                return;
            }

            IsRecording = start;
            // Stopping marks the end with a gap, shows all points, then leaves the view in
            // user-defined mode for panning and scaling with the mouse.
            if (IsRecording == false)
            {
                AddGap(); // becomes a gap afterwards
                ModeShowAllDataPointsAsync();
                await Task.Delay(500);
                ModeUserDefined(); // because ModeShowAllDataPointsAsync waits 200 ms.
            }
            else
            {
                // Starting wipes earlier points, opens a window of 20,000 ms (20 s) and
                // auto-scrolls. Both stopwatches restart together, so timestamps and the 30-minute
                // limit count from the same moment.
                ClearDataPoints();
                Data.VisibleRange = new DoubleRange(0, 20000);
                ModeAutoscroll();
                _recordingStopWatch.Restart();
                _stopWatchRecording.Restart();
                Data.TotalDataPoints = 0;
            }
        }

        private void ShowCompleteRecording()
        {

        }

        private async Task ModeShowAllDataPointsAsync()
        {
            // Each mode helper sets all three mode flags, so exactly one of auto-scroll,
            // user-defined range and auto range is true afterwards.
            Data.IsAutoScroll = false;
            Data.IsUserDefinedRange = false;
            Data.IsAutoRange = true;
            Data.AutoRangeMode = AutoRange.Always;
            // While recording, show-all stays active. Otherwise, after 200 ms, the axes are left
            // in user-defined mode with the range reached by then.
            if (IsRecording == false)
            {
                await Task.Delay(200);
                ModeUserDefined();
            }
        }

        private void ModeUserDefined()
        {
            Data.IsAutoRange = false;
            Data.IsAutoScroll = false;
            Data.IsUserDefinedRange = true;
            Data.AutoRangeMode = AutoRange.Never;
        }

        private void ModeAutoscroll()
        {
            Data.IsAutoRange = false;
            Data.IsUserDefinedRange = false;
            Data.IsAutoScroll = true;
            Data.AutoRangeMode = AutoRange.Never;
        }

        private void ClearDataPoints()
        {
            // Each channel's data series is cast to DataSeries<double, double> and cleared, and
            // its cache is cleared too. The view then resets to 0..1000 and the counters to 0.
            foreach (var chart in Data.ChartCollection)
            {
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    (channel.ChannelDataSeries as DataSeries<double, double>).Clear();
                    // Some channels produce a MultiUniformYValue series in cache!
                    channel.ClearCache();
                }
            }
            Data.VisibleRange = new DoubleRange(0, 1000);
            _dtOfNewestDataPoint = 0;
            Data.TotalDataPoints = 0;
        }

        private void ClearChannels()
        {
            // Removes all charts together with their channels; once InitAfterLoaded has run, this
            // also raises CollectionChanged and UpdateCharts.
            Data.ChartCollection.Clear();
            Data.VisibleRange = new DoubleRange(0, 1000);
            _dtOfNewestDataPoint = 0;
            Data.TotalDataPoints = 0;
        }

        private void ChannelChangeName(string oldName, string newName)
        {
            foreach (var chart in Data.ChartCollection)
            {
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    // The comparison is exact and case-sensitive, and every matching channel in
                    // every chart is renamed.
                    if (channel.Name == oldName)
                    {
                        channel.Name = newName;
                    }
                }
            }
        }

        private void DeleteChannel(string name)
        {
            // Matches are collected first and deleted afterwards, so the collections aren't
            // changed while they are enumerated. Names match case-sensitively here, unlike in
            // ChannelExists.
            var deleteChannels = new List<DorrerixChartChannel>();

            foreach (var chart in Data.ChartCollection)
            {
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    if (channel.Name == name)
                    {
                        deleteChannels.Add(channel);
                    }
                }
            }
            for (var i = 0; i < deleteChannels.Count; i++)
            {
                DeleteChannel(deleteChannels[i]);
            }
        }

        /// <summary>
        /// Delete by command.
        /// </summary>
        private void DeleteChannel(DorrerixChartChannel deleteChannel)
        {
            DorrerixChart deleteChart = null;
            // There is no break, so the last chart that holds the channel is the one used.
            foreach (var chart in Data.ChartCollection)
            {
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    if (channel == deleteChannel)
                    {
                        deleteChart = chart;
                    }
                }
            }

            if (deleteChart != null)
            {
                // remove channel
                deleteChart.Data.ChannelCollection.Remove(deleteChannel);
                // delete chart if the last channel was removed
                if (deleteChart.Data.ChannelCollection.Count == 0)
                {
                    // Removing the chart raises CollectionChanged, which relays out the remaining
                    // charts once InitAfterLoaded has hooked it.
                    Data.ChartCollection.Remove(deleteChart);
                }
            }
        }

        public void MessageTrendViewHandler(MessageTrendView data)
        {
            // Each flag is handled on its own, in this order, so one message can carry several
            // commands. Only 'Deutsch' selects German; any other language name selects English.
            if (data.CmdLanguageSwitch)
            {
                AddLanguage(data.NewLanguage == "Deutsch");
            }

            if (data.CmdStartRecording == true)
            {
                StartStopRecording(true);
            }

            if (data.CmdStopRecording == true)
            {
                StartStopRecording(false);
            }

            // Every registered view model that holds the channel increments ResultCnt, so the
            // sender learns how many of them contain it.
            if (data.CheckIfChannelExists)
            {
                if (ChannelExists(data.ChannelName))
                {
                    data.ResultCnt++;
                }
            }
            // NewDataPoints drops the batch unless a recording is running.
            if (data.DataPoints != null)
            {
                NewDataPoints(data.DataPoints);
            }
            // An empty new name deletes every channel with the old name; otherwise those channels
            // are renamed.
            if (data.SymbolItemWasChanged == true && String.IsNullOrEmpty(data.OldSymbolName) == false)
            {
                if (String.IsNullOrEmpty(data.NewSymbolName) == true)
                {
                    DeleteChannel(data.OldSymbolName);
                }
                else
                {
                    ChannelChangeName(data.OldSymbolName, data.NewSymbolName);
                }
            }
        }

        public void AddGap()
        {
            foreach (var chart in Data.ChartCollection)
            {
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    // Every channel gets a NaN at the current elapsed time, which SciChart draws
                    // as a break in the line.
                    channel.AddValue(_stopWatchRecording.ElapsedMilliseconds, double.NaN);
                }
            }
        }

        public void AddDataPoint(string symbol, double dt, double value)
        {
            if (Data.IsReadOnly)
            {
                return; // don't overwrite readonly data;
            }

            // The limit is 1,800,000 ms. Once it has passed, every further point is dropped and
            // RecordingTimeTooLong is set, while IsRecording stays true.
            int afterMilliseconds = 30 * 60000; // 30 minutes
            if (_recordingStopWatch.ElapsedMilliseconds > afterMilliseconds)
            {
                RecordingTimeTooLong = true;
                return;
            }

            // The break only leaves the inner loop, so a channel with the same name in another
            // chart also gets the point, and each copy counts toward TotalDataPoints. Points for
            // names without a channel are dropped and not counted.
            foreach (var chart in Data.ChartCollection)
            {
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    if (channel.Name == symbol)
                    {
                        channel.AddValue(dt, value);
                        Data.TotalDataPoints++;
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Adds new data points.
        /// </summary>
        /// <param name="dataPoints"></param> 
        private void NewDataPoints(DataPoint[] dataPoints)
        {
            if (IsRecording == false)
            {
                return;
            }
            // All points of one batch share a single timestamp: the milliseconds since recording
            // started.
            var dt = _stopWatchRecording.ElapsedMilliseconds;

            // An empty batch leaves the newest timestamp unchanged.
            if (dataPoints.Length > 0)
            {
                _dtOfNewestDataPoint = dt;
            }

            foreach (var newDataPoint in dataPoints)
            {
                AddDataPoint(newDataPoint.Symbol, dt, newDataPoint.ValueY);
            }

            _recentTimeMessageNewDataPoints = DateTime.Now;
            // Auto-scroll jumps the window forward, keeping its width, once the newest point
            // passes its end. With 0..20000 and a point at 20050, the window becomes 20050..40050.
            if (Data.IsAutoScroll)
            {
                if (_dtOfNewestDataPoint > Data.VisibleRange.Max)
                {
                    var minMax = Data.VisibleRange;
                    var diff = Data.VisibleRange.Diff;
                    Data.VisibleRange = new DoubleRange(_dtOfNewestDataPoint, _dtOfNewestDataPoint + (Data.VisibleRange.Max - Data.VisibleRange.Min));
                }
            }
        }

        /// <summary>
        /// Adds a new plot line chart (1 bit) or a new analog chart (> 1 bit),
        /// if symbol size is from a S7 recipe file. The channel name may also be added manually by the user.
        /// </summary>
        /// <param name="symbolName"></param>
        /// <param name="sizeBit"></param>
        public void AddChannel(string symbolName, int sizeBit)
        {
            if (sizeBit == 0)
            {
                return; // channel name isn't defined
            }
            else if (ChannelExists(symbolName))
            {
                ErrorMessage = $"'{symbolName}': {Ls["str_already_exists"]}";
                return;
            }
            else if (sizeBit == 1)
            {
                // A 1-bit channel always gets its own new chart with a dim grey line, flagged as
                // digital.
                var chart = new DorrerixChart(this);
                chart.AddChannel(this, symbolName, Colors.DimGray, sizeBit == 1);
                Data.ChartCollection.Add(chart);
            }
            else
            {
                // Wider channels join the first analog chart unless none exists or separation is
                // on. The color is chosen from the analog channel count before the channel is
                // added.
                var oldChart = GetAnalogChart();

                if (oldChart == null || Data.SeparateAnalogChannels == true)
                {
                    var chart = new DorrerixChart(this);
                    chart.AddChannel(this, symbolName, GetAnalogChartColor(), false);
                    Data.ChartCollection.Add(chart);
                }
                else
                {
                    oldChart.AddChannel(this, symbolName, GetAnalogChartColor(), false);
                }
            }

            // Only reached after a channel was actually added; the early returns above skip it.
            if (_isFirstChartCreate)
            {
                _isFirstChartCreate = false;
            }
        }

        public void CreateAnalogChartAndAddChannel(DorrerixChartChannel newChannel)
        {
            // Reuses the existing channel object instead of creating a new one. The new chart is
            // marked analog, sized with AnalogChartHeight, rescales Y to its data and is appended
            // at the end of the list.
            var newChart = new DorrerixChart(this);
            newChart.AutoRangeYAxis = AutoRange.Always;
            newChart.Data.ChartHeight = DorrerixChart.AnalogChartHeight;
            newChart.Data.IsAnalogChart = true;
            newChart.AddChannel(newChannel);
            Data.ChartCollection.Add(newChart);
        }

        private Color GetAnalogChartColor()
        {
            Color[] colors = new Color[]
            {
                Colors.Orange, Colors.DodgerBlue, Colors.HotPink, Colors.BlueViolet, Colors.DarkCyan, Colors.Brown, Colors.Chartreuse,
                Colors.Cyan, Colors.DarkGreen, Colors.BurlyWood, Colors.Blue, Colors.Black
            };
            // Counts channels in charts flagged IsAnalogChart, not charts. Counts 0 to 11 index
            // the array directly, so 3 gives BlueViolet. From 12 on, the index is the count mod
            // 11, so 12 gives DodgerBlue and 22 gives Orange.
            var countAnalogChannels = 0;
            foreach (var chart in Data.ChartCollection)
            {
                if (chart.Data.IsAnalogChart == true)
                {
                    countAnalogChannels += chart.Data.ChannelCollection.Count;
                }
            }
            var countAnalogChartsColors = countAnalogChannels;
            if (countAnalogChartsColors >= colors.Length)
            {
                countAnalogChartsColors = countAnalogChannels % (colors.Length - 1);
            }

            return colors[countAnalogChartsColors];
        }

        /// <summary>
        /// Returns the first chart flagged IsAnalogChart, or null when there is none.
        /// </summary>
        private DorrerixChart GetAnalogChart()
        {
            DorrerixChart oldChart = null;
            foreach (var chart in Data.ChartCollection)
            {
                if (chart.Data.IsAnalogChart == true)
                {
                    oldChart = chart;
                    break;
                }
            }

            return oldChart;
        }

        /// <summary>
        /// Looks only at the first channel with this exact name. It returns false if that channel
        /// has no points or no channel matches, and true if its latest Y is within 0.001 of the
        /// value; for example, a latest value of 1.0005 against 1.0 gives true.
        /// </summary>
        private bool IsNewDataPointTheSame(string symbol, double valueY)
        {
            foreach (var chart in Data.ChartCollection)
            {
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    if (channel.Name == symbol)
                    {
                        if ((channel.ChannelDataSeries as DataSeries<double, double>).Count == 0)
                        {
                            return false;
                        }
                        var dsCountMinusOne = (channel.ChannelDataSeries as DataSeries<double, double>).Count - 1;
                        {
                            if (Math.Abs((double)(channel.ChannelDataSeries as DataSeries<double, double>).LatestYValue - valueY) < 0.001)
                            {
                                return true;
                            }
                            else
                            {
                                return false;
                            }
                        }
                    }
                }
            }
            return false;
        }

        public string GetChannelNames()
        {
            // Joins all channel names with ';' in chart order, for example 'a;b;c', and returns an
            // empty string when there are no channels.
            var ret = "";
            var isFirst = true;
            foreach (var chart in Data.ChartCollection)
            {
                foreach (var channel in chart.Data.ChannelCollection)
                {
                    if (isFirst == false)
                        ret += ";";
                    ret += channel.Name;
                    isFirst = false;
                }
            }
            return ret;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Raises the PropertyChanged event declared in this class. The setters pass nameof
        /// explicitly, and CallerMemberName fills in the name when it is omitted.
        /// </summary>
        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
