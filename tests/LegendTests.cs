/*
 * Tests that Legend takes its symbols from the map's point appearance, reading its private syms
 * field by reflection after rendering.
 */
using System.Reflection;
using Xunit;

namespace LeafletForBlazor.Components;

using Symbols = System.Collections.Generic.List<RealTimeMap.PointSymbol>;

public class LegendTests : Bunit.BunitContext
{
    Symbols Syms(RealTimeMap map, bool value, object pattern)
    {
        // A null map sets nothing.
        map?.Geometric.Points.Appearance(value).pattern = pattern;
        var legend = Render<Legend>(p => p.Add(l => l.realTimeMap, map));
        Assert.Contains("Counter: ", legend.Markup);
        return (Symbols)typeof(Legend).GetField("syms", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(legend.Instance);
    }
    [Fact]
    public void ReadsTheMapsPointSymbols()
    {
        var symbols = new Symbols { new(), new() };
        Assert.Same(symbols, Syms(new(), false, symbols));
    }
    [Fact]
    public void LeavesAnEmptyListWithoutSymbols()
    {
        // A null map, a lone symbol instead of a list, or a list on the true appearance each leave
        // syms empty.
        Assert.All(new[] { Syms(null, false, null), Syms(new(), false, new RealTimeMap.PointSymbol()), Syms(new(), true, new Symbols { new() }) }, Assert.Empty);
    }
}
