using System.Windows;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using System.Windows.Controls;
using System.Windows.Input;
using Dorrerix.Grafcet.View.Business;

namespace Dorrerix.Grafcet.View.Controls;

public partial class Transition : GrafcetItem
{

    #region properties

    private bool isSelected;
    public static readonly DependencyProperty TextBoxEnabledProperty = DependencyProperty.Register(
        "TextBoxEnabled", typeof(bool), typeof(Transition), new FrameworkPropertyMetadata(TextBoxEnabledChanged));
    /// <summary>
    /// TextBoxEnabled is an auto-property, so setting it from code does not go through
    /// TextBoxEnabledProperty and never triggers TextBoxEnabledChanged; only binding or SetValue on
    /// the dependency property does.
    /// </summary>
    public bool TextBoxEnabled { get; set; }

    // Carries a bound or SetValue change of the dependency property into TextBoxEnabled.
    static void TextBoxEnabledChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
    {
        ((Transition)d).TextBoxEnabled = (bool)e.NewValue;
    }


    System.Windows.Input.ICommand _orientationCommand;
    /// <summary>
    /// Read-only; the command is whatever was assigned to _orientationCommand and stays null until
    /// that field is set.
    /// </summary>
    public System.Windows.Input.ICommand OrientationCommand
    {
        get { return _orientationCommand; }
    }
        
    string _reactionTime;


    #endregion

}
