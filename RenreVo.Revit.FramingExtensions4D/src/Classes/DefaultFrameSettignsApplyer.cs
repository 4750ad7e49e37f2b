/*
 * Gathers walls paired with their frames through the selection manager, refreshes two global
 * material type caches when any walls are found, then passes the list to a shared utility whose
 * Revit result is returned.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;
using System.Linq;
using RenreVo.Revit.FramingExtensions4D.Classes.Actions;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Util;
using RenreVo.Revit.FramingExtensions4D.Classes.Framing.FramingServices;
using RenreVo.Revit.FramingExtensions4D.Classes.Selection;

namespace RenreVo.Revit.FramingExtensions4D.Classes
{
    public class DefaultFrameSettignsApplyer
    {
        private readonly UIDocument _uiDoc;

        public DefaultFrameSettignsApplyer(UIDocument uiDoc)
        {
            _uiDoc = uiDoc;
        }
        public Autodesk.Revit.UI.Result ChangeWallFramingToDefault()
        {
            List<WallAndFrames> allWallForUpdate = FramedHostObjectSelectionManager
                .GetHostsAndFramesFromStudOrHost(_uiDoc.Document, _uiDoc);
            // The caches are rebuilt only when there is something to update. An empty list skips
            // them but still reaches the call below.
            if (allWallForUpdate.Any())
            {
                GLOBAL_SETTINGS.GlobalBeamsCache = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, true);
                GLOBAL_SETTINGS.GlobalDetailsStatic = DefaultSettingsUtilities.InitMaterialClassTypes(_uiDoc.Document, false);
            }

            // FrameHostStructureChanged is passed as a method group, so it is handed to the
            // utility rather than invoked here.
            return FrameDefaultUtilities.ChangeWallFramingToDefault(allWallForUpdate,
                _uiDoc, FrameActionUtils.FrameHostStructureChanged);
        }
    }
}
