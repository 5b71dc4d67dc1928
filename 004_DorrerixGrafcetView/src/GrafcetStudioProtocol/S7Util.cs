namespace Dorrerix.GrafcetStudioProtocol
{
    /// <summary>
    /// S7 address texts.
    /// </summary>
    public static class S7Util
    {
        /// <summary>
        /// Data block address of a value: "DBX 2.3" for a bit, "DBB 2", "DBW 2" or "DBD 2" for 8,
        /// 16 or 32 bits; other sizes give an empty text.
        /// </summary>
        public static string DB(int byteAddr, int bitAddr, int sizeBit)
        {
            switch (sizeBit)
            {
                case 1: return $"DBX {byteAddr}.{bitAddr}";
                case 8: return $"DBB {byteAddr}";
                case 16: return $"DBW {byteAddr}";
                case 32: return $"DBD {byteAddr}";
                default: return "";
            }
        }
    }
}
