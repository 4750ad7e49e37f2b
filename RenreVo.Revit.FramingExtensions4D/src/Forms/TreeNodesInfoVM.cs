/*
 * Builds the captions, pack-URI icons, preview-image keys and visibility flags for the nodes of a
 * framing configuration tree, with one TreeNodeInfoVM held in each of twenty node properties. The
 * constructors create a default wall-style set. Static factories then overwrite it for floor,
 * roof, log, nailer, siding, vertical-siding and batten configurations, and some factories build
 * on others: GetLogInfo feeds GetSidingInfo, which feeds GetVerticalSidingInfo and GetBattenInfo.
 * The SetTo overloads either hand the node objects to another instance or push them onto live tree
 * tabs found by TAG. GetPreviewImage and SetTabNames turn a tab tag, a stud type and the
 * configuration into preview keys and tab captions.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Wpf.Extensions.ObservableCollections;
using System.Linq;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// Holds one description object per tree node plus the host type (Ft) and configuration (Ct) it
    /// was built for. Instances are usually made by a factory and then either copied into another
    /// instance or applied to the real tab collection, so the node objects can end up shared
    /// between instances.
    /// </summary>
    public class TreeNodesInfoVM
    {
        /// <summary>
        /// Backing store for Ct, read by GetPreviewImage and SetTabNames to choose preview prefixes
        /// and tab captions.
        /// </summary>
        private ConfigurationType ct;
        /// <summary>
        /// Starts as FloorFrame. The host-type constructor and GetFloorInfo/GetRoofInfo overwrite
        /// it. The log, siding, nailer and batten factories leave it at WallFrame because they
        /// start from a WallFrame instance, and GetPreviewImage reads it only for the Wood
        /// configuration.
        /// </summary>
        public FrameHostType Ft { get; set; } = FrameHostType.FloorFrame;

        /// <summary>
        /// Set by every factory; GetPreviewImage switches on it to pick a prefix, and SetTabNames
        /// passes it to the stud-type naming lookup.
        /// </summary>
        public ConfigurationType Ct { get => ct; set => ct = value; }
        /// <summary>
        /// Initializers run for each new instance before any constructor body, so every instance
        /// gets its own node objects, with captions looked up in the localization table at
        /// construction time. The factories and the host-type constructor later replace icons,
        /// preview keys, captions and visibility on these objects.
        /// </summary>
        public TreeNodeInfoVM CommonSettings { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionCommonSettings")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "CommonSettings", "WallFrame");
        /// <summary>
        /// This English caption is always replaced by the parameterless constructor body, which
        /// runs on every construction path because the host-type constructor chains to it.
        /// </summary>
        public TreeNodeInfoVM WallFraming { get; set; } = new TreeNodeInfoVM("Wall Framing"
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Common_Settings.png", "WallFraming", "OpeningFrame");


        /// <summary>
        /// Window, door and opening nodes start with the wall-folder icons. The floor, roof, log,
        /// nailer, siding and batten factories point them at their own image folders.
        /// </summary>
        public TreeNodeInfoVM WindowFraming { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionWindowFraming")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Window_Framing.png"
            , "WindowFraming", "WindowFraming");

        public TreeNodeInfoVM DoorFraming { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionDoorFraming")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Door_Framing.png", "DoorFraming", "DoorFraming");

        public TreeNodeInfoVM OpeningFraming { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionOpeningFraming")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Opening_Framing.png", "OpeningFraming", "OpeningFrame");
        /// <summary>
        /// Like WallFraming, the L, T, V and free-end connection captions given here are
        /// overwritten in the parameterless constructor, and the free-end one switches to a
        /// different localization key there.
        /// </summary>
        public TreeNodeInfoVM LConnection { get; set; } = new TreeNodeInfoVM("L Connection"
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\L_Connections.png", "LConnection", "OpeningFrame");

        public TreeNodeInfoVM TConnection { get; set; } = new TreeNodeInfoVM("T Connection"
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\T_Connections.png", "TConnection", "OpeningFrame");
        public TreeNodeInfoVM FConnection { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionFreeEndConnection")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Free_End_Connection.png", "FConnection", "OpeningFrame");
        public TreeNodeInfoVM VConnection { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVConnectionTree")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\V_Connections.png", "VConnection", "OpeningFrame");
        /// <summary>
        /// Ridge is hidden by the log factory and shown by the floor and roof factories. In the
        /// siding and batten factories its visibility comes from IsRidgeVisible, which depends on
        /// global concrete-tool state.
        /// </summary>
        public TreeNodeInfoVM Ridge { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionRidgeStud")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Ridge.png", "Ridge", "OpeningFrame");
        /// <summary>
        /// Nogging and Nogging2 begin with the same icon. The host-type constructor changes
        /// Nogging2's preview key to "Bridging" in every case, and changes both icons for steel or
        /// non-wall hosts.
        /// </summary>
        public TreeNodeInfoVM Nogging { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging1")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Nogging");
        public TreeNodeInfoVM Nogging2 { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionNogging2")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png", "Nogging", "Bridging");
        /// <summary>
        /// Vertical nogging, service holes, additional elements and the two details nodes all pass
        /// "Nogging" as their third argument and differ in the fourth. DetailsOnStud shares its
        /// fourth value with DetailsOnHorElements and starts with the vertical-holes icon until a
        /// factory replaces it.
        /// </summary>
        public TreeNodeInfoVM VerticalNogging { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\SecondaryNoging.png", "Nogging", "SecondaryNoggingNotAlternating");
        public TreeNodeInfoVM CutOpenings { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabHorizontalServiceHoles")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\CutOpenings.png", "Nogging", "HorizontalServiceHoles");
        public TreeNodeInfoVM HorAdditionalElements { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("treeHorizontalAdditionalElements")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddHor.png", "Nogging", "AddHorElement");
        public TreeNodeInfoVM VertHolesElements { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabVerticalServiceHoles")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddVerHoles");
        public TreeNodeInfoVM DetailsOnStud { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnStud")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalHoles.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM DetailsOnHorElements { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("tabDetailsOnHorizontal")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\DetailsOnHorizontal.png", "Nogging", "AddDetailsonHorizontal");
        public TreeNodeInfoVM VerAdditionalElements { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionAdditionalStud")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\AddVer.png", "Nogging", "AddVerElement");
        /// <summary>
        /// Brace is hidden by the log and nailer factories, and it is conditionally hidden through
        /// IsBraceVisible in the siding-based ones.
        /// </summary>
        public TreeNodeInfoVM Brace { get; set; } = new TreeNodeInfoVM(FramingLocalizationUtils.GetString("globalCaptionBracing")
            , "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bracing.png", "Brace", "Bracing");

        /// <summary>
        /// Chains to the parameterless constructor first, so captions are set before any
        /// host-specific values. Example: RoofFrame with Steel builds GetRoofInfo and adopts its
        /// nodes, and the steel branch sets Bridging icons and a "Bridging" preview. Nogging2's
        /// preview is then forced to "Bridging". Because the host is not WallFrame, the Bridging
        /// icons are finally replaced with RoofFrame\Noging.png and RoofFrame\ContinuousNoging.png.
        /// The result is roof icons and captions with both nogging previews set to "Bridging".
        /// </summary>
        public TreeNodesInfoVM(FrameHostType ft, Autodesk.Revit.DB.Structure.StructuralMaterialType mt = Autodesk.Revit.DB.Structure.StructuralMaterialType.Wood) : this()
        {
            Ft = ft;
            // WallFrame keeps the defaults from the initializers and the parameterless
            // constructor. Every other host value gets a full floor or roof set.
            if (ft != FrameHostType.WallFrame)
            {
                // Only RoofFrame takes the roof set. Any host value that is neither WallFrame nor
                // RoofFrame falls through to the floor set.
                if (ft == FrameHostType.RoofFrame)
                {
                    // The temporary instance hands its Ct, Ft and node references to this instance
                    // through SetTo. This instance's own initializer-created nodes are dropped,
                    // and the temporary instance is not kept, so this one ends up as the only
                    // holder of those nodes.
                    GetRoofInfo().SetTo(this);
                }
                else
                {
                    GetFloorInfo().SetTo(this);
                }
            }

            // Steel switches both nogging nodes to the Bridging icon and sets their TAG. For
            // non-wall hosts the icons are overwritten again below, so only the TAG values and the
            // Nogging preview key survive from this branch.
            if (mt == Autodesk.Revit.DB.Structure.StructuralMaterialType.Steel)
            {
                Nogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                Nogging.TAG = "Nogging";
                Nogging.PreviewResourceImage = "Bridging";
                Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Bridging.png";
                Nogging2.TAG = "Nogging";
            }

            // Runs for every host and material. It replaces any Nogging2 preview key set earlier,
            // including the host-prefixed one from GetFloorInfo/GetRoofInfo.
            Nogging2.PreviewResourceImage = "Bridging";
            // For non-wall hosts the nogging icons come from a folder named after the enum member,
            // so FloorFrame and RoofFrame match the folders used by GetFloorInfo and GetRoofInfo.
            // A new host value would need a folder with the same name.
            if (ft != FrameHostType.WallFrame)
            {
                string frameHostType = ft.ToString();
                Nogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + frameHostType + "\\Noging.png";
                Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + frameHostType + "\\ContinuousNoging.png";
            }
        }

        /// <summary>
        /// Runs on every construction path, including inside each factory, and reads GLOBAL_STATE
        /// at that moment. The wall caption therefore reflects the current host and roof state when
        /// the instance is created, not when it is displayed.
        /// </summary>
        public TreeNodesInfoVM()
        {
            // Combines the host string from GLOBAL_STATE with the localized word for framing. In
            // roof mode the next check replaces the whole caption with a dedicated roof text.
            WallFraming.DisplayName = GLOBAL_STATE.GetFrameHostString() + " " + FramingLocalizationUtils.GetString("globalCaptionFraming");
            if (GLOBAL_STATE.IsRoof())
            {
                WallFraming.DisplayName = FramingLocalizationUtils.GetString("globalCaptionStudTopBottomPlateTreeNodeTextRoof");
            }

            // These keys replace the captions given by the initializers for the connection nodes.
            LConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionLConnection");
            TConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionTConnection");
            VConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVConnectionTree");
            FConnection.DisplayName = FramingLocalizationUtils.GetString("globalCaptionFConnection");
        }

        /// <summary>
        /// Produces the wood floor set on a fresh parameterless instance: floor-folder icons,
        /// floor-specific captions, window and ridge shown, door and L/T/V connections hidden, and
        /// "Floor" added in front of most preview keys. The host-type constructor calls it for any
        /// non-wall, non-roof host. GetRoofInfo repeats the same steps with roof values, so a
        /// change here usually has to be mirrored there.
        /// </summary>
        public static TreeNodesInfoVM GetFloorInfo()
        {
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM();
            treeNodesInfoVM.Ft = FrameHostType.FloorFrame;
            treeNodesInfoVM.Ct = ConfigurationType.Wood;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Common_Settings.png";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\ContinuousNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\Bracing.png";
            treeNodesInfoVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddHor.png";
            treeNodesInfoVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\AddVer.png";
            treeNodesInfoVM.CutOpenings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\CutOpenings.png";
            treeNodesInfoVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.DetailsOnStud.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.VertHolesElements.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\FloorFrame\\VerticalHoles.png";
            // CommonSettings gets an absolute preview key rather than a prefixed one, so it does
            // not depend on its initializer value.
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "FloorWallFrame";
            treeNodesInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            treeNodesInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeNodesInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeNodesInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeNodesInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            // Sets only these visibility flags. Every other node keeps whatever visibility the
            // TreeNodeInfoVM constructor gives it.
            treeNodesInfoVM.WindowFraming.IsVisible = true;
            treeNodesInfoVM.DoorFraming.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = true;
            treeNodesInfoVM.LConnection.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.VConnection.IsVisible = false;
            treeNodesInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // The prefix is added to the current key, so it relies on this being a fresh instance.
            // For example, a key "OpeningFrame" becomes "FloorOpeningFrame", and running these
            // lines twice on the same object would give "FloorFloorOpeningFrame".
            string prefix = "Floor";
            treeNodesInfoVM.WallFraming.PreviewResourceImage = prefix + treeNodesInfoVM.WallFraming.PreviewResourceImage;
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = prefix + treeNodesInfoVM.WindowFraming.PreviewResourceImage;
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = prefix + treeNodesInfoVM.DoorFraming.PreviewResourceImage;
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = prefix + treeNodesInfoVM.OpeningFraming.PreviewResourceImage;
            treeNodesInfoVM.LConnection.PreviewResourceImage = prefix + treeNodesInfoVM.LConnection.PreviewResourceImage;
            treeNodesInfoVM.TConnection.PreviewResourceImage = prefix + treeNodesInfoVM.TConnection.PreviewResourceImage;
            treeNodesInfoVM.FConnection.PreviewResourceImage = prefix + treeNodesInfoVM.FConnection.PreviewResourceImage;
            treeNodesInfoVM.VConnection.PreviewResourceImage = prefix + treeNodesInfoVM.VConnection.PreviewResourceImage;
            treeNodesInfoVM.Ridge.PreviewResourceImage = prefix + treeNodesInfoVM.Ridge.PreviewResourceImage;
            treeNodesInfoVM.Nogging.PreviewResourceImage = prefix + treeNodesInfoVM.Nogging.PreviewResourceImage;
            treeNodesInfoVM.Nogging2.PreviewResourceImage = prefix + treeNodesInfoVM.Nogging2.PreviewResourceImage;
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = prefix + treeNodesInfoVM.VerticalNogging.PreviewResourceImage;
            // Brace's key is assigned to itself, so the brace preview stays unprefixed while the
            // other twelve nodes in this block get "Floor".
            treeNodesInfoVM.Brace.PreviewResourceImage = treeNodesInfoVM.Brace.PreviewResourceImage;
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Same sequence as GetFloorInfo with the RoofFrame image folder, "RoofWallFrame" for
        /// common settings and a "Roof" preview prefix. The captions and visibility flags use the
        /// same floor localization keys and values, so roof and floor trees differ only in icons
        /// and preview keys here.
        /// </summary>
        public static TreeNodesInfoVM GetRoofInfo()
        {
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM();
            treeNodesInfoVM.Ft = FrameHostType.RoofFrame;
            treeNodesInfoVM.Ct = ConfigurationType.Wood;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Common_Settings.png";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\ContinuousNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\Bracing.png";
            treeNodesInfoVM.HorAdditionalElements.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddHor.png";
            treeNodesInfoVM.VerAdditionalElements.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\AddVer.png";
            treeNodesInfoVM.CutOpenings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\CutOpenings.png";
            treeNodesInfoVM.DetailsOnHorElements.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.DetailsOnStud.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\DetailsOnHorizontal.png";
            treeNodesInfoVM.VertHolesElements.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\RoofFrame\\VerticalHoles.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "RoofWallFrame";
            treeNodesInfoVM.VerAdditionalElements.DisplayName = FramingLocalizationUtils.GetString("globalCaptionAdditionalStud");
            treeNodesInfoVM.DetailsOnStud.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnStudFloor");
            treeNodesInfoVM.DetailsOnHorElements.DisplayName = FramingLocalizationUtils.GetString("tabDetailsOnHorizontalFloor");
            treeNodesInfoVM.CutOpenings.DisplayName = FramingLocalizationUtils.GetString("tabHorizontalServiceHolesFloor");
            treeNodesInfoVM.VertHolesElements.DisplayName = FramingLocalizationUtils.GetString("tabVerticalServiceHolesFloor");
            treeNodesInfoVM.WindowFraming.IsVisible = true;
            treeNodesInfoVM.DoorFraming.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = true;
            treeNodesInfoVM.LConnection.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.VConnection.IsVisible = false;
            treeNodesInfoVM.Ridge.DisplayName = FramingLocalizationUtils.GetString("globalCaptionRidgeStudFloor");
            // Builds keys such as "RoofOpeningFrame" from the initializer values. GetPreviewImage
            // maps a Wood configuration on any non-wall host to the "Floor" prefix instead.
            string prefix = "Roof";
            treeNodesInfoVM.WallFraming.PreviewResourceImage = prefix + treeNodesInfoVM.WallFraming.PreviewResourceImage;
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = prefix + treeNodesInfoVM.WindowFraming.PreviewResourceImage;
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = prefix + treeNodesInfoVM.DoorFraming.PreviewResourceImage;
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = prefix + treeNodesInfoVM.OpeningFraming.PreviewResourceImage;
            treeNodesInfoVM.LConnection.PreviewResourceImage = prefix + treeNodesInfoVM.LConnection.PreviewResourceImage;
            treeNodesInfoVM.TConnection.PreviewResourceImage = prefix + treeNodesInfoVM.TConnection.PreviewResourceImage;
            treeNodesInfoVM.FConnection.PreviewResourceImage = prefix + treeNodesInfoVM.FConnection.PreviewResourceImage;
            treeNodesInfoVM.VConnection.PreviewResourceImage = prefix + treeNodesInfoVM.VConnection.PreviewResourceImage;
            treeNodesInfoVM.Ridge.PreviewResourceImage = prefix + treeNodesInfoVM.Ridge.PreviewResourceImage;
            treeNodesInfoVM.Nogging.PreviewResourceImage = prefix + treeNodesInfoVM.Nogging.PreviewResourceImage;
            treeNodesInfoVM.Nogging2.PreviewResourceImage = prefix + treeNodesInfoVM.Nogging2.PreviewResourceImage;
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = prefix + treeNodesInfoVM.VerticalNogging.PreviewResourceImage;
            treeNodesInfoVM.Brace.PreviewResourceImage = treeNodesInfoVM.Brace.PreviewResourceImage;
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Builds the wood-log set on a WallFrame instance with the default Wood material, so no
        /// steel or floor/roof changes apply. The host argument does not affect the result.
        /// GetSidingInfo starts from this object, so visibility and icon changes made here carry
        /// over to the siding, vertical-siding and batten trees unless those factories overwrite
        /// them.
        /// </summary>
        public static TreeNodesInfoVM GetLogInfo(FrameHostType ft)
        {
            // With WallFrame the constructor keeps the wall defaults, and Nogging2's preview is
            // set to "Bridging". This method then overwrites that preview, and Ft stays WallFrame.
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeNodesInfoVM.Ct = ConfigurationType.WoodLog;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Common_Settings.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "LogWallFrame";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Window_Framing.png";
            // Most log nodes share the single "LogOpeningFrame" preview. DoorFraming is reassigned
            // further down, and the later value is the one kept.
            treeNodesInfoVM.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Door_Framing.png";
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Opening_Framing.png";
            treeNodesInfoVM.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Ridge.png";
            treeNodesInfoVM.Nogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfoVM.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Noging.png";
            treeNodesInfoVM.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
            // A literal caption, not a localized one. GetSidingInfo replaces it with a localized
            // siding caption.
            treeNodesInfoVM.Nogging.DisplayName = "Wood Log";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\Bracing.png";
            // Log trees hide brace, ridge, service holes and detail nodes, and they show all four
            // connection nodes and both additional-element nodes.
            treeNodesInfoVM.Brace.IsVisible = false;
            treeNodesInfoVM.Ridge.IsVisible = false;
            treeNodesInfoVM.LConnection.IsVisible = true;
            treeNodesInfoVM.TConnection.IsVisible = true;
            treeNodesInfoVM.VConnection.IsVisible = true;
            treeNodesInfoVM.FConnection.IsVisible = true;
            treeNodesInfoVM.CutOpenings.IsVisible = false;
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            // This overwrites the "LogOpeningFrame" door preview set earlier, so log door framing
            // previews the cut bottom plate.
            treeNodesInfoVM.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
            treeNodesInfoVM.LConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.TConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.FConnection.PreviewResourceImage = "LogOpeningFrame";
            treeNodesInfoVM.VConnection.PreviewResourceImage = "LogOpeningFrame";
            // This replaces the Log-folder Nogging2 icon assigned earlier with the generic
            // Noging.png from the Tree root.
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Builds a nailer set on a WallFrame instance, taking the configuration type from the
        /// caller. Icons come from the Nail folder, and preview keys are left at the wall defaults
        /// except for common settings and Nogging2's "Bridging". The host argument does not affect
        /// the result.
        /// </summary>
        public static TreeNodesInfoVM GetNailerInfo(FrameHostType ft, ConfigurationType cf)
        {
            TreeNodesInfoVM treeNodesInfoVM = new TreeNodesInfoVM(FrameHostType.WallFrame);
            treeNodesInfoVM.Ct = cf;
            treeNodesInfoVM.CommonSettings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Common_Settings.png";
            treeNodesInfoVM.CommonSettings.PreviewResourceImage = "NailerWallFrame";
            treeNodesInfoVM.WallFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Wall_Framing.png";
            treeNodesInfoVM.WindowFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Window_Framing.png";
            treeNodesInfoVM.DoorFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Door_Framing.png";
            treeNodesInfoVM.OpeningFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Opening_Framing.png";
            treeNodesInfoVM.LConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\L_Connections.png";
            treeNodesInfoVM.TConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\T_Connections.png";
            treeNodesInfoVM.FConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Free_End_Connection.png";
            treeNodesInfoVM.VConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\V_Connections.png";
            treeNodesInfoVM.Ridge.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Ridge.png";
            treeNodesInfoVM.Nogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfoVM.Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Noging.png";
            treeNodesInfoVM.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\SecondaryNoging.png";
            treeNodesInfoVM.Brace.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Nail\\Bracing.png";
            treeNodesInfoVM.Brace.IsVisible = false;
            // Horizontal nogging is hidden only when the concrete tool is active and OPEN_ALL_TREE
            // is off; see IsConcreteVisible.
            treeNodesInfoVM.Nogging.IsVisible = IsHorizontalNoggingVisible(treeNodesInfoVM.Ct);
            treeNodesInfoVM.Nogging2.IsVisible = true;
            // TConnection is hidden here and set visible again at the end of the method, so the
            // final state is visible.
            treeNodesInfoVM.TConnection.IsVisible = false;
            treeNodesInfoVM.DetailsOnStud.IsVisible = false;
            treeNodesInfoVM.CutOpenings.IsVisible = false;
            treeNodesInfoVM.HorAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VerAdditionalElements.IsVisible = true;
            treeNodesInfoVM.VertHolesElements.IsVisible = false;
            treeNodesInfoVM.DetailsOnHorElements.IsVisible = false;
            treeNodesInfoVM.TConnection.IsVisible = true;
            return treeNodesInfoVM;
        }

        /// <summary>
        /// Starts from the full siding result for the given host and then overrides the
        /// configuration, several preview keys and three icons. These overrides run for every host,
        /// so on floor or roof hosts they replace the flooring icons that GetSidingInfo set for
        /// CommonSettings, Nogging2 and VerticalNogging.
        /// </summary>
        public static TreeNodesInfoVM GetVerticalSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM sidingInfo = GetSidingInfo(ft);
            sidingInfo.Ct = ConfigurationType.VerticalSiding;
            sidingInfo.CommonSettings.PreviewResourceImage = "VerticalSidingWallFrame";
            sidingInfo.OpeningFraming.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.FConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.LConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.TConnection.PreviewResourceImage = "VerticalSidingOpeningFrame";
            sidingInfo.DoorFraming.PreviewResourceImage = "VerticalSidingWallFraming_Bottom_Plate_Cut";
            // Points Nogging2 at the generic root icon, even where GetSidingInfo had given it a
            // flooring icon.
            sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
            sidingInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
            sidingInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
            // VerticalNogging's icon is assigned twice in a row, and only the VerticalNoging.png
            // value remains. The next line gives CommonSettings the same image.
            sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
            sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
            return sidingInfo;
        }

        /// <summary>
        /// Layers siding on top of the log set: configuration Siding, siding captions, then
        /// host-specific icons and visibility, followed by a block that runs for every host. Floor
        /// and roof hosts use "&lt;Floor|Roof&gt;_Flooring" image folders, while the
        /// additional-element and cut-opening icons come from "&lt;Floor|Roof&gt;Frame". Ft is
        /// never changed, so it stays WallFrame from GetLogInfo even for floor and roof hosts.
        /// </summary>
        public static TreeNodesInfoVM GetSidingInfo(FrameHostType ft)
        {
            TreeNodesInfoVM logInfo = GetLogInfo(ft);
            logInfo.Ct = ConfigurationType.Siding;
            logInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // Passes a second string along with the key; the captions here replace the literal
            // "Wood Log" caption inherited from GetLogInfo.
            logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("enumFrameLayerTypeSiding", "Horizontal Siding");
            logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalSiding");
            // Floor and roof hosts share this branch and differ only in the folder prefix. For
            // example, RoofFrame gives "Roof_Flooring\Wall_Framing.png", and any other non-wall
            // value gives "Floor_Flooring\...".
            if (ft != FrameHostType.WallFrame)
            {
                string fileSufix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    fileSufix = "Roof";
                }

                logInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\Common_Settings.png";
                logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                logInfo.WallFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\Wall_Framing.png";
                logInfo.WindowFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\Window_Framing.png";
                logInfo.WindowFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.DoorFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\Door_Framing.png";
                logInfo.DoorFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\Opening_Framing.png";
                logInfo.OpeningFraming.PreviewResourceImage = "LogOpeningFrame";
                logInfo.LConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\L_Connections.png";
                logInfo.TConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\T_Connections.png";
                logInfo.FConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\Free_End_Connection.png";
                logInfo.VConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\V_Connections.png";
                logInfo.Ridge.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\Ridge.png";
                logInfo.Nogging.PreviewResourceImage = "LogOpeningFrame";
                // Both horizontal nodes reuse the flooring Common_Settings icon. The longitudinal
                // node gets FLFlooring.png.
                logInfo.Nogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\Common_Settings.png";
                logInfo.Nogging2.PreviewResourceImage = "LogOpeningFrame";
                logInfo.Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\Common_Settings.png";
                logInfo.VerticalNogging.PreviewResourceImage = "LogOpeningFrame";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\FLFlooring.png";
                // Nogging2 gets a literal English caption, while the other two flooring captions
                // below come from the localization table.
                logInfo.Nogging2.DisplayName = "Flooring";
                logInfo.Brace.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Flooring\\Bracing.png";
                logInfo.CommonSettings.PreviewResourceImage = "FlooringWallFrame";
                // On floor and roof hosts this shows wall framing, windows, free ends, Nogging2
                // and vertical nogging, and hides doors, the L/V/T connections and brace. Brace is
                // recalculated after the branch.
                logInfo.WallFraming.IsVisible = true;
                logInfo.WindowFraming.IsVisible = true;
                logInfo.DoorFraming.IsVisible = false;
                logInfo.LConnection.IsVisible = false;
                logInfo.FConnection.IsVisible = true;
                logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
                logInfo.VConnection.IsVisible = false;
                logInfo.TConnection.IsVisible = false;
                logInfo.Nogging2.IsVisible = true;
                logInfo.Brace.IsVisible = false;
                logInfo.VerticalNogging.IsVisible = true;
                logInfo.Nogging.IsVisible = IsHorizontalNoggingVisible(logInfo.Ct);
                logInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionLongitudinalFlooring");
                logInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("glocalCaptionTransverseFlooring");
                // These three icons come from the "<Floor|Roof>Frame" folder instead of the
                // flooring folder.
                logInfo.VerAdditionalElements.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "Frame\\AddVer.png";
                logInfo.HorAdditionalElements.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "Frame\\AddHor.png";
                logInfo.CutOpenings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "Frame\\CutOpenings.png";
            }
            else
            {
                // Wall siding uses vertical-siding icons, a "NoggingNotAlternating" preview for
                // Nogging2 and log-style connection previews. VerticalNogging's icon is assigned
                // twice in this branch, and the VerticalNoging.png value set later is the one
                // kept.
                logInfo.VerticalNogging.PreviewResourceImage = "VerticalSidingOpeningFrame";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\Noging.png";
                logInfo.Nogging2.PreviewResourceImage = "NoggingNotAlternating";
                logInfo.Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                logInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\VerticalSiding\\VerticalNoging.png";
                logInfo.DoorFraming.PreviewResourceImage = "LogWallFraming_Bottom_Plate_Cut";
                logInfo.LConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.TConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.FConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.VConnection.PreviewResourceImage = "LogOpeningFrame";
                logInfo.LConnection.IsVisible = true;
                logInfo.FConnection.IsVisible = true;
                logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
                logInfo.TConnection.IsVisible = true;
            }

            // Runs for both branches, so it overrides the log defaults. Cut openings become
            // visible, brace and ridge follow IsConcreteVisible, both additional-element nodes are
            // shown and the three detail/hole nodes are hidden. Ridge is recalculated here with
            // the same rule used inside the branches.
            logInfo.CutOpenings.IsVisible = true;
            logInfo.Ridge.IsVisible = IsRidgeVisible(logInfo.Ct);
            logInfo.HorAdditionalElements.IsVisible = true;
            logInfo.VerAdditionalElements.IsVisible = true;
            logInfo.Brace.IsVisible = IsBraceVisible(logInfo.Ct);
            logInfo.DetailsOnStud.IsVisible = false;
            logInfo.VertHolesElements.IsVisible = false;
            logInfo.DetailsOnHorElements.IsVisible = false;
            return logInfo;
        }

        /// <summary>
        /// The configuration argument does not affect the result; ridge visibility comes from
        /// IsConcreteVisible alone. The same holds for the brace and horizontal-nogging helpers
        /// that follow.
        /// </summary>
        private static bool IsRidgeVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsBraceVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        private static bool IsHorizontalNoggingVisible(ConfigurationType ct)
        {
            return IsConcreteVisible();
        }

        /// <summary>
        /// Returns false only when GLOBAL_STATE reports the concrete tool and
        /// GLOBAL_SETTINGS.OPEN_ALL_TREE is off. Concrete tool with the flag on gives true, and any
        /// other tool gives true whatever the flag. The value is read when a factory runs, so later
        /// changes to the global state do not update existing instances.
        /// </summary>
        public static bool IsConcreteVisible()
        {
            return !GLOBAL_STATE.IsConcreteTool() || GLOBAL_SETTINGS.OPEN_ALL_TREE;
        }

        /// <summary>
        /// Builds the batten set from the full siding result. It switches most preview keys to
        /// batten ones, then applies host-specific icons and captions. Because it starts from
        /// GetSidingInfo, flags that this method does not touch, such as cut-opening and brace
        /// visibility, keep the values the siding tail gave them.
        /// </summary>
        public static TreeNodesInfoVM GetBattenInfo(FrameHostType ft)
        {
            TreeNodesInfoVM sidingInfo = GetSidingInfo(ft);
            sidingInfo.Ct = ConfigurationType.Batting;
            sidingInfo.CommonSettings.PreviewResourceImage = "SidingWallFrame";
            // This literal caption is replaced in both branches below, by "Batten" on floor/roof
            // hosts and by a localized nailer caption on walls, so it does not survive.
            sidingInfo.Nogging.DisplayName = "Horizontal Siding";
            sidingInfo.WindowFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.DoorFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.OpeningFraming.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.Nogging.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.Nogging2.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.VerticalNogging.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.LConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.TConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.FConnection.PreviewResourceImage = "BattenOpeningFrame";
            sidingInfo.VConnection.PreviewResourceImage = "BattenOpeningFrame";
            // Floor and roof hosts use "<Floor|Roof>_Batten" folders, except for VerticalNogging,
            // which takes ContinuousNoging.png from "<Floor|Roof>Frame".
            if (ft != FrameHostType.WallFrame)
            {
                string fileSufix = "Floor";
                if (ft == FrameHostType.RoofFrame)
                {
                    fileSufix = "Roof";
                }

                sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\Common_Settings.png";
                sidingInfo.WallFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\Wall_Framing.png";
                sidingInfo.WindowFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\Window_Framing.png";
                sidingInfo.DoorFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\Door_Framing.png";
                sidingInfo.OpeningFraming.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\Opening_Framing.png";
                sidingInfo.LConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\L_Connections.png";
                sidingInfo.TConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\T_Connections.png";
                sidingInfo.FConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\Free_End_Connection.png";
                sidingInfo.VConnection.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\V_Connections.png";
                sidingInfo.Ridge.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\Ridge.png";
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\Noging.png";
                sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\Noging.png";
                sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "Frame\\ContinuousNoging.png";
                sidingInfo.Brace.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\" + fileSufix + "_Batten\\Bracing.png";
                sidingInfo.CommonSettings.PreviewResourceImage = "BattenWallFrame";
                sidingInfo.Nogging.DisplayName = "Batten";
                // On floor and roof hosts, the L, T and free-end previews change from
                // "BattenOpeningFrame" to "BattenFreeEnd", while the L and T nodes are hidden.
                sidingInfo.LConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.TConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.FConnection.PreviewResourceImage = "BattenFreeEnd";
                sidingInfo.WallFraming.IsVisible = true;
                sidingInfo.LConnection.IsVisible = false;
                sidingInfo.FConnection.IsVisible = true;
                sidingInfo.Ridge.IsVisible = IsRidgeVisible(sidingInfo.Ct);
                sidingInfo.TConnection.IsVisible = false;
                // Floor and roof batten trees hide Nogging2, even though the siding factory had
                // made it visible.
                sidingInfo.Nogging2.IsVisible = false;
                sidingInfo.VerticalNogging.IsVisible = true;
            }
            else
            {
                // Wall battens present the horizontal nodes as nailers. Nogging's icon is assigned
                // twice, and the HorizontalNailer image wins, and common settings get the same
                // icon and a "HorizontalNailerWallFrame" preview.
                sidingInfo.VerticalNogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Log\\SecondaryNoging.png";
                sidingInfo.Nogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer");
                sidingInfo.Nogging2.DisplayName = FramingLocalizationUtils.GetString("globalCaptionHorizontalNailer2");
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                sidingInfo.Nogging.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                sidingInfo.CommonSettings.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\HorizontalNailer\\Noging.png";
                sidingInfo.Nogging2.ResourceImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\Tree\\Noging.png";
                sidingInfo.CommonSettings.PreviewResourceImage = "HorizontalNailerWallFrame";
                sidingInfo.LConnection.IsVisible = true;
                sidingInfo.FConnection.IsVisible = true;
                sidingInfo.Ridge.IsVisible = IsRidgeVisible(sidingInfo.Ct);
            }

            // Runs for every host and replaces the siding or flooring caption that GetSidingInfo
            // gave the vertical node.
            sidingInfo.VerticalNogging.DisplayName = FramingLocalizationUtils.GetString("globalCaptionVerticalNoggingTree");
            return sidingInfo;
        }

        /// <summary>
        /// Copies Ct, Ft and all twenty node references into the target, so afterwards both
        /// instances point at the same node objects and a change made through either one shows in
        /// both. A null target leaves everything unchanged. The host-type constructor uses this to
        /// adopt a floor or roof set.
        /// </summary>
        public void SetTo(TreeNodesInfoVM TreeInfo)
        {
            if (TreeInfo != null)
            {
                TreeInfo.Ct = Ct;
                TreeInfo.Ft = Ft;
                TreeInfo.CommonSettings = CommonSettings;
                TreeInfo.WallFraming = WallFraming;
                TreeInfo.WindowFraming = WindowFraming;
                TreeInfo.DoorFraming = DoorFraming;
                TreeInfo.OpeningFraming = OpeningFraming;
                TreeInfo.LConnection = LConnection;
                TreeInfo.TConnection = TConnection;
                TreeInfo.FConnection = FConnection;
                TreeInfo.VConnection = VConnection;
                TreeInfo.Ridge = Ridge;
                TreeInfo.Nogging = Nogging;
                TreeInfo.Nogging2 = Nogging2;
                TreeInfo.VerticalNogging = VerticalNogging;
                TreeInfo.Brace = Brace;
                TreeInfo.CutOpenings = CutOpenings;
                TreeInfo.HorAdditionalElements = HorAdditionalElements;
                TreeInfo.VerAdditionalElements = VerAdditionalElements;
                TreeInfo.VertHolesElements = VertHolesElements;
                TreeInfo.DetailsOnHorElements = DetailsOnHorElements;
                TreeInfo.DetailsOnStud = DetailsOnStud;
            }
        }

        /// <summary>
        /// Pushes captions, icons and visibility onto the real tree tabs, matching each tab by its
        /// TAG string. Each lookup has its own try, so a failure for one tag does not stop the
        /// rest. A null collection makes every FirstOrDefault call throw, so every lookup is
        /// skipped silently. Only the first tab with a given TAG is updated, and tabs whose TAG is
        /// not listed are left as they are.
        /// </summary>
        internal void SetTo(ObservableCollectionEx<NameIRuleParameterProviderExtended> TreeTabs)
        {
            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "CommonSettings"), CommonSettings);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "WallFraming"), WallFraming);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "WindowFraming"), WindowFraming);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "DoorFraming"), DoorFraming);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "OpeningFraming"), OpeningFraming);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "LConnection"), LConnection);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "TConnection"), TConnection);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "FConnection"), FConnection);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "VConnection"), VConnection);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Ridge"), Ridge);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Nogging"), Nogging);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Nogging2"), Nogging2);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "VerticalNogging"), VerticalNogging);
            }
            catch
            {
            }

            try
            {
                // Tabs tagged "Bridging" and "Bridging2" take the Nogging and Nogging2 node data,
                // so a tree that contains both a "Nogging" and a "Bridging" tab shows the same
                // caption and icon on both.
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Bridging"), Nogging);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Bridging2"), Nogging2);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "CutOpenings"), CutOpenings);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "Brace"), Brace);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "HorAdditionalElements"), HorAdditionalElements);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "VerAdditionalElements"), VerAdditionalElements);
            }
            catch
            {
            }

            try
            {
                // The tab TAG here is "VerHoleElements", which differs from the property name;
                // renaming either side breaks the match without raising any error.
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "VerHoleElements"), VertHolesElements);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "DetailsOnHorElements"), DetailsOnHorElements);
            }
            catch
            {
            }

            try
            {
                SetTo(TreeTabs.FirstOrDefault((NameIRuleParameterProviderExtended x) => x.TAG == "DetailsOnStud"), DetailsOnStud);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does nothing when no tab matched the tag. Any exception, for example from a null node
        /// description, is swallowed, so a tab can be left partly updated, such as with a new name
        /// but the old image.
        /// </summary>
        private void SetTo(NameIRuleParameterProviderExtended realNode, TreeNodeInfoVM nodeInfo)
        {
            try
            {
                if (realNode != null)
                {
                    realNode.Name = nodeInfo.DisplayName;
                    realNode.ImageResourceName = nodeInfo.ResourceImage;
                    // With OPEN_ALL_TREE on, tab visibility is left as it was, so nodes hidden by
                    // a factory still appear; the name and image are applied either way.
                    if (!GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    {
                        realNode.IsVisible = nodeInfo.IsVisible;
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns a preview key made of a configuration prefix and a name picked by tab tag and
        /// stud type. For example, Batting, "DoorFraming" and KingStud give
        /// "BattenDoorFraming_King_Studs". Wood on a RoofFrame host, "WallFraming" and TopStud give
        /// "FloorWallFraming_Top_Plate". Wood on a wall, "Nogging2" and NoggingStud give plain
        /// "Nogging2".
        /// </summary>
        public string GetPreviewImage(string tag, Classes.Mark.StudType studType)
        {
            string prefix = "";
            // WoodLog and Siding share the "Log" prefix. Wood uses "Floor" for every non-wall
            // host, roof included. Any configuration not listed here gets no prefix.
            switch (Ct)
            {
                case ConfigurationType.VerticalSiding:
                    prefix = "VerticalSiding";
                    break;

                case ConfigurationType.WoodLog:
                case ConfigurationType.Siding:
                    prefix = "Log";
                    break;

                case ConfigurationType.Batting:
                    prefix = "Batten";
                    break;

                case ConfigurationType.Wood:
                    if (Ft != FrameHostType.WallFrame)
                    {
                        prefix = "Floor";
                    }
                    break;
            }

            try
            {
                // A null tag does not throw in a string switch; it takes the default branch.
                switch (tag)
                {
                    case "OpeningFraming":
                    case "WindowFraming":
                        switch (studType)
                        {
                            case Classes.Mark.StudType.KingStud:
                                return prefix + "WindowFraming_King_Studs";

                            case Classes.Mark.StudType.SillStud:
                                return prefix + "WindowFraming_Sill";

                            case Classes.Mark.StudType.TrimmerStud:
                                return prefix + "WindowFraming_Trimmer_Studs";

                            case Classes.Mark.StudType.TopTrimmerStud:
                                return prefix + "WindowFraming_Top_Trimmer_Studs";

                            case Classes.Mark.StudType.BottomCripleStud:
                                return prefix + "WindowFraming_Bottom_Cripple_Studs";

                            case Classes.Mark.StudType.TopCrippleStud:
                                return prefix + "WindowFraming_Top_Cripple_Studs";

                            case Classes.Mark.StudType.BottomTrimmerStud:
                                return prefix + "WindowFraming_Bottom_Trimmer_Studs";

                            case Classes.Mark.StudType.HeaderStud:
                            case Classes.Mark.StudType.TopSupportHeaderStud:
                                return prefix + "WindowFraming_Header";
                        }
                        // Stud types not listed fall back to the window node's own stored preview
                        // key, which is returned without the prefix.
                        return WindowFraming.PreviewResourceImage;

                    case "DoorFraming":
                        switch (studType)
                        {
                            case Classes.Mark.StudType.KingStud:
                                return prefix + "DoorFraming_King_Studs";

                            case Classes.Mark.StudType.SillStud:
                                // Door sills reuse the window sill image key, with the door stud
                                // types otherwise mapped to DoorFraming_* names. Bottom trimmer
                                // and bottom cripple studs fall back to the door node's stored
                                // key.
                                return prefix + "WindowFraming_Sill";

                            case Classes.Mark.StudType.TrimmerStud:
                                return prefix + "DoorFraming_Trimmer_Studs";

                            case Classes.Mark.StudType.TopTrimmerStud:
                                return prefix + "DoorFraming_Top_Trimmer_Studs";

                            case Classes.Mark.StudType.TopCrippleStud:
                                return prefix + "DoorFraming_Top_Cripple_Studs";

                            case Classes.Mark.StudType.HeaderStud:
                            case Classes.Mark.StudType.TopSupportHeaderStud:
                                return prefix + "DoorFraming_Header";
                        }
                        return DoorFraming.PreviewResourceImage;

                    default:
                        switch (studType)
                        {
                            case Classes.Mark.StudType.TopStud:
                                return prefix + "WallFraming_Top_Plate";

                            // For bottom plates the tag selects the cut or uncut variant. Only the
                            // exact strings "Bottom_Plate_Cut" and "Bottom_Plate__Not_Cut" (with
                            // the double underscore) match; any other tag gives the plain
                            // bottom-plate key.
                            case Classes.Mark.StudType.BottomStud:
                                switch (tag)
                                {
                                    case "Bottom_Plate_Cut":
                                        return prefix + "WallFraming_Bottom_Plate_Cut";

                                    case "Bottom_Plate__Not_Cut":
                                        return prefix + "WallFraming_Bottom_Plate__Not_Cut";

                                    default:
                                        return prefix + "WallFraming_Bottom_Plate";
                                }

                            // Nogging studs use the tag itself as the image name, so Siding with
                            // tag "Nogging" gives "LogNogging".
                            case Classes.Mark.StudType.NoggingStud:
                                return prefix + tag;

                            case Classes.Mark.StudType.VerticalStud:
                                return prefix + "WallFraming_Vertical_Stud";
                        }
                        // Stud types not handled in this branch, or an INVALID one, get the
                        // generic opening image with the configuration prefix.
                        return prefix + "OpeningFrame";
                }
            }
            catch
            {
            }

            // Every path inside the try returns, so this line is reached only if something inside
            // it throws.
            return OpeningFraming.PreviewResourceImage;
        }

        /// <summary>
        /// Renames the rule-parameter providers under each tree tab using stud-type names for the
        /// current configuration and material. Providers inside double-tab opening providers are
        /// renamed too, one level deep. Tabs, items and nested walks each have their own try, so
        /// one failure skips only that part and the rest continue.
        /// </summary>
        public void SetTabNames(ObservableCollectionEx<NameIRuleParameterProviderExtended> treeTabs, Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (treeTabs != null)
                {
                    foreach (NameIRuleParameterProviderExtended treeTab in treeTabs)
                    {
                        try
                        {
                            // Tabs with no providers, and the detail, vertical-hole,
                            // additional-details and horizontal-additional tabs, are skipped, so
                            // their provider captions stay unchanged.
                            if (treeTab?.RuleParamProvider != null && treeTab.TAG != "DetailsOnHorElements" && treeTab.TAG != "VerHoleElements" && treeTab.TAG != "DetailsOnStud" && treeTab.TAG != "AdditionalDetails" && treeTab.TAG != "HorAdditionalElements")
                            {
                                foreach (IRuleParameterExtendedProvider item in treeTab.RuleParamProvider)
                                {
                                    // Items tagged CustomDisplayName are skipped completely,
                                    // including any nested providers they hold.
                                    if (!(item.TAG == "CustomDisplayName"))
                                    {
                                        // The three custom header, sill and trimmer tags keep
                                        // their existing captions, but they can still be
                                        // double-tab providers whose nested items are renamed
                                        // below.
                                        if (item.TAG != "CustomHeaderSill" && item.TAG != "JoinedOpeningBottomTrimmer" && item.TAG != "JoinedTrimmerCustomType")
                                        {
                                            string tabName = GetTabName(Ct, item.TAG, item.GroupName, item.StudsType, mt);
                                            // Nogging providers get a suffix from
                                            // GetRomanNumberFromIndexSkipFirst and nogging blocks
                                            // get GetIndexString, so repeated entries with the
                                            // same base name can be told apart. Other providers
                                            // get the bare name.
                                            if (item is Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM nogging)
                                            {
                                                item.DisplayName = tabName + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogging.Index);
                                            }
                                            else if (item is Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm block)
                                            {
                                                item.DisplayName = tabName + block.GetIndexString();
                                            }
                                            else
                                            {
                                                item.DisplayName = tabName;
                                            }
                                        }

                                        // Only double-tab opening providers hold nested providers;
                                        // everything else moves on to the next item here.
                                        if (!(item is Classes.DataClasses.DefaultConfig.ViewModel.Openings.DoubleTabOpeningRuleParameterProviderBase doubleTab))
                                        {
                                            continue;
                                        }

                                        try
                                        {
                                            foreach (Forms.RP.RuleParameterExtended parameter in doubleTab.RuleParameters)
                                            {
                                                // Only parameters whose value is a provider
                                                // collection are walked. Other parameter values are
                                                // ignored.
                                                if (!(parameter.ValueObject is ObservableCollectionEx<IRuleParameterExtendedProvider> nestedProviders))
                                                {
                                                    continue;
                                                }

                                                foreach (IRuleParameterExtendedProvider item2 in nestedProviders)
                                                {
                                                    // At the nested level, null entries and the custom
                                                    // header/sill and custom display-name tags are
                                                    // skipped. The joined-trimmer tags are not excluded
                                                    // here, so nested providers with those tags are
                                                    // renamed.
                                                    if (item2 != null && item2.TAG != "CustomHeaderSill" && item2.TAG != "CustomDisplayName")
                                                    {
                                                        string tabName2 = GetTabName(Ct, item2.TAG, item2.GroupName, item2.StudsType, mt);
                                                        if (item2 is Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM nogging2)
                                                        {
                                                            item2.DisplayName = tabName2 + Classes.DataClasses.DefaultConfig.ViewModel.NoggingInfoVM.GetRomanNumberFromIndexSkipFirst(nogging2.Index);
                                                        }
                                                        else if (item2 is Classes.DataClasses.DefaultConfig.ViewModel.Noggings.NoggingBlockVm block2)
                                                        {
                                                            item2.DisplayName = tabName2 + block2.GetIndexString();
                                                        }
                                                        else
                                                        {
                                                            item2.DisplayName = tabName2;
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the stud-type-specific caption from StudTypeUtilities.GetEnumName when the stud
        /// type is valid and the lookup gives a non-blank string. Otherwise it returns the caller's
        /// default, which SetTabNames takes from the provider's GroupName. For example, an INVALID
        /// stud type leaves the caption as the group name, plus any nogging suffix.
        /// </summary>
        private string GetTabName(ConfigurationType ct, string tabTag, string defaultValue, Classes.Mark.StudType st, Autodesk.Revit.DB.Structure.StructuralMaterialType mt)
        {
            try
            {
                if (st != Classes.Mark.StudType.INVALID)
                {
                    string enumName = Classes.Mark.StudTypeUtilities.GetEnumName(st, ct, mt, tabTag);
                    if (!string.IsNullOrWhiteSpace(enumName))
                    {
                        return enumName;
                    }
                }
            }
            catch
            {
            }

            // Also reached when the lookup throws, so a failing name lookup falls back to the
            // group name without any error.
            return defaultValue;
        }
    }
}
