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
    /// TextBoxEnabled wraps TextBoxEnabledProperty, so setting it from code goes through the
    /// dependency property and triggers TextBoxEnabledChanged, as binding or SetValue does.
    /// </summary>
    public bool TextBoxEnabled
    {
        get { return (bool)GetValue(TextBoxEnabledProperty); }
        set { SetValue(TextBoxEnabledProperty, value); }
    }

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
