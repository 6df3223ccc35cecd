using Autodesk.Revit.DB;

namespace ObroNor.Revit.InsertExtensions.Model.Base;

/// <summary>
/// The element that a detail is inserted on.
/// </summary>
public class ElementHost(Element element)
{
    public Element Element { get; } = element;
}
