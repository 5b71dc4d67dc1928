/*
 * Exercises rules of the Grafcet view models and models: print page-range parsing and page
 * counting, millimetre-to-pixel scaling, error-list filtering and notification, direct-address
 * matching, cloud-folder selection flags, panel and dirty-state rules, and XML round trips of
 * settings. Most tests build objects directly and read properties back. The print tests use an
 * instance created without its constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Dorrerix.Grafcet.View.Business.rt;
using Dorrerix.Grafcet.View.Canvas;
using Dorrerix.Grafcet.View.Device.Connectors;
using Dorrerix.Grafcet.View.Dialogs;
using Dorrerix.Grafcet.View.Model;
using Dorrerix.Grafcet.View.Views;
using Dorrerix.Utils;
using Xunit;

namespace Dorrerix.Tests;

public class GrafcetViewTests
{
    // PrintViewViewModel's constructor builds a list of WPF canvases, so the page-range rule is
    // reached on an instance made without it.
    static PrintViewViewModel PrintVm(int pages)
    {
        // GetUninitializedObject runs no constructor and no field initializers, so only what the
        // setters touch is usable; NumberOfPages is set because the tests expect pages beyond it
        // to be rejected.
        var vm = (PrintViewViewModel)RuntimeHelpers.GetUninitializedObject(typeof(PrintViewViewModel));
        vm.NumberOfPages = pages;
        return vm;
    }

    [Theory]
    [InlineData("3", "3")]
    [InlineData("1, 3,4", "1,3,4")]
    [InlineData("2-4", "2,3,4")]
    public void PrintPageRangeIsParsed(string input, string pages)
    {
        var vm = PrintVm(5);
        // Assigning the text triggers parsing: a range such as 2-4 expands to every page in it,
        // spaces are dropped, and the caption key depends on whether one or several pages result.
        vm.PrintPagesSettings = input;
        Assert.Equal(pages, vm.PrintPagesAsString);
        Assert.False(vm.InvalidPrintPagesString);
        Assert.Equal(pages.Split(',').Length == 1 ? "str_0_page" : "str_0_pages", vm.CaptionPrintButton);
    }

    /// <summary>
    /// Cases cover a reversed range, pages beyond the five available, a non-number, two dashes,
    /// empty text, page zero, and ranges missing a start or an end.
    /// </summary>
    [Theory]
    [InlineData("4-2")]
    [InlineData("1-9")]
    [InlineData("1,9")]
    [InlineData("1,x")]
    [InlineData("1-2-3")]
    [InlineData("")]
    [InlineData("0")]
    [InlineData("-3")]
    [InlineData("2-")]
    public void PrintPageRangeRejectsBadInput(string input)
    {
        var vm = PrintVm(5);
        // A valid value goes in first, so the bad input must clear an earlier result rather than
        // just leave defaults in place.
        vm.PrintPagesSettings = "1";
        vm.PrintPagesSettings = input;
        Assert.Null(vm.PrintPages);
        Assert.True(vm.InvalidPrintPagesString);
        Assert.Equal("", vm.CaptionPrintButton);
    }

    [Theory]
    [InlineData(122, 61, 2)]
    [InlineData(123, 61, 3)]
    [InlineData(10, 61, 1)]
    public void SymbolTablePagesAreCounted(int symbols, int rowsPerPage, int pages)
    {
        // The count rounds up: with 61 rows per page, 122 symbols fill two pages, 123 spill into a
        // third, and 10 still need one.
        Assert.Equal(pages, PrintViewViewModel.SymbolPages(symbols, rowsPerPage));
    }

    [Fact]
    public void PrintLengthInMmGivesPreviewPixels()
    {
        // PixelEachMm is static and so shared by every PrintValue; 10 mm at 2.5 pixels per
        // millimetre gives 25 pixels.
        PrintValue.PixelEachMm = 2.5;
        Assert.Equal(25, new PrintValue { Mm = 10 }.ViewPixel);
    }

    static ErrorWarningItem Item(string text, ErrorWarningEnum kind = ErrorWarningEnum.Error) =>
        new() { ErrorWarningString = text, GrafcetItemDetails = "", GrafcetPage = "Page 1", ErrorWarning = kind };

    [Fact]
    public void ErrorListFilterKeepsMatchingItems()
    {
        var vm = new ErrorAndWarningsViewModel { ItemsCollection = new ErrorWarningItemCollection { Item("Step S1 has no transition"), Item("Jump J2", ErrorWarningEnum.Warning) } };
        // Lower-case s1 keeps the item whose text holds S1, so the filter ignores case, and the
        // warning entry is dropped.
        vm.Filter = "s1";
        Assert.Single(vm.ItemsCollectionView);
        Assert.True(vm.ItemsCollectionView[0].IsError);
        Assert.False(vm.ItemsCollectionView[0].IsIgnored);
    }

    [Fact]
    public void ErrorListNotifiesCountChanges()
    {
        var list = new ErrorWarningItemCollection();
        var names = new List<string>();
        ((INotifyPropertyChanged)list).PropertyChanged += (_, e) => names.Add(e.PropertyName);
        list.Add(Item("x"));
        Assert.Contains("Count", names);
    }

    [Theory]
    [InlineData("I1.2 & Q3.1", "I1.2|Q3.1")]
    [InlineData("IW4 > 5", "IW4")]
    [InlineData("MOTI5 & Q0.0", "Q0.0")]
    public void DirectAddressesAreFoundOneByOne(string term, string addresses)
    {
        // The pattern yields each address as a separate match; a comparison value such as 5 is not
        // matched, and an address-like run inside a longer word such as MOTI5 is skipped.
        var found = System.Text.RegularExpressions.Regex.Matches(term, Dorrerix.Grafcet.View.Other.GrafcetHelper.PatternDirectAddress);
        Assert.Equal(addresses, string.Join("|", System.Linq.Enumerable.Select(found, m => m.Value)));
    }

    [Fact]
    public void CloudFolderSelectionSetsFlags()
    {
        var vm = new CloudFolderViewModel();
        var names = new List<string>();
        ((INotifyPropertyChanged)vm).PropertyChanged += (_, e) => names.Add(e.PropertyName);
        var file = new CloudFile();
        // Assigning a selection collection recomputes the derived flags, raises a change for them
        // and exposes the first element on its own.
        vm.SelectedCloudFiles = new CloudFileCollection { file };
        Assert.Contains(nameof(vm.Is1CloudFileSelected), names);
        Assert.Same(file, vm.FirstSelectedCloudFile);
        Assert.True(vm.Is1CloudFileSelected);
        Assert.True(vm.Is1OrMoreCloudFilesSelected);

        vm.SelectedShares = new ShareItemCollection { new ShareItem(), new ShareItem() };
        Assert.False(vm.Is1ShareCodeSelected);
        Assert.True(vm.Is1OrMoreShareCodeSelected);
    }

    [Fact]
    public void ModelRules()
    {
        var panel = new GrafcetPanelVm();
        Assert.Equal(SoftwareEditionEnum.Basic, panel.SoftwareEdition);
        // softwareEditionValue is written directly here; before that the edition reads as Basic.
        panel.softwareEditionValue = SoftwareEditionEnum.Reference;
        Assert.Equal(SoftwareEditionEnum.Reference, panel.SoftwareEdition);
        Assert.True(panel.IsGrafcetItemsPanelEnabled);
        panel.CountModalDialogOpen = 1;
        Assert.False(panel.IsGrafcetItemsPanelEnabled);

        Assert.False(new GrafcetDirty().IsDirty);
        // A new object is clean, and setting one flag, here InterpreterDataLenght, is enough to
        // make it dirty.
        Assert.True(new GrafcetDirty { InterpreterDataLenght = true }.IsDirty);

        Assert.Equal(-13, SystemVar.ResolveSystemVarIndex(74));
        Assert.Equal(-1, SystemVar.ResolveSystemVarIndex(75));

        Assert.True(new SymbolItem { SymbolType = SymbolTypeEnum.InputBool }.IsButton);
        Assert.False(new SymbolItem { SymbolType = SymbolTypeEnum.Input }.IsButton);
    }

    [Fact]
    public void ConnectorSettingsXmlRoundTrip()
    {
        var mqtt = new XmlSettingsMqtt { MqttSettings = new MqttSettings { IpAddress = "broker", MainTopic = "main", SecTopic = "sec" } };
        // Serialize writes the object to XML text and reads it back into a new instance, so these
        // checks cover the XML mapping of nested settings and lists.
        var back = Serialize.XmlDeserializeFromString<XmlSettingsMqtt>(Serialize.XmlSerializeToString(mqtt));
        Assert.Equal("sec", back.MqttSettings.SecTopic);

        var codesys = new XmlSettingsCodesys { CodeSysSettings = new CodeSysSettings { Port = CodeSysSettings.DefaultPort, User = "u" } };
        var back2 = Serialize.XmlDeserializeFromString<XmlSettingsCodesys>(Serialize.XmlSerializeToString(codesys));
        Assert.Equal(4840, back2.CodeSysSettings.Port);
        Assert.Equal("u", back2.CodeSysSettings.User);

        var info = new VersionInfo { NewestVersion = "7.2", History = new VersionHistoryItemCollection { new VersionHistoryItem { Version = "7.1" } } };
        var back3 = Serialize.XmlDeserializeFromString<VersionInfo>(Serialize.XmlSerializeToString(info));
        Assert.Equal("7.2", back3.NewestVersion);
        Assert.Equal("7.1", back3.History[0].Version);
    }
}
