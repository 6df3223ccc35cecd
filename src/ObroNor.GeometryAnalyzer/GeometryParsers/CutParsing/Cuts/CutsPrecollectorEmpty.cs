/*
 * Implements ICutsPrecollector without examining geometry: CollectPossibleCuts ignores its element
 * and faces and returns whatever list Cuts holds.
 */
using System.Collections.Generic;
using ObroNor.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using ObroNor.GeometryAnalyzer.Models;

namespace ObroNor.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts;

public class CutsPrecollectorEmpty : ICutsPrecollector
{
    public List<CutInfo> Cuts { get; set; } = new();

    public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
    {
        // Returns the stored list itself, not a copy, so callers editing the result change Cuts;
        // it is empty unless assigned.
        return Cuts;
    }
}
