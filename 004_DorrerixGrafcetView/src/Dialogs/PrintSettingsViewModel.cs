/*
 * Holds the data a print settings dialog binds to: the shared PrintSettings object, a list of
 * integer scales, an information text about print variables, four logo names and a button command.
 * Only the PrintSettings setter raises PropertyChanged; every other setter just stores its value.
 */
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Printing;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Markup;
using GalaSoft.MvvmLight.CommandWpf;
using Microsoft.Win32;
using Dorrerix.Grafcet.View.Business;
using Dorrerix.Licensing;
using Dorrerix.Mvvm;
using Dorrerix.Utils;

namespace Dorrerix.Grafcet.View.Dialogs
{
	public class PrintSettingsViewModel : DorrerixViewModelBase, INotifyPropertyChanged
	{
		private PrintSettings _printSettings;

		private ICommand _button_Command;

		private PrintSettingsView _printDialog;

		/// <summary>
		/// Scale choices offered to the view as whole numbers; the list reference is stored exactly
		/// as given.
		/// </summary>
		private List<int> _ScaleList;

		private string _myInfoPrintVariables;

		private string _logo1Name;

		private string _logo2Name;

		private string _logo3Name;

		private string _logo4Name;

		public Dorrerix.Utils.LanguageManager Language
		{
			get;
		}

		/// <summary>
		/// Returns the stored reference, not a copy, so edits made through the dialog change this
		/// same settings object. It is set after the view is built, so the bindings are told.
		/// </summary>
		public PrintSettings PrintSettings
		{
			get
			{
				return this._printSettings;
			}
			set
			{
				this._printSettings = value;
				// The null-conditional call skips raising the event when no handler is attached.
				PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(PrintSettings)));
			}
		}

		/// <summary>
		/// Replacing the list raises no change notification.
		/// </summary>
		public List<int> ScaleList
		{
			get
			{
				return this._ScaleList;
			}
			set
			{
				this._ScaleList = value;
			}
		}

		public string InfoPrintVariables
		{
			get
			{
				return this._myInfoPrintVariables;
			}
			set
			{
				this._myInfoPrintVariables = value;
			}
		}

		public ICommand ButtonCommand
		{
			get;
		}

		/// <summary>
		/// Each of the four logo names is a plain stored string with no notification or checks; a
		/// null value is kept as is.
		/// </summary>
		public string Logo1Name
		{
			get
			{
				return this._logo1Name;
			}
			set
			{
				this._logo1Name = value;
			}
		}

		public string Logo2Name
		{
			get
			{
				return this._logo2Name;
			}
			set
			{
				this._logo2Name = value;
			}
		}

		public string Logo3Name
		{
			get
			{
				return this._logo3Name;
			}
			set
			{
				this._logo3Name = value;
			}
		}

		public string Logo4Name
		{
			get
			{
				return this._logo4Name;
			}
			set
			{
				this._logo4Name = value;
			}
		}

		/// <summary>
		/// Declared here to fulfil INotifyPropertyChanged; WPF bindings subscribe to it.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
	}
}
