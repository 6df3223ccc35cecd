namespace ObroNor.Revit.FramingDimensioning.BusinessLogic.Enums
{
    public enum MeasurementCategory
    {
        Horizontal,
        Sloped
    }
}
