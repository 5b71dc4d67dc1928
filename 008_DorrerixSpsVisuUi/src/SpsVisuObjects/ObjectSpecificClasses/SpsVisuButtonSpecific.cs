using System.Windows.Media;
using System;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object Specific Class for SpsVisuObject with ObjectType Button. \n
    /// Objektspezifische Klasse für SpsVisuObjekte vom ObjectType Button.
    /// </summary>
    public partial class SpsVisuButtonSpecific : SpsVisuObjSpecificBase
    {
        #region Private InstanceFields

        /// <summary>
        /// Holds a standard WPF Label and a ButtonBase, not PCPANEL controls.
        /// </summary>
        private DrawingVisual _drawingVisual;

        /// <summary>
        /// Kept so the width change subscription can be reached again.
        /// </summary>
        private DependencyPropertyDescriptor _widthHoodChanged;

        #endregion Private InstanceFields

        #region Public Properties

        /// <summary>
        /// [WPF-Control] Label, that stored the inside WPF-Control Label from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] Label, welcher das Inside-WPF-Control Label aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public Label InsideLabel { get; set; }

        /// <summary>
        /// [WPF-Control] Sebutton, that stored the inside WPF-Control Switch/Button from WPF-Control-Libary ControlZ by PCPANEL. \n
        /// [WPF-Control] Sebutton, welcher das Inside-WPF-Control Switch/Button aus der WPF-Control-Libary ControlZ by PCPANEL speichert.
        /// </summary>
        public ButtonBase InsideButton { get; set; }


        #endregion Public Properties

    }
}
