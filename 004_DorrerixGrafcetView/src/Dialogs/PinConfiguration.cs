/*
 * Pin configuration model. Each group (digital in, digital in with pullup, digital out, analog in,
 * analog out) has its pin list stored as a string. The model also defines pin-mode codes as byte
 * constants, integer lists with a companion int for four groups, and an analog offset that is kept
 * out of XML.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Dorrerix.Mvvm;

namespace Dorrerix.Grafcet.View.Dialogs
{
  public class PinConfiguration : DorrerixModelBase, INotifyPropertyChanged
  {

    // INPUT,                               // Pin-Mode => 0
    // OUTPUT,                              // Pin-Mode => 1
    // INPUT_PULLUP,                        // Pin-Mode => 2
    // ANALOG_INPUT,                        // Pin-Mode => 100
    // ANALOG_OUTPUT                        // Pin-Mode => 101


    const byte INPUT = 0;
    /// <summary>
    /// The codes are bytes, so any new code must stay within 0 to 255. The analog codes 100 and 101
    /// fit well inside that range.
    /// </summary>
    const byte OUTPUT = 1;
    const byte INPUT_PULLUP = 2;
    const byte ANALOG_INPUT = 100;
    const byte ANALOG_OUTPUT = 101;
    /// <summary>
    /// Each of the Di, Do, Ai and Ao groups pairs a List&lt;int&gt; with an int. The pullup group
    /// has no such pair.
    /// </summary>
    private List<int> _diPinArrayInt;
    private int _nextDiPin;
    private List<int> _doPinArrayInt;
    private int _nextDoPin;
    private List<int> _aiPinArrayInt;
    private int _nextAiPin;
    private List<int> _aoPinArrayInt;
    private int _nextAoPin;

    public event PropertyChangedEventHandler PropertyChanged;

    public string DiPins { get; set; }
    public string DiPullupPins { get; set; }
    public string DoPins { get; set; }
    public string AiPins { get; set; }
    public string AoPins { get; set; }

    /// <summary>
    /// XmlSerializer skips this property, so AnalogOffset is neither written nor restored in XML.
    /// After deserializing it holds its default of 0.
    /// </summary>
    [XmlIgnore]
    public int AnalogOffset { get; set; }

    private string _diPins;
    private string _diPullupPins;
    private string _doPins;
    private string _aiPins;
    private string _aoPins;
    private int _analogOffset;
  }
}
