namespace ObroNor.GeometryAnalyzer.Models;

public class FaceInfo
{
}
