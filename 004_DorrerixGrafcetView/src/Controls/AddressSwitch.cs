/*
 * Holds the data of a user control for a single bit-addressed entry: byte and bit address inside a
 * ByteRange area, symbol, area name, comment, tool tip, a boolean value, an update flag, an Id and
 * the IoPanelVm it belongs to. Every datum is a dependency property so XAML can bind to it, and
 * every CLR setter writes through SetValue and then raises PropertyChanged with the property's
 * name. No property-changed callbacks are registered, so a value changed by a binding, a style or
 * a direct SetValue call updates the property system but raises no PropertyChanged.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Model;


namespace Dorrerix.Grafcet.View.Controls
{
    /// <summary>
    /// Interaction logic for AddressSwitch.xaml
    /// </summary>
    public partial class AddressSwitch : UserControl, INotifyPropertyChanged
    {
        public AddressSwitch()
        {
            // Builds the control from its XAML; it must run before any element declared there is
            // used.
            InitializeComponent();
        }

        #region Add Dependency Properties
        /// <summary>
        /// The one SymbolItem created here is the default for every AddressSwitch that has not set
        /// its own, so changing that object in place shows up in all of them.
        /// </summary>
        public static readonly DependencyProperty SymbolItemProperty =
           DependencyProperty.Register(nameof(SymbolItem), typeof(SymbolItem),
           typeof(AddressSwitch), new PropertyMetadata(new SymbolItem()));

        public SymbolItem SymbolItem
        {
            get
            {
                return (SymbolItem)GetValue(SymbolItemProperty);
            }

            set
            {
                // SetValue runs first, so PropertyChanged handlers already see the new value when
                // they read SymbolItem.
                SetValue(SymbolItemProperty, value);
                OnPropertyChanged("SymbolItem");
            }
        }




        /// <summary>
        /// Defaults to false, so the flag stays off until a caller sets it.
        /// </summary>
        public static readonly DependencyProperty ModifyWithMouseDownPossibleProperty =
            DependencyProperty.Register(nameof(ModifyWithMouseDownPossible), typeof(bool), typeof(AddressSwitch), new PropertyMetadata(false));


        public bool ModifyWithMouseDownPossible
        {
            get
            {
                return (bool)GetValue(ModifyWithMouseDownPossibleProperty);
            }

            set
            {
                SetValue(ModifyWithMouseDownPossibleProperty, value);
                OnPropertyChanged("ModifyWithMouseDownPossible");
            }
        }




        /// <summary>
        /// Like the other string properties here, it is registered without metadata, so it reads
        /// null until set.
        /// </summary>
        public static readonly DependencyProperty AdressAreaNameProperty =
           DependencyProperty.Register(nameof(AdressAreaName), typeof(string), typeof(AddressSwitch));


        public string AdressAreaName
        {
            get
            {
                return (string)GetValue(AdressAreaNameProperty);
            }

            set
            {
                SetValue(AdressAreaNameProperty, value);
                OnPropertyChanged("AdressAreaName");
            }
        }


        public static readonly DependencyProperty ToolTipTextProperty =
           DependencyProperty.Register(nameof(ToolTipText), typeof(string), typeof(AddressSwitch));

        public string ToolTipText
        {
            get
            {
                return (string)GetValue(ToolTipTextProperty);
            }

            set
            {
                SetValue(ToolTipTextProperty, value);
                OnPropertyChanged("ToolTipText");
            }
        }





        public static readonly DependencyProperty SymbolProperty = DependencyProperty.Register(nameof(Symbol), typeof(string), typeof(AddressSwitch));


        public string Symbol
        {
            get
            {
                return (string)GetValue(SymbolProperty);
            }

            set
            {
                SetValue(SymbolProperty, value);
                OnPropertyChanged("Symbol");
            }
        }



        /// <summary>
        /// Nothing in this class compares ByteAddr or BitAddr with this range.
        /// </summary>
        public static readonly DependencyProperty AddressAreaProperty = DependencyProperty.Register(nameof(AddressArea), typeof(ByteRange), typeof(AddressSwitch));

        public ByteRange AddressArea
        {
            get
            {
                return (ByteRange)GetValue(AddressAreaProperty);
            }

            set
            {
                SetValue(AddressAreaProperty, value);
                OnPropertyChanged("AddressArea");
            }
        }


        public static readonly DependencyProperty UpdateValueProperty = DependencyProperty.Register(nameof(UpdateValue), typeof(bool), typeof(AddressSwitch));

        public bool UpdateValue
        {
            get
            {
                return (bool)GetValue(UpdateValueProperty);
            }

            set
            {
                SetValue(UpdateValueProperty, value);
                OnPropertyChanged("UpdateValue");
            }
        }


        /// <summary>
        /// Set from outside; the control only keeps the reference and calls nothing on it.
        /// </summary>
        public static readonly DependencyProperty IoPanelViewModelProperty =
          DependencyProperty.Register(nameof(IoPanelViewModel), typeof(IoPanelVm), typeof(AddressSwitch));


        /// <summary>
        /// Der übergeortnete ViewModel Aggregator
        /// </summary>
        public IoPanelVm IoPanelViewModel
        {
            get
            {
                return (IoPanelVm)GetValue(IoPanelViewModelProperty);
            }

            set
            {
                SetValue(IoPanelViewModelProperty, value);
                OnPropertyChanged("IoPanelViewModel");
            }
        }



        public static readonly DependencyProperty ValueProperty =
            DependencyProperty.Register(nameof(Value), typeof(bool), typeof(AddressSwitch));

        /// <summary>
        /// Value starts as false; the setter stores whatever it gets and raises PropertyChanged
        /// even when the value did not change.
        /// </summary>
        public bool Value
        {
            get
            {
                return (bool)GetValue(ValueProperty);
            }

            set
            {
                SetValue(ValueProperty, value);
                OnPropertyChanged("Value");
            }
        }






        public static readonly DependencyProperty ByteAddrProperty =
            DependencyProperty.Register(nameof(ByteAddr), typeof(int), typeof(AddressSwitch));


        /// <summary>
        /// Neither ByteAddr nor BitAddr checks a range; any int, negative ones included, is stored.
        /// </summary>
        public int ByteAddr
        {
            get
            {
                return (int)GetValue(ByteAddrProperty);
            }

            set
            {
                SetValue(ByteAddrProperty, value);
                OnPropertyChanged("ByteAddr");
            }
        }




        public static readonly DependencyProperty BitAddrProperty =
            DependencyProperty.Register(nameof(BitAddr), typeof(int), typeof(AddressSwitch));


        public int BitAddr
        {
            get
            {
                return (int)GetValue(BitAddrProperty);
            }

            set
            {
                SetValue(BitAddrProperty, value);
                OnPropertyChanged("BitAddr");
            }
        }



        public static readonly DependencyProperty UserCommentProperty =
           DependencyProperty.Register(nameof(UserComment), typeof(string), typeof(AddressSwitch));


        public string UserComment
        {
            get
            {
                return (string)GetValue(UserCommentProperty);
            }

            set
            {
                SetValue(UserCommentProperty, value);
                OnPropertyChanged("UserComment");
            }
        }

        /// <summary>
        /// Eindeutige Id möglichst wie in zEmbedded
        /// </summary>
        public static readonly DependencyProperty IdProperty = DependencyProperty.Register(nameof(Id), typeof(Guid), typeof(AddressSwitch));

        /// <summary>
        /// Reads Guid.Empty until a value is set; the setter does not check that the Guid is
        /// unique.
        /// </summary>
        public new Guid Id
        {
            get
            {
                return (Guid)GetValue(IdProperty);
            }

            set
            {
                SetValue(IdProperty, value);
                OnPropertyChanged("Id");
            }
        }

        #endregion

        #region Propertiy Changed Notifier Functions
        // Propertiy Changed Notifier Functions
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Does nothing when no handler is attached; it is public and sends whatever name it is
        /// given, so the string must match a property name for listeners that filter by name to
        /// react.
        /// </summary>
        public void OnPropertyChanged(string name)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(name));
            }
        }
        #endregion
       
    }
}
