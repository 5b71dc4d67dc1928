using System.Windows;
using System.Windows.Controls;
using System.Xml.Serialization;
using System;
using System.ComponentModel;
using System.Windows.Media;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectSpecificClasses
{
    /// <summary>
    /// Object base class for SpsVhisuObject-specific classes.\n
    //  Objektbasisklasse für SpsVhisuObjekt-spezifische Klassen.
    /// </summary>
    public abstract class SpsVisuObjSpecificBase : INotifyPropertyChanged
    {

        #region Protected Instance Fields

        /// <summary>
        /// Lets a derived DrawObject tell its first call apart from later calls.
        /// </summary>
        protected bool FirstDrawObjectCall;

        #endregion Protected Instance Fields

        #region Private InstanceFields

        /// <summary>
        /// The colour state currently shown, cached so the fill is only changed when the state
        /// differs.
        /// </summary>
        private bool _currentlyShowedFillColorStatusInRun;
        /// <summary>
        /// The colour value currently shown in run mode.
        /// </summary>
        private uint _currentlyShowedFillColorValueInRun;

        /// <summary>
        /// Switch image states are cached so the image is only replaced on a change.
        /// </summary>
        private bool _currentlyShowedSwitchImageStatusInRun;
        private bool _currentlyShowedSwitchXamlImageStatusInRun;

        /// <summary>
        /// The owning object. Derived classes set it, and it may be null before they do.
        /// </summary>
        private SpsVisuObject _parent;
        /// <summary>
        /// Binding sizes to this grid would change the object's own width and height; inner brushes
        /// are 2 px smaller so they are not clipped.
        /// </summary>
        private Grid _insideGrid;

        #endregion Private InstanceFields

        #region Public Events

        /// <summary>
        /// Property Changed event for property changed information exhange.\n
        /// Ereignis für die Property Changed Information die Änderung von Properties dieser Klasse betreffend.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        #endregion Public Events

        #region Public Properties

        /// <summary>
        /// Saves the current value for the display color for Run: True = Run, False = Initial.\n
        /// Speichert den aktuell angezeigten Wert für die Anzeigefarbe bei Run: True = Run, False = Initial.
        /// </summary>
        public bool CurrentlyShowedFillColorStatusInRun
        {
            get { return _currentlyShowedFillColorStatusInRun; }
            set { _currentlyShowedFillColorStatusInRun = value; }
        }

        /// <summary>
        /// Memorizes the current value for the display color for Run: 1double= Run, 2uint= Initial.\n
        /// Speichert den aktuell angezeigten Wert für die Anzeigefarbe bei Run: 1double= Run, 2uint= Initial.
        /// </summary>
        public uint CurrentlyShowedFillColorValueInRun
        {
            get { return _currentlyShowedFillColorValueInRun; }
            set { _currentlyShowedFillColorValueInRun = value; }
        }

        /// <summary>
        /// Memorizes the current value for the display image for Switch.\n
        /// Speichert den aktuell angezeigten Wert für das Schalterbild.
        /// </summary>
        public bool CurrentlyShowedSwitchImageStatusInRun
        {
            get { return _currentlyShowedSwitchImageStatusInRun; }
            set { _currentlyShowedSwitchImageStatusInRun = value; }
        }

        /// <summary>
        /// Memorizes the current value for the image display of xaml-Images for rectangle.\n
        /// Speichert den aktuell angezeigten Wert für das Anzeigebild von xaml-Images für Rechteck.
        /// </summary>
        public bool CurrentlyShowedSwitchXamlImageStatusInRun
        {
            get { return _currentlyShowedSwitchXamlImageStatusInRun; }
            set { _currentlyShowedSwitchXamlImageStatusInRun = value; }
        }

        /// <summary>
        /// Parent of the object.\n
        /// Vater vom Objekt.
        /// </summary>
        public SpsVisuObject Parent
        {
            get { return _parent; }
            set { _parent = value; }
        }

        /// <summary>
        /// InsideGrid for WPF-Control (main grid for this control).The TemplateBinding to this grid in the controltemplates (*.xaml) of controlZ by PCPANEL is necessary in order to use Sizing - Resourcenames.
        /// Because the grid is usedto detect a size change in SizeChangeleftEvent of the WPF-Contols!
        /// The Brushes of all other controls needs to be reduced by 2 pixels to avoid that Brushes will be clipped because of the binding size!
        /// The grids width/height should not be changed because this does change the SpsVisuObjects width/height.
        /// Insidegrid für WPF-Control (hauptgrid für dieses control).Das TemplateBinding zu diesem grid in den Controltemplates (*.xaml) von controlZ by PCPANEL ist notwendig um Sizing-Resourcebezeichnungen zu nutzen!
        /// Da dei grid dazu genutzt wird in SizeChangeleftEvent Größenänderungen an den WPF-Contols zu erkennen!
        /// Die Brushes alle anderen Controls sind um 2 Pixel zu reduzieren, um zu verhindern, dass bei Größenbindung die Brushes abgeschnitten wird!
        /// Die Grids Breite/Höhe sollten nicht geändert werden, da dass die Breite Höhe der SpsVisuObjects ändert.
        /// </summary>
        public Grid InsideGrid
        {
            get { return _insideGrid; }
            set { _insideGrid = value; }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Called on a size change; each object type recalculates its own layout here.
        /// No type holds layout code, so the default does nothing.
        /// </summary>
        public virtual void ObjSizeChanged(SizeChangedEventArgs e) { }

        /// <summary>
        /// Each type implements its own drawing; FirstDrawObjectCall can be used to tell the first
        /// call apart.
        /// No type holds drawing code, so the default does nothing.
        /// </summary>
        public virtual void DrawObject() { }

        #endregion Public Methods
    }
}
