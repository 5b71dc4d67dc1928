using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorrerix.SpsVisu.Ui.PropertyOperand
{
    /// <summary>
    /// Because it implements ISerializable, a formatter stores only what GetObjectData writes. A
    /// new property here is not persisted unless it is also written there and read back in the
    /// deserialization constructor.
    /// </summary>
    [Serializable]
    public class PropertyOperandBase : ISerializable
    {
        public CanvasViewModel CanvasViewModel { get; set; }
        public bool OperandIsAConstant { get; set; }
        public string FormattedOperandStr { get; set; }
        public PlcOperandBase PlcOperandBase { get; set; }

        public string FormattedDeviceNameStr { get; set; }
        public PlcDeviceBase PlcDevice { get; set; }

        public bool AreaIsGiven { get; set; }
        public bool AreaIsNotForScaling { get; set; }
        public double MinAreaValue { get; set; }
        public double MaxAreaValue { get; set; }

        public double AreaCalculationFactor { get; set; }
        public double AreaCalculationAddOffset { get; set; }
        public bool AddTheAddOffset { get; set; }

        public double MinSourceAreaValueWhenWriteAccess { get; set; }
        public double MaxSourceAreaValueWhenWriteAccess { get; set; }

        /// <summary>
        /// Starts as an empty list rather than null. Outside code can replace it but cannot read it
        /// through this property.
        /// </summary>
        private List<Any64> _workerValueOfOperand = new List<Any64>();
        public List<Any64> WorkerValueOfOperand { set { _workerValueOfOperand = value; } }

        /// <summary>
        /// Starts empty, so readers need no null check unless a caller assigns null.
        /// </summary>
        public List<Any64> NewValueFromDataSource { get; set; } = new List<Any64>();

        public OperandAccessModes OperandAccessMode { get; set; }

        public Type TypeOfProperty { get; set; }

        public string SpsVisuObjectPropertyName { get; set; }
        /// <summary>
        /// All four edge flags and the negation flag start false on a new instance.
        /// </summary>
        public bool PosEdgeDetected { get; set; } = false;
        public bool NegEdgeDetected { get; set; } = false;
        public bool PosEdgeRequired { get; set; } = false;
        public bool NegEdgeRequired { get; set; } = false;
        public bool NegatedOperand { get; set; } = false;

        /// <summary>
        /// The CalculationFaktor * the value or an scripting absolute value first.
        /// </summary>
        public double LastCalculatedValueInSetValueAsDouble { get; set; }

        /// <summary>
        /// Starts true on every new instance, including one rebuilt by deserialization code that
        /// does not restore it.
        /// </summary>
        public bool CSharpScriptFirstTimeWriting { get; set; } = true;


     }

}
