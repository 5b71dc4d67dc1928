/*
 * Binds static methods to nine exports of WS7_S7AG.dll, most returning raw pointers, and keeps
 * five area sizes per instance. The DLL loads on the first call; a missing DLL or export makes
 * that call throw DllNotFoundException or EntryPointNotFoundException.
 */
using System;
using System.Runtime.InteropServices;

namespace Dorrerix.SpsVisu.Ui.PlcOperandsAndDevices.S7AG
{
    public class S7AgConnector
    {
        /// <summary>
        /// These sizes start at 0 and nothing in this class sets them.
        /// </summary>
        public int NumberOfInputsInBytes;
        public int NumberOfOutputsInBytes;
        public int NumberOfFlagsInBytes;
        public int NumberOfS5Timer;
        public int NumberOfS5Counter;

        /// <summary>
        /// Each returned IntPtr carries no length, so reads through it via Marshal must be bounded
        /// by the caller.
        /// </summary>
        [DllImport(@"WS7_S7AG.dll", EntryPoint = "@S7AG_GetEAPtr$qqsv", CharSet = CharSet.Auto)]
        public static extern IntPtr S7AG_GetEAPtr();
        /// <summary>
        /// EntryPoint names the exact exported symbol, so the C# name can differ: this method binds
        /// the export S7AG_GetEPtr_Erweitert.
        /// </summary>
        [DllImport(@"WS7_S7AG.dll", EntryPoint = "@S7AG_GetEPtr_Erweitert$qqsv", CharSet = CharSet.Auto)]
        public static extern IntPtr S7AG_GetE_ErweitertPtr();
        [DllImport(@"WS7_S7AG.dll", EntryPoint = "@S7AG_GetAPtr_Erweitert$qqsv", CharSet = CharSet.Auto)]
        public static extern IntPtr S7AG_GetA_ErweitertPtr();
        [DllImport(@"WS7_S7AG.dll", EntryPoint = "@S7AG_GetPeriEPtr$qqsv", CharSet = CharSet.Auto)]
        public static extern IntPtr S7AG_GetPeriEPtr();
        [DllImport(@"WS7_S7AG.dll", EntryPoint = "@S7AG_GetPeriAPtr$qqsv", CharSet = CharSet.Auto)]
        public static extern IntPtr S7AG_GetPeriAPtr();
        [DllImport(@"WS7_S7AG.dll", EntryPoint = "@S7AG_GetMPtr$qqsv", CharSet = CharSet.Auto)]
        public static extern IntPtr S7AG_GetMPtr();
        /// <summary>
        /// The array crosses over as a bare pointer with no length; the native side sees only that
        /// pointer and cntBytes, so the buffer has to be at least cntBytes long.
        /// </summary>
        [DllImport(@"WS7_S7AG.dll", EntryPoint = "@S7AG_ReadWriteDatenbaustein2$qqsucusususpuc", CharSet = CharSet.Auto)]
        public static extern IntPtr S7AG_ReadWriteDatenbaustein(byte read, ushort dbNr, ushort adr, ushort cntBytes, [MarshalAs(UnmanagedType.LPArray)] byte[] blockBufferReturn);
        [DllImport(@"WS7_S7AG.dll", EntryPoint = "@S7AG_GetTPtr$qqsv", CharSet = CharSet.Auto)]
        public static extern IntPtr S7AG_GetTPtr();
        [DllImport(@"WS7_S7AG.dll", EntryPoint = "@S7AG_GetZPtr$qqsv", CharSet = CharSet.Auto)]
        public static extern IntPtr S7AG_GetZPtr();
    }
}
