using System;
using System.ComponentModel;

using Dorrerix.SpsVisu.Ui.Localize;

namespace Dorrerix.SpsVisu.Ui.Localize
{
  [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Event)]
  public class LocalizedCategoryAttributes : CategoryAttribute
  {
    /// <summary>
    /// Static, so one key is shared by every instance of this attribute rather than stored per use.
    /// </summary>
    public static string LocalizedKey;

    public LocalizedCategoryAttributes(string categoryKey) : base(categoryKey)
    {
    }

    /// <summary>
    /// The key is a path like "MasterCat_MainSettings\Cat_Physics"; each part is looked up in the
    /// category texts, and a part without a text stays as it is.
    /// </summary>
    protected override string GetLocalizedString(string value)
    {
      var texts = LanguageTextsClass.LocalizedCategoriesDictionary;
      if (texts == null || value == null) return value;
      var parts = value.Split('\\');
      for (int i = 0; i < parts.Length; i++)
      {
        string text;
        if (texts.TryGetValue(parts[i], out text)) parts[i] = text;
      }
      return string.Join("\\", parts);
    }
  }
}
