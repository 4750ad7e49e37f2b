using System.Collections.Generic;
using RenreVo.GeometryAnalyzer.Models;

namespace RenreVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces
{
    public interface ICutsPrecollector
    {
        List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur);
    }

    public interface IParsedElement
    {
    }
}
