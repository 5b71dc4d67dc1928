/*
 * Stores a WPF Thickness margin and a linked SymbolItem as plain get/set properties.
 */
using GalaSoft.MvvmLight;
using System.Windows;

using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;


namespace Dorrerix.Grafcet.View.Canvas
{
	public class StatusItem : GrafcetModelBase
	{
		private Thickness _margin;
		private SymbolItem _symbolItem;

		public Thickness Margin
		{
			get;
			set;
		}

		/// <summary>
		/// Null until a caller assigns it, since nothing here initializes it.
		/// </summary>
		public SymbolItem SymbolItem
		{
			get;
			set;
		}
	}
}
