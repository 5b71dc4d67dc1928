/*
 * Dialog-frame control with one bindable dependency property holding the GrafcetDimensions limits
 * to show.
 */
using Dorrerix.Dialogs.DialogFrame;
using Dorrerix.Grafcet.View.Device;
using Dorrerix.Utils;

using System.Windows;
using System.Windows.Controls;

namespace Dorrerix.Grafcet.View.Views
{
    /// <summary>
    /// Interaction logic for LimitsFrame
    /// </summary>
    public partial class LimitsView : UserControlForDialogFrame
    {
        /// <summary>
        /// No metadata is given, so Limits is null until set or bound, and no change callback runs.
        /// </summary>
        public static readonly DependencyProperty LimitsProperty =
           DependencyProperty.Register("Limits", typeof(GrafcetDimensions), typeof(LimitsView));

        public GrafcetDimensions Limits { get => (GrafcetDimensions)GetValue(LimitsProperty); set => SetValue(LimitsProperty, value); }
    }
}
