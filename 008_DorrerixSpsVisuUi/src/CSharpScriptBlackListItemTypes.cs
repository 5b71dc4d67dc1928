/*
 * Two kinds of script blacklist entry, numbered from 100: keyword and namespace.
 */
namespace Dorrerix.SpsVisu.Ui
{
  public enum CSharpScriptBlackListItemTypes
  {
    KeyWord = 100,
    NameSpace = 101,
  }
}
