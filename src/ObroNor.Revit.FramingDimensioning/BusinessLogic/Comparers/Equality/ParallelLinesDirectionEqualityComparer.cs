/*
 * Compares Revit lines only by their direction vectors, passing each comparison and hash to a
 * vector comparer created at construction.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace ObroNor.Revit.FramingDimensioning.BusinessLogic.Comparers.Equality
{
    public class ParallelLinesDirectionEqualityComparer : IEqualityComparer<Line>
    {
        private IEqualityComparer<XYZ> _parallelVectorEqualityComparer;


        public ParallelLinesDirectionEqualityComparer ()
        {
            Initialize();
        }

        public void Initialize ()
        {
            _parallelVectorEqualityComparer = new ParallelVectorEqualityComparer();
        }

        /// <summary>
        /// Position and length are ignored, and a null line throws when its Direction is read.
        /// </summary>
        public bool Equals (Line line1, Line line2)
        {
            return _parallelVectorEqualityComparer.Equals(
                line1.Direction,
                line2.Direction
            );
        }

        /// <summary>
        /// Uses the same comparer and Direction as Equals, so the hashes stay consistent with it.
        /// </summary>
        public int GetHashCode (Line line)
        {
            return _parallelVectorEqualityComparer.GetHashCode(line.Direction);
        }
    }
}
