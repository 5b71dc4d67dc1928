/*
 * Checks that the tab model raises PropertyChanged only when a value actually changes: repeating
 * the same name, setting CanClose and setting the flash colour raise nothing here.
 */
using System.Collections.Generic;
using Dorrerix.SpsVisu.Core.Model;
using Xunit;

namespace Dorrerix.Tests;

public class CanvasTabTests
{
    [Fact]
    public void ChangedValuesNotifyOnce()
    {
        var tab = new CanvasTab();
        var raised = new List<string>();
        tab.PropertyChanged += (_, e) => raised.Add(e.PropertyName);
        tab.CanvasTabName = "Anlage 1";
        tab.CanvasTabName = "Anlage 1";
        tab.CanClose = true;
        tab.IsSelectedTab = true;
        tab.View = new object();
        tab.TabFlashColor = System.Drawing.Color.Red;
        Assert.Equal(new[] { nameof(CanvasTab.CanvasTabName), nameof(CanvasTab.IsSelectedTab), nameof(CanvasTab.View) }, raised);
        Assert.Equal("Anlage 1", tab.CanvasTabName);
    }
}
