/*
 * Pairs a regex search string with the kind of blacklist entry it belongs to.
 */
namespace Dorrerix.SpsVisu.Ui
{
  public class CSharpScriptBlackListValue
  {
    public string RegexSearchStr;
    public CSharpScriptBlackListItemTypes ItemType;
  }
}
