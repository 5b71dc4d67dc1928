/*
 * An observable list of SymbolItem objects that also serves as a comparer for them. It keeps one
 * running maximum key per category (bool, analog, timer, counter, output and write areas). It also
 * exposes byte counts for digital and analog inputs and outputs, for data areas and for step
 * variables.
 */
using System.Collections.Generic;
using System.Windows;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.Text.RegularExpressions;
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Grafcet.View.Business.rt;


namespace Dorrerix.Grafcet.View.Model
{
    public partial class SymbolItemCollection : ObservableCollection<SymbolItem> , IComparer<SymbolItem>
    {
        #region === region [private parts] ===
        private bool _autoInsert = true; // will be set to false while loading collection 

        private int _recentSymbolId = 100;
        
        
        // Address, min ,max 
        private readonly Regex _regex;
        
        /// <summary>
        /// All the _lastKey counters start at zero. Each category keeps its own maximum, so raising
        /// one leaves the others unchanged.
        /// </summary>
        private int _lastKeyBoolMax = 0;

        private int _lastKeyAnalogMax = 0;

        private int _lastKeyBoolTimerMax = 0;

        private int _lastKeyBoolCounterMax = 0;



        
            
        // current address by input/output
        private int _lastKeyAnalogTimerMax = 0;
        private int _lastKeyAnalogCounterMax = 0;

        private int _lastKeyBoolOutputMax = 0;

        
        private readonly ByteRange _allAddr;

        private readonly DispatcherTimer _timerExtendedArea;
        private bool _isLocked;
        private int _lastKeyBoolWriteMax = 0;
        private int _lastKeyAnalogWriteMax = 0;
        private int _lastKeyBoolWriteMaxExt = 0;
        private int _lastKeyAnalogWriteMaxExt = 0;

        #endregion

        #region ============ [private parts ------ property ]
        

        /// <summary>
        /// The byte counts are plain settable properties. They raise no notification and are
        /// independent of the collection's own change events.
        /// </summary>
        public int DiCountByte { get; set; }


        public int DoCountByte { get; set; }


        public int AiCountByte { get; set; }


        public int AoCountByte { get; set; }


        public int DataBoolCountByte { get; set; }


        public int DataAnalogCountByte { get; set; }


        public int StepVarsCountByte { get; set; }

        #endregion
        #region ============ [public parts ]

        #endregion
    }
}
