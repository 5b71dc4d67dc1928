namespace Dorrerix.Grafcet.View.Dialogs
{
  /// <summary>
  /// Für jeden Pin einen eigenen Datensatz anlegen - wird bei der Visualierung der Pins gebraucht
  /// </summary>
  public class PinSetting
  {
    public int PinNr { get; set; }
    /// <summary>
    /// An int holds any of the codes listed in PinConfiguration, including 100 and 101.
    /// </summary>
    public int PinMode { get; set; }
  }
}
