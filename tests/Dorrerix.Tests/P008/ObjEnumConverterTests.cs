/*
 * Checks the type converter attached to the frame design enum: a value maps to and from the text
 * found under its Description key in the language dictionary, or to the key itself when no
 * dictionary is set. Both tests replace the static dictionary, so the class joins a shared xUnit
 * collection, whose tests never run in parallel.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Dorrerix.SpsVisu.Ui.Localize;
using Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridTypeConverter;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects.ObjectsUserDataClasses;
using Xunit;

namespace Dorrerix.Tests
{
    /// <summary>
    /// Enum values shown in the grid through their Description key and its language text.
    /// </summary>
    [Collection("ObjLanguageTexts")]
    public class ObjEnumConverterTests
    {
        [Fact]
        public void EnumRoundTripThroughItsLanguageText()
        {
            LanguageTextsClass.LanguageDictionary = new Dictionary<string, string> { { "FrameSquareGlass", "Quadrat mit Glas" } };
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(SpsVisuFrameDesign));

            Assert.IsType<FrameDesignEnumDescriptionTypeConverter>(converter);
            Assert.Equal("Quadrat mit Glas", converter.ConvertToString(SpsVisuFrameDesign.SquareGlass));
            Assert.Equal(SpsVisuFrameDesign.SquareGlass, converter.ConvertFromString("Quadrat mit Glas"));
        }

        [Fact]
        public void WithoutLanguageTextsTheDescriptionKeyIsShown()
        {
            // Null is assigned rather than an empty dictionary, so the fallback to the key is what
            // gets tested.
            LanguageTextsClass.LanguageDictionary = null;
            TypeConverter converter = TypeDescriptor.GetConverter(typeof(SpsVisuFrameDesign));

            Assert.Equal("FrameSquareGlass", converter.ConvertToString(SpsVisuFrameDesign.SquareGlass));
            Assert.Equal(SpsVisuFrameDesign.SquareGlass, converter.ConvertFromString("FrameSquareGlass"));
        }
    }
}
