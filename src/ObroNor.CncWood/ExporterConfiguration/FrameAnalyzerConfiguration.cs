namespace ObroNor.CncWood.ExporterConfiguration
{
    public class FrameAnalyzerConfiguration
    {
    }
}
