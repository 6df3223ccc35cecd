// Stand-in for the Revit API (Autodesk.Revit.DB), the host program's library: not part of the product.
namespace Autodesk.Revit.DB
{
    public abstract class Curve
    {
        private readonly XYZ[] _endPoints;

        protected Curve(XYZ start, XYZ end)
        {
            _endPoints = new[] { start, end };
        }

        /// <summary>Index 0 is the start, 1 the end; any other index throws.</summary>
        public XYZ GetEndPoint(int index) => _endPoints[index];
    }

    public class Line : Curve
    {
        private Line(XYZ start, XYZ end) : base(start, end)
        {
        }

        public static Line CreateBound(XYZ endpoint1, XYZ endpoint2) => new Line(endpoint1, endpoint2);

        public XYZ Direction => (GetEndPoint(1) - GetEndPoint(0)).Normalize();
    }

    /// <summary>Only the identity and translations can be made here, so a transform is its origin.</summary>
    public class Transform
    {
        private Transform(XYZ origin)
        {
            Origin = origin;
        }

        public static Transform Identity => new Transform(XYZ.Zero);

        public static Transform CreateTranslation(XYZ vector) => new Transform(vector);

        public XYZ Origin { get; }

        public XYZ OfPoint(XYZ point) => point + Origin;
    }

    public class Plane
    {
        private Plane(XYZ normal, XYZ origin)
        {
            Normal = normal.Normalize();
            Origin = origin;
        }

        public static Plane CreateByNormalAndOrigin(XYZ normal, XYZ origin) => new Plane(normal, origin);

        public XYZ Normal { get; }

        public XYZ Origin { get; }
    }
}
