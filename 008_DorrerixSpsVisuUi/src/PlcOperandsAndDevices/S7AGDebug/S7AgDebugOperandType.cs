/*
 * Operand of the debug device type: base address, size and type data plus an operand string in
 * German and one in English syntax.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AGDebug
{
    [System.Serializable]
    public class S7AgDebugOperandType : PlcOperandBase
    {
        private string _opStrGerman;
        public string OpStrGerman { get { return _opStrGerman; } set { _opStrGerman = value; } }

        private string _opStrEnglish;
        public string OpStrEnglish { get { return _opStrEnglish; } set { _opStrEnglish = value; } }

    }
}
