/*
 * Shows enum members in a property grid as localized display text and converts edited text back
 * into members. ConvertTo gets the member's Description text through GetDescription and translates
 * it with the shared LanguageTextsClass dictionary. ConvertFrom maps the display text back to its
 * dictionary key, which GetValue matches against Description texts or member names.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Dorrerix.SpsVisu.Ui.Localize;


namespace Dorrerix.SpsVisu.Ui.PropertyGridUtils.PropertyGridTypeConverter
{
	public class LabelDesignEnumDescriptionTypeConverter : EnumConverter
	{
		/// <summary>
		/// Kept so the static reflection helpers receive the enum type.
		/// </summary>
		private Type type;

		public LabelDesignEnumDescriptionTypeConverter(Type type)
			: base(type)
		{
			this.type = type;
		}

		//Converts from one type to another
		public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
		{
			var valueString = value as string;
			if (valueString != null)
			{
				// Display text is a dictionary value, so the first entry holding it yields the
				// key. For example, "Shown" maps back to "K" for a pair "K" to "Shown"; any other
				// text passes through unchanged.
				if (LanguageTextsClass.LanguageDictionary != null && LanguageTextsClass.LanguageDictionary.ContainsValue(valueString))
				{
					valueString = LanguageTextsClass.LanguageDictionary.FirstOrDefault(x => x.Value == valueString).Key;
				}
				return GetValue(type, valueString);
			}
			return base.ConvertFrom(context, culture, value);
		}


		//Returns the value of the specific type.
		public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture,
			object value, Type destinationType)
		{
			if (destinationType == null)
			{
				throw new ArgumentNullException("destinationType");
			}
			if (value != null && destinationType == typeof(string))
			{
				// For a defined member, ToString returns its name, and GetDescription replaces
				// that with the Description text used to look up the translation.
				var stringToConvert = GetDescription(type, value.ToString());
				if (LanguageTextsClass.LanguageDictionary != null && LanguageTextsClass.LanguageDictionary.ContainsKey(stringToConvert))
				{
					stringToConvert = LanguageTextsClass.LanguageDictionary[stringToConvert];
				}
				return stringToConvert;
			}
			return base.ConvertTo(context, culture, value, destinationType);
		}
		public static string GetDescription(Type type, string fieldName)
		{
			if (type != null && fieldName != null)
			{
				var field = type.GetField(fieldName);
				if (field != null)
				{
					var attr = field.GetCustomAttributes(
						typeof(DescriptionAttribute), false) as DescriptionAttribute[];
					if (attr != null && attr.Length > 0)
					{
						return attr[0].Description;
					}
				}
				// The name itself comes back when the field is unknown or has no Description; only
				// null arguments give an empty string.
				return fieldName;
			}
			return string.Empty;
		}

		public static object GetValue(Type type, string description)
		{
			foreach (var field in type.GetFields())
			{
				var attr = field.GetCustomAttributes(
					typeof(DescriptionAttribute), false) as DescriptionAttribute[];
				if (attr != null && attr.Length > 0)
				{
					// For each field the Description is tried before the name, and fields are
					// visited in reflection order, so the earliest match of either kind wins.
					if (attr[0].Description == description)
					{
						return field.GetValue(field.Name);
					}
				}
				if (field.Name == description)
				{
					return field.GetValue(field.Name);
				}
			}
			// If no field matches, the raw string is returned in place of an enum member.
			return description;
		}

	}
}
