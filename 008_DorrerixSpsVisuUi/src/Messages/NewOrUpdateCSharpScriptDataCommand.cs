/*
 * Plain payload classes for C# script messages: script text with an enabled flag, a list of new
 * read/write functions, the count of inserted functions, and read and write symbol lists.
 */
namespace Dorrerix.SpsVisu.Ui.Messages
{
  public class NewCSharpScriptDataCommandObj
  {
    public string CSharpScript;
    public bool CSharpScriptIsEnabled;
  }

  public class InsertReadWriteFunctionIntoCSharpScriptDataCommandObj
  {
    public System.Collections.Generic.List<string> NewFunctionsList;
  }

  public class NumberOfInsertedReadWriteFunctionsIntoCSharpScriptCommandObj
  {
    public int NumberOfInsertedFunctions;
  }

  public class CSharpAccessInfoDataForSymbolTableCommandObj
  {
    /// <summary>
    /// String keys map to lists of script symbol infos; read and write access are kept in two
    /// separate dictionaries.
    /// </summary>
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Views.CSharpScript.CSharpScriptSymbolInfo>> ReadDeviceSymbolsDictionary;
    public System.Collections.Generic.Dictionary<string, System.Collections.Generic.List<Views.CSharpScript.CSharpScriptSymbolInfo>> WriteDeviceSymbolsDictionary;
  }
}
