/*
 * Holds a framing configuration for smart walls, adding a wall thickness to the base name, guid,
 * configuration type and material type. The thickness is left out of XML serialization, so an
 * instance rebuilt by the serializer keeps -1 instead of the value it was built with.
 */
using System.IO;
using System.Windows;
using System.Xml.Serialization;
using RenreVo.Common;
using RenreVo.ElementUtils;
using RenreVo.Revit.FramingExtensions4D.Classes;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenreVo.Revit.FramingExtensions4D.Classes.Roof.HipValley;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using Autodesk.Revit.DB;
using ElementId = Autodesk.Revit.DB.ElementId;
using File = System.IO.File;

namespace Ac.Revit.Framing4D.UI.ViewModels
{
    public class FrameConfigurationBaseSmartWalls : FrameConfigurationBase
    {
        /// <summary>
        /// -1 is the value held whenever the parameterless constructor is used; only the
        /// five-argument constructor sets a real thickness.
        /// </summary>
        [XmlIgnore] public double ThicknessApi = -1;
        

        public FrameConfigurationBaseSmartWalls(string name, string guid, ConfigurationType configurationType,
            int structuralMaterialType, double thicknessApi)
            : base(name, guid, configurationType, structuralMaterialType)
        {
            ThicknessApi = thicknessApi;
        }

        /// <summary>
        /// XmlSerializer needs a parameterless constructor to create instances, and on this path
        /// ThicknessApi stays -1.
        /// </summary>
        public FrameConfigurationBaseSmartWalls()
        {
        }
    }
}
