/*
 * Tests cover shared utilities: XML and binary serialization through Serialize, and turning an
 * object's properties into statement text. They also cover splitting a wld file into MC7 blocks
 * with Mc7.ReadWldFile, IPv4 and e-mail checks, key lookup in LocItemCollection, folder copying,
 * and per-property error counting in DorrerixModelBase. TempFolder gives a test its own folder on
 * disk and deletes it with its contents when disposed.
 */
using System;
using System.IO;
using System.Linq;
using Dorrerix.Mvvm;
using Dorrerix.Utils;
using Xunit;

namespace Dorrerix.Tests;

public sealed class TempFolder : IDisposable
{
    /// <summary>
    /// Each instance creates a new, uniquely named temporary subdirectory.
    /// </summary>
    public string Path { get; } = Directory.CreateTempSubdirectory("dorrerix-").FullName;
    public string File(string name) => System.IO.Path.Combine(Path, name);
    public void Dispose() => Directory.Delete(Path, true);
}

public class SerializeTests
{
    static LocItemCollection Items() => new() { new LocItem { Key = "k1", String = "Eins" }, new LocItem { Key = "k2", String = "Zwei" } };

    [Fact]
    public void XmlStringRoundTripAndDuplicate()
    {
        var back = Serialize.XmlDeserializeFromString<LocItemCollection>(Serialize.XmlSerializeToString(Items()));
        Assert.Equal(new[] { "Eins", "Zwei" }, back.Select(i => i.String));
        // GetNewInstanceOverDuplicate returns a distinct object carrying the same values.
        var copy = Serialize.GetNewInstanceOverDuplicate<LocItem>(back[0]);
        Assert.NotSame(back[0], copy);
        Assert.Equal("k1", copy.Key);
    }

    [Fact]
    public void XmlFileRoundTripAndMissingFile()
    {
        using var tmp = new TempFolder();
        Assert.True(Serialize.WriteXmlFileFromObject(tmp.File("loc.xml"), Items(), out var err));
        Assert.Null(err);
        var back = Serialize.ReadXmlFileFromObject(tmp.File("loc.xml"), new LocItemCollection(), out err);
        Assert.Equal("Zwei", back[1].String);
        // A missing file gives null and sets the error text instead of throwing, and a null object
        // cannot be written.
        Assert.Null(Serialize.ReadXmlFileFromObject(tmp.File("none.xml"), new LocItemCollection(), out err));
        Assert.NotNull(err);
        Assert.False(Serialize.WriteXmlFileFromObject<LocItemCollection>(tmp.File("x.xml"), null, out err));
    }

    [Fact]
    public void BinaryRoundTripOfSerializableColour()
    {
        var brush = new SerializeSolidColorBrushClass();
        brush.SerializeColor.aRgbBytes.AddRange(new byte[] { 255, 10, 20, 30 });
        var back = (SerializeSolidColorBrushClass)Serialize.DeSerializeObjectBinary(Serialize.SerializeObjectBinary(brush));
        Assert.Equal(new byte[] { 255, 10, 20, 30 }, back.SerializeColor.aRgbBytes);
    }

    public enum Kind { A, B }
    public class Row
    {
        public string Name { get; set; } = "O'Neil";
        public int Nr { get; set; } = 4;
        public double Val { get; set; } = 3.5;
        public bool On { get; set; } = true;
        public Kind K { get; set; } = Kind.B;
        public string Empty { get; set; }
        public long Big { get; set; }
    }

    [Fact]
    public void PropertiesAndValuesAsStatementText()
    {
        // The second argument names a property to leave out, so Big is skipped.
        var values = Serialize.GetPropertiesAndValues(new Row(), nameof(Row.Big)).ToDictionary(p => p.Property, p => p.Value);
        // A string comes back in single quotes with its apostrophe replaced by a space. A true
        // bool becomes 1, the enum becomes its number (Kind.B is 1), and a null string becomes the
        // word null.
        Assert.Equal("'O Neil'", values["Name"]);
        Assert.Equal("4", values["Nr"]);
        Assert.Equal("3.5", values["Val"]);
        Assert.Equal("1", values["On"]);
        Assert.Equal("1", values["K"]);
        Assert.Equal("null", values["Empty"]);
        Assert.False(values.ContainsKey("Big"));
        // The test expects GetPropValueString to throw for the long property that the earlier call
        // was told to skip.
        Assert.ThrowsAny<Exception>(() => Serialize.GetPropValueString(new Row(), typeof(Row).GetProperty("Big")));
    }
}

public class Mc7Tests
{
    // One block: 0x70 0x70 marker, type at +5, number at +6..7, load length at +8..11, RAM size at +34..35.
    static byte[] Block(byte type, int nr, int length = 40, int ram = 20)
    {
        // The array is zero-filled except for the marker, type, number, length and RAM size, each
        // written high byte first. For example, nr 258 gives 0x01 0x02 at +6..7.
        var b = new byte[length];
        b[0] = b[1] = 0x70;
        b[5] = type;
        b[6] = (byte)(nr >> 8); b[7] = (byte)nr;
        // Only the low two of the four length bytes are set, which is enough for the lengths used
        // here.
        b[10] = (byte)(length >> 8); b[11] = (byte)length;
        b[34] = (byte)(ram >> 8); b[35] = (byte)ram;
        return b;
    }

    static Mc7BlockList Read(byte[] content, out bool errorSearch, out bool errorBlockType)
    {
        using var tmp = new TempFolder();
        // The file is read while the folder still exists, and the folder is deleted when Read
        // returns.
        File.WriteAllBytes(tmp.File("prg.wld"), content);
        return Mc7.ReadWldFile(tmp.File("prg.wld"), out errorSearch, out errorBlockType);
    }

    [Fact]
    public void SplitsFileIntoBlocks()
    {
        // The load total is 40 + 50 = 90 and the RAM total is 20 + 30 = 50. The middle block, type
        // 0x0B, is neither listed nor counted.
        var list = Read(Block(0x08, 1).Concat(Block(0x0B, 3)).Concat(Block(0x0A, 258, 50, 30)).ToArray(), out var es, out var et);
        Assert.False(es || et);
        Assert.Equal(new[] { "OB1", "DB258" }, list.Select(b => b.BlockName));
        Assert.Equal((90, 50), (list.SizeLoadMemoryTotal, list.SizeRamTotal));
        Assert.Equal(50, list[1].Data.Length);
    }

    [Fact]
    public void BrokenFileAndMissingFile()
    {
        // Two bytes left over after a complete block make the block search fail.
        Assert.Null(Read(Block(0x08, 1).Concat(new byte[] { 1, 2 }).ToArray(), out var es, out _));
        Assert.True(es);
        // Here the header claims 200 bytes, but only 40 are present.
        Assert.Null(Read(Block(0x08, 1, 200).Take(40).ToArray(), out es, out _));
        Assert.True(es);
        // A missing file returns null without setting either flag.
        Assert.Null(Mc7.ReadWldFile("/nonexistent/prg.wld", out es, out var et));
        Assert.False(es || et);
    }

    [Fact]
    public void UnknownBlockTypeIsReported()
    {
        // An unrecognized block type returns null with errorBlockType set and errorSearch clear.
        Assert.Null(Read(Block(0x01, 1), out var es, out var et));
        Assert.True(et);
        Assert.False(es);
    }
}

public class ValidateAndEmailTests
{
    [Theory]
    [InlineData("192.168.0.1", true)]
    [InlineData("010.0.0.255", true)]
    [InlineData("256.1.1.1", false)]
    [InlineData("1..2.3", false)]
    [InlineData("1.2.3", false)]
    [InlineData(" ", false)]
    public void IPv4(string ip, bool valid) => Assert.Equal(valid, Validate.ValidateIPv4(ip));

    [Theory]
    [InlineData("max.muster@firma.de", true)]
    [InlineData("\"a b\"@firma.de", true)]
    [InlineData(".max@firma.de", false)]
    [InlineData("max..m@firma.de", false)]
    [InlineData("max@firma", false)]
    public void EmailAddress(string address, bool valid) => Assert.Equal(valid, EmailHelper.EmailIsValid(address));
}

public class LocItemAndFolderTests
{
    [Fact]
    public void LocItemCollectionFindAndRemoveByKey()
    {
        var items = new LocItemCollection { new() { Key = "a" }, new() { Key = "b" }, new() { Key = "a" } };
        // Gives the index of the first item with that key, or -1 when there is none.
        Assert.Equal(1, items.GetItemWithIndex("b"));
        Assert.Equal(-1, items.GetItemWithIndex("x"));
        items.RemoveItemWithKey("a");
        // Only the first item with key "a" is removed.
        Assert.Equal(new[] { "b", "a" }, items.Select(i => i.Key));
    }

    [Fact]
    public void DirectoryCopyRecursive()
    {
        using var tmp = new TempFolder();
        Directory.CreateDirectory(tmp.File("src/sub"));
        File.WriteAllText(tmp.File("src/a.txt"), "a");
        File.WriteAllText(tmp.File("src/sub/b.txt"), "b");
        FolderUtils.DirectoryCopy(tmp.File("src"), tmp.File("flat"), false);
        FolderUtils.DirectoryCopy(tmp.File("src"), tmp.File("deep"), true);
        // Without the recursive flag, subfolders are not copied.
        Assert.False(Directory.Exists(tmp.File("flat/sub")));
        Assert.Equal("b", File.ReadAllText(tmp.File("deep/sub/b.txt")));
        // Copying into a folder that already holds the same files throws IOException.
        Assert.Throws<IOException>(() => FolderUtils.DirectoryCopy(tmp.File("src"), tmp.File("deep"), false));
        Assert.Throws<DirectoryNotFoundException>(() => FolderUtils.DirectoryCopy(tmp.File("none"), tmp.File("x"), false));
    }
}

public class ModelBaseValidationTests
{
    [Fact]
    public void ErrorsAreCountedPerPropertyAndReportedToParent()
    {
        var parent = new DorrerixModelBase();
        var child = new DorrerixModelBase();
        child.SetParentModelBase(parent);
        child.AddError("Name", "empty");
        child.AddError("Name", "too short");
        child.AddError("Port", "not a number");
        // ValidationErrorsCount counts properties with errors, not messages, so three messages on
        // Name and Port give 2.
        Assert.Equal(2, child.ValidationErrorsCount);
        // After SetParentModelBase, the parent's ErrorExists follows the child's errors.
        Assert.True(parent.ErrorExists());
        child.RemoveError("Name", "empty");
        // Name still has "too short", so the count stays at 2.
        Assert.Equal(2, child.ValidationErrorsCount);
        child.RemoveError("Name", "too short");
        child.RemoveError("Port", "not a number");
        Assert.False(child.ErrorExists());
        Assert.True(child.NoValidationErrors);
        Assert.False(parent.ErrorExists());
    }

    [Fact]
    public void OnPropertyChangedRaisesTheName()
    {
        var model = new DorrerixModelBase();
        string raised = null;
        model.PropertyChanged += (_, e) => raised = e.PropertyName;
        model.OnPropertyChanged("Id");
        Assert.Equal("Id", raised);
    }
}
