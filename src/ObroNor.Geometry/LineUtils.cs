using Autodesk.Revit.DB;

namespace ObroNor.Geometry;

public static class LineUtils
{
    #region Methods

    /// <summary>
    /// Two nulls are equal and a null never equals a line; otherwise both end points must match in
    /// order, so a reversed line is not equal.
    /// </summary>
    public static bool AreLinesEqual(Line? line1, Line? line2)
    {
        if (line1 == null || line2 == null)
        {
            return line1 == line2;
        }

        return CurveUtils.GetEndPoint(line1, 0).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 0)) &&
               CurveUtils.GetEndPoint(line1, 1).IsAlmostEqualTo(CurveUtils.GetEndPoint(line2, 1));
    }

    #endregion Methods
}
