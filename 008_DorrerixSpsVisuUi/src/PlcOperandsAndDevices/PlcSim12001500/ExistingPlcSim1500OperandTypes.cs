/*
 * Builds the fixed table of operand mnemonics for the simulated PLC. Each entry pairs an English
 * and a German mnemonic with a bit width and marks whether it addresses inputs or outputs. The
 * static constructor creates the shared list and fills it through Init, so the table is complete
 * before any code first reads it. Calling Init again later throws away any changes and restores
 * the same ten entries.
 */
using System.Collections.Generic;


namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.PlcSim12001500
{
	//S7 300/400: http://www.automation.siemens.com/mcms/system-manual/de/1154249/dokumentation_s7-300_de,  Seite 127 Tabelle 5-11
	//S7 1200 http://www3.siemens.com/mcms/programmable-logic-controller/en/basic-controller/s7-1200/implementing-communication/Seiten/s7-1200-communication.aspx  Seite 45 Tabelle 3-5
	//S7 1500 http://www3.siemens.com/mcms/programmable-logic-controller/en/basic-controller/s7-1500/implementing-communication/Seiten/s7-1500-communication.aspx Seite 48 Tabelle 30

	//Operand Type  S7-300/400     S7-1200          S7-1500
	//E             Max. 65535     Max. 32768       Max. 131071
	//A	            Max. 65535     Max. 32768       Max. 131071
	//M	            Max. 65535     Max. 16384       Max. 131071
	//DB	          Max. 1999      Max. 59999       Max. 59999
	//T	            Max. 511       Max. 511         Max. 511
	//C	            Max. 511       Max. 511         Max. 511

	internal class ExistingPlcSim1500OperandTypes
	{
		/// <summary>
		/// Public and writable by any caller. Entries run inputs first, then outputs, and within
		/// each area from 64 bits down to a single bit.
		/// </summary>
		public static List<PlcSim1500OperandType> ExistingPlcOperandList;

		static ExistingPlcSim1500OperandTypes()
		{
			ExistingPlcOperandList = new List<PlcSim1500OperandType>();
			Init();
		}

		public static void Init()
		{
			// Clearing first means a repeated call to Init cannot append a second copy of the
			// entries.
			ExistingPlcOperandList.Clear();
			ExistingPlcOperandList.Add(new PlcSim1500OperandType
			{
				OpStrEnglish = "IL",
				OpStrGerman = "EL",
				SizeBits = 64,
				OperandType = PlcOperandTypes.Input
			});
			ExistingPlcOperandList.Add(new PlcSim1500OperandType
			{
				OpStrEnglish = "ID",
				OpStrGerman = "ED",
				SizeBits = 32,
				OperandType = PlcOperandTypes.Input
			});
			ExistingPlcOperandList.Add(new PlcSim1500OperandType
			{
				OpStrEnglish = "IW",
				OpStrGerman = "EW",
				SizeBits = 16,
				OperandType = PlcOperandTypes.Input
			});
			ExistingPlcOperandList.Add(new PlcSim1500OperandType
			{
				OpStrEnglish = "IB",
				OpStrGerman = "EB",
				SizeBits = 8,
				OperandType = PlcOperandTypes.Input
			});
			// The one-bit entry comes last in its area, after the 8- to 64-bit forms whose
			// mnemonics begin with the same letter.
			ExistingPlcOperandList.Add(new PlcSim1500OperandType
			{
				OpStrEnglish = "I",
				OpStrGerman = "E",
				SizeBits = 1,
				OperandType = PlcOperandTypes.Input
			});
			// The outputs mirror the inputs with the same five widths, using Q mnemonics in
			// English and A in German.
			ExistingPlcOperandList.Add(new PlcSim1500OperandType
			{
				OpStrEnglish = "QL",
				OpStrGerman = "AL",
				SizeBits = 64,
				OperandType = PlcOperandTypes.Output
			});
			ExistingPlcOperandList.Add(new PlcSim1500OperandType
			{
				OpStrEnglish = "QD",
				OpStrGerman = "AD",
				SizeBits = 32,
				OperandType = PlcOperandTypes.Output
			});
			ExistingPlcOperandList.Add(new PlcSim1500OperandType
			{
				OpStrEnglish = "QW",
				OpStrGerman = "AW",
				SizeBits = 16,
				OperandType = PlcOperandTypes.Output
			});
			ExistingPlcOperandList.Add(new PlcSim1500OperandType
			{
				OpStrEnglish = "QB",
				OpStrGerman = "AB",
				SizeBits = 8,
				OperandType = PlcOperandTypes.Output
			});
			ExistingPlcOperandList.Add(new PlcSim1500OperandType
			{
				OpStrEnglish = "Q",
				OpStrGerman = "A",
				SizeBits = 1,
				OperandType = PlcOperandTypes.Output
			});
		}
	}
}
