/*
 * Plain model classes for the Grafcet editor: settings for printing, step numbering and a PLC link
 * over OPC UA, collections of charts and chart items, step situations and symbol data. Most types
 * only hold values. The logic is in two places. PrintSettings defines the header and footer tokens
 * and loads logo images from the settings folder. GrafcetItemPropertiesCollection measures a
 * chart's items, shifts them and reorders them: shape items can be copied out with GetShapeItems,
 * removed with DeleteShapeItems and put back in front of the rest with InsertShapeItemsAt0.
 * XmlSerializer leaves out members marked XmlIgnore, such as the logo images and the chart flags
 * for selection, focus and open state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Controls;
using System.Collections.ObjectModel;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Mvvm;
using Dorrerix.Device.Plugin.S7ag;
using Opc.UaFx.Client;
using Opc.UaFx;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.OPCUA;
using System.Runtime.CompilerServices;
using static Dorrerix.Grafcet.View.Business.rt.ByteRange;


namespace Dorrerix.Grafcet.View.Business
{
    /// <summary>
    /// One named value, with a plain Value and an OpcValue from the OPC UA client library side by
    /// side; nothing here ties the two together, so setting one leaves the other as it was.
    /// </summary>
    public class PlcLabVariable
    {
        string _name;
        object _value;
        OpcValue _varOpcValue;

        public string Name { get; set; }

        public object Value { get; set; }

        public OpcValue VarOpcValue { get; set; }

    }
    /// <summary>
    /// Four sizes stored as ushort, so each lies between 0 and 65535; the class only holds them and
    /// sizes no array itself.
    /// </summary>
    public class PlcConnectorSettings
    {
        private ushort _sizeIArray;
        private ushort _sizeQArray;
        private ushort _sizeAreaIArray;
        private ushort _sizeAreaQArray;

        public ushort SizeIArray { get; set; }
        public ushort SizeQArray { get; set; }
        public ushort SizeAreaIArray { get; set; }
        public ushort SizeAreaQArray { get; set; }

    }      
    /// <summary>
    /// State of one OPC UA link: the client, the browse result, the address and port, input and
    /// output byte arrays, the size settings and the last error texts. All members are plain
    /// properties, so nothing here opens a connection or checks the length of Inputs or Outputs
    /// against ConnectorSettings.
    /// </summary>
    public class PlcLabOpcUaConnector
    {
        /// <summary>
        /// Starts as an empty string rather than null.
        /// </summary>
        public string VariableContainerName = "";
        string _ipAdress;
        OpcClient _opcClient;
        OpcUaBrowseResult _browseResult;
        byte[] _inputs;
        byte[] _outputs;
        string _connectionIpAddress;
        int _connectionPort;
        PlcConnectorSettings _connectorSettings;
        string _errorExecptionString;
        string _errorVariableString;

        private string IpAdress { get; set; }

        public OpcClient OpcClient { get; set; }
        public OpcUaBrowseResult BrowseResult { get; set; }

        public byte[] Inputs { get; set; }

        public byte[] Outputs { get; set; }


        public string ConnectionIpAddress { get; set; }


        public int ConnectionPort { get; set; }


        public PlcConnectorSettings ConnectorSettings { get; set; }

        public string ErrorExecptionString { get; set; }

        public string ErrorVariableString { get; set; }

    }



    /// <summary>
    /// Four page margins as doubles; this class does not fix a unit for them.
    /// </summary>
    public class PrintMargins
    {
        private double _top;
        private double _bottom;
        private double _left;
        private double _right;

        public double Top { get; set; }
        public double Bottom { get; set; }
        public double Left { get; set; }
        public double Right { get; set; }

    }


    /// <summary>
    /// Page setup for printing charts: header and footer texts at left, middle and right, margins,
    /// up to four logo images with their heights, and scale factors for the chart and the symbol
    /// table. The static strings are short $-tokens, gathered in AllPrintingVariables.
    /// </summary>
    public class PrintSettings : INotifyPropertyChanged
    {
        public static string Date = "$d";
        public static string Time = "$t";
        /// <summary>
        /// Built from the Time token, a space and the Date token, so any text that contains it also
        /// contains both single tokens.
        /// </summary>
        public static string DateAndTime = "$t $d";
        public static string PageName = "$p";
        public static string PageNr = "$n";
        public static string PageCount = "$c";
        public static string ProjectName = "$j";
        public static string Logo1 = "$0";
        public static string Logo2 = "$1";
        public static string Logo3 = "$2";
        public static string Logo4 = "$3";

        int _grafcetScaleFactor;
        int _symbolTableScaleFactor;

        /// <summary>
        /// Static initializers run in text order, so this array gets the token values declared
        /// above; moved above them, it would hold nulls. It copies the references once at type
        /// start-up, so assigning one of the public, non-readonly token fields later does not
        /// change the array.
        /// </summary>
        public static string[] AllPrintingVariables =
        {
            Date,
            Time,
            DateAndTime,
            PageName,
            PageNr,
            PageCount,
            ProjectName,
            Logo1,
            Logo2,
            Logo3,
            Logo4,
          };

        bool _printFooter;
        bool _printHeader;
        PrintMargins _printMargins;
        string _footerLeft;
        string _footerMiddle;
        string _footerRight;
        string _headerLeft;
        string _headerMiddle;
        string _headerRight;
        System.Windows.Media.Imaging.BitmapImage[] _printLogoArray;
        int[] _printLogoHightInMmArray;

        public bool PrintFooter { get; set; }
        public bool PrintHeader { get; set; }
        public PrintMargins PrintMargins { get; set; }
        public string FooterLeft { get; set; }
        public string FooterMiddle { get; set; }
        public string FooterRight { get; set; }
        public string HeaderLeft { get; set; }
        public string HeaderMiddle { get; set; }
        public string HeaderRight { get; set; }
        /// <summary>
        /// XmlSerializer neither writes nor reads the images, so saved settings carry no logo; the
        /// images come from LoadLogoImages instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public System.Windows.Media.Imaging.BitmapImage[] PrintLogoArray { get; set; }
        /// <summary>
        /// Not marked XmlIgnore, so the logo heights are saved with the settings, unlike the images
        /// themselves.
        /// </summary>
        public int[] PrintLogoHightInMmArray { get; set; }
        public int GrafcetScaleFactor { get; set; }

        public int SymbolTableScaleFactor { get; set; }

        /// <summary>
        /// Loads the four header/footer logos (tokens Logo1 to Logo4) from logo1.png to logo4.png
        /// in GT.AppSettingsFolder; a logo whose file is missing stays empty.
        /// </summary>
        public void LoadLogoImages()
        {
            // Each call builds a new four-slot array, so a logo whose file has since been deleted
            // goes back to null instead of keeping the old image.
            PrintLogoArray = new System.Windows.Media.Imaging.BitmapImage[4];
            for (var i = 0; i < PrintLogoArray.Length; i++)
            {
                // Slot i reads logo{i+1}.png, so slot 0 reads logo1.png; a null AppSettingsFolder
                // leaves a bare file name, which File.Exists looks up relative to the current
                // directory.
                var file = System.IO.Path.Combine(GT.AppSettingsFolder ?? "", $"logo{i + 1}.png");
                // Only existing files are loaded. The path is made absolute first because new
                // Uri(string) throws on a relative path such as logo1.png.
                if (System.IO.File.Exists(file))
                    PrintLogoArray[i] = new System.Windows.Media.Imaging.BitmapImage(new Uri(System.IO.Path.GetFullPath(file)));
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }




    /// <summary>
    /// Numbering settings for new steps; StepIncrement is a float, so a fractional step such as 0.5
    /// can be stored, while the step numbers themselves are whole ints.
    /// </summary>
    public class NextStepNumberSetting : DorrerixModelBase
    {
        float _stepIncrement;
        int _minNextStepNr;
        int _mainStepNumber;
        int _subStepNumber;
        public float StepIncrement { get; set; }
        public int MinNextStepNr { get; set; }
        public int MainStepNumber { get; set; }
        public int SubStepNumber { get; set; }

    }
    /// <summary>
    /// All charts, one GrafcetItemPropertiesCollection per chart; the count properties are stored
    /// values and are not worked out from the charts here.
    /// </summary>
    public class GrafcetCollection : ObservableCollection<GrafcetItemPropertiesCollection>, INotifyPropertyChanged
    {
        int _totalCntItems;
        int _totalCntSteps;
        int _myCount;
        string _info1;
        string _info2;
        string _info3;
        string _info4;
        int _modifiedCount;

        public int TotalCntItems { get; set; }
        public int TotalCntSteps { get; set; }
        public int MyCount { get; set; }

        public int ModifiedCount { get; set; }
        protected override event PropertyChangedEventHandler PropertyChanged; // Event to be raised when a property changes.
    }
    /// <summary>
    /// The items of one chart in list order, plus chart-level values such as title, dirty state and
    /// open state; the methods below work on item positions and on moving shape items to the front
    /// of the list.
    /// </summary>
    [Serializable]
    public class GrafcetItemPropertiesCollection : ObservableCollection<GrafcetItemProperties>, INotifyPropertyChanged
    {

        private int _getTransitionsOfObjectNewRekursivCnt;

        private int _nextStepNr;

        int _countSearchResuls;

        int _index1;   

        int _myCount;

        bool _ignoreNewIsDirty;
        GrafcetDirty _grafcetDirtyState;
        GrafcetWindowViewModel _grafcetWindowVm;

        bool _isSelected;
        bool _isOpen;
        bool _isDirty;
        string _title = "";
        bool _hasFocus;
        bool _isReadOnly;
        bool _hasErrors;
        System.Windows.Media.ImageSource _imageSource;
        public int CountNotUsedItems { get; set; }
        public int CountSearchResuls { get; set; }
        public bool IsDirty { get; set; }
        public string Title { get; set; }

        public int Index1 { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public bool IgnoreNewIsDirty { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool IsReadOnly { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool HasFocus { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public int MyCount { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool HasErrors { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool IsSelected { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public System.Windows.Media.ImageSource ImageSource { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public bool IsOpen { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public GrafcetDirty GrafcetDirtyState { get; set; }
        [System.Xml.Serialization.XmlIgnore]
        public int NextStepNr { get; set; }

        int _getObjectOnBottomRecursiveCnt;

        [System.Xml.Serialization.XmlIgnore]
        public GrafcetWindowViewModel GrafcetWindowVm { get; set; }
        // Event to be raised when a property changes.
        protected override event PropertyChangedEventHandler PropertyChanged;

        private int _countNotUsedItems;

        /// <summary>
        /// Bounding box of the items: smallest left and top, largest right and bottom (all 0 when
        /// the chart is empty).
        /// </summary>
        public void GetMinMaxPositions(out double minX, out double minY, out double maxX, out double maxY)
        {
            // All four outputs are set before the empty check because C# requires out parameters
            // to be assigned on every return path.
            minX = minY = maxX = maxY = 0;
            // Min and Max throw on an empty sequence of doubles, so an empty chart returns the
            // all-zero box instead.
            if (Count == 0)
                return;
            // Each bound is taken separately, so the box can combine different items: one item
            // from Left 40 to Right 80 and another from Left 100 to Right 160 give minX 40 and
            // maxX 160.
            minX = this.Min(i => i.Left);
            minY = this.Min(i => i.Top);
            maxX = this.Max(i => i.Right);
            maxY = this.Max(i => i.Bottom);
        }

        /// <summary>
        /// Moves all items to the left so that the left-most one stands at x = 0.
        /// </summary>
        public void MoveItemsToLeft0()
        {
            // Only minX is needed. It is taken once before the loop, so items moved inside the
            // loop do not change the offset used for the later ones.
            GetMinMaxPositions(out var minX, out _, out _, out _);
            foreach (var item in this)
            {
                // Thickness is a struct, so m is a copy and a new Thickness must be assigned back;
                // only the left margin changes. With minX 40, a left margin of 100 becomes 60, and
                // a negative minX moves items to the right.
                var m = item.Margin;
                item.Margin = new System.Windows.Thickness(m.Left - minX, m.Top, m.Right, m.Bottom);
            }
        }

        /// <summary>
        /// The shape items (arrows, rectangles) of the chart, in their order.
        /// </summary>
        public GrafcetItemPropertiesCollection GetShapeItems()
        {
            // The returned collection is separate: removing from it does not affect this chart,
            // which keeps the items until DeleteShapeItems runs.
            var shapes = new GrafcetItemPropertiesCollection();
            foreach (var item in this.Where(i => i.IsShape))
                shapes.Add(item);
            return shapes;
        }

        public void DeleteShapeItems()
        {
            // ToList takes a snapshot first because removing from an ObservableCollection while
            // enumerating it throws InvalidOperationException; each Remove raises its own
            // CollectionChanged event.
            foreach (var item in this.Where(i => i.IsShape).ToList())
                Remove(item);
        }

        /// <summary>
        /// Puts the given items in front of all others (drawn first, so below them), in their order.
        /// </summary>
        public void InsertShapeItemsAt0(GrafcetItemPropertiesCollection shapeItems)
        {
            // Inserting at index i rather than 0 keeps the given order: shapes A, B inserted into
            // X, Y give A, B, X, Y. Nothing checks for items already in the chart, so shapes not
            // removed beforehand, for example with DeleteShapeItems, end up in the list twice.
            for (var i = 0; i < shapeItems.Count; i++)
                Insert(i, shapeItems[i]);
        }
    }
    #region  grid waschbilden classes

    /// <summary>
    /// Links one GrafcetItem with a Margin; Size has a getter only and cannot be set from outside.
    /// </summary>
    public class GridInfo : INotifyPropertyChanged
    {
        GrafcetItem _item;
        System.Windows.Thickness _margin;

        public GrafcetItem Item { get; set; }
        public System.Windows.Thickness Margin { get; set; }
        public double Size { get; }
        public event PropertyChangedEventHandler PropertyChanged;
    }
    #endregion

    #region StepSituation

    /// <summary>
    /// A named set of steps that refers to each step by its Guid in StepsIds, with a Guid Id of its
    /// own.
    /// </summary>
    [Serializable]
    public class StepSituation : INotifyPropertyChanged
    {
        string _name;
        List<Guid> _stepsIds;
        Guid _id;

        public Guid Id { get; set; }

        public string Name { get; set; }
        public List<Guid> StepsIds { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;
    }

    /// <summary>
    /// Holds the saved step situations and the name and step text of the situation being edited;
    /// Grafcets is read-only and XmlIgnore, so it is not saved with the situations. The current
    /// steps are a single string, kept apart from the Guid lists in StepSituations.
    /// </summary>
    [Serializable]
    public class StepSituationManager : GrafcetModelBase, INotifyPropertyChanged
    {

        ObservableCollection<StepSituation> _stepSituations;
        string _currentSituationName;
        string _currentSituationSteps;
        bool _stepsTextboxEnabled;
        bool _isCurrentSituationModified;
        public bool IsCurrentSituationModified { get; set; }
        public bool StepsTextboxEnabled { get; set; }

        [System.Xml.Serialization.XmlIgnore]
        public GrafcetCollection Grafcets { get; }
        public ObservableCollection<StepSituation> StepSituations { get; set; }
        public string CurrentSituationName { get; set; }
        public string CurrentSituationSteps { get; set; }

        public bool IsUsed { get; }
        public bool IsInitSituation { get; }
        public int Count { get; }
        public event PropertyChangedEventHandler PropertyChanged;
    }
    #endregion

    #region symbols and blocks

    /// <summary>
    /// A symbol as placed on the clipboard: its symbol type and data type both as enums and as
    /// strings, plus the symbol, comment and flag text.
    /// </summary>
    [Serializable]
    public class SymbolInClipboard
    {
        SymbolTypeEnum _symbolType;
        SymbolDataType _dataType;
        string _symbolStr;
        string _commentStr;
        string _flagStr;
        string _dataTypeStr;
        string _symbolTypeStr;
        public SymbolTypeEnum SymbolType { get; set; }
        public SymbolDataType DataType { get; set; }
        public string SymbolStr { get; set; }
        public string CommentStr { get; set; }
        public string FlagStr { get; set; }
        public string DataTypeStr { get; set; }
        public string SymbolTypeStr { get; set; }
    }

    /// <summary>
    /// Name, data type and numeric id of a system variable, with explicit backing fields instead of
    /// auto-properties.
    /// </summary>
    public class SystemVariableNameType
    {
        private string _name;
        private SymbolDataType _type;
        private int _id;

        public string Name { get => _name; set => _name = value; }
        public SymbolDataType Type { get => _type; set => _type = value; }
        public int Id { get => _id; set => _id = value; }
    }

    #endregion



}
