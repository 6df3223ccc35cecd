namespace ObroNor.Revit.FramingExtensions4D.Classes.CNC.MarkingConfig.ViewModel
{
    public enum BtlMarkingTextYesNo
    {
        Yes,
        No
    }

    public enum BtlMarkingVerticalPosition
    {
        Baseline,
        Center,
        Topline
    }

    public enum BtlMarkingHorizontalPosition
    {
        Left,
        Center,
        Right
    }
}
