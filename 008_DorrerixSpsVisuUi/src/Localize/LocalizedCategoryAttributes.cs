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
  }
}
