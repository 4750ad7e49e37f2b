/*
 * Collects hosts with their frames from the active document's selection and passes them to a
 * manager that mirrors those frames in the same document.
 */
using System.Collections.Generic;
using RenreVo.Revit.FramingExtensions4D.Classes.Selection;
using Autodesk.Revit.UI;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Mirror;

public class MirrorFrames
{
    public static Result PromptToMirrorFrame(UIDocument uiDoc)
    {
        List<WallAndFrames> hosts = FramedHostObjectSelectionManager.GetHostsAndFramesFromStudOrHost(uiDoc.Document, uiDoc, "", true, false, false, false, false, true, null);
        var mirror = new MirrorFramesManager(uiDoc.Document);
        mirror.MirrorFrames(hosts);
        // Succeeded is returned whenever mirroring returns, so this method itself never reports
        // Cancelled or Failed.
        return Result.Succeeded;
    }
}
