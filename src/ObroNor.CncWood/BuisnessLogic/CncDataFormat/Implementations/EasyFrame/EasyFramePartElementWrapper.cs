using Autodesk.Revit.DB;

namespace ObroNor.CncWood.BuisnessLogic.CncDataFormat.Implementations.EasyFrame
{
    /// <summary>
    /// An EZF part with the Revit element it was made from.
    /// </summary>
    public class EasyFramePartElementWrapper
    {
        public EasyFrameEzf.EasyFrameEzf.Part Part { get; set; }
        public Element Element { get; set; }
    }
}
