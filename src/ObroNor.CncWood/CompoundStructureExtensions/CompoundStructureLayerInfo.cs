namespace ObroNor.CompoundStructureExtensions.Classes
{
    public class CompoundStructureLayerInfo
    {
    }
}
