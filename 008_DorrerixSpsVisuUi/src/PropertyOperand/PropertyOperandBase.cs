/*
 * Binds one property of a visualisation object to a PLC operand or to a constant. It holds the
 * operand and its device, the scaling area and factors, the access mode, edge and negation
 * options, and run-time value lists exchanged with the data source. Serialization goes through
 * ISerializable: GetObjectData writes each setting under its member name and the protected
 * constructor reads the same names back, so the two lists must change together. Members that are
 * not written get their initializer values on load.
 */
using Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices;
using Dorrerix.SpsVisu.Ui.SpsVisuObjects;
using Dorrerix.SpsVisu.Ui.Views;
using Dorrerix.Utils;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Dorrerix.SpsVisu.Ui.PropertyOperand
{
    [Serializable]
    public class PropertyOperandBase : ISerializable
    {
        public CanvasViewModel CanvasViewModel { get; set; }
        public bool OperandIsAConstant { get; set; }
        /// <summary>
        /// Stored with AddValue and read with GetString, so a null text comes back as null.
        /// </summary>
        public string FormattedOperandStr { get; set; }
        /// <summary>
        /// Written as an object graph, so its runtime type must be serializable; every operand
        /// class in this document is marked Serializable.
        /// </summary>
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
        /// Write-only from outside: the setter replaces the whole list. The initializer runs on
        /// both constructors, so a loaded operand also starts with an empty list.
        /// </summary>
        private List<Any64> _workerValueOfOperand = new List<Any64>();
        public List<Any64> WorkerValueOfOperand { set { _workerValueOfOperand = value; } }

        /// <summary>
        /// Also a fresh empty list on every construction path, and never serialized.
        /// </summary>
        public List<Any64> NewValueFromDataSource { get; set; } = new List<Any64>();

        public OperandAccessModes OperandAccessMode { get; set; }

        /// <summary>
        /// Held as a Type in memory but stored as its assembly-qualified name.
        /// </summary>
        public Type TypeOfProperty { get; set; }

        public string SpsVisuObjectPropertyName { get; set; }
        /// <summary>
        /// The two Detected flags are not serialized and are false after loading; the Required
        /// flags and NegatedOperand are stored.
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
        /// Not serialized, so it is true again after loading.
        /// </summary>
        public bool CSharpScriptFirstTimeWriting { get; set; } = true;

        /// <summary>
        /// A new operand starts unconnected; the property grid and the device fill it.
        /// </summary>
        public PropertyOperandBase()
        {
        }

        #region ISerializable member
        /// <summary>
        /// Class constructor used for custom serialization. Restores the settings that
        /// GetObjectData writes; the device, the canvas and the run-time values are set again when
        /// the operand is connected.
        /// </summary>
        protected PropertyOperandBase(SerializationInfo info, StreamingContext context)
        {
            if (info == null)
                throw new ArgumentNullException("info");

            // A name missing from the stream makes SerializationInfo throw a
            // SerializationException, so every read here needs a matching AddValue.
            OperandIsAConstant = info.GetBoolean(nameof(OperandIsAConstant));
            FormattedOperandStr = info.GetString(nameof(FormattedOperandStr));
            // Cast back from the stored object, which keeps the derived operand class it was
            // written with.
            PlcOperandBase = (PlcOperandBase)info.GetValue(nameof(PlcOperandBase), typeof(PlcOperandBase));
            FormattedDeviceNameStr = info.GetString(nameof(FormattedDeviceNameStr));
            AreaIsGiven = info.GetBoolean(nameof(AreaIsGiven));
            AreaIsNotForScaling = info.GetBoolean(nameof(AreaIsNotForScaling));
            MinAreaValue = info.GetDouble(nameof(MinAreaValue));
            MaxAreaValue = info.GetDouble(nameof(MaxAreaValue));
            AreaCalculationFactor = info.GetDouble(nameof(AreaCalculationFactor));
            AreaCalculationAddOffset = info.GetDouble(nameof(AreaCalculationAddOffset));
            AddTheAddOffset = info.GetBoolean(nameof(AddTheAddOffset));
            MinSourceAreaValueWhenWriteAccess = info.GetDouble(nameof(MinSourceAreaValueWhenWriteAccess));
            MaxSourceAreaValueWhenWriteAccess = info.GetDouble(nameof(MaxSourceAreaValueWhenWriteAccess));
            // The enum is read as a boxed value and cast.
            OperandAccessMode = (OperandAccessModes)info.GetValue(nameof(OperandAccessMode), typeof(OperandAccessModes));
            // The property type is stored by its assembly-qualified name.
            string typeOfPropertyName = info.GetString(nameof(TypeOfProperty));
            // Type.GetType returns null when the type can't be resolved, so TypeOfProperty may be
            // null after loading even though it was set when saved.
            TypeOfProperty = typeOfPropertyName == null ? null : Type.GetType(typeOfPropertyName);
            SpsVisuObjectPropertyName = info.GetString(nameof(SpsVisuObjectPropertyName));
            PosEdgeRequired = info.GetBoolean(nameof(PosEdgeRequired));
            NegEdgeRequired = info.GetBoolean(nameof(NegEdgeRequired));
            NegatedOperand = info.GetBoolean(nameof(NegatedOperand));
        }

        /// <summary>
        /// Writes the operand settings under the names that the constructor reads.
        /// </summary>
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Only the names matter, not the order; each name written here needs its read in the
            // constructor.
            info.AddValue(nameof(OperandIsAConstant), OperandIsAConstant);
            info.AddValue(nameof(FormattedOperandStr), FormattedOperandStr);
            info.AddValue(nameof(PlcOperandBase), PlcOperandBase);
            info.AddValue(nameof(FormattedDeviceNameStr), FormattedDeviceNameStr);
            info.AddValue(nameof(AreaIsGiven), AreaIsGiven);
            info.AddValue(nameof(AreaIsNotForScaling), AreaIsNotForScaling);
            info.AddValue(nameof(MinAreaValue), MinAreaValue);
            info.AddValue(nameof(MaxAreaValue), MaxAreaValue);
            info.AddValue(nameof(AreaCalculationFactor), AreaCalculationFactor);
            info.AddValue(nameof(AreaCalculationAddOffset), AreaCalculationAddOffset);
            info.AddValue(nameof(AddTheAddOffset), AddTheAddOffset);
            info.AddValue(nameof(MinSourceAreaValueWhenWriteAccess), MinSourceAreaValueWhenWriteAccess);
            info.AddValue(nameof(MaxSourceAreaValueWhenWriteAccess), MaxSourceAreaValueWhenWriteAccess);
            info.AddValue(nameof(OperandAccessMode), OperandAccessMode);
            // The ?. stores null when no type is set, and the constructor turns that null back
            // into a null Type.
            info.AddValue(nameof(TypeOfProperty), TypeOfProperty?.AssemblyQualifiedName);
            info.AddValue(nameof(SpsVisuObjectPropertyName), SpsVisuObjectPropertyName);
            info.AddValue(nameof(PosEdgeRequired), PosEdgeRequired);
            info.AddValue(nameof(NegEdgeRequired), NegEdgeRequired);
            info.AddValue(nameof(NegatedOperand), NegatedOperand);
        }
        #endregion


     }

}
