namespace ObroNor.GeometryAnalyzer.Models;

public class CutInfo
{
}
