using Autodesk.Revit.DB;

namespace ObroNor.Geometry;

public static class CurveUtils
{
    #region Methods

    public static XYZ GetEndPoint(Curve curve, int index)
    {
        return curve.GetEndPoint(index);
    }

    #endregion Methods
}
