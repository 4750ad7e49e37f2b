using System;
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using RenreVo.Revit.FramingExtensions4D.Classes.Selection;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.FramingServices
{
    public static class FrameDefaultUtilities
    {
        /// <summary>
        /// Name of the framing configuration a wall gets when none is chosen for it.
        /// </summary>
        public const string DefaultConfigurationName = "Default";

        /// <summary>
        /// Sets each wall's framing configuration (its "Framing" parameter) back to the default, in
        /// one transaction, and hands each changed wall to hostChanged. Succeeded when a wall was
        /// changed, else Cancelled.
        /// </summary>
        public static Result ChangeWallFramingToDefault(List<WallAndFrames> hosts, UIDocument uiDoc, Action<Wall> hostChanged)
        {
            bool changed = false;
            using (var transaction = new Transaction(uiDoc.Document, "Reset Framing to Default"))
            {
                transaction.Start();
                foreach (WallAndFrames host in hosts)
                {
                    if (FramingParameterUtils.SetParameterValue(host.Wall, "Framing", DefaultConfigurationName))
                    {
                        hostChanged(host.Wall);
                        changed = true;
                    }
                }
                transaction.Commit();
            }
            return changed ? Result.Succeeded : Result.Cancelled;
        }
    }
}
