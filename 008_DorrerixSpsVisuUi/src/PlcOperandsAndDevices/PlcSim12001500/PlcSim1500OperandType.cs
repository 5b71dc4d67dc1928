/*
 * Operand of this device type: the base address, size and type data plus one operand string in
 * German and one in English syntax.
 */
namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500
{
    [System.Serializable]
    public class PlcSim1500OperandType : PlcOperandBase
    {
        private string _opStrGerman;
        public string OpStrGerman { get { return _opStrGerman; } set { _opStrGerman = value; } }

        private string _opStrEnglish;
        public string OpStrEnglish { get { return _opStrEnglish; } set { _opStrEnglish = value; } }

    }
}
