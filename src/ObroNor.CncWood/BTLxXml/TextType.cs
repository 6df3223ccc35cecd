using ObroNor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.ViewModel;

namespace BTLxXml
{
    /// <summary>
    /// A marking text of a BTLx processing: whether it is shown and how it is aligned.
    /// </summary>
    public class TextType
    {
        public BtlMarkingTextYesNo TextYesNo { get; set; }
        public BtlMarkingVerticalPosition VerticalPosition { get; set; }
        public BtlMarkingHorizontalPosition HorizontalPosition { get; set; }
        public bool RotatedAsOverllaping { get; set; }
    }
}
