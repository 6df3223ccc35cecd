using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ObroNor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    /// <summary>
    /// Vectors are equal when parallel, in the same or the opposite direction.
    /// </summary>
    public class ParallelVectorEqualityComparer : IEqualityComparer<XYZ>
    {
        private const double Tolerance = 1e-9;

        public bool Equals (XYZ vector1, XYZ vector2)
        {
            return vector1.Normalize().CrossProduct(vector2.Normalize()).IsAlmostEqualTo(XYZ.Zero, Tolerance);
        }

        /// <summary>
        /// Hashes the unit vector turned to one side, so opposite vectors hash alike.
        /// </summary>
        public int GetHashCode (XYZ vector)
        {
            var unit = vector.Normalize();
            var first = Math.Abs(unit.X) > Tolerance ? unit.X : Math.Abs(unit.Y) > Tolerance ? unit.Y : unit.Z;
            if (first < 0)
            {
                unit = -unit;
            }

            // Adding 0.0 turns a rounded -0 into 0, which hashes the same.
            return (Math.Round(unit.X, 6) + 0.0, Math.Round(unit.Y, 6) + 0.0, Math.Round(unit.Z, 6) + 0.0).GetHashCode();
        }
    }
}
