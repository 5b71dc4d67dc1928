/*
 * Tests read property metadata through TypeDescriptor, as the grid does, after filling the static
 * LanguageTextsClass dictionaries, so names, descriptions and categories come back localized.
 * Visibility and read-only state are checked by building UserDataPropertySettings from a
 * property's attributes for one object type and storing them in PropertyChangedDictionary.
 * GetPropertyVisibility and GetPropertyReadOnly then consult that dictionary. The xUnit collection
 * attribute keeps these tests from running in parallel with other tests in the same collection
 * that replace these static dictionaries.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Dorrerix.SpsVisu.Ui;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridAttributes;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridPropertySortOrder;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
using ActiproSoftware.Windows.Controls.PropertyGrid.Primitives;
using Xunit;

namespace Dorrerix.Tests
{
    /// <summary>
    /// Property-grid metadata of the simulation objects, read the way the grid reads it
    /// (TypeDescriptor), with the language texts of LanguageTextsClass.
    /// </summary>
    [Collection("ObjLanguageTexts")]
    public class ObjPropertyGridTests
    {
        [Fact]
        public void GridShowsLocalizedNameCategoryAndDescription()
        {
            // One language entry supplies both DisplayName and Description.
            LanguageTextsClass.LanguageDictionary = new Dictionary<string, string> { { "ThemeGroupId", "Themengruppe" } };
            LanguageTextsClass.LocalizedCategoriesDictionary = new Dictionary<string, string>
                { { "MasterCat_AdvancedSettings", "Erweitert" }, { "Cat_Appearance", "Aussehen" } };

            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(SpsVisuObjectUserDataBase));

            Assert.Equal("Themengruppe", properties["ThemeGroupId"].DisplayName);
            Assert.Equal("Themengruppe", properties["ThemeGroupId"].Description);
            // The master category text and the sub-category text are joined with a backslash into
            // one path.
            Assert.Equal(@"Erweitert\Aussehen", properties["ThemeGroupId"].Category);
            // A key without a text is shown as it is.
            Assert.Equal("ThemeGroupMaster", properties["ThemeGroupMaster"].DisplayName);
        }

        [Fact]
        public void EveryCategorySortOrderOfAClassIsKept()
        {
            var orders = TypeDescriptor.GetAttributes(typeof(SpsVisuObjectUserDataBase)).OfType<LocalizedCategorySortOrderAttribute>().ToList();

            // The test expects all 13 sort-order attributes declared on the class to come through
            // TypeDescriptor, including the physics one with priority 19.
            Assert.Equal(13, orders.Count);
            Assert.Contains(orders, o => o.CategoryName == @"MasterCat_MainSettings\Cat_Physics" && o.Priority == 19);
        }

        /// <summary>
        /// Looks the property up by name on the given user-data type, returns its visibility and
        /// passes its read-only state out.
        /// </summary>
        private static bool Visible(System.Type userDataType, string propertyName, SpsVisuObjectTypes objectType, out bool readOnly)
        {
            // The grid asks the user data; its settings come from the property's attributes.
            var userData = new SpsVisuObjectUserDataBase { PropertyChangedDictionary = new Dictionary<string, UserDataPropertySettings>() };
            // CreatePropertySettings evaluates the property's attributes against objectType, so
            // the same property can differ between object types.
            userData.PropertyChangedDictionary[propertyName] =
                SpsVisuObjectUserDataBase.CreatePropertySettings(userDataType.GetProperty(propertyName), objectType);
            readOnly = userData.GetPropertyReadOnly(propertyName);
            return userData.GetPropertyVisibility(propertyName);
        }

        [Theory]
        [InlineData(typeof(SpsVisuObjectUserDataBuiltObj), "LineThickness", SpsVisuObjectTypes.TachoObj, false, false)]
        [InlineData(typeof(SpsVisuObjectUserDataBuiltObj), "LineThickness", SpsVisuObjectTypes.RectangleObj, true, false)]
        [InlineData(typeof(SpsVisuObjectUserDataBuiltObj), "MassOfObject", SpsVisuObjectTypes.RectangleObj, true, true)]
        [InlineData(typeof(SpsVisuObjectUserDataBase), "PropertyOperandsOfObject", SpsVisuObjectTypes.RectangleObj, false, false)]
        public void FixedAndConditionalVisibilityAndReadOnly(System.Type userDataType, string propertyName, SpsVisuObjectTypes objectType, bool visible, bool readOnly)
        {
            // LineThickness shows for RectangleObj but not for TachoObj. MassOfObject shows for
            // RectangleObj but is read-only. PropertyOperandsOfObject stays hidden.
            Assert.Equal(visible, Visible(userDataType, propertyName, objectType, out bool isReadOnly));
            Assert.Equal(readOnly, isReadOnly);
        }

        [Fact]
        public void DeveloperModeShowsItsProperties()
        {
            // DeveloperModeIsOn is static, and ThemeGroupId is hidden while it is off and shown
            // while it is on.
            SpsVisuAppGlobalData.DeveloperModeIsOn = false;
            Assert.False(Visible(typeof(SpsVisuObjectUserDataBase), "ThemeGroupId", SpsVisuObjectTypes.None, out _));
            SpsVisuAppGlobalData.DeveloperModeIsOn = true;
            Assert.True(Visible(typeof(SpsVisuObjectUserDataBase), "ThemeGroupId", SpsVisuObjectTypes.None, out _));
            // Resetting the flag lets later tests see it off again.
            SpsVisuAppGlobalData.DeveloperModeIsOn = false;
        }

        [Fact]
        public void SettingsChangedInTheDictionaryRule()
        {
            var userData = new SpsVisuObjectUserDataBase { PropertyChangedDictionary = new Dictionary<string, UserDataPropertySettings>() };
            // Settings written straight into the dictionary decide both answers, without reading
            // any attributes.
            userData.PropertyChangedDictionary["ThemeGroupMaster"] = new UserDataPropertySettings { IsReadOnly = true, IsVisibleInPropertyGrid = true };
            Assert.True(userData.GetPropertyReadOnly("ThemeGroupMaster"));
            Assert.True(userData.GetPropertyVisibility("ThemeGroupMaster"));
        }

        [Fact]
        public void SortOrderComparerOrdersByPriorityFirst()
        {
            PropertyDescriptorCollection properties = TypeDescriptor.GetProperties(typeof(SpsVisuObjectUserDataBase));
            var withoutOrder = new PropertyDescriptorDataAccessorBase(properties["PropertyOperandsOfObject"]);
            var order100 = new PropertyDescriptorDataAccessorBase(properties["ThemeGroupId"]);
            var merged = new MergedPropertyDataAccessor();
            merged.PropertyDataAccessors.Add(order100);

            // A property without SortOrder gets the attribute's Default (999) and sorts last.
            Assert.Equal(1, SortOrderComparer.Instance.Compare(withoutOrder, order100));
            // A merged accessor holding only the order-100 accessor also sorts before the one
            // without an order.
            Assert.Equal(-1, SortOrderComparer.Instance.Compare(merged, withoutOrder));
            // Custom category accessors compare by SortPriority, with the lower value first.
            Assert.Equal(-1, SortOrderComparer.Instance.Compare(new CustomSortCategoryDataAccessor { SortPriority = 1 },
                new CustomSortCategoryDataAccessor { SortPriority = 2 }));
        }
    }
}
