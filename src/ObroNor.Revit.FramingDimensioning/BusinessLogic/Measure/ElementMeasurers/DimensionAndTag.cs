/*
 * Holds a Revit Dimension and an IndependentTag together as one object whose properties can be
 * reassigned.
 */
using Autodesk.Revit.DB;


namespace ObroNor.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers;

public class DimensionAndTag(Dimension dimension, IndependentTag tag)
{
    public Dimension Dimension { get; set; } = dimension;
    public IndependentTag Tag { get; set; } = tag;
}
