using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace ObroNor.Geometry;

/// <summary>
/// Creo que este IEqualityComparer funcione bien para HashSet de líneas del mismo tipo (BoundLines, Lines, curves, etc)
/// </summary>
public class LineComparer : IEqualityComparer<Line>
{
    #region Methods

    public bool Equals(Line? x, Line? y)
    {
        return LineUtils.AreLinesEqual(x, y);
    }

    public int GetHashCode(Line obj)
    {
        try
        {
            // The hash follows end point order, so a reversed line gets a different hash value.
            return (CurveUtils.GetEndPoint(obj, 0).ToString() +
                    CurveUtils.GetEndPoint(obj, 1).ToString()).GetHashCode();
        }
        catch
        {
        }

        // If the end points cannot be read, the instance's own hash is used instead.
        return obj.GetHashCode();
    }

    #endregion Methods
}
