using System;
using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ObroNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ObroNor.Revit.InsertExtensions.Model;
using ObroNor.Revit.InsertExtensions.Model.Base;
using ObroNor.Revit.InsertExtensions.Searching.ElementSearchers;
using Xunit;

namespace ObroNor.Tests;

public class IntersectionTests
{
    private class CountingSearcher(List<Tuple<Element, Transform>> elements) : IElementSearcher
    {
        public int Calls;

        public IEnumerable<Tuple<Element, Transform>> FindElements(ElementHost elementHost)
        {
            Calls++;
            return elements;
        }
    }

    private static readonly Document Doc = new();

    // A vertical stud at (x, y) from z = 0 to z = 10.
    private static Tuple<Element, Transform> Stud(double x, double y, Transform transform = null) =>
        Tuple.Create(new Element(Doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(x, y, 0), new XYZ(x, y, 10))) },
            transform ?? Transform.Identity);

    // The host's line runs along X at height 5; its plane is z = 5.
    private static readonly Line HostLine = Line.CreateBound(new XYZ(0, 0, 5), new XYZ(10, 0, 5));
    private static readonly List<Plane> Planes = [Plane.CreateByNormalAndOrigin(new XYZ(0, 0, 1), new XYZ(0, 0, 5))];

    private static List<Tuple<Element, Transform, Line, XYZ, Line>> Find(CountingSearcher searcher, List<XYZ> directions) =>
        new CachedIntersectionFinder(new ElementHost(new Element(Doc)), new SDRule(), searcher)
            .FindIntersectingElements(HostLine, Planes, directions);

    [Fact]
    public void CachedIntersectionFinder_SearchesOnceAndKeepsTheFirstResult()
    {
        var onLine = Stud(3, 0);
        var searcher = new CountingSearcher([onLine, Stud(3, 2)]);
        var finder = new CachedIntersectionFinder(new ElementHost(new Element(Doc)), new SDRule(), searcher);

        var first = finder.FindIntersectingElements(HostLine, Planes, []);
        var second = finder.FindIntersectingElements(HostLine, [], [new XYZ(0, 1, 0)]);

        Assert.Same(onLine.Item1, Assert.Single(first).Item1);
        Assert.True(first[0].Item4.IsAlmostEqualTo(new XYZ(3, 0, 5)));
        Assert.Equal(first, second);
        Assert.Equal(2, finder.FindElementsAround().Count);
        Assert.Equal(1, searcher.Calls);
    }

    [Fact]
    public void IntersectionsFinder_LeavesOutMissesAndElementsOffTheSearchDirections()
    {
        var above = Tuple.Create(new Element(Doc) { Location = new LocationCurve(Line.CreateBound(new XYZ(1, 0, 6), new XYZ(1, 0, 9))) },
            Transform.Identity);
        var inFront = Stud(4, 2);
        var behind = Stud(5, -2);

        var found = Find(new CountingSearcher([above, inFront, behind]), [new XYZ(0, 1, 0)]);

        Assert.Equal(new[] { inFront.Item1 }, found.Select(f => f.Item1));
    }

    [Fact]
    public void IntersectionsFinder_MovesTheLineByItsTransformBeforeCrossing()
    {
        var moved = Stud(2, 0, Transform.CreateTranslation(new XYZ(1, 0, 0)));

        var found = Assert.Single(Find(new CountingSearcher([moved]), []));

        Assert.True(found.Item3.GetEndPoint(0).IsAlmostEqualTo(new XYZ(3, 0, 0)));
        Assert.True(found.Item4.IsAlmostEqualTo(new XYZ(3, 0, 5)));
    }
}
