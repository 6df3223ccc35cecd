using System.Collections.Generic;
using System.Linq;
using Autodesk.Revit.DB;
using ObroNor.Geometry;
using ObroNor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality;
using ObroNor.Revit.FramingDimensioning.BusinessLogic.Enums;
using ObroNor.Revit.FramingDimensioning.BusinessLogic.Measure;
using Xunit;

namespace ObroNor.Tests;

public class GeometryTests
{
    private static Line L(double x1, double y1, double x2, double y2) =>
        Line.CreateBound(new XYZ(x1, y1, 0), new XYZ(x2, y2, 0));

    [Fact]
    public void LineComparer_FoldsEqualLinesButKeepsReversedApart()
    {
        var set = new HashSet<Line>(new LineComparer()) { L(0, 0, 1, 1), L(0, 0, 1, 1), L(1, 1, 0, 0) };

        Assert.Equal(2, set.Count);
        Assert.True(new LineComparer().Equals(null, null));
        Assert.False(new LineComparer().Equals(L(0, 0, 1, 1), null));
    }

    [Fact]
    public void ParallelLinesDirectionEqualityComparer_GroupsParallelAndOppositeLines()
    {
        var lines = new[] { L(0, 0, 2, 1), L(5, 5, 9, 7), L(3, 1, 1, 0), L(0, 0, 0, 4) };

        var groups = lines.GroupBy(l => l, new ParallelLinesDirectionEqualityComparer()).ToList();

        Assert.Equal(new[] { 3, 1 }, groups.Select(g => g.Count()));
    }

    [Fact]
    public void MeasurementBase_MovesItsLineAndFollowsCategory()
    {
        var measurement = new MeasurementBase { MeasureLine = L(0, 0, 3, 4) };

        measurement.MoveTo(new XYZ(10, 10, 0));

        Assert.True(measurement.MeasureLine.GetEndPoint(0).IsAlmostEqualTo(new XYZ(10, 10, 0)));
        Assert.True(measurement.MeasureLine.GetEndPoint(1).IsAlmostEqualTo(new XYZ(13, 14, 0)));
        Assert.False(measurement.IsSlopedStrFraming());
        measurement.MeasurementCategoryType = MeasurementCategory.Sloped;
        Assert.True(measurement.IsSlopedStrFraming());
    }
}
