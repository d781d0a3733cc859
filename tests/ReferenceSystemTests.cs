/*
 * Checks the reference systems and small value types by their output. Well-known text is judged by
 * counting occurrences of fixed id strings. The equality tests cover names compared without regard
 * to case, bounds with NaN edges, cardinality minimums, and lists and labels that hand back
 * exactly what they were given.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class ReferenceSystemTests
{
    /// <summary>
    /// Each occurrence of this string in the text counts as one axis element, and each occurrence
    /// of the next one as one authority clause.
    /// </summary>
    private const string AxisElementId = "-797818506";
    private const string AuthorityClauseId = "-797817979";

    private static int Count(string text, string id)
    {
        // Splitting on the id gives one more piece than there are occurrences, so "aXbX" split on
        // "X" gives three pieces and a count of two.
        return text.Split(new[] { id }, StringSplitOptions.None).Length - 1;
    }

    [Fact]
    public void PredefinedGeographicSystemsWriteOneAxisPerDimensionAndTheirAuthority()
    {
        GeographicCoordinateSystem[] systems = {
            GeographicCoordinateSystem.GetPrimaryInstance(),
            GeographicCoordinateSystem.GetSecondaryInstance(),
            GeographicCoordinateSystem.GetTertiaryInstance()
        };
        // Distinct leaves three, so no two of the getters return equal systems.
        Assert.Equal(3, systems.Distinct().Count());
        foreach (GeographicCoordinateSystem system in systems) {
            string text = system.ToWellKnownText();
            Assert.StartsWith("-797803714", text);
            // Each axis of the system's coordinate system yields one axis element. Exactly one
            // authority clause appears, while the system built without a code below yields none.
            Assert.Equal(system.CoordinateSystem.Dimension, Count(text, AxisElementId));
            Assert.Equal(1, Count(text, AuthorityClauseId));
        }
        // The primary system has two axes.
        Assert.Equal(2, systems[0].CoordinateSystem.Dimension);
    }

    [Fact]
    public void AGeographicSystemWithoutACodeWritesNoAuthority()
    {
        // Built from a datum and a coordinate system alone, so it has no name code; its two axes
        // are still written.
        var system = new GeographicCoordinateSystem(DatumFactory.GetPrimaryDatum(), AngularUnitSystem.GetInstance());
        string text = system.ToWellKnownText();
        Assert.Equal(2, Count(text, AxisElementId));
        Assert.Equal(0, Count(text, AuthorityClauseId));
    }

    [Fact]
    public void SecondSetOfGeographicSystemsWritesTheirText()
    {
        GeographicCoordinateSystem2[] systems = {
            GeographicCoordinateSystem2.GetDefault(),
            GeographicCoordinateSystem2.GetAlternate(),
            GeographicCoordinateSystem2.GetSecondary(),
            GeographicCoordinateSystem2.GetTertiary()
        };
        Assert.Equal(4, systems.Distinct().Count());
        foreach (GeographicCoordinateSystem2 system in systems) {
            string text = system.ToWellKnownText();
            // The whole text must be the fixed prefix followed by one authority clause, with
            // nothing else.
            Assert.Equal("-797816841" + AuthorityClauseId, text);
        }
        var unnamed = new GeographicCoordinateSystem2(DatumFactory.GetOsgb1936Datum(), AngularUnitSystem.GetLongitudeFirstInstance());
        // Without a name, the same prefix stands alone, with no authority clause.
        Assert.Equal("-797816841", unnamed.ToWellKnownText());
    }

    [Fact]
    public void NamedItemsMatchByNameIgnoringCaseAndByOrientationValue()
    {
        var item = new NamedItem("Easting", new AxisOrientation("EAST"));
        var same = new NamedItem("EASTING", new AxisOrientation("EAST"));
        // The names differ only in case, and the orientations are separate objects with the same
        // value, yet the items match.
        Assert.True(item.Equals((object)same));
        // Items that are equal must hash equal, so the hash has to ignore the name's case as well.
        Assert.Equal(item.GetHashCode(), same.GetHashCode());
        Assert.False(item.Equals(new NamedItem("Easting", new AxisOrientation("NORTH"))));
        Assert.False(item.Equals(new NamedItem("Northing", new AxisOrientation("EAST"))));
        Assert.False(item.Equals(null));
        // A string with the same name is not an equal item; no conversion takes place.
        Assert.False(item.Equals("Easting"));
        Assert.Equal("Easting", ((INamedValue)item).GetName());
    }

    [Fact]
    public void BoundsAreEqualByTheirEdgesNaNIncluded()
    {
        // NaN edges count as equal here, although NaN == NaN is false for plain doubles.
        var bounds = new Bounds(1, 2, 3, double.NaN);
        var same = new Bounds(1, 2, 3, double.NaN);
        Assert.Equal(bounds, same);
        Assert.Equal(bounds.GetHashCode(), same.GetHashCode());
        Assert.NotEqual(bounds, new Bounds(1, 2, 3, 4));
        Assert.NotEqual(new Bounds(1, 2, 3, 4), new Bounds(0, 2, 3, 4));
        Assert.False(bounds.Equals(null));
        var edges = new Bounds(1, 2, 3, 4);
        // The constructor takes its edges in the order left, top, right, bottom.
        Assert.Equal(new[] { 1.0, 2.0, 3.0, 4.0 }, new[] { edges.Left(), edges.Top(), edges.Right(), edges.Bottom() });
    }

    /// <summary>
    /// A minimal subclass that passes no type and an empty child list, so only the minimum and the
    /// id vary.
    /// </summary>
    private sealed class Occurrence : Cardinality
    {
        public Occurrence(int minOccurs, string id) : base(minOccurs, null, new List<AxisInfo>(), id) {}
    }

    [Fact]
    public void CardinalityRefusesANegativeMinimumAndComparesTheMinimumAlone()
    {
        // A negative minimum is refused as soon as the object is built.
        Assert.Throws<ArgumentOutOfRangeException>(() => new Occurrence(-1, "a"));
        Assert.Equal(0, new Occurrence(0, "a").MinimumOccurs);
        // The ids differ but the objects are equal and hash alike, so only the minimum takes part
        // in the comparison.
        Assert.Equal(new Occurrence(2, "a"), new Occurrence(2, "b"));
        Assert.Equal(new Occurrence(2, "a").GetHashCode(), new Occurrence(2, "b").GetHashCode());
        Assert.NotEqual(new Occurrence(1, "a"), new Occurrence(2, "a"));
        Assert.False(new Occurrence(1, "a").Equals(null));
    }

    [Fact]
    public void ListsAndLabelsGiveBackWhatWasPutIn()
    {
        var pages = new List<PageRecord> { new PageRecord() };
        var layers = new List<LayerRecord> { new LayerRecord() };
        // An ItemList returns the list it was built from by reference, and null for every other
        // kind.
        Assert.Same(pages, new ItemList(pages).GetPages());
        Assert.Null(new ItemList(pages).GetLayers());
        Assert.Same(layers, new ItemList(layers).GetLayers());
        Assert.Null(new ItemList(new List<TrackRecord>()).GetPages());
        Assert.Null(new ItemList("text").GetLayers());

        AxisOrientation up = AxisFactory.GetVerticalOrientation();
        var reference = new LabeledReference("height", up);
        Assert.Equal("height", reference.GetLabel());
        Assert.Same(up, reference.GetOrientation());
        // A label given without an orientation reports null.
        Assert.Null(new LabeledReference("height").GetOrientation());
    }
}
