namespace ObroNor.Revit.FramingExtensions4D.Forms.SmartDetails.VM.Rules;

/// <summary>
/// The smart-detail rule an intersection finder is made with.
/// </summary>
public class SDRule
{
}
