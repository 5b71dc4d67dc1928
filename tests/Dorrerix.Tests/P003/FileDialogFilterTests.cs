/*
 * Checks that both dialog wrappers turn a comma-separated pattern list into filter text of
 * description|pattern pairs, calling their non-public filter builder by reflection.
 */
using System;
using System.Reflection;
using Dorrerix.Dialogs.DialogFrame;
using Xunit;

namespace Dorrerix.Tests;

public class FileDialogFilterTests
{
    static string Filter(object dialog, string patterns) =>
        (string)dialog.GetType().GetMethod("ConfListFilter", BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(dialog, new object[] { patterns });

    [Theory]
    [InlineData(typeof(Win32OpenFileDialog))]
    [InlineData(typeof(Win32SaveFileDialog))]
    public void PatternsBecomeDescriptionAndPatternPairs(Type dialogType)
    {
        var dialog = Activator.CreateInstance(dialogType);
        Assert.Equal("*.txt(*.txt)|*.txt|*.xml(*.xml)|*.xml", Filter(dialog, "*.txt,*.xml"));
        // A bare name with no wildcard gets a description with its first letter capitalised.
        Assert.Equal("Plc(plc)|plc", Filter(dialog, "plc"));
    }
}
