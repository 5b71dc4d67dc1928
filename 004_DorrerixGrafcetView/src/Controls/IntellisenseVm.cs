/*
 * Holds intellisense state: the full symbol collection, the symbols in view, a selected index and
 * the panel view model. It also declares a P/Invoke for the Win32 keybd_event function.
 */
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.Windows;
using System.Windows.Media.Animation;
using System.Windows.Threading;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using Dorrerix.Utils;
using Dorrerix.Grafcet.View.Other;



namespace Dorrerix.Grafcet.View.Controls
{
    public class IntellisenseVm : GrafcetViewModelBase
    {

        /// <summary>
        /// Win32 virtual-key codes for the left arrow, right arrow and backspace keys, in the form
        /// keybd_event takes as bVk.
        /// </summary>
        private const int VkLeft = 37;
        private const int VkRight = 39;
        private const int VkBack = 8;


        /// <summary>
        /// keybd_event synthesises a key press, or a key release when the key-up flag is set in
        /// dwFlags.
        /// </summary>
        [DllImport("User32.Dll")]
        public static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);

        private SymbolItemCollection _symbolCollection;
        private SymbolItemCollection _symbolsInView;
        private int _selectedIndex;

        /// <summary>
        /// Readonly, so it can be assigned only in a constructor or an initializer.
        /// </summary>
        private readonly Stopwatch _stopwatch;
        private readonly DispatcherTimer _timer;

        private string _newMessage;


        public GrafcetPanelVm PanelVm { get; set; }
        public SymbolItemCollection SymbolCollection
        {
            get=> _symbolCollection;
            set => _symbolCollection = value;
        }

        public SymbolItemCollection SelectedSymbols {
            get => _symbolsInView;
            set => _symbolsInView = value;
        }


        public int SelectedSymbolIndex
        {
            get => _selectedIndex;
            set => _selectedIndex = value;
        }
    }
}
