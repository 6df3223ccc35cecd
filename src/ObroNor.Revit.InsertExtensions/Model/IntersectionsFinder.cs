using System;
using System.Collections.Generic;
using System.Linq;
using ObroNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ObroNor.Revit.InsertExtensions.Model.Base;
using ObroNor.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

namespace ObroNor.Revit.InsertExtensions.Model;

/// <summary>
/// Finds the elements around a host whose location lines cross the host's planes.
/// </summary>
public class IntersectionsFinder
{
    private const double Tolerance = 1e-9;

    private readonly ElementHost _elementHost;
    private readonly IElementSearcher _elementSearcher;

    public IntersectionsFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher)
    {
        _elementHost = elementHost;
        _elementSearcher = elementSearcher;
    }

    public List<Tuple<Element, Transform, Line, XYZ, Line>> FindIntersectingElements(
        Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        return GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();
    }

    public List<Tuple<Element, Transform>> FindElementsAround()
    {
        return GetIntersectingElementsLight().ToList();
    }

    protected virtual IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
        return _elementSearcher.FindElements(_elementHost);
    }

    /// <summary>
    /// Yields each element around whose location line, moved by its transform, crosses one of the
    /// planes between its ends at a point that lies on the intersection line or off it along one
    /// of the search directions.
    /// </summary>
    protected virtual IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
        Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        foreach (var (element, transform) in GetIntersectingElementsLight())
        {
            if (!(element.Location is LocationCurve { Curve: Line line }))
                continue;

            var movedLine = Line.CreateBound(transform.OfPoint(line.GetEndPoint(0)), transform.OfPoint(line.GetEndPoint(1)));
            var point = elementPlanes
                .Select(plane => GetCrossing(movedLine, plane))
                .FirstOrDefault(crossing => crossing != null && IsInSearchDirection(intersectionLine, crossing, intersectionSearchDirections));
            if (point != null)
                yield return Tuple.Create(element, transform, movedLine, point, intersectionLine);
        }
    }

    private static XYZ GetCrossing(Line line, Plane plane)
    {
        var start = plane.Normal.DotProduct(line.GetEndPoint(0) - plane.Origin);
        var end = plane.Normal.DotProduct(line.GetEndPoint(1) - plane.Origin);
        if (start * end > 0 || Math.Abs(start - end) < Tolerance)
            return null;

        return line.GetEndPoint(0) + (line.GetEndPoint(1) - line.GetEndPoint(0)) * (start / (start - end));
    }

    private static bool IsInSearchDirection(Line intersectionLine, XYZ point, List<XYZ> directions)
    {
        var origin = intersectionLine.GetEndPoint(0);
        var offset = point - (origin + intersectionLine.Direction * intersectionLine.Direction.DotProduct(point - origin));
        return offset.GetLength() < 1e-6 ||
               directions.Any(direction => offset.Normalize().IsAlmostEqualTo(direction.Normalize(), 1e-6));
    }
}
