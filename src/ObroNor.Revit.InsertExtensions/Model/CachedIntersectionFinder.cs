/*
 * Runs each of the base class's two intersection searches only on its first call per instance,
 * stores the result as a list, and returns that list on later calls. Because the result is a list,
 * it can be enumerated repeatedly without repeating the search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ObroNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;
using ObroNor.Revit.InsertExtensions.Model.Base;
using ObroNor.Revit.InsertExtensions.Searching.ElementSearchers;
using Autodesk.Revit.DB;

namespace ObroNor.Revit.InsertExtensions.Model;

public class CachedIntersectionFinder : IntersectionsFinder
{
    /// <summary>
    /// Null means the search has not run yet, so an empty cached list still counts as cached and is
    /// not searched again.
    /// </summary>
    private List<Tuple<Element, Transform, Line, XYZ, Line>>? _cachedAroundElements;
    private List<Tuple<Element, Transform>>? _cachedAroundElementsLight;

    public CachedIntersectionFinder(ElementHost elementHost, SDRule rule, IElementSearcher elementSearcher) :
        base(elementHost, rule, elementSearcher)
    {
    }

    protected override IEnumerable<Tuple<Element, Transform, Line, XYZ, Line>> GetIntesectingElements(
        Line intersectionLine, List<Plane> elementPlanes, List<XYZ> intersectionSearchDirections)
    {
        // Once filled, the cache ignores the arguments, so a later call with a different line,
        // planes or directions gets the first call's result.
        if (_cachedAroundElements == null)
            _cachedAroundElements =
                base.GetIntesectingElements(intersectionLine, elementPlanes, intersectionSearchDirections).ToList();

        return _cachedAroundElements;
    }

    protected override IEnumerable<Tuple<Element, Transform>> GetIntersectingElementsLight()
    {
        if (_cachedAroundElementsLight == null)
            _cachedAroundElementsLight = base.GetIntersectingElementsLight().ToList();

        return _cachedAroundElementsLight;
    }
}
