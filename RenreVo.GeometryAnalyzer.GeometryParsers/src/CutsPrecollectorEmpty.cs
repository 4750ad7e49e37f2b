/*
 * Implements ICutsPrecollector by ignoring the element and faces passed in and returning the list
 * held in the settable Cuts property, which starts empty.
 */
using System.Collections.Generic;
using RenreVo.GeometryAnalyzer.GeometryParsers.BeamParsers.Interfaces;
using RenreVo.GeometryAnalyzer.Models;

namespace RenreVo.GeometryAnalyzer.GeometryParsers.CutParsing.Cuts
{
    public class CutsPrecollectorEmpty : ICutsPrecollector
    {
        public List<CutInfo> CollectPossibleCuts(IParsedElement parsedElement, List<FaceInfo> allFacesCur)
        {
            // Returns the same list instance on every call, so a caller that changes the result
            // also changes Cuts.
            return Cuts;
        }

        public List<CutInfo> Cuts { get; set; } = new List<CutInfo>();
    }
}
