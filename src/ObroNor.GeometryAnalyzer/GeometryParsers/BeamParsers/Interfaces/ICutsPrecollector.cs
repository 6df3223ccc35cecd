using System.Collections.Generic;
using ObroNor.GeometryAnalyzer.Models;

namespace ObroNor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;

public interface ICutsPrecollector
{
    List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
}
