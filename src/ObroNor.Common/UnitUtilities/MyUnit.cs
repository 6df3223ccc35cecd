using System;
using Autodesk.Revit.DB;

namespace ObroNor.Revit.UnitUtilities
{
    public static class MyUnit
    {
        private const double InchesPerFoot = 12;

        /// <summary>
        /// Revit's internal feet to decimal inches, rounded half away from zero to the digits given,
        /// so 0.8125 in becomes 0.813.
        /// </summary>
        public static double ConvertToDecimalInchesFromApiWithRoundingSpecified(double value, Document document, int digits)
        {
            return Math.Round(value * InchesPerFoot, digits, MidpointRounding.AwayFromZero);
        }
    }
}
