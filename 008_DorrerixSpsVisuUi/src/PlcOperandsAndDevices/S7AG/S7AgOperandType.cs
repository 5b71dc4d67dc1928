/*
 * Operand of this device type: base address, size and type data plus an operand string in German
 * and one in English syntax.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AG
{
    [System.Serializable]
    public class S7AgOperandType : PlcOperandBase
    {
        private string _opStrGerman;
        public string OpStrGerman { get { return _opStrGerman; } set { _opStrGerman = value; } }

        private string _opStrEnglish;
        public string OpStrEnglish { get { return _opStrEnglish; } set { _opStrEnglish = value; } }

    }
}
