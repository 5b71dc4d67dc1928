namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices
{
	//http://www.simatic-forum.com/viewtopic.php?t=8243#29065
	//In STEP7 the smallest analog value is -27648 and highest value 27647
	public class S7AnalogType : CustomValueType<S7AnalogType, short>
	{
		/// <summary>
		/// These bounds are constants only; the implicit conversion from short accepts any short.
		/// </summary>
		public const short MaxValue = 27647;
		public const short MinValue = -27648;

		private S7AnalogType(short value)
			: base(value)
		{
		}

		/// <summary>
		/// Lets a short literal be assigned directly, for example S7AnalogType x = 100.
		/// </summary>
		public static implicit operator S7AnalogType(short value)
		{
			return new S7AnalogType(value);
		}

		public static implicit operator short(S7AnalogType custom)
		{
			return custom.Value;
		}
	}
}
