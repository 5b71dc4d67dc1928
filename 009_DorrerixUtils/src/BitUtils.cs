/*
 * Static helpers for bit, byte and word manipulation on integers and byte arrays, for copying
 * marshalable structures to and from raw bytes, and for converting between strings and ASCII
 * bytes. The methods are independent and keep no state, and none calls another. GetWord and
 * Get64BitLong read little-endian from an array and return 0 instead of throwing when too few
 * bytes remain. The swap helpers reverse the byte order that BitConverter produces.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;

namespace Dorrerix.Utils
{
    public static class BitUtils
    {
        //***************************************************************************
        // returns the state of a given bit (1 or 0)
        //
        // b:         the integer whereby the bit must be checked
        // bitnumber: number of the bit (0 - 15) that must be checked
        //
        //***************************************************************************
        public static bool GetBit(int b, int bitNumber)
        {
            // The mask is 1 << bitNumber: bitNumber 3 gives 8, so b = 12 (binary 1100) yields true
            // and b = 4 yields false.
            return (b & (1 << bitNumber)) != 0;
        }

        public static byte SetBitInByte(byte target, int bitnr)
        {
            // The (byte) cast keeps the low 8 bits of the mask, so bitnr 0..7 sets exactly that
            // bit (target 0x01 with bitnr 4 gives 0x11); for bitnr 8..31 the mask truncates to 0
            // and target is returned unchanged.
            byte bit = (byte)(1 << bitnr);
            target = (byte)(target | bit);

            return target;
        }

        public static byte ClearBitInByte(byte target, int bitnr)
        {
            // Each case ANDs with a mask that has only the chosen bit cleared, e.g. bitnr 3 uses
            // 0xF7 (1111 0111) and turns 0x0F into 0x07.
            switch (bitnr)
            {
                case 0: target = (byte)(target & 0xFE); break;
                case 1: target = (byte)(target & 0xFD); break;
                case 2: target = (byte)(target & 0xFB); break;
                case 3: target = (byte)(target & 0xF7); break;
                case 4: target = (byte)(target & 0xEF); break;
                case 5: target = (byte)(target & 0xDF); break;
                case 6: target = (byte)(target & 0xBF); break;
                case 7: target = (byte)(target & 0x7F); break;
                // Bit numbers outside 0..7 land here and return target unchanged.
                default: break;
            }

            return target;
        }

        public static byte[] StructureToByteArray(object obj)
        {
            // Marshal.SizeOf gives the unmanaged layout size, which is also the length of the
            // returned array; obj must be a type the marshaler can lay out, or SizeOf throws.
            int len = Marshal.SizeOf(obj);

            byte[] arr = new byte[len];

            IntPtr ptr = Marshal.AllocHGlobal(len);

            // false because the newly allocated memory holds no earlier structure whose contents
            // would need releasing first.
            Marshal.StructureToPtr(obj, ptr, false);

            Marshal.Copy(ptr, arr, 0, len);

            Marshal.FreeHGlobal(ptr);

            return arr;

        }

        public static void ByteArrayToStructure(byte[] bytearray, ref object obj)
        {
            // The length comes from the current obj, so obj must already hold an instance of the
            // target type, and bytearray needs at least that many bytes or Marshal.Copy throws.
            int len = Marshal.SizeOf(obj);

            IntPtr i = Marshal.AllocHGlobal(len);

            Marshal.Copy(bytearray, 0, i, len);

            // obj is replaced by a new boxed instance built from the unmanaged copy, which is why
            // it is passed by ref.
            obj = Marshal.PtrToStructure(i, obj.GetType());

            Marshal.FreeHGlobal(i);
        }

        public static byte HiByte(int number)
        {
            // The shift moves bits 8..15 into the low byte and the cast drops the rest: 0x1234
            // gives 0x12, while LoByte gives 0x34.
            return (byte)(number >> 8);
        }

        public static byte LoByte(int number)
        {
            return (byte)(number & 0xFF);
        }

        public static byte[] StringToByteArray(string str)
        {
            // ASCII maps each character to one byte; characters above 0x7F become '?'.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetBytes(str);
        }

        public static string ByteArrayToString(byte[] arr)
        {
            // Bytes above 0x7F decode as '?', so only 7-bit text survives a round trip.
            System.Text.ASCIIEncoding encoding = new System.Text.ASCIIEncoding();
            return encoding.GetString(arr);
        }

        public static byte[] GetAsSwappedByteArray(ushort w)
        {
            // BitConverter emits bytes in machine order; reversing gives the opposite order, e.g.
            // 0x1234 on a little-endian machine becomes {0x12, 0x34}.
            byte[] swappedbytes = BitConverter.GetBytes(w);
            Array.Reverse(swappedbytes);
            return swappedbytes;
        }

        public static byte[] GetAsSwappedByteArray(uint w)
        {
            byte[] swappedbytes = BitConverter.GetBytes(w);
            Array.Reverse(swappedbytes);
            return swappedbytes;
        }

        public static byte[] GetAsSwappedByteArray(ulong w)
        {
            byte[] swappedbytes = BitConverter.GetBytes(w);
            Array.Reverse(swappedbytes);
            return swappedbytes;
        }

        public static byte[] GetAsSwappedByteArray(byte[] bytes)
        {
            // Reverses the caller's array in place and returns that same array, so the input is
            // modified as well.
            Array.Reverse(bytes);
            return bytes;
        }

        public static ushort SwapBytes(ushort w)
        {
            // Converting from and back to machine order around the reversal swaps the bytes on any
            // platform: 0x1234 becomes 0x3412.
            byte[] swappedbytes = BitConverter.GetBytes(w);
            Array.Reverse(swappedbytes);
            return BitConverter.ToUInt16(swappedbytes, 0);
        }

        public static uint SwapBytes(uint w)
        {
            byte[] swappedbytes = BitConverter.GetBytes(w);
            Array.Reverse(swappedbytes);
            return BitConverter.ToUInt32(swappedbytes, 0);
        }

        public static ulong SwapBytes(ulong w)
        {
            byte[] swappedbytes = BitConverter.GetBytes(w);
            Array.Reverse(swappedbytes);
            return BitConverter.ToUInt64(swappedbytes, 0);
        }

        // Extrahiert den oberen Teil eines Longwort-Integers (Bit 16-31)
        public static short HiWord(int a)
        {
            // The int shift is arithmetic, so the mask and the short cast decide the sign:
            // 0x80010002 yields 0x8001, which is -32767 as a short.
            return (short)((a >> 16) & 0xFFFF);
        }

        // Extrahiert den unteren Teil eines Longwort-Integers (Bit 0-15 )
        public static short LoWord(int a)
        {
            // A set bit 15 gives a negative result, e.g. 0x0001FFFF yields -1.
            return (short)(a & 0xFFFF);
        }

        // gibt einen 16 Bit Wert vom byteArray zurück
        public static UInt16 GetWord(byte[] data, int byteAddr)
        {
            // A short array returns 0, the same as a stored zero word; data[byteAddr] is the low
            // byte and data[byteAddr + 1] the high byte, so {0x34, 0x12} at address 0 gives
            // 0x1234.
            if ((byteAddr + 1) >= data.Length) return 0;
            UInt16 result = (UInt16)(data[byteAddr + 1] << 8);
            result += (UInt16)(data[byteAddr + 0]);
            return result;
        }

        public static UInt64 Get64BitLong(byte[] data, int byteAddr)
        {
            // Needs bytes byteAddr..byteAddr+7, else 0; byte k is widened to UInt64 before
            // shifting by 8·k, so the shifts of 32 and more keep their bits.
            if ((byteAddr + 7) >= data.Length) return 0;
            UInt64 result = data[byteAddr];
            result += (UInt64)data[byteAddr + 1] << 8;
            result += (UInt64)data[byteAddr + 2] << 16;
            result += (UInt64)data[byteAddr + 3] << 24;
            result += (UInt64)data[byteAddr + 4] << 32;
            result += (UInt64)data[byteAddr + 5] << 40;
            result += (UInt64)data[byteAddr + 6] << 48;
            result += (UInt64)data[byteAddr + 7] << 56;
            return result;
        }
    }
}
