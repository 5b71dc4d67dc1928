/*
 * Backs a print dialog that previews and prints either the project's Grafcet charts, one chart per
 * page, or its symbol table split across pages. InitAfterLoaded must run first: it stores the
 * view, counts the pages, loads the logos and lists the printers, and selecting the default
 * printer builds the first preview. UpdatePreview derives a pixels-per-millimetre scale from the
 * paper and view sizes. GetPrintVisual then builds the page, a cloned Grafcet canvas or a table
 * grid with header and footer elements, and ScalePrinterView shrinks it to fit once it has loaded.
 * The typed page selection is parsed into PrintPages, and printing walks those pages: it
 * regenerates each preview, waits for layout, fits the page to the printable area and adds it to a
 * FixedDocument that is sent to the chosen print queue.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Printing;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Markup;
using System.Windows.Media;
using Dorrerix.Grafcet.View.Annotations;
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Grafcet.View.Views;
using Dorrerix.Licensing;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
    public class PrintViewViewModel : DorrerixViewModelBase, INotifyPropertyChanged
    {
	    #region Members

	    private ICommand _buttonCommand;
	    private string _printPagesSettings;
	    private ObservableCollection<string> _installedPrinter;
	    private string _selectedPrinter;
	    private FixedPage _visualPreview;
	    private PrintView _printView;
	    /// <summary>
	    /// Preview page width in view pixels, set by UpdatePreview and read by ScalePrinterView and
	    /// the preview page builder.
	    /// </summary>
	    private double _printBorderWidthPixel;
	    /// <summary>
	    /// Preview page height in view pixels, set by UpdatePreview; SetupInitPages divides it by
	    /// the row height to get symbol rows per page, so it is 0 until a preview has been built.
	    /// </summary>
	    private double _printBorderHeightPixel;
	    private int[] _printPages;
	    private string _printPagesAsString;
	    private GrafcetPanelVm _mainVm;
	    /// <summary>
	    /// Copy of the static PrintValue.PixelEachMm taken in UpdatePreview, used to turn
	    /// millimetre margins into pixels in ScalePrinterView.
	    /// </summary>
	    private double _pixelEachmm;
	    /// <summary>
	    /// The four margin values are rebuilt by UpdatePreview and must exist before GetPrintVisual
	    /// is asked for a page with margins.
	    /// </summary>
	    private PrintValue _pvMarginTop;
	    private PrintValue _pvMarginBottom;
	    private PrintValue _pvMarginLeft;
	    private PrintValue _pvMarginRight;
	    private string _captionPrintButton;
	    private GrafcetCanvas _currentGrafcetCanvas;
	    private bool _invalidPrintPagesString;

	    /// <summary>
	    /// Starts at 1 so the page buttons and the range check have a valid upper bound before
	    /// SetupInitPages has run.
	    /// </summary>
	    private int _numberOfPages = 1;
	    private int _previewPageNr = 1;

	    /// <summary>
	    /// Keeps every Grafcet canvas created for a preview page; the print routine clears it once
	    /// a job ends.
	    /// </summary>
	    private List<GrafcetCanvas> _grafcetCanvasHolder = new List<GrafcetCanvas>();

	    private bool _printSymbolicTable;
	    private bool _landscapeFormat;
	    /// <summary>
	    /// Last print layout built by GetPrintVisual; ScalePrinterView reads this field rather than
	    /// the event sender, so it always scales the most recently built page.
	    /// </summary>
	    private ViewForPrinter printGrid;
	    private int[] _grafcetPagesIntArray;
	    /// <summary>
	    /// Symbol rows that fit on one page below the header row; it stays 0 until SetupInitPages
	    /// runs in symbol table mode.
	    /// </summary>
	    private int _cntSymbolicRowsPerPage;
	    /// <summary>
	    /// 0 means idle, 1 means a job has started, and values up to 100 give the share of pages
	    /// done.
	    /// </summary>
	    private int _printProgress;

	    #endregion

		/// <summary>
		/// Hides the base member and returns the shared language manager held by GrafcetModelBase.
		/// </summary>
		public new LanguageManager Language => GrafcetModelBase.L;

        public PrintViewViewModel()
        {
            // The panel view model is captured once here; GetTranslated and SetupInitPages read
            // its Grafcets and file name.
            _mainVm = GrafcetModelBase.MainVm;

            // scale list for print
            ScaleList = new ObservableCollection<int>();
            // The strict bound adds 20 up to 190 in steps of 10, which gives 18 entries; 200
            // itself is not included.
            for (var i = 20; i < 200; i += 10)
            {
                ScaleList.Add(i);
            }
        }

	    public int PrintProgress
	    {
		    get => _printProgress;
		    set
		    {
			    if (value == _printProgress) return;
			    _printProgress = value;
			    // PrintButtonsEnabled is derived from this value, so its change must be raised
			    // here as well, or bound buttons would not re-enable when printing ends.
			    OnPropertyChanged(nameof(PrintButtonsEnabled));
			    OnPropertyChanged(nameof(PrintProgress));
		    }
	    }

	    /// <summary>
	    /// The buttons are enabled only while no job is running, which the print routine's finally
	    /// block restores.
	    /// </summary>
	    public bool PrintButtonsEnabled => PrintProgress == 0;

	    public bool LandscapeFormat
        {
            get => _landscapeFormat;
	        // Orientation changes the page aspect ratio, so the preview is rebuilt first; the page
	        // count is then recomputed against the new preview height.
	        set
            {
                if (value == _landscapeFormat) return;
                _landscapeFormat = value;
                OnPropertyChanged(nameof(LandscapeFormat));
                // reset the preview, so we can see if the landscape orientation function is working.
                UpdatePreview();
                // update number of pages
                SetupInitPages();
            }
        }

	    public bool PrintSymbolicTable
        {
            get => _printSymbolicTable;
	        // Switching between charts and symbol table changes both what a page holds and how
	        // many pages there are.
	        set
            {
                if (value == _printSymbolicTable) return;
                _printSymbolicTable = value;
                OnPropertyChanged(nameof(PrintSymbolicTable));
                // number of rows per page
                if (_cntSymbolicRowsPerPage == 0)
                {
                    // With no row count yet, the table pages would hold only their header, so the
                    // count is computed once before the preview; it is computed again afterwards
                    // against the preview height that UpdatePreview has just set.
                    SetupInitPages();
                }
                // reset the preview
                UpdatePreview();
                // update number of pages
                SetupInitPages();
            }
        }

	    public bool InvalidPrintPagesString
        {
            get => _invalidPrintPagesString;
	        set
            {
                if (value == _invalidPrintPagesString) return;
                _invalidPrintPagesString = value;
                OnPropertyChanged(nameof(InvalidPrintPagesString));
            }
        }

        public GrafcetCanvas CurrentGrafcetCanvas
        {
            get => _currentGrafcetCanvas;
	        set
            {
                if (Equals(value, _currentGrafcetCanvas)) return;
                _currentGrafcetCanvas = value;
                OnPropertyChanged(nameof(CurrentGrafcetCanvas));
            }
        }

        public string CaptionPrintButton
        {
            get => _captionPrintButton;
	        set
            {
                if (value == _captionPrintButton) return;
                _captionPrintButton = value;
                OnPropertyChanged(nameof(CaptionPrintButton));
            }
        }

        public int NumberOfPages
        {
            get => _numberOfPages;
	        set
            {
                if (value == _numberOfPages) return;
                _numberOfPages = value;
                OnPropertyChanged(nameof(NumberOfPages));
            }
        }

        /// <summary>
        /// the preview page nr.
        /// </summary>
        public int PreviewPageNr
        {
            get => _previewPageNr;
	        // Every change rebuilds the preview, which is how the print loop makes each selected
	        // page render before it is captured.
	        set
            {
                if (value == _previewPageNr) return;
                _previewPageNr = value;
                OnPropertyChanged(nameof(PreviewPageNr));
                UpdatePreview();
            }
        }

        public int[] GrafcetPagesIntArray
        {
            get => _grafcetPagesIntArray;
	        set
            {
                // Equals on arrays compares references, so a new array with the same contents
                // still raises the change.
                if (Equals(value, _grafcetPagesIntArray)) return;
                _grafcetPagesIntArray = value;
                OnPropertyChanged(nameof(GrafcetPagesIntArray));
            }
        }

        public int[] PrintPages
        {
            get => _printPages;
	        set
            {
                if (Equals(value, _printPages)) return;
                _printPages = value;
                OnPropertyChanged(nameof(PrintPages));
            }
        }

        public ObservableCollection<int> ScaleList { get; set; }

        public string PrintPagesAsString
        {
            get => _printPagesAsString;
	        set
            {
                if (value == _printPagesAsString) return;
                _printPagesAsString = value;
                OnPropertyChanged(nameof(PrintPagesAsString));
            }
        }

        public FixedPage VisualPreview
        {
            get => _visualPreview;
	        set
            {
                if (Equals(value, _visualPreview)) return;
                _visualPreview = value;
                OnPropertyChanged(nameof(VisualPreview));
            }
        }

        public string SelectedPrinter
        {
            get => _selectedPrinter;
	        set
            {
                if (value == _selectedPrinter) return;
                _selectedPrinter = value;
                // The preview is rebuilt for the new printer's paper size before the binding is
                // notified.
                SelectedPrinterChanged();
                OnPropertyChanged(nameof(SelectedPrinter));
            }
        }

        public ObservableCollection<string> InstalledPrinter
        {
            get => _installedPrinter;
	        set
            {
                if (Equals(value, _installedPrinter)) return;
                _installedPrinter = value;
                OnPropertyChanged(nameof(InstalledPrinter));
            }
        }

        public string PrintPagesSettings
        {
            get => _printPagesSettings;
	        set
            {
                if (value == _printPagesSettings) return;
                _printPagesSettings = value;
                // Each edit of the page text is parsed at once, which updates PrintPages, the
                // button caption and the invalid flag.
                UpdatePrintPagesArray();
                OnPropertyChanged(nameof(PrintPagesSettings));
            }
        }

        public PrintSettings PrintSettings => GrafcetModelBase.MainVm.ProjectSettings.PrintSettings;

        public ICommand ButtonCommand
        {
	        get
	        {
		        // The command is created once on first access, and its string parameter chooses
		        // the action.
		        return _buttonCommand ?? (_buttonCommand = new GalaSoft.MvvmLight.Command.RelayCommand<string>(cmd =>
		                {
			                // Paging is clamped to 1 through NumberOfPages; each step changes
			                // PreviewPageNr and so rebuilds the preview.
			                if (cmd == "+" && PreviewPageNr < NumberOfPages)
			                {
				                PreviewPageNr++;
			                }

			                if (cmd == "-" && PreviewPageNr > 1)
			                {
				                PreviewPageNr--;
			                }

			                // Both print commands start the async print routine and return at
			                // once; the routine runs on the UI thread between its awaits.
			                if (cmd == "print_grafcet")
			                {
				                PrintGrafcetAsyncNew(false);
			                }

			                if (cmd == "print_grafcet_current_page")
			                {
				                PrintGrafcetAsyncNew(true);
			                }

			                if (cmd == "print_settings")
			                {
				                // The scale factors are kept from before the dialog so that a
				                // change can be detected afterwards.
				                var logoHight = PrintSettings.GrafcetScaleFactor;
				                var symbol = PrintSettings.SymbolTableScaleFactor;
				                var ok = ShowDialog.PrintSettingsDialog();
				                if (ok)
				                {
					                UpdatePreview();
					                // Pages are recounted only when the scale factor used by the
					                // current mode changed: the table scale in symbol mode, the
					                // chart scale otherwise. Recounting also resets the selection
					                // to all pages.
					                if (symbol != PrintSettings.SymbolTableScaleFactor && PrintSymbolicTable ||
					                    logoHight != PrintSettings.GrafcetScaleFactor && !PrintSymbolicTable)
					                {
						                SetupInitPages();
					                }
				                }
			                }
		                }
	                ));
	        }
        }

        public PrintView ViewPtr { get; set; }

        private void UpdatePrintPagesArray()
        {
            // PrintPages starts as null, so any text that matches none of the formats below ends
            // up marked invalid.
            PrintPages = null;
            // After spaces are removed, " 1 - 3 " is parsed the same as "1-3".
            var printPages = StringUtils.RemoveSpaces(PrintPagesSettings);

            // convert "n"
            if (printPages != "" && !printPages.Contains("-") && StringUtils.OnlyDigitsInString(printPages))
            {
	            // The digits-only text "4" gives the array [4]; a lone "0" gives [0], which the
	            // range check below rejects.
	            PrintPages = new[] { Convert.ToInt32(printPages) };
            }

            // convert "n,m,o,p,..."
            if (printPages.Contains(","))
            {
                // An empty entry such as in "1,,3" or "1," makes Convert.ToInt32 throw, which
                // discards the whole list. An entry such as "2-3" fails in the same way, and the
                // range branch below cannot rescue it because its left side contains a comma.
                var pages = printPages.Split(',');
                PrintPages = new int[pages.Length];

                var i = 0;
                foreach (string t in pages)
                {
                    try
                    {
	                    PrintPages[i] = Convert.ToInt32(t);
	                    i++;
                    }
                    catch (Exception)
                    {
                        PrintPages = null;
						break;
                    }
                }
            }
            // convert "n-m"
            var r = printPages.IndexOf("-", StringComparison.Ordinal);
            // Text that starts with a hyphen, such as "-3", is not treated as a range and stays
            // null.
            if (r > 0)
            {
                // A range needs exactly one hyphen with something before and after it. "1-3" gives
                // 1, 2, 3, while "3-1" or an upper bound above NumberOfPages is rejected.
                if (r == printPages.LastIndexOf("-", StringComparison.Ordinal))
                {
                    if (r + 1 != printPages.Length)
                    {
                        // With "2-5" the hyphen sits at index 1, so l is "2" and h is "5".
                        var l = printPages.Substring(0, r);
                        var h = printPages.Substring(r + 1);
                        if (StringUtils.OnlyDigitsInString(l) && StringUtils.OnlyDigitsInString(h))
                        {
                            var lo = Convert.ToInt32(l);
                            var hi = Convert.ToInt32(h);
                            var count = hi - lo + 1;
                            if (count < 1 || lo < 1 || hi > NumberOfPages)
                            {
	                            PrintPages = null;
                            }
                            else
                            {
                                PrintPages = new int[count];
                                var index = 0;
                                for (var i = lo; i <= hi; i++)
                                {
                                    PrintPages[index] = i;
                                    index++;
                                }
                            }
                        }
                    }
                }
            }

            // This rebuilds a comma list for display. Any page below 1 or above NumberOfPages
            // rejects the whole selection, so "1,9" with 5 pages is invalid.
            PrintPagesAsString = "";
            if (PrintPages != null)
            {
                foreach (var t in PrintPages)
                {
                    if (t < 1 || t > NumberOfPages)
                    {
                        PrintPages = null;
                        PrintPagesAsString = "";
                        break;
                    }

                    if (PrintPagesAsString != "")
                    {
                        PrintPagesAsString += ",";
                    }
                    PrintPagesAsString += $"{t}";
                }
            }
            // counter
            CaptionPrintButton = "";
            if (PrintPages != null)
            {
                var cnt = PrintPages.Length;
                if (cnt == 1)
                {
                    // The localized format string is filled with the page count, singular for one
                    // page and plural otherwise, so "1-3" gives a caption for 3 pages.
                    CaptionPrintButton = string.Format(GT.LStr("str_0_page"), cnt);

                }
                else
                {
                    CaptionPrintButton = string.Format(GT.LStr("str_0_pages"), cnt);
                }
            }
            // The flag is true exactly when no valid selection remains, including empty text.
            InvalidPrintPagesString = (PrintPages == null);
        }

	    #region print

	    /// <summary>
	    /// see: https://www.codeproject.com/Articles/17212/How-to-use-PrintDialog
	    /// </summary>
	    /// <param name="onlyCurrentPage"></param>
	    private async void PrintGrafcetAsyncNew(bool onlyCurrentPage)
	    {
            // Any exception on the way, such as a missing printer queue, is shown in an error
            // dialog, and the finally block always sets the progress back to idle.
            try
            {
                // The selection is read once at the start, so editing the page text while the job
                // runs does not change which pages are printed.
                var pages = PrintPages;
                PrintDialog prtDlg = new PrintDialog();
                LocalPrintServer s = new LocalPrintServer();

                // The queue is looked up by the printer name chosen in the dialog's list, and the
                // system print dialog opens already targeting it.
                var printQueue = s.GetPrintQueue(SelectedPrinter);
                prtDlg.PrintQueue = printQueue;
                if (LandscapeFormat)
                {
                    prtDlg.PrintTicket.PageOrientation = PageOrientation.Landscape;
                }

                // If the user cancels here, nothing has been changed yet and the routine returns
                // before progress is set.
                if (prtDlg.ShowDialog() != true)
                    return;

                if (InstalledPrinter == null || InstalledPrinter.Count == 0)
                    return;
                // Page media size in the print ticket is in WPF device-independent units of 1/96
                // inch; it becomes the paginator page size.
                var pageWidth = (double)prtDlg.PrintTicket.PageMediaSize.Width;
                var pageHeight = (double)prtDlg.PrintTicket.PageMediaSize.Height;

                // The preview border size is saved once and written back before each page, so each
                // page is built at the same on-screen size.
                var printBorderSaveHeigth = _printView.PrintBorder.ActualHeight;
                var printBorderSaveWidth = _printView.PrintBorder.ActualWidth;

                bool cancel = false;
                // Setting 1 disables the print buttons and marks the first page for logging below.
                PrintProgress = 1; // printing

                using (new WaitCursor())
                {
                    // Prepare for display on screen and get page number.
                    int savePageNr = PreviewPageNr;

                    // All pages go into one FixedDocument, so the printer receives a single job.
                    FixedDocument fixedDocument = new FixedDocument();
                    fixedDocument.DocumentPaginator.PageSize = new Size(pageWidth, pageHeight);

                    if (onlyCurrentPage)
                    {
                        // For the current page only, the selection is replaced by the page now
                        // shown in the preview.
                        pages = new[] { PreviewPageNr };
                    }

                    var printed = 0;
                    foreach (var t in pages)
                    {
                        // Escape is checked before each page, after layout waits and after
                        // arranging, so a cancel takes effect at the next checkpoint; no partial
                        // document is sent.
                        if (Keyboard.IsKeyDown(Key.Escape))
                        {
                            cancel = true;
                            break;
                        }

                        // Setting the page number rebuilds the preview if the number changed, and
                        // UpdatePreview below covers the case where it did not.
                        PreviewPageNr = t;
                        _printView.PrintBorder.Height = printBorderSaveHeigth;
                        _printView.PrintBorder.Width = printBorderSaveWidth;

                        // update the preview page
                        UpdatePreview();
                        // wait, for the layouting of the canvas, to complete
                        await Task.Delay(100);

                        Stopwatch sw = new Stopwatch();
                        sw.Start();
                        // Waits in 10 ms steps while the preview page is not yet loaded or the
                        // chart canvas reports it is busy, giving up after 3 seconds. In table
                        // mode CurrentGrafcetCanvas is null, so only the loaded state is waited
                        // for.
                        while (VisualPreview != null && !VisualPreview.IsLoaded 
				                                      || CurrentGrafcetCanvas != null && CurrentGrafcetCanvas.CanvasIsBusy)
		                {
		                    await Task.Delay(10);
		                    if (sw.ElapsedMilliseconds > 3000)
		                        break;
	                    }

	                    if (Keyboard.IsKeyDown(Key.Escape))
	                    {
		                    cancel = true;
		                    break;
	                    }

	                    // A further fixed pause of one second per page lets the remaining
	                    // rendering settle before the page is captured.
	                    await Task.Delay(1000);

	                    if (Keyboard.IsKeyDown(Key.Escape))
	                    {
		                    cancel = true;
		                    break;
	                    }

	                    // fixed page to be rendered
	                    var element = VisualPreview;
	                    // The capabilities supply the imageable origin used when the page is
	                    // arranged below.
	                    var printCapabilities = printQueue.GetPrintCapabilities();
	                    var printWidth = prtDlg.PrintableAreaWidth;
	                    var printHeight = prtDlg.PrintableAreaHeight;
	                    if (LandscapeFormat)
	                    {
		                    // In landscape the printable width and height are swapped so that they
		                    // match the rotated page.
		                    printWidth = prtDlg.PrintableAreaHeight;
		                    printHeight = prtDlg.PrintableAreaWidth;
	                    }
                        element.Width = printWidth;
	                    element.Height = printHeight;

                        // The page is scaled uniformly by the smaller of the two ratios so that it
                        // fits both ways. For example, a printable area of 768 by 1056 and a page
                        // of 384 by 600 give 2 and 1.76, so 1.76 is used.
                        double scale = printWidth / element.ActualWidth;
	                    var scale2 = printHeight / element.ActualHeight;
	                    var scale3 = Math.Min(scale, scale2);
                        element.LayoutTransform = new ScaleTransform(scale3, scale3);
	                    var contentSize = new Size(printWidth, printHeight);
	                    // update visual state of the element and call the measurement step 
	                    element.Measure(contentSize);
	                    var originx = 0d;
	                    var originy = 0d;
	                    // Without imageable area data the page is arranged at the origin 0, 0.
	                    if (printCapabilities?.PageImageableArea != null)
	                    {
		                    originx = printCapabilities.PageImageableArea.OriginWidth;
		                    originy = printCapabilities.PageImageableArea.OriginHeight;
	                    }
	                    // call the arrange step
	                    element.Arrange(new Rect(new Point(originx, originy), contentSize));
	                    // Measure, arrange and UpdateLayout make the page take its print size and
	                    // transform before it is handed to the document.
	                    element.UpdateLayout();

                        if (Keyboard.IsKeyDown(Key.Escape))
                        {
                            cancel = true;
                            break;
                        }

                        // The diagnostic line is written while progress is still 1, which holds
                        // before the first page's progress update, so normally only the first page
                        // is logged.
                        if (PrintProgress == 1)
                        {
		                    // print log to log file
		                    // for possible problem searching
		                    var wh = $"Print on {SelectedPrinter}: PrintW={printWidth:F2},PrintH={printHeight:F2}," +
                                     $"OriginW={originx:F2}, OriginH={originy:F2}, Scale={scale3:F2}, " +
		                             $"fixedPageW={element.ActualWidth:F2}, fixedPageH={element.ActualHeight:F2}";
		                    LoggerU.LogMessage(LoggerU.LogType.Verbose, wh);
	                    }
		                // this is neccessary, else the print page element would be removed
		                // from the print dialog - and no more be rendered.
		                VisualPreview = null;

		                // page content for FixedDocument
		                var pageContent = new PageContent();
	                    ((IAddChild)pageContent).AddChild(element);

	                    // The page is added in selection order, so a selection of "3,1" prints
	                    // page 3 before page 1.
	                    fixedDocument.Pages.Add(pageContent);
                        // For the symbol table progress jumps straight to 100. Otherwise it is the
                        // pages done as a share of the selected count, so the second of 4 gives 50.
                        if (PrintSymbolicTable)
                        {
                            PrintProgress = 100; // 100 % on 1 symbol page
                        }
                        else
                        {
                            // The cast truncates, so the first of 3 pages gives 33.
                            PrintProgress = (int) (++printed / (double)pages.Length * 100);
                        }

                        sw = null;
                    }

                    // The job name is the project name template filled in as for page 1; after
                    // Escape nothing is printed.
                    var name = GetTranslated(1, PrintSettings.ProjectName);
                    // The job is sent only when Escape was not pressed; the document is otherwise
                    // dropped.
                    if (!cancel)
                        prtDlg.PrintDocument(fixedDocument.DocumentPaginator, name);
                    // The page that was on screen before printing is restored and rebuilt.
                    PreviewPageNr = savePageNr;
                    // reset preview
                    UpdatePreview();
                    // The canvases built during the job are released together here.
                    _grafcetCanvasHolder.Clear();
                    fixedDocument = null;
                }
                if (cancel)
                {
                    ShowDialog.Info(GT.LStr("str_esc_pressed_cancel_printing_"));
                }
                prtDlg = null;
                printQueue = null;
            }
            catch(Exception e)
            {
                // Only the exception message is shown; the finally block still resets the progress
                // to idle.
                ShowDialog.Error(e.Message);
            }
            finally
            {
                // Resetting to 0 re-enables the print buttons through PrintButtonsEnabled.
                PrintProgress = 0; // no print
            }
        }

	    /// <summary>
	    /// Fills the placeholder tokens from the print settings in one chain: date, time and
	    /// date-and-time come from the current clock, then the page name, page number, page count
	    /// and project name. The page name is the symbols caption in table mode, otherwise the
	    /// title of Grafcet pageNr - 1. In chart mode, pageNr must therefore lie between 1 and the
	    /// number of Grafcets.
	    /// </summary>
	    public string GetTranslated(int pageNr, string str)
        {
            var res = str.Replace(PrintSettings.Date, DateTime.Now.ToShortDateString())
                .Replace(PrintSettings.Time, DateTime.Now.ToShortTimeString())
                .Replace(PrintSettings.DateAndTime, DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString());
            var grafcetName = GT.LStr("str_symbols");
            if (!PrintSymbolicTable)
            {
                grafcetName = _mainVm.Grafcets[pageNr - 1].Title;
            }
            var res1 = res.Replace(PrintSettings.PageName, grafcetName)
                .Replace(PrintSettings.PageNr, pageNr.ToString())
                .Replace(PrintSettings.PageCount, NumberOfPages.ToString());

            // The project name is the current file name without its folder or extension.
            var projectName = Path.GetFileNameWithoutExtension(_mainVm.GrafcetFilename);

            return res1.Replace(PrintSettings.ProjectName, projectName);
        }

	    #endregion

        /// <summary>
        /// A string with a logo token becomes an image. Everything else becomes a small text label
        /// with its placeholders filled.
        /// </summary>
        private FrameworkElement GetContent(int pageNr, string contentString)
        {
            FrameworkElement textElement = null;
            // Header and footer text is drawn at font size 6.
            var fsize = 6;
            var pv = new PrintValue();

            // The logo tokens Logo1 to Logo4 ("$0" to "$3") select the entries 0 to 3 of the logo
            // and height arrays.
            var index = Array.FindIndex(new[] { PrintSettings.Logo1, PrintSettings.Logo2, PrintSettings.Logo3, PrintSettings.Logo4 }, contentString.Contains);
            // Array.FindIndex returns the first token contained in the text, so a string holding
            // two logo tokens shows only the earlier one in the token list.
            if (index >= 0)
            {
                var image = new Image();
                image.Source = PrintSettings.PrintLogoArray[index];
                image.Stretch = Stretch.Uniform;
                pv.Mm = PrintSettings.PrintLogoHightInMmArray[index];
                // The logo height is configured in millimetres and turned into view pixels through
                // the static PixelEachMm that UpdatePreview sets, so the logo keeps its share of
                // the page at any preview size.
                image.Height = pv.ViewPixel;
                image.Margin = new Thickness(0, 2, 0, 2);
                image.HorizontalAlignment = System.Windows.HorizontalAlignment.Center;
                textElement = image;
            }
            // no image, then text
            if (textElement == null)
            {
                var textString = GetTranslated(pageNr, contentString);
                textElement = new Label { 
                    Content = textString, FontSize = fsize, 
                    VerticalAlignment = VerticalAlignment.Center ,
                    HorizontalContentAlignment = System.Windows.HorizontalAlignment.Center};
            }

            return textElement;
        }

	    /// <summary>
	    /// Measures the element with unlimited space, arranges it at its desired size and returns a
	    /// rectangle at 0, 0 with the resulting actual width and height.
	    /// </summary>
	    private Rect GetPixelRectOfVisual(FrameworkElement element)
	    {
		    var boundArea = new Rect();

		    element.Measure(new Size(double.MaxValue, double.MaxValue));
		    var node = element.DesiredSize;
		    element.Arrange(new Rect(new Point(0, 0), node));
		    element.UpdateLayout();
		    boundArea.Width = element.ActualWidth;
		    boundArea.Height = element.ActualHeight;

		    return boundArea;
	    }

        /// <summary>
        /// Recomputes the page count for the current mode, resets the preview to page 1 and selects
        /// all pages by writing "1-N" into the page text, which is then parsed.
        /// </summary>
        private void SetupInitPages()
	    {
		    // number of pages
		    PreviewPageNr = 1;
		    NumberOfPages = 1; // at least 1 page, if something went wrong

		    // get page element nr's
		    if (PrintSymbolicTable)
		    {
			    // symbol page(s)
			    // create a dummy element, to have a default height

			    var parent = new Grid();
			    // The dummy row uses the same font size, margins and border thickness as a table
			    // cell, so its measured height matches one printed row.
			    parent.RowDefinitions.Add(new RowDefinition { Height = GridLength.Auto });
			    var ptb = new TextBlock
			    {
				    Text = "Test Test Test Test",
				    FontSize = 8,
				    Margin = new Thickness(4, 0, 4, 0)
			    };
			    var pb = new Border();
			    pb.BorderThickness = new Thickness(1, 1, 0, 1);
			    pb.BorderBrush = Brushes.Black;
			    pb.Child = ptb;
			    Grid.SetColumn(pb, 0);
			    Grid.SetRow(pb, 0);
			    parent.Children.Add(pb);

			    // measure the height
			    var boundArea = GetPixelRectOfVisual(parent);

			    var heightDummy = boundArea.Height;
			    // This default puts every symbol on one page and is kept when the scaled row
			    // height is 1 pixel or less, which includes a scale factor of 0.
			    _cntSymbolicRowsPerPage = GrafcetModelBase.MainVm.Symbols.Count;
			    // heightRow unscaled
			    var heightRow = heightDummy * (PrintSettings.SymbolTableScaleFactor / 100.0);
			    if (heightRow > 1)
			    {
				    // For example, a 1000 pixel page and a 16 pixel row at 100 % give 1000 / 17 =
				    // 58.8, so 58 rows, minus 1 for the header, leaves 57.
				    var rowsPrintVisual = _printBorderHeightPixel / (heightRow + 1);
				    _cntSymbolicRowsPerPage = (int) rowsPrintVisual - 1;
			    }

			    // With 57 rows per page, 130 symbols need 3 pages.
			    NumberOfPages = SymbolPages(GrafcetModelBase.MainVm.Symbols.Count, _cntSymbolicRowsPerPage);

			    int[] printPages = new int[NumberOfPages];
			    for (var i = 0; i < printPages.Length; i++)
			    {
				    printPages[i] = i + 1;
			    }

			    GrafcetPagesIntArray = printPages;
		    }
		    else
		    {
			    // grafcet pages
			    var grafcetPages = new int[_mainVm.Grafcets.Count];
			    for (var i = 0; i < grafcetPages.Length; i++)
			    {
				    grafcetPages[i] = i + 1;
			    }

			    GrafcetPagesIntArray = grafcetPages;
			    NumberOfPages = _mainVm.Grafcets.Count;
		    }
		    // With 3 pages the text becomes "1-3", and its setter fills PrintPages with 1, 2 and
		    // 3.
		    PrintPagesSettings = $"1-{NumberOfPages}";
	    }

        /// <summary>
        /// Pages of the symbol table; 130 symbols at 61 rows give 3, 122 give 2, 61 or fewer give 1.
        /// </summary>
        internal static int SymbolPages(int symbols, int rowsPerPage) =>
            rowsPerPage < symbols ? (symbols + rowsPerPage - 1) / rowsPerPage : 1;

        /// <summary>
        /// Builds one preview page: either a symbol table grid or a read-only chart canvas, placed
        /// in a new print layout with header and footer content and optional margins. Any exception
        /// produces a border that shows the message in place of the page.
        /// </summary>
        private Border GetPrintVisual(bool symbolTable, int pageNr, bool withMargin)
        {
            try
            {
                printGrid = new ViewForPrinter();

                if (symbolTable)
                {
                    var startIndex = 0;

                    var idx = pageNr - 1;
                    // On the last page the count becomes the remainder: 130 symbols at 57 rows on
                    // page 3 start at index 114 and hold 130 - 57 * 2 = 16 rows.
                    var cntPerSheet = Math.Min(_cntSymbolicRowsPerPage, GrafcetModelBase.MainVm.Symbols.Count);
                    if (idx > 0)
                    {
                        startIndex = idx * _cntSymbolicRowsPerPage;
                        // if last page, we must print less elements
                        if (pageNr == NumberOfPages)
                        {
                            cntPerSheet = GrafcetModelBase.MainVm.Symbols.Count - cntPerSheet * idx;
                            if (cntPerSheet < 0)
                                cntPerSheet = 0;
                        }
                    }
                    
                    // create symbol table
                    var parent = new Grid();
                    var scaleFactor = PrintSettings.SymbolTableScaleFactor / 100.0;

                    parent.LayoutTransform = new ScaleTransform(scaleFactor, scaleFactor);
                    // The table is scaled by the symbol table scale factor through a layout
                    // transform, so the row height measured in SetupInitPages is scaled in the
                    // same way.
                    parent.Margin = new Thickness(0, 4, 0, 4);
                    string[] headerStrings = { 
	                    GT.LStr("str_group"), 
	                    GT.LStr("str_type"), 
	                    GT.LStr("str_address"), 
	                    GT.LStr("str_symbol"), 
	                    GT.LStr("str_comment") };
                    var cols = headerStrings.Length;

                    // create the column definitions
                    for (var i = 0; i < cols; i++)
                    {
                        parent.ColumnDefinitions.Add(
                            new ColumnDefinition { Width = GridLength.Auto });
                    }

                    var pages = GrafcetModelBase.MainVm.Symbols;

                    cntPerSheet++; // inc the cnt because of the header element
                    // create row definition
                    for (var i = 0; i < cntPerSheet; i++)
                    {
                        parent.RowDefinitions.Add(
                            new RowDefinition { Height = GridLength.Auto });
                    }

                    // create the header data array
                    var strArray = new string[cntPerSheet, cols];

                    var c = 0;
                    // Row 0 holds the five localized column titles; the data rows below follow the
                    // same column order.
                    strArray[0, c] = headerStrings[c]; c++;
                    strArray[0, c] = headerStrings[c]; c++;
                    strArray[0, c] = headerStrings[c]; c++;
                    strArray[0, c] = headerStrings[c]; c++;
                    strArray[0, c] = headerStrings[c]; c++;
                    var i2 = 0;
                    // create the data array
                    for (var i1 = 1; i1 < cntPerSheet; i1++)
                    {
                        c = 0;
                        // Data row i1 maps to symbol i1 - 1 + startIndex, because row 0 is the
                        // header.
                        i2 = i1 - 1 + startIndex;
                        strArray[i1, c] = pages[i2].SymbolType.ToString(); c++;
                        strArray[i1, c] = pages[i2].DataType.ToString(); c++;
                        strArray[i1, c] = pages[i2].Address; c++;
                        strArray[i1, c] = pages[i2].Symbol; c++;
                        strArray[i1, c] = pages[i2].Comment; c++;
                    }

                    // fill data with controls
                    for (var i1 = 0; i1 < cntPerSheet; i1++)
                    {
                        for (var i = 0; i < cols; i++)
                        {
                            TextBlock tb = new TextBlock()
                            {
                                Text = strArray[i1, i],
                                FontSize = 8,
                                Margin = new Thickness(4, 0, 4, 0)
                            };
                            // first row bold
                            if (i1 == 0)
                            {
                                tb.FontWeight = FontWeights.Bold;
                            }

                            // Each cell draws its left and bottom line; the header row adds a top
                            // line and the last column adds a right line, so neighbouring cells
                            // never double a line.
                            var hln = i == cols - 1 ? 1 : 0;
                            var vln = i1 == 0 ? 1 : 0;
                            Border cellBorder = new Border();
                            cellBorder.BorderThickness = new Thickness(1, vln, hln, 1);
                            cellBorder.BorderBrush = Brushes.Black;
                            cellBorder.Child = tb;
                            Grid.SetColumn(cellBorder, i);
                            Grid.SetRow(cellBorder, i1);
                            parent.Children.Add(cellBorder);
                        }
                    }

                    printGrid.PrintVisual = parent;
                    CurrentGrafcetCanvas = null;
                }
                else
                {
                    // grafcet data
                    GrafcetCanvas canvas = new GrafcetCanvas();
                    // The canvas is kept in the holder until the print routine clears it.
                    _grafcetCanvasHolder.Add(canvas);
                    // The two print-friendly lines are hidden so that they do not appear on the
                    // page.
                    canvas.PrintFriendlyLine1.Opacity = 0;
                    canvas.PrintFriendlyLine2.Opacity = 0;
                    canvas.IsReadonly = true;
                    canvas.IsOverview = false;
                    canvas.IsForPrintView = true;
                    canvas.GrafcetPanelVm = GrafcetModelBase.MainVm;
                    canvas.VerticalAlignment = VerticalAlignment.Top;
                    canvas.HorizontalAlignment = HorizontalAlignment.Left;

                    // serialize & deserialize it, to get an clone version
                    var asString = Serialize.XmlSerializeToString(GrafcetModelBase.MainVm.Grafcets[pageNr - 1], false);
                    var clone = Serialize.XmlDeserializeFromString<GrafcetItemPropertiesCollection>(asString);
                    // after deserializing: last index is 0 now
                    clone.MoveItemsToLeft0();
                    // move the shape items to index0... because of SHAPE
                    var shapeCol = clone.GetShapeItems();
                    // Shape items are taken out and inserted again at the start of the collection,
                    // so they come first in the item order.
                    if (shapeCol.Count > 0)
                    {
	                    clone.DeleteShapeItems();
	                    clone.InsertShapeItemsAt0(shapeCol);
                    }

                    canvas.GrafcetItems = clone;

                    foreach (var a in clone)
                    {
                        if (a.IsChartBox)
                        {
	                        // Chart boxes are switched to minimal mode on the printed copy only.
	                        a.ChartData.IsMinimalMode = true;
                        }
                    }

                    // The chart starts at the configured scale; ScalePrinterView may shrink it
                    // further once the layout is loaded.
                    var scaleFactor = PrintSettings.GrafcetScaleFactor / 100.0;
                    canvas.LayoutTransform = new ScaleTransform(scaleFactor, scaleFactor);

                    // The canvas is exposed through CurrentGrafcetCanvas so the print loop can
                    // poll its busy state.
                    printGrid.PrintVisual = canvas;
                    // to get the feedback, when canvas is displayed or updated.
                    CurrentGrafcetCanvas = canvas;
                }

                printGrid.PrintHeader = PrintSettings.PrintHeader;
                printGrid.PrintFooter = PrintSettings.PrintFooter;
                // Each of the six header and footer slots gets either a logo image or a filled-in
                // text label for this page number.
                printGrid.Header1Element = GetContent(pageNr, PrintSettings.HeaderLeft);
                printGrid.Header2Element = GetContent(pageNr, PrintSettings.HeaderMiddle);
                printGrid.Header3Element = GetContent(pageNr, PrintSettings.HeaderRight);
                printGrid.Footer1Element = GetContent(pageNr, PrintSettings.FooterLeft);
                printGrid.Footer2Element = GetContent(pageNr, PrintSettings.FooterMiddle);
                printGrid.Footer3Element = GetContent(pageNr, PrintSettings.FooterRight);

                var border = new Border();
                // Margins come from the PrintValue fields rebuilt by UpdatePreview, in view
                // pixels.
                if (withMargin)
                    border.Margin = new Thickness(_pvMarginLeft.ViewPixel, _pvMarginTop.ViewPixel, _pvMarginRight.ViewPixel, _pvMarginBottom.ViewPixel);

                // Scaling has to wait for the layout's Loaded event, because it reads the actual
                // sizes of the header, footer and content elements.
                border.Child = printGrid;
                // wait for size calculation and arrangement
                printGrid.Loaded += SGrid_Loaded;

                return border;
            }
            catch (Exception e)
            {
                // Returning a visible message keeps the preview and print loop running when a page
                // fails to build.
                var oops = new Border();
                var label = new Label { Content = e.Message };
                oops.Child = label;

                return oops;
            }
        }

        /// <summary>
        /// More precise, when printing the scale must be calculated more frequently.
        /// </summary>
        private void ScalePrinterView()
        {
            // Fits the page content between the header, the footer and the margins. The configured
            // scale is the starting point and is only ever reduced.
            var arrangedElements = printGrid;
            if (arrangedElements == null || arrangedElements.PrintVisual == null)
            {
                return;
            }

            // we use the printer report
            var grafcetMaxPixelWidth = 0.0;
            var grafcetMaxPixelHeight = 0.0;
            double minx, miny;
            if (PrintSymbolicTable)
            {
                grafcetMaxPixelWidth = arrangedElements.PrintVisual.ActualWidth;
                grafcetMaxPixelHeight = arrangedElements.PrintVisual.ActualHeight;
            }
            else
            {
                // For a chart, the maximum extents reported for its items are used rather than the
                // canvas size, so the fit follows the content.
                CurrentGrafcetCanvas.GrafcetItems.GetMinMaxPositions(out minx, out miny, out grafcetMaxPixelWidth, out grafcetMaxPixelHeight);
            }

            // The tallest of the three header elements, and the tallest of the three footers, take
            // up the vertical space.
            var headerheight = Math.Max(Math.Max(arrangedElements.Header1Element.ActualHeight, arrangedElements.Header2Element.ActualHeight), arrangedElements.Header3Element.ActualHeight);
            var footerheight = Math.Max(Math.Max(arrangedElements.Footer1Element.ActualHeight, arrangedElements.Footer2Element.ActualHeight), arrangedElements.Footer3Element.ActualHeight);

            // Margins are converted from millimetres to pixels with the preview's
            // pixels-per-millimetre factor.
            var h = _printBorderHeightPixel - headerheight - footerheight - (PrintSettings.PrintMargins.Top + PrintSettings.PrintMargins.Bottom) * _pixelEachmm;
            var w = _printBorderWidthPixel - (PrintSettings.PrintMargins.Left + PrintSettings.PrintMargins.Right) * _pixelEachmm;

            var scaleFactorx = PrintSettings.GrafcetScaleFactor / 100.0;
            var scaleFactory = PrintSettings.GrafcetScaleFactor / 100.0;
            if (PrintSymbolicTable)
            {
                scaleFactorx = PrintSettings.SymbolTableScaleFactor / 100.0;
                scaleFactory = PrintSettings.SymbolTableScaleFactor / 100.0;
            }

            // For example, 500 pixels of usable width, content 800 wide and 80 % scale give 640 >
            // 500, so the x scale becomes 0.625.
            if (grafcetMaxPixelWidth * scaleFactorx > w)
            {
                scaleFactorx = w / grafcetMaxPixelWidth;
            }
            // The table is split into pages by row count, so only charts are limited by height as
            // well.
            if (!PrintSymbolicTable)
            {
                if (grafcetMaxPixelHeight * scaleFactory > h)
                {
                    scaleFactory = h / grafcetMaxPixelHeight;
                }
            }

            // Scale
            var scale = Math.Min(scaleFactorx, scaleFactory);

            arrangedElements.PrintVisual.LayoutTransform = new ScaleTransform(scale, scale);
        }

	    private void SGrid_Loaded(object sender, RoutedEventArgs e)
	    {
		    // The layout that raised the event must still have content; ScalePrinterView then
		    // works on the printGrid field.
		    var arrangedElements = sender as ViewForPrinter;
		    if (arrangedElements == null || arrangedElements.PrintVisual == null)
		    {
			    return;
		    }
		    ScalePrinterView();
	    }

        /// <summary>
        /// Rebuilds the on-screen page: it sizes the page from the selected printer's default paper
        /// and the view size, sets the shared pixels-per-millimetre factor and margins, builds the
        /// current page and publishes it as VisualPreview. With no installed printers it returns
        /// before changing anything.
        /// </summary>
        private void UpdatePreview()
        {
            if (InstalledPrinter == null || InstalledPrinter.Count == 0)
                return;
            // PrinterSettings from System.Drawing.Printing reports paper sizes in hundredths of an
            // inch.
            var printDocument = new PrinterSettings {PrinterName = SelectedPrinter, DefaultPageSettings = {Landscape = LandscapeFormat}};
            // DIN A4
            // get pixel size for DIN A4
            double mmToInch = 0.254;
            // Multiplying hundredths of an inch by 0.254 gives millimetres, so 827 by 1169 becomes
            // about 210 by 297.
            var heightmm = printDocument.DefaultPageSettings.PaperSize.Height * mmToInch;
            var widthmm = printDocument.DefaultPageSettings.PaperSize.Width * mmToInch;
            // The height and width are swapped here in code for landscape.
            if (LandscapeFormat)
            {
                var h = heightmm;
                heightmm = widthmm;
                widthmm = h;
            }

            // For example, a view of 1050 by 900 allows 800 by 800; A4 portrait has a ratio of
            // 1.414, so a width of 800 would need a height of 1131 and the loop below has to
            // shrink the page.
            var aspectRatio = heightmm / widthmm;
            var maxPixel = _printView.ActualWidth - 250;
            var maxHeight = _printView.ActualHeight - 100;
            var w = maxPixel;
            var h1 = maxPixel * aspectRatio;
            var m1 = maxPixel;

            // get the right fitting in view
            while (w > maxPixel || h1 > maxHeight)
            {
                // The width steps down by 5 until the height fits; in the example it stops at a
                // width of 565 and a height of about 799.
                w = m1;
                h1 = m1 * aspectRatio;
                m1 -= 5; 
            }

            // save the base page size
            PrintValue.PixelEachMm = h1 / heightmm;
            // PixelEachMm is static, so every PrintValue, including the margins and logo heights,
            // converts with this latest preview scale; in the example it is about 799 / 297 =
            // 2.69.
            _pixelEachmm = PrintValue.PixelEachMm;
            _pvMarginTop = new PrintValue { Mm = PrintSettings.PrintMargins.Top };
            _pvMarginBottom = new PrintValue { Mm = PrintSettings.PrintMargins.Bottom };
            _pvMarginLeft = new PrintValue { Mm = PrintSettings.PrintMargins.Left };
            _pvMarginRight = new PrintValue { Mm = PrintSettings.PrintMargins.Right };

            _printBorderWidthPixel = w;
            _printBorderHeightPixel = h1;

            // show the right page
            using (new WaitCursor())
            {
                // Margins are included, so the page shows the printable region inset from the
                // white paper border.
                var page = GetPrintVisual(PrintSymbolicTable, PreviewPageNr, true);

                var visualBorder = new Border();
                visualBorder.Background = Brushes.White;
                visualBorder.Width = _printBorderWidthPixel;
                visualBorder.Height = _printBorderHeightPixel;
                visualBorder.Child = page;

                // Wrapping the page in a FixedPage lets the print routine add this same element to
                // its FixedDocument.
                var tempPage = new FixedPage();
                tempPage.Children.Add(visualBorder);
                tempPage.Width = _printBorderWidthPixel;
                tempPage.Height = _printBorderHeightPixel;
                VisualPreview = tempPage;
            }
        }

        /// <summary>
        /// A new printer can have a different paper size, so the preview is rebuilt.
        /// </summary>
        private void SelectedPrinterChanged()
        {
            UpdatePreview();
        }

        /// <summary>
        /// Fills the printer list from the installed printers and preselects the default printer,
        /// whose selection builds the first preview.
        /// </summary>
        private void AddAllPrinters()
        {
            InstalledPrinter = new ObservableCollection<string>();
            // Create a print document
            PrintDocument pd = new PrintDocument();

            for (int i = 0; i < PrinterSettings.InstalledPrinters.Count; i++)
            {
                InstalledPrinter.Add(PrinterSettings.InstalledPrinters[i]);
            }
            // get the default printer
            if (pd.PrinterSettings.IsDefaultPrinter)
            {
                // A new PrintDocument addresses the default printer, so its name is taken when it
                // reports being the default; otherwise nothing is selected.
                SelectedPrinter = pd.PrinterSettings.PrinterName;
            }
        }

        /// <summary>
        /// Must run once the view is loaded, because the preview size depends on the view's actual
        /// size and _printView must be set before any preview or print.
        /// </summary>
        public async void InitAfterLoaded(PrintView printView)
        {
            _printView = printView;
            // The view is given a fixed size of 800 by 800 before anything is measured.
            _printView.Height = 800;
            _printView.Width = 800;

            // Runs before the printers are listed, so its preview update returns early and the
            // first preview comes from selecting the default printer.
            SetupInitPages();

            // The short delay lets the view finish loading before the logo images are read.
            await Task.Delay(100);
            PrintSettings.LoadLogoImages();

            AddAllPrinters();

            // Parses the page text again once printers and preview exist, so PrintPages, the
            // caption and the invalid flag match the final state.
            UpdatePrintPagesArray();
        }

        // check, whether the dialog still has errors
        public bool Ok()
        {
	        // The dialog may close only when the base view model reports no errors; otherwise the
	        // user is told and false is returned.
	        if (ErrorExists())
            {
                ShowDialog.Info(GT.LStr("str_there_are_still_errors_in_the_dialog_"));
		        return false;
            }
            return true;
        }

        /// <summary>
        /// Bindings to this class's properties are notified through this event by
        /// OnPropertyChanged.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        [NotifyPropertyChangedInvocator]
        protected virtual void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            // Callers that use the parameterless form get the calling property's name through
            // CallerMemberName.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

    }
}
