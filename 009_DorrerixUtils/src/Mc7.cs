/*
 * Splits a binary file of concatenated Mc7 blocks into Mc7Block entries and keeps per-block and
 * total sizes. ReadWldFile walks the bytes one block at a time. Each block must start with the
 * bytes 0x70 0x70, and its header gives the load-memory length, RAM length, type and number. The
 * loop then jumps past the block to the next marker. A gap, a truncated header, a bad length or an
 * unknown type returns null and sets one of the out flags, and a missing file returns null with
 * both flags false.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Dorrerix.Utils
{
    /// <summary>
    /// Data holds the block's full bytes starting at its marker, so its length equals
    /// SizeLoadMemory.
    /// </summary>
    public class Mc7Block
    {
        public byte[] Data { get; set; }
        public int SizeRam { get; set; }
        public int SizeLoadMemory { get; set; }
        public string BlockName { get; set; }
        public byte BlockType { get; set; }
        public int BlockNr { get; set; }
    }

    /// <summary>
    /// ReadWldFile accumulates the totals as it adds blocks; Add alone does not update them.
    /// </summary>
    public class Mc7BlockList : List<Mc7Block>
    {
        public int SizeRamTotal { get; set; }
        public int SizeLoadMemoryTotal { get; set; }
    }

    public static class Mc7
    {
        public static Mc7BlockList ReadWldFile(string path, out bool errorSearch, out bool errorBlockType)
        {
            errorSearch = false;
            errorBlockType = false;
            Mc7BlockList blocks = new Mc7BlockList();

            if (!File.Exists(path)) return null;

            byte[] binProgramm = File.ReadAllBytes(path);

            for (int i = 0; i < binProgramm.Length; i++)
            {
                // Tested at every position the loop lands on, so the file must be an unbroken
                // chain of blocks; any other byte there aborts through the else branch.
                if ((i + 1 < binProgramm.Length) && (binProgramm[i] == 0x70) && (binProgramm[i + 1] == 0x70))
                {
                    // found "pp"
                    if (binProgramm.Length - i < 36)
                    {
                        errorSearch = true;
                        return null;
                    }

                    // The header is read relative to the marker, whose 36-byte minimum keeps index
                    // i + 35 in range: load-memory length is 4 big-endian bytes at +8, RAM length
                    // is 2 big-endian bytes at +34, type is at +5 and number is 2 big-endian bytes
                    // at +6.
                    int blockLengthInRamOffset = (i + 34);
                    int blockLengthInLoadMemOffset = (i + 8);

                    ushort sizeRam = (ushort)((binProgramm[blockLengthInRamOffset] << 8) + binProgramm[blockLengthInRamOffset + 1]);
                    // For example, bytes 00 00 01 20 at +8 give 288, and a top byte of 0x80 or
                    // more makes the int negative, which the check below rejects.
                    int sizeLoadMem = (binProgramm[blockLengthInLoadMemOffset] << 24) + (binProgramm[blockLengthInLoadMemOffset + 1] << 16) + (binProgramm[blockLengthInLoadMemOffset + 2] << 8) + binProgramm[blockLengthInLoadMemOffset + 3];

                    // The length counts from the marker itself, so it must fit in what remains of
                    // the file.
                    if (sizeLoadMem <= 0 || sizeLoadMem > binProgramm.Length - i)
                    {
                        errorSearch = true;
                        return null;
                    }

                    byte blockType = binProgramm[i + 5];
                    int blockNr = (binProgramm[i + 6] << 8) + binProgramm[i + 7];
                    string blockName = "";

                    try
                    {
                        Mc7BlockByteKennung kennung = (Mc7BlockByteKennung)blockType;
                        // The cast accepts any byte value, so IsDefined rejects types with no enum
                        // member, and the resulting exception sets errorBlockType.
                        if (!Enum.IsDefined(kennung)) throw new InvalidCastException();
                        // The name is the enum member name followed by the decimal block number.
                        blockName = kennung.ToString() + blockNr.ToString();
                    }
                    catch (Exception)
                    {
                        errorBlockType = true;
                        return null;
                    }

                    // Only these four types are stored and counted; other defined types are
                    // skipped without error.
                    switch ((Mc7BlockByteKennung)blockType)
                    {
                        case Mc7BlockByteKennung.OB:
                        case Mc7BlockByteKennung.DB:
                        case Mc7BlockByteKennung.FB:
                        case Mc7BlockByteKennung.FC:
                            {
                                // read block into bytearray
                                byte[] blockbytes = new byte[sizeLoadMem];
                                for (int c = 0; c < sizeLoadMem; c++)
                                {
                                    blockbytes[c] = binProgramm[i + c];
                                }
                                blocks.Add(new Mc7Block { Data = blockbytes, SizeRam = sizeRam, SizeLoadMemory = sizeLoadMem, BlockName = blockName, BlockNr = blockNr, BlockType = blockType });
                                blocks.SizeLoadMemoryTotal += sizeLoadMem;
                                blocks.SizeRamTotal += sizeRam;
                            }
                            break;
                    }

                    // skip this block. jump after the block
                    i += sizeLoadMem;
                    // Offsets the loop's i++ so the next iteration starts exactly at the byte
                    // after this block.
                    i--;
                }
                else
                {
                    errorSearch = true;
                    return null;
                }
            }

            // An empty file gives an empty list and no error flags.
            return blocks;
        }
    }
}
