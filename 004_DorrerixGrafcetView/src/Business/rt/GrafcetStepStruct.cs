/*
 * Runtime record for one step: activity and forcing flags, caption, group number, parent step
 * number, the linked GrafcetItemProperties, a step type, and short arrays for transitions,
 * actions, set steps, reset steps and MakroExitSteps.
 */
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Controls;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Mvvm;
using System.Windows;
using GalaSoft.MvvmLight.CommandWpf;
using Dorrerix.Grafcet.View.Business.rt;
using System.Xml.Serialization;
using MessageBoxImage = System.Windows.MessageBoxImage;
using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxResult = System.Windows.MessageBoxResult;
using MessageBox = System.Windows.MessageBox;
using TextBox = System.Windows.Controls.TextBox;
using Timer = System.Threading.Timer;

namespace Dorrerix.Grafcet.View.Business.rt
{
    public class GrafcetStepStruct
    {
        /// <summary>
        /// IsActive and IsActiveOld are separate fields, so an earlier value can be kept beside the
        /// current one; all the flags start false.
        /// </summary>
        public bool IsActive = false;
        public bool IsActiveOld = false;
        public bool ProcessStep = false;
        public bool SetIsActive = false;
        bool _isForced = false;
        public bool IfNotParentThenFalse = false;

        public string Caption;
        public byte GroupNr;
        public short ParentStep;
        public GrafcetItemProperties ItemProperties;
        public bool IsForced { get; set; }
        public short StepType;

        /// <summary>
        /// Each short array has a short Cnt field next to it; nothing here ties that count to the
        /// array length, so the two are set separately.
        /// </summary>
        public short[] Transitions;
        public short CntTransitions;
        public short[] Actions;
        public short CntActions;
        public short[] SetSteps;
        public short CntSetSteps;
        public short[] ResetSteps;
        public short CntResetSteps;
        public short[] MakroExitSteps;
        public short CntMakroExitSteps;
    }
}
