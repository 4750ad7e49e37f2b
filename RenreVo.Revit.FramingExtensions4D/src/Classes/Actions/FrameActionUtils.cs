using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Actions
{
    public static class FrameActionUtils
    {
        /// <summary>
        /// Hosts whose framing must be built again.
        /// </summary>
        public static readonly HashSet<ElementId> HostsToReframe = new HashSet<ElementId>();

        /// <summary>
        /// Marks a host whose framing structure changed for re-framing.
        /// </summary>
        public static void FrameHostStructureChanged(Wall host)
        {
            HostsToReframe.Add(host.Id);
        }
    }
}
