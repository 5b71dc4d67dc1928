using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyOperand;
using Dorrerix.SpsVisu.Ui.Views;
using Dorrerix.SpsVisu.Ui.Views.ObjectsTree;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows;

namespace Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses
{
    /// <summary>
    /// Gibt die Eigenschaften an, die von SpsVisuObject-Basisklasse mit dem User-Fenster verknüpft sind
    /// </summary>
    public class UserDataPropertySettings
    {
        /// <summary>
        /// Zeigt auf das zugehörige SVO-Nutzerdatenobjekt
        /// </summary>
        SpsVisuObjectUserDataBase _parentUserData;

        /// <summary>
        /// Gibt an, ober der Eigenschaft in der PropertyGrid geändert werden kann
        /// </summary>
        public bool IsReadOnly { get; set; }

        /// <summary>
        /// Read-only state that is meant to stay fixed, as opposed to IsReadOnly.
        /// </summary>
        public bool IsFixedReadOnly { get; set; }

        /// <summary>
        /// Read-only applies only when the owning object is not the master object.
        /// </summary>
        public bool IsSetToFixedReadOnlyIfNotMasterObject { get; set; }

        /// <summary>
        /// Read-only state set from an attribute.
        /// </summary>
        public bool IsSetToFixedReadOnlyFromAttribute { get; set; }

        /// <summary>
        /// Gibt an ob der Wert geändert wurde
        /// </summary>
        public bool IsChangedFromPropertyGrid;

        /// <summary>
        /// Soll die Eigenschaft überhaupt in der PropertyGrid erscheinen
        /// </summary>
        public bool IsVisibleInPropertyGrid { get; set; }

        /// <summary>
        /// Hidden permanently, as opposed to IsVisibleInPropertyGrid.
        /// </summary>
        public bool IsFixedNotVisible { get; set; }

        /// <summary>
        /// Property-Name der zugehörigen Eigenschaft
        /// </summary>
        public string PropertyName;
    }

    /// <summary>
    /// Nutzerdaten des SpsVisuObjects
    /// </summary>
    [LocalizedCategorySortOrder("MasterCat_MainSettings", 1)]
    [LocalizedCategorySortOrder("MasterCat_AdvancedSettings", 2)]

    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Pos", 11)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Size", 12)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Appearance", 13)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_LimitSwitchSettings", 14)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Magnetism", 15)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Welder", 16)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_ConveyorBeltDependency", 17)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_CreatorDestroyerSettings", 18)]
    [LocalizedCategorySortOrder(@"MasterCat_MainSettings\Cat_Physics", 19)]

    [LocalizedCategorySortOrder(@"MasterCat_AdvancedSettings\Cat_Appearance", 14)]
    [LocalizedCategorySortOrder(@"MasterCat_AdvancedSettings\Cat_Physics", 15)]
    public class SpsVisuObjectUserDataBase : INotifyPropertyChanged, IPropertyReadOnly, IPropertyVisibility, IDataErrorInfo
    {
        #region Private Felder

        /// <summary>
        /// Validation message lists keyed by property name. IDataErrorInfo below does not read
        /// them.
        /// </summary>
        private Dictionary<string, List<string>> errors;

        /// <summary>
        /// Identifies the theme group. _themeGroupMaster marks the one member of the group that
        /// leads it.
        /// </summary>
        private int _themeGroupId;
        private bool _themeGroupMaster;

        #endregion Private Felder


        #region Public Felder

        /// <summary>
        /// Dictionary-Aufzählungsliste für änderbare Nutzerdaten
        /// </summary>
        public Dictionary<string, UserDataPropertySettings> PropertyChangedDictionary;

        /// <summary>
        /// Das Parent-Objekt gibt Auskunft
        /// </summary>
        public SpsVisuObject Parent;

        /// <summary>
        /// Enthält die Namen der Eigenschaften und Felder, die mit einem Wert abgespeichert werden sollen
        /// </summary>
        public Dictionary<string, bool> PropertyCheckModeIsOnDictionary;

        /// <summary>
        /// Gibt an, welche PropertyGridPresetTpye für das zugehörige SVO durchgeführt wird
        /// </summary>
        public PropertyGridPresetType PropertyGridPresetType;

        /// <summary>
        /// für die Propertygrid um die richtigen Eigenschaften dieses Objekts zu zeigen
        /// </summary>
        public SpsVisuObjectUserDataCylinder TempUserDataCylinder;

        #endregion Public Felder


        #region Eigenschaften

        /// <summary>
        /// Themenguppen-Id
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("ThemeGroupId")]
        [LocalizedDescriptionAttributes("ThemeGroupId")]
        [SortOrder(100)]
        [FixedNotVisibleIfNotDeveloperMode("ThemeGroupId")]
        public int ThemeGroupId
        {
            // Plain getter and setter with no change guard and no notification. The grid has to
            // re-read the value itself.
            get
            {
                return _themeGroupId;
            }

            set
            {
                // Any int is accepted, including 0 and negative values.
                _themeGroupId = value;
            }
        }

        /// <summary>
        /// Themenguppe-Master
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_Appearance")]
        [LocalizedDisplayNameAttributes("ThemeGroupMaster")]
        [LocalizedDescriptionAttributes("ThemeGroupMaster")]
        [SortOrder(100)]
        [FixedNotVisibleIfNotDeveloperMode("ThemeGroupMaster")]
        public bool ThemeGroupMaster
        {
            get
            {
                return _themeGroupMaster;
            }

            set
            {
                _themeGroupMaster = value;
            }
        }

        /// <summary>
        /// Liste aller Parent-Operanden, welche dieses SpsVisuObject steuern
        /// </summary>
        private List<PropertyOperandBase> _propertyOperandsOfObject;
        /// <summary>
        /// Placed in advanced appearance, but FixedNotVisible keeps this list out of the grid. It
        /// is used only from code.
        /// </summary>
        [LocalizedCategoryAttributes("MasterCat_AdvancedSettings\\Cat_Appearance")]

        [FixedNotVisible("PropertyOperandsOfObject")]
        public List<PropertyOperandBase> PropertyOperandsOfObject
        {
            get
            {
                return _propertyOperandsOfObject;
            }

            set
            {
                // Stores the caller's list reference, so later changes made through that list show
                // up here.
                _propertyOperandsOfObject = value;
            }
        }



        #endregion Eigenschaften


        #region INotifyPropertyChanged Members

        /// <summary>
        /// Declared for INotifyPropertyChanged. The setters in this class do not raise it.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Neu gemeldete Validierung erzwingen ungeachtet, ob sich der Wert geändert hat
        /// (z.B. bei mehrfach gleichen Typen, zum oberen Typ automatisch umschalten)
        /// </summary>
        private bool _forceValidationEvenTheValueIsEqual;

        #endregion INotifyPropertyChanged Members

        #region IDataErrorInfo


        /// <summary>
        /// Returning null means the object as a whole reports no error.
        /// </summary>
        string IDataErrorInfo.Error
        {
            get { return null; }
        }

        /// <summary>
        /// Returns null for every property name, so the grid never marks a field as invalid here.
        /// </summary>
        string IDataErrorInfo.this[string propertyName]
        {
            get
            {
                return null;
            }
        }


        #endregion IDataErrorInfo

        #region IPropertyReadOnly, IPropertyVisibility

        /// <summary>
        /// Read-only when any read-only flag of the property's settings is set; a property without
        /// settings can be edited.
        /// </summary>
        public bool GetPropertyReadOnly([CallerMemberName] string propertyName = null)
        {
            UserDataPropertySettings settings = GetPropertySettings(propertyName);
            return settings != null && (settings.IsReadOnly || settings.IsFixedReadOnly
                || settings.IsSetToFixedReadOnlyIfNotMasterObject || settings.IsSetToFixedReadOnlyFromAttribute);
        }

        /// <summary>
        /// Shown unless its settings hide it; a property without settings is shown.
        /// </summary>
        public bool GetPropertyVisibility([CallerMemberName] string propertyName = null)
        {
            UserDataPropertySettings settings = GetPropertySettings(propertyName);
            return settings == null || (settings.IsVisibleInPropertyGrid && !settings.IsFixedNotVisible);
        }

        /// <summary>
        /// Settings of a property from PropertyChangedDictionary; a property of this object that has
        /// none yet gets them from its grid attributes.
        /// </summary>
        private UserDataPropertySettings GetPropertySettings(string propertyName)
        {
            if (propertyName == null) return null;
            if (PropertyChangedDictionary == null) PropertyChangedDictionary = new Dictionary<string, UserDataPropertySettings>();
            UserDataPropertySettings settings;
            return PropertyChangedDictionary.TryGetValue(propertyName, out settings) ? settings : AddPropertySettings(propertyName);
        }

        private UserDataPropertySettings AddPropertySettings(string propertyName)
        {
            PropertyInfo property = GetType().GetProperties().FirstOrDefault(p => p.Name == propertyName);
            if (property == null) return null;
            SpsVisuObjectTypes objectType = (Parent != null && Parent.SpsVisuObjData != null) ? Parent.SpsVisuObjData.SpsVisuObjType : SpsVisuObjectTypes.None;
            UserDataPropertySettings settings = CreatePropertySettings(property, objectType);
            PropertyChangedDictionary[propertyName] = settings;
            return settings;
        }

        /// <summary>
        /// The NotVisibleIf... attributes of a property and the object kinds they hide it for.
        /// </summary>
        private static readonly Dictionary<Type, SpsVisuObjectTypes[]> NotVisibleIfAttributeObjectTypes = new Dictionary<Type, SpsVisuObjectTypes[]>
        {
            { typeof(NotVisibleIfButtonAttribute), new[] { SpsVisuObjectTypes.ButtonObj } },
            { typeof(NotVisibleIfConvBeltAttribute), new[] { SpsVisuObjectTypes.ConvBeltObj } },
            { typeof(NotVisibleIfFrameObjectAttribute), new[] { SpsVisuObjectTypes.FrameObj } },
            { typeof(NotVisibleIfGraphicButtonAttribute), new[] { SpsVisuObjectTypes.GraphicButtonObj } },
            { typeof(NotVisibleIfLabelObjectAttribute), new[] { SpsVisuObjectTypes.GraphicLabelObj } },
            { typeof(NotVisibleIfLampObjectAttribute), new[] { SpsVisuObjectTypes.LampObj } },
            { typeof(NotVisibleIfLiquidObjectAttribute), new[] { SpsVisuObjectTypes.LiquidObj } },
            { typeof(NotVisibleIfSliderObjectAttribute), new[] { SpsVisuObjectTypes.SliderObj } },
            { typeof(NotVisibleIfTachoAttribute), new[] { SpsVisuObjectTypes.TachoObj } },
            { typeof(NotVisibleIfTubeObjectAttribute), new[] { SpsVisuObjectTypes.TubeObj } },
            { typeof(NotVisibleIfSolidDistanceWeldJointAttribute), new[] { SpsVisuObjectTypes.SolidJoint, SpsVisuObjectTypes.DistanceJoint, SpsVisuObjectTypes.WeldJoint } },
        };

        /// <summary>
        /// Settings from the grid attributes of a property: FixedReadOnly, FixedNotVisible,
        /// FixedNotVisibleIfNotDeveloperMode, and the NotVisibleIf... attribute of the object kind.
        /// </summary>
        internal static UserDataPropertySettings CreatePropertySettings(PropertyInfo property, SpsVisuObjectTypes objectType)
        {
            return new UserDataPropertySettings
            {
                PropertyName = property.Name,
                IsFixedReadOnly = Attribute.IsDefined(property, typeof(FixedReadOnlyAttribute)),
                IsFixedNotVisible = Attribute.IsDefined(property, typeof(FixedNotVisibleAttribute))
                    || (!SpsVisuAppGlobalData.DeveloperModeIsOn && Attribute.IsDefined(property, typeof(FixedNotVisibleIfNotDeveloperMode))),
                IsVisibleInPropertyGrid = !NotVisibleIfAttributeObjectTypes.Any(entry =>
                    Array.IndexOf(entry.Value, objectType) >= 0 && Attribute.IsDefined(property, entry.Key))
            };
        }

        #endregion IPropertyReadOnly, IPropertyVisibility

    }


}
