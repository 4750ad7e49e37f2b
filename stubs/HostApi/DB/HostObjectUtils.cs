// Stand-in for the CAD host's API: references to the side faces of a host object.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public static class HostObjectUtils
    {
        public static IList<Reference> GetSideFaces(HostObject hostObject, ShellLayerType shellLayerType) =>
            new List<Reference> { hostObject.GetSideFace(shellLayerType).Reference };
    }
}
