/*
 * Builds the navigation tree of a configuration window for either a part or a sheathing
 * configuration. The constructor stores the configuration view model and hooks its PropertyChanged
 * event. It then fills the inherited TreeNodes with one node per settings area, each holding tab
 * providers bound to the matching settings object. The runtime type of the configuration picks the
 * builder, and any other type gets no nodes here. Image paths come from the global frame host type
 * and the steel-tool check. A VisibilityChanged handler keeps visibility in step, and every
 * property change reruns a reflection-based image refresh over all tab providers.
 */
using System.ComponentModel;
using Ac.Mui;
using RenreVo.CollectionExtensions;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using RenreVo.Repository.Configuration;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.F;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.L;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Layout;
using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared;
using RenreVo.Utilities.ErrorLogUtils;
using RenreVo.Wpf.Extensions.ObservableCollections;
using static RenreVo.Revit.FramingExtensions4D.GLOBAL_STATE;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM
{
    /// <summary>
    /// Window view model whose tree content depends on the concrete configuration passed in. T must
    /// be a reference type with a parameterless constructor that implements both configuration
    /// interfaces. The builders, however, test the runtime object against PartConfigurationVM and
    /// SheathingConfigurationVM, so a T matching neither yields no nodes from this class. The same
    /// object is handed to the TreeWindowVM base constructor and kept in EffectiveConfigurationVm.
    /// </summary>
    public class PartOrSheathingConfigurationTreeWindowVM<T> : TreeWindowVM where T : class, IXmlConfiguration, IXmlConfigurationWithPersistance<T>, new()
    {
        /// <summary>
        /// Order matters: the base constructor runs first, then the configuration is stored, then
        /// its change notifications are wired, and only then are the nodes built, because InitTabs
        /// and SettingsChanged both read EffectiveConfigurationVm. With the default null argument
        /// the type tests fail, nothing is subscribed and InitTabs adds no nodes.
        /// </summary>
        public PartOrSheathingConfigurationTreeWindowVM(T effectiveConfigurationVm = null) : base(effectiveConfigurationVm)
        {
            EffectiveConfigurationVm = effectiveConfigurationVm;
            // Subscription happens only when the configuration also implements
            // INotifyPropertyChanged. Otherwise tab images are refreshed just once, by the
            // explicit call at the end of InitTabs. Every property change, whatever its name,
            // triggers a full refresh pass.
            if (EffectiveConfigurationVm is INotifyPropertyChanged effectiveConfigurationPv)
            {
                effectiveConfigurationPv.PropertyChanged += SettingsChanged;
            }
            
            InitTabs();
        }
        
        /// <summary>
        /// Set once in the constructor and never replaced. InitTabs dispatches on its runtime type,
        /// and SettingsChanged passes it to each tab provider's image refresh.
        /// </summary>
        public T EffectiveConfigurationVm { get; }
        
        /// <summary>
        /// Base pack URI folder for node images of the part tree, recomputed on every read from the
        /// global FRAME_HOST_TYPE and IsSteelTool(). Frame picks ImagesM with the steel tool or
        /// Images without it. Every other host type, RoofFrame and FloorFrame alike, falls to the
        /// default arm and picks ImagesFloorMetal or ImagesFloorWood. For example, a FloorFrame
        /// host without the steel tool yields the NonSheathingParts\ImagesFloorWood\Tree\ folder.
        /// The trailing backslash matters because callers append the file name directly.
        /// </summary>
        private static string TreeImagesBasePathPartConf
        {
            get
            {
                return FRAME_HOST_TYPE switch
                {
                    Classes.DataClasses.FrameHostType.Frame => IsSteelTool()
                        ? @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesM\Tree\"
                        : @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tree\",
                    _ => IsSteelTool()
                        ? @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorMetal\Tree\"
                        : @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\ImagesFloorWood\Tree\",
                };
            }
        }

        /// <summary>
        /// Same selection rule as the part path, but the folders sit directly under Resources
        /// instead of under NonSheathingParts, so sheathing and part trees draw from separate image
        /// sets. A RoofFrame host again resolves to the floor folders through the default arm.
        /// </summary>
        private static string TreeImagesBasePathSheathingConf
        {
            get
            {
                return FRAME_HOST_TYPE switch
                {
                    Classes.DataClasses.FrameHostType.Frame => IsSteelTool()
                        ? @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesM\Tree\"
                        : @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tree\",
                    _ => IsSteelTool()
                        ? @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorMetal\Tree\"
                        : @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\ImagesFloorWood\Tree\",
                };
            }
        }
        
        /// <summary>
        /// Decides the shared visibility flag, dispatches to the builder for the configuration's
        /// runtime type, then forces one image refresh. Any exception is logged and swallowed, so
        /// the window still opens, possibly with only the nodes that were added before the failure.
        /// </summary>
        private void InitTabs()
        {
            // Gate for the L, V and T connection nodes and for the start/end connection tabs. The
            // builders capture it in their VisibilityChanged handlers, so it also caps what later
            // visibility updates can show.
            var isVisibleTreeOrTab = true;

            try
            {
                // The flag is cleared only when both hold: the host is not Frame and OPEN_ALL_TREE
                // is off. For example, a RoofFrame host with OPEN_ALL_TREE false gives false,
                // while the same host with OPEN_ALL_TREE true, or any Frame host, keeps true. The
                // flag is a local captured by the handlers, so later changes to either global do
                // not alter it.
                if (FRAME_HOST_TYPE != Classes.DataClasses.FrameHostType.Frame 
                    && !GLOBAL_SETTINGS.OPEN_ALL_TREE)
                    isVisibleTreeOrTab = false;

                // Pattern matching on the runtime object: a value that is neither view model type,
                // including null, matches no case and no nodes are added.
                switch (EffectiveConfigurationVm)
                {
                    case PartConfigurationVM partConfigurationVm:
                        InitTabsPartConfiguration(partConfigurationVm, isVisibleTreeOrTab);
                        break;
                    
                    case SheathingConfigurationVM sheathingConfigVm:
                        InitTabsSheathingConfiguration(sheathingConfigVm, isVisibleTreeOrTab);
                        break;
                }
                
                // Explicit first refresh, run after the nodes exist so that RefreshTabImages
                // reaches every tab provider. SettingsChanged ignores both arguments, so passing
                // null is acceptable here.
                SettingsChanged(null, null);
            }
            catch (System.Exception ex)
            {
                // Logged but not rethrown, so a failure in a builder does not abort the
                // constructor.
                ErrorLogger.LogError(ex);
            }
        }
        
        /// <summary>
        /// Builds the single-layer part tree and appends its nodes to TreeNodes in this order:
        /// dimensions, layout, division profile, mark, opening, L, V, start/end and T connections,
        /// and CNC nailing. Each node gets a localized caption, its tab collection and a key
        /// string. Its Data is set to the settings object its tabs edit, with CNC nailing as the
        /// exception. The method ends by subscribing a handler that maps the configuration's
        /// visibility settings onto the captured nodes and tabs.
        /// </summary>
        private void InitTabsPartConfiguration(
            PartConfigurationVM partConfigurationVm,
            bool isVisibleTreeOrTab)
        {
            // Called once on the whole configuration before any tab is bound to its sections,
            // whereas the sheathing builder initializes each section separately.
            partConfigurationVm.InitDisplayAttributes();

            // Dimensions
            var sheathingDimensionSetingsTab = new GenericMouseMoveChangeImageTabProviderBase(
                "SheathingDimensionsTree_Tab1",
                Localization.GetString("globalCaptionPartDimensions"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheatingDimensions\",
                "SheathingDimensionsTree_Tab1")
            {
                Data = partConfigurationVm.SheatingDimensionSettings
            };
            
            // File-name prefix used only for non-steel images, so one base image name serves three
            // hosts. FloorFrame gives "floor ", RoofFrame gives "roof ", and anything else gives
            // the empty string. For example, RoofFrame without the steel tool turns "paneling
            // layout.png" into "roof paneling layout.png" inside the ImagesFloorWood folder.
            string pathPrefix = "";

            if (FRAME_HOST_TYPE == Classes.DataClasses.FrameHostType.FloorFrame)
            {
                pathPrefix = "floor ";
            }
            else if (FRAME_HOST_TYPE == Classes.DataClasses.FrameHostType.RoofFrame)
            {
                pathPrefix = "roof ";
            }
            
            // The dimensions node and its single tab are bound to the same
            // SheatingDimensionSettings object, so node-level consumers of Data and the tab see
            // one instance.
            var sheathingDimensions = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionPartDimensions"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    sheathingDimensionSetingsTab
                },
                "SheatingDimensions")
            {
                // Steel images use fixed names with no host prefix, while non-steel images add
                // pathPrefix. Worked example: a Frame host without the steel tool gives the
                // Images\Tree folder plus "paneling dimensions.png". A FloorFrame host with the
                // steel tool gives the ImagesFloorMetal\Tree folder plus
                // "SheathingDimensionsTree.png".
                ImageResourceName = 
                    TreeImagesBasePathPartConf + (IsSteelTool() ? @"SheathingDimensionsTree.png" : pathPrefix + @"paneling dimensions.png"),
                Data = partConfigurationVm.SheatingDimensionSettings
            };

            // Each Add appends, so the order of these calls is the order of nodes in TreeNodes.
            // The visibility handler later reaches nodes through the captured locals, not by
            // position.
            TreeNodes.Add(sheathingDimensions);
            
            // Layout
            var layoutSingleTab = new GenericMouseMoveChangeImageTabProviderBase(
                "SheathingLayoutTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionPartLayout"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheathingLayout\",
                "Sheathing_LayoutTree_Tab1"
            )
            {
                Data = partConfigurationVm.SheatingLayoutSettings,
            };
            
            // Second tab of the layout node. It is bound to SplitSettings rather than to the
            // layout settings the node itself carries.
            var splitTab = new SplitSettingsTabProvider
            {
                Data = partConfigurationVm.SplitSettings,
            };

            // SplitS is created on demand when absent, so the split tab does not find a null inner
            // settings object. Because the tab holds the SplitSettings object itself, the new
            // SplitS is reachable through it even though the tab was constructed first.
            if (partConfigurationVm.SplitSettings.SplitS == null)
                partConfigurationVm.SplitSettings.SplitS = new SplitExtentions.SplitSettings();
            
            var layoutNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionPartLayout"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                        {
                            layoutSingleTab,
                            splitTab
                        },
                    "SheathingLayout"
            );

            // With the steel tool the layout image is SheathingLayoutTree.png, which division
            // profile, mark and CNC nailing also use in steel mode.
            layoutNode.ImageResourceName = TreeImagesBasePathPartConf + (IsSteelTool() ? @"SheathingLayoutTree.png" :  pathPrefix + @"paneling layout.png");
            
            layoutNode.Data = partConfigurationVm.SheatingLayoutSettings;
            
            TreeNodes.Add(layoutNode);
            
            // Division Profile
            var divisionProfileSingle = new GenericMouseMoveChangeImageTabProviderBase(
                "DivisionProfileSingleLayerTab",
                FramingLocalizationUtils.GetString("globalCaptionPartLayout"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\SheathingLayout\",
                "Sheathing_LayoutTree_Tab1"
            )
            {
                Data = partConfigurationVm.SheatingLayoutSettings,
            };

            // The single tab of the division profile node reuses the layout caption, the layout
            // tab image folder and the "Sheathing_LayoutTree_Tab1" key. It is bound to the same
            // SheatingLayoutSettings object as the layout tab, so edits in either tab change one
            // settings instance.
            var divisionProfile = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionDivisionProfile"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    divisionProfileSingle,
                },
                "DivisionProfile"
            );

            divisionProfile.ImageResourceName = TreeImagesBasePathPartConf + (IsSteelTool() ? @"SheathingLayoutTree.png" :  pathPrefix + @"paneling division profile.png");
            
            divisionProfile.Data = partConfigurationVm.SheatingLayoutSettings;
            
            TreeNodes.Add(divisionProfile);

            // Mark
            var markTab = new GenericMouseMoveChangeImageTabProviderBase(
                "SheatingMarkTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionSheathingMark"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\Mark\",
                "Sheathing_MarkTree_Tab1"
            )
            {
                Data = partConfigurationVm.SheatingMarkSettings,
            };

            // Mark node with one tab; the node and the tab both carry SheatingMarkSettings.
            var markNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionSheathingMark"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                   markTab,
                },
                "SheathingMark"
            );
            
            markNode.ImageResourceName = TreeImagesBasePathPartConf + (IsSteelTool() ? @"SheathingLayoutTree.png" : pathPrefix + @"paneling mark settings.png");
            
            markNode.Data = partConfigurationVm.SheatingMarkSettings;
            
            TreeNodes.Add(markNode);
            
            // AdditionalOpeningOffset
            var additionalOpeningOffset = new GenericMouseMoveChangeImageTabProviderBase(
                "AdditionalOpeningOffsetTabTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionOpening"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\Opening\",
                "Sheathing_OpeningTree_Tab1"
            )
            {
                Data = partConfigurationVm.OpeningsSettings,
            };

            // The opening node and its tab are both bound to OpeningsSettings.
            var additionalOpeningOffsets = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionOpening"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    additionalOpeningOffset
                },
                "Opening"
            );

            additionalOpeningOffsets.ImageResourceName = TreeImagesBasePathPartConf + (IsSteelTool() ? @"OpeningTree.png" : pathPrefix + @"paneling opening.png");
            
            additionalOpeningOffsets.Data = partConfigurationVm.OpeningsSettings;
            
            TreeNodes.Add(additionalOpeningOffsets);
            
            // L CONNECTION
            var lOuterCornerTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionOuterCorner"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\L\Outer-Corner-Inner-Sheating\",
                "LConnectionTree_Tab1"
            )
            {
                Data = partConfigurationVm.LConnectionSettings.OuterCorner,
            };

            // Both L tabs pass the same first constructor argument. They differ in caption, image
            // folder, key, and whether they edit the OuterCorner or the InnerCorner settings.
            var lInnerCornerTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionInnerInnerCorner"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\L\Inner-Corner-Inner-Sheating\",
                "LConnectionTree_Tab2"
            )
            {
                Data = partConfigurationVm.LConnectionSettings.InnerCorner,
            };

            // Tab order is inner corner first, then outer corner, even though the outer tab is
            // built first. The node holds the order of the collection, not the order of
            // construction.
            var lConnectionNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionLConnection"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                    {
                        lInnerCornerTab,
                        lOuterCornerTab,
                    },
                "LOutterCornerInner"
            );

            lConnectionNode.ImageResourceName = TreeImagesBasePathPartConf + (IsSteelTool() ? @"LConnectionTree.png" : pathPrefix + @"paneling L connection.png");
            
            lConnectionNode.Data = partConfigurationVm.LConnectionSettings;
            // Initial visibility comes from the host gate. The handler later combines the same
            // gate with IsLConnectionVisible, so the node cannot become visible while the gate is
            // false.
            lConnectionNode.IsVisible = isVisibleTreeOrTab;
            
            TreeNodes.Add(lConnectionNode);
           
            // V CONNECTION
            var vOuterCornerTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionOuterCorner"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\V\Outer-Corner-Inner-Sheating\",
                "LConnectionTree_Tab1"
            )
            {
                Data = partConfigurationVm.VConnectionSettings.OuterCorner,
            };

            // The V tabs reuse the L tab keys "LConnectionTree_Tab1" and "LConnectionTree_Tab2".
            // They differ from the L tabs in their image folder, Tabs\V instead of Tabs\L, and in
            // being bound to VConnectionSettings.
            var vInnerCornerTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionInnerInnerCorner"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\V\Inner-Corner-Inner-Sheating\",
                "LConnectionTree_Tab2"
            )
            {
                Data = partConfigurationVm.VConnectionSettings.InnerCorner,
            };

            // The V node caption comes from globalCaptionVConnectionTree, and its key string
            // "LOutterCornerInner" is the same one the L node passes. The tabs again list inner
            // before outer.
            var vConnectionNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionVConnectionTree"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                    {
                        vInnerCornerTab,
                        vOuterCornerTab,
                    },
                "LOutterCornerInner"
            );

            vConnectionNode.ImageResourceName = TreeImagesBasePathPartConf + (IsSteelTool() ? @"VConnectionTree.png" : pathPrefix + @"paneling V connection.png");
                
            vConnectionNode.Data = partConfigurationVm.VConnectionSettings;
            // Same host gate as the L node, applied here initially and again in the handler.
            vConnectionNode.IsVisible = isVisibleTreeOrTab;
            
            TreeNodes.Add(vConnectionNode);
            
            // START END CONNECTION
            var freeStartEndInnerTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionStartEndConnection"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Start-End-Connection-Inner\",
                "EndConnectionTree_Tab1"
            )
            {
                Data = partConfigurationVm.FreeEndConnectionSettings.StartEndConnectionSheatingSettings,
                IsVisible = isVisibleTreeOrTab
            };
            
            // The free start and free end tabs get no initial IsVisible here. Only the start/end
            // tab is tied to the host gate.
            var totallyFreeStartTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSingleSettingsTabSingleLayer",
                FramingLocalizationUtils.GetString("globalCaptionFreeEndStart"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Free-End-Outer-Inner\",
                "EndConnectionTree_Tab3"
            )
            {
                Data = partConfigurationVm.FreeEndConnectionSettings.FreeEndConnectionSheatingSettings,
            };
            
            var totallyFreeEndTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSingleSettingsTabSingleLayer",
                Localization.GetString("globalCaptionFreeEndEnd"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\EndConnection\Free-End-End-Outer-Inner\",
                "EndConnectionTree_Tab4"
            )
            {
                Data = partConfigurationVm.FreeEndConnectionSettings.FreeEndEndConnectionSheatingSettings,
            };
            
            // Three tabs in a fixed order: start/end, free start, free end. The node's own
            // visibility is not gated by isVisibleTreeOrTab, so on a gated host the node can still
            // show its two free-end tabs while the start/end tab stays hidden.
            var freeConnectionNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionFreeEndConnection"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                    {
                        freeStartEndInnerTab,
                        totallyFreeStartTab,
                        totallyFreeEndTab,
                    },
                "FConnection"
            );
            
            freeConnectionNode.ImageResourceName = TreeImagesBasePathPartConf + (IsSteelTool() ? @"EndConnectionTree.png" : pathPrefix + @"paneling end connection.png");
                
            freeConnectionNode.Data = partConfigurationVm.FreeEndConnectionSettings;
            
            TreeNodes.Add(freeConnectionNode);
            
            // T CONNECTION
            var tTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSettingsTabSingleLayer",
                Localization.GetString("globalCaptionTConnection"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\NonSheathingParts\Images\Tabs\T\",
                "TConnectionTree_Tab1"
            )
            {
                Data = partConfigurationVm.TConnectionSettings,
            };

            var tConnectionNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionTConnection"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                    {
                        tTab,
                    },
                "TConnection"
            );

            tConnectionNode.ImageResourceName = TreeImagesBasePathPartConf + (IsSteelTool() ? @"TConnectionTree.png" : pathPrefix + @"paneling T connection.png");
                
            tConnectionNode.Data = partConfigurationVm.TConnectionSettings;
            // Gated like the L and V nodes, both here and in the handler.
            tConnectionNode.IsVisible = isVisibleTreeOrTab;
            
            TreeNodes.Add(tConnectionNode);
            
            // CNC NAILING
            var cncNailingTab = new CncNailingTab
            {
                DisplayName = Localization.GetString("globalCaptionPartCncNailing"),
                Data = partConfigurationVm.CncNailingSettings,
            };

            // In the CNC nailing node, the tab edits CncNailingSettings and gets an explicit
            // DisplayName, while the node's Data is SheatingLayoutSettings and its image is the
            // layout image.
            var sheathingCncNailing = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionPartCncNailing"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    cncNailingTab,
                },
                "SheathingCncNailing"
            );
            
            sheathingCncNailing.ImageResourceName = TreeImagesBasePathPartConf + (IsSteelTool() ? @"SheathingLayoutTree.png" : pathPrefix + @"paneling layout.png");
            
            sheathingCncNailing.Data = partConfigurationVm.SheatingLayoutSettings;
            
            // Shown only when OPEN_ALL_TREE is set. The visibility handler never touches this node
            // or its tab, so later visibility events leave this value as set here.
            sheathingCncNailing.IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE;
            
            TreeNodes.Add(sheathingCncNailing);

            // Runs once per node after the last Add, so every node built here, hidden or not, gets
            // the call.
            TreeNodes.ForEachExt(x => x.SetVerticalListViewItems());
            
            // Fires whenever the configuration reports new visibility settings and writes them
            // onto the nodes and tabs captured from this method's locals. Values are assigned, not
            // toggled, so each event fully restates visibility. Example: with FloorFrame,
            // OPEN_ALL_TREE off and IsLConnectionVisible true, lConnectionNode stays hidden, while
            // IsOpeningVisible true still shows the opening node.
            partConfigurationVm.VisibilityChanged += (sender, args) =>
            {
                var visibilitySettings = args.VisibilitySettings;

                sheathingDimensions.IsVisible = visibilitySettings.IsSheathingDimensionsVisible;

                layoutNode.IsVisible = visibilitySettings.IsSheathingLayoutVisible;
                
                divisionProfile.IsVisible = visibilitySettings.IsDivisionProfileVisible;
                
                markNode.IsVisible = visibilitySettings.IsMarkSettingsVisible;
                
                additionalOpeningOffsets.IsVisible = visibilitySettings.IsOpeningVisible;
                
                lConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsLConnectionVisible;
                // Corner tabs follow only their own flags. The host gate is applied only to the
                // parent node.
                lOuterCornerTab.IsVisible = visibilitySettings.IsLConnectionOuterCornerVisible;
                lInnerCornerTab.IsVisible = visibilitySettings.IsLConnectionInnerCornerVisible;
                
                vConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsVConnectionVisible;
                vOuterCornerTab.IsVisible = visibilitySettings.IsVConnectionOuterCornerVisible;
                vInnerCornerTab.IsVisible = visibilitySettings.IsVConnectionInnerCornerVisible;
                
                tConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsTConnectionVisible;

                freeConnectionNode.IsVisible = visibilitySettings.IsEndConnectionVisible;
                // Unlike its node, the start/end tab combines the host gate with its own flag.
                // With the gate false and IsStartEndConnectionVisible true it stays hidden, while
                // the two free-end tabs still follow their own flags.
                freeStartEndInnerTab.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsStartEndConnectionVisible;
                totallyFreeStartTab.IsVisible = visibilitySettings.IsFreeStartConnectionVisible;
                totallyFreeEndTab.IsVisible = visibilitySettings.IsFreeEndConnectionVisible;
            };
        }
        
        /// <summary>
        /// Builds the two-layer sheathing tree with the same node order as the part tree. Most
        /// areas get separate inner and outer sheathing tabs, bound to the InnerSheathing and
        /// OuterSheathing halves of each settings section. The visibility handler at the end adds
        /// the inner and outer sheathing flags on top of the per-area flags.
        /// </summary>
        private void InitTabsSheathingConfiguration(
            SheathingConfigurationVM sheathingConfigVm,
            bool isVisibleTreeOrTab)
        {
            // Each section is initialized separately before any tab is bound. Dimensions and L
            // pass false, V passes true, and the remaining sections use the parameterless form.
            sheathingConfigVm.SheatingDimensionSettings.InitDisplayAttributes(false);
            sheathingConfigVm.LConnectionSettings.InitDisplayAttributes(false);
            sheathingConfigVm.VConnectionSettings.InitDisplayAttributes(true);
            sheathingConfigVm.TConnectionSettings.InitDisplayAttributes();
            sheathingConfigVm.FreeEndConnectionSettings.InitDisplayAttributes();
            sheathingConfigVm.SheatingLayoutSettings.InitDisplayAttributes();
            sheathingConfigVm.SheatingMarkSettings.InitDisplayAttributes();
            sheathingConfigVm.AdditionalOpeningOffsets.InitDisplayAttributes();

            // Same host prefix rule as in the part builder. For example, FloorFrame without steel
            // gives "floor sheathing layout.png" under the sheathing ImagesFloorWood folder.
            string pathPrefix = "";

            if (FRAME_HOST_TYPE == Classes.DataClasses.FrameHostType.FloorFrame)
            {
                pathPrefix = "floor ";
            }
            else if (FRAME_HOST_TYPE == Classes.DataClasses.FrameHostType.RoofFrame)
            {
                pathPrefix = "roof ";
            }
            
            // Dimensions
            var sheathingTabProvider = new SheatingDimensionsTabProvider
            {
                Data = sheathingConfigVm.SheatingDimensionSettings,
            };

            // The dimensions node has a single tab whose visibility is later toggled together with
            // the node. In the part builder, only the node follows IsSheathingDimensionsVisible.
            var sheathingDimensions = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionSheatingDimensions"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    sheathingTabProvider
                },
                "SheatingDimensions"
            );
            
            sheathingDimensions.ImageResourceName = TreeImagesBasePathSheathingConf + (IsSteelTool() ? @"SheathingDimensionsTree.png" : pathPrefix + @"sheathing dimensions.png");
            
            sheathingDimensions.Data = sheathingConfigVm.SheatingDimensionSettings;
            
            TreeNodes.Add(sheathingDimensions);
            
            // Layout
            var layoutInnerTabProvider = new SheatingLayoutInnerTabProvider
            {
                Data = sheathingConfigVm.SheatingLayoutSettings.InnerSheathing,
            };

            var layoutOuterTabProvider = new SheatingLayoutOuterTabProvider
            {
                Data = sheathingConfigVm.SheatingLayoutSettings.OuterSheathing,
            };

            // The layout and division profile tabs are bound to the same InnerSheathing and
            // OuterSheathing objects, so the two nodes edit one pair of layout settings from
            // different tabs.
            var divisionProfileInnerTabProvider = new DivisionProfileInnerTabProvider
            {
                Data = sheathingConfigVm.SheatingLayoutSettings.InnerSheathing,
            };

            var divisionProfileOuterTabProvider = new DivisionProfileOuterTabProvider
            {
                Data = sheathingConfigVm.SheatingLayoutSettings.OuterSheathing,
            };
            
            // The layout node holds only the layout pair. The division profile pair built before
            // it goes into its own node further down.
            var layoutNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionSheathingLayout"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    layoutInnerTabProvider,
                    layoutOuterTabProvider,
                },
                "SheathingLayout"
            );

            layoutNode.ImageResourceName = TreeImagesBasePathSheathingConf + (IsSteelTool() ? @"SheathingLayoutTree.png" :  pathPrefix + @"sheathing layout.png");
            
            layoutNode.Data = sheathingConfigVm.SheatingLayoutSettings;
            
            TreeNodes.Add(layoutNode);

            // Division Profile
            var divisionProfileNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionDivisionProfile"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    divisionProfileInnerTabProvider,
                    divisionProfileOuterTabProvider,
                },
                "DivisionProfile"
            );

            // In steel mode the division profile reuses SheathingLayoutTree.png. Without the steel
            // tool it uses its own "sheathing division profile.png" with the host prefix.
            divisionProfileNode.ImageResourceName = TreeImagesBasePathSheathingConf + (IsSteelTool() ? @"SheathingLayoutTree.png" :  pathPrefix + @"sheathing division profile.png");
            
            divisionProfileNode.Data = sheathingConfigVm.SheatingLayoutSettings;
            
            TreeNodes.Add(divisionProfileNode);
            
            // Mark
            var markInnerTab = new SheatingMarkInnerTabProvider
            {
                Data = sheathingConfigVm.SheatingMarkSettings.InnerSheathing,
            };

            // The mark tabs split the mark settings into inner and outer halves, as the layout
            // tabs do.
            var markOuterTab = new SheatingMarkOuterTabProvider
            {
                Data = sheathingConfigVm.SheatingMarkSettings.OuterSheathing,
            };

            var markNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionSheathingMark"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                   markInnerTab,
                   markOuterTab,
                },
                "SheathingMark"
            );

            markNode.ImageResourceName = TreeImagesBasePathSheathingConf + (IsSteelTool() ? @"SheathingLayoutTree.png" : pathPrefix + @"sheathing mark settings.png");
            
            markNode.Data = sheathingConfigVm.SheatingMarkSettings;
            
            TreeNodes.Add(markNode);
            
            // AdditionalOpeningOffset
            var offsetInner = new AdditionalOpeningOffsetInnerTabProvider
            {
                Data = sheathingConfigVm.AdditionalOpeningOffsets.InnerSheathing,
            };

            // The opening tabs are bound to the two halves of AdditionalOpeningOffsets, which is
            // also the node's Data.
            var offsetOuter = new AdditionalOpeningOffsetOutterTabProvider
            {
                Data = sheathingConfigVm.AdditionalOpeningOffsets.OuterSheathing,
            };

            var additionalOpeningOffsets = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionOpening"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    offsetInner,
                    offsetOuter,
                },
                "Opening"
            );

            additionalOpeningOffsets.ImageResourceName = TreeImagesBasePathSheathingConf + (IsSteelTool() ? @"OpeningTree.png" : pathPrefix + @"sheathing opening.png");
            
            additionalOpeningOffsets.Data = sheathingConfigVm.AdditionalOpeningOffsets;
            
            TreeNodes.Add(additionalOpeningOffsets);
            
            // L CONNECTION
            var lOuterCornerInnerTab = new LOutterCornerInnerTabProvider
            {
                Data = sheathingConfigVm.LConnectionSettings
                    .OuterCornerInnerSheatingSettings,
            };

            // Four L tabs in all: outer corner and inner corner, each for inner and outer
            // sheathing. They are bound to the four matching settings of LConnectionSettings.
            var lOuterCornerOuterTab = new LOuterCornerOuterTabProvider
            {
                Data = sheathingConfigVm.LConnectionSettings
                    .OuterCornerOuterSheatingSettings,
            };

            var lInnerCornerOuterTab = new LInnerCornerOuterTabProvider
            {
                Data = sheathingConfigVm.LConnectionSettings
                    .InnerCornerOuterSheatingSettings,
            };

            var lInnerCornerInnerTab = new LInnerCornerInnerTabProvider
            {
                Data = sheathingConfigVm.LConnectionSettings
                    .InnerCornerInnerSheatingSettings,
            };
            
            // Built in the L section but bound to TConnectionSettings.Settings. It is placed only
            // in the T node, which is assembled after the start/end section.
            var connectionOuter = new ConnectionTabProvider
            {
                Data = sheathingConfigVm.TConnectionSettings.Settings,
            };

            // Tab order puts the inner sheathing tabs first (outer corner, then inner corner) and
            // the outer sheathing tabs second, independent of construction order.
            var lConnectionNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionLConnection"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                    {
                        lOuterCornerInnerTab,
                        
                        lInnerCornerInnerTab,
                        
                        lOuterCornerOuterTab,
                        
                        lInnerCornerOuterTab,
                    },
                "LOutterCornerInner"
            );

            lConnectionNode.ImageResourceName = TreeImagesBasePathSheathingConf + (IsSteelTool() ? @"LConnectionTree.png" :  pathPrefix + @"sheathing L connection.png");
                
            lConnectionNode.Data = sheathingConfigVm.LConnectionSettings;
            // Initial host gate, which the handler restates together with IsLConnectionVisible.
            lConnectionNode.IsVisible = isVisibleTreeOrTab;

            TreeNodes.Add(lConnectionNode);

            // V CONNECTION
            var vOuterCornerInnerTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSettingsTab",
                Localization.GetString("globalCaptionOuterInnerSheating"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Inner-Sheating\",
                "LConnectionTree_Tab1"
            )
            {
                Data = sheathingConfigVm.VConnectionSettings.OuterCornerInnerSheatingSettings,
            };

            // The V tabs use the generic provider with the Images\Tabs\V folders of the sheathing
            // image set. Their keys run "LConnectionTree_Tab1" to "LConnectionTree_Tab4": Tab1 is
            // outer-corner-inner, Tab2 inner-corner-inner, Tab3 outer-corner-outer and Tab4
            // inner-corner-outer.
            var vOuterCornerOuterTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSettingsTab",
                Localization.GetString("globalCaptionOuterOutterSheating"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Outer-Corner-Outer-Sheating\",
                "LConnectionTree_Tab3"
            )
            {
                Data = sheathingConfigVm.VConnectionSettings.OuterCornerOuterSheatingSettings,
            };

            var vInnerConerOuterTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSettingsTab",
                Localization.GetString("globalCaptionInnerOuterSheating"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Outer-Sheating\",
                "LConnectionTree_Tab4"
            )
            {
                Data = sheathingConfigVm.VConnectionSettings.InnerCornerOuterSheatingSettings,
            };

            var vInnerCornerInnerTab = new GenericMouseMoveChangeImageTabProviderBase(
                "PartConnectionSettingsTab",
                Localization.GetString("globalCaptionInnerInnerSheating"),
                @"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\V\Inner-Corner-Inner-Sheating\",
                "LConnectionTree_Tab2"
            )
            {
                Data = sheathingConfigVm.VConnectionSettings.InnerCornerInnerSheatingSettings,
            };

            // Same inner-then-outer tab order as the L node, and the key string
            // "LOutterCornerInner" is shared with the L node.
            var vConnectionNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionVConnectionTree"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                    {
                        vOuterCornerInnerTab,
                        vInnerCornerInnerTab,
                        vOuterCornerOuterTab,
                        vInnerConerOuterTab,
                    },
                "LOutterCornerInner"
            );

            vConnectionNode.ImageResourceName = TreeImagesBasePathSheathingConf + (IsSteelTool() ? @"VConnectionTree.png" :  pathPrefix + @"sheathing V connection.png");
                
            vConnectionNode.Data = sheathingConfigVm.VConnectionSettings;
            vConnectionNode.IsVisible = isVisibleTreeOrTab;
            
            TreeNodes.Add(vConnectionNode);
            
            // START END CONNECTION
            var freeStartEndInnerTab = new FreeStartEndInner
            {
                Data = sheathingConfigVm.FreeEndConnectionSettings
                    .StartEndConnectionInnerSheatingSettings,
            };
            // Both start/end tabs are gated by the host flag right after construction. The free
            // start and free end tabs are not gated.
            freeStartEndInnerTab.IsVisible = isVisibleTreeOrTab;
            
            var freeStartEndOuterTab = new FreeStartEndOuter
            {
                Data = sheathingConfigVm.FreeEndConnectionSettings
                    .StartEndConnectionOuterSheatingSettings,
            };
            freeStartEndOuterTab.IsVisible = isVisibleTreeOrTab;
            
            var totallyFreeStartTabProvider = new FreeEndStartTabProvider
            {
                Data = sheathingConfigVm.FreeEndConnectionSettings
                    .FreeEndConnectionSheatingSettings,
            };
            
            var totallyFreeEndTabProvider = new FreeEndEndTabProvider
            {
                Data = sheathingConfigVm.FreeEndConnectionSettings
                    .FreeEndEndConnectionSheatingSettings,
            };
            
            // Four tabs: inner and outer start/end, then free start and free end. The node itself
            // is not gated by the host flag.
            var freeConnectionNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionFreeEndConnection"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                    {
                        freeStartEndInnerTab,
                        freeStartEndOuterTab,
                        totallyFreeStartTabProvider,
                        totallyFreeEndTabProvider,
                    },
                "FConnection"
            );

            freeConnectionNode.ImageResourceName = TreeImagesBasePathSheathingConf + (IsSteelTool() ? @"EndConnectionTree.png" :  pathPrefix + @"sheathing end connection.png");
                
            freeConnectionNode.Data = sheathingConfigVm.FreeEndConnectionSettings;
            
            TreeNodes.Add(freeConnectionNode);
            
            // T CONNECTION
            var tConnectionNode = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionTConnection"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                    {
                        connectionOuter,
                    },
                "TConnection"
            );

            // The T node holds only connectionOuter and gets the host gate here and in the
            // handler.
            tConnectionNode.ImageResourceName = TreeImagesBasePathSheathingConf + (IsSteelTool() ? @"TConnectionTree.png" :  pathPrefix + @"sheathing T connection.png");
                
            tConnectionNode.Data = sheathingConfigVm.TConnectionSettings;
            tConnectionNode.IsVisible = isVisibleTreeOrTab;
            
            TreeNodes.Add(tConnectionNode);
            
            // CNC NAILING
            var cncNailingTab = new CncNailingTab
            {
                Data = sheathingConfigVm.CncNailingSettings,
            };

            // In the CNC nailing node, the tab edits CncNailingSettings while the node's Data and
            // image come from the layout area. Visibility depends only on OPEN_ALL_TREE, because
            // the handler does not touch this node.
            var sheathingCncNailing = new TreeViewNodeProvider(
                Localization.GetString("globalCaptionSheathingCncNailing"),
                new ObservableCollectionEx<ITreeViewTabProvider>
                {
                    cncNailingTab,
                },
                "SheathingCncNailing"
            );
            
            sheathingCncNailing.ImageResourceName = TreeImagesBasePathSheathingConf + (IsSteelTool() ? @"SheathingLayoutTree.png" : pathPrefix + @"sheathing layout.png");
            
            sheathingCncNailing.Data = sheathingConfigVm.SheatingLayoutSettings;
            
            sheathingCncNailing.IsVisible = GLOBAL_SETTINGS.OPEN_ALL_TREE;
            
            TreeNodes.Add(sheathingCncNailing);

            // init vertical listViews items for all nodes
            TreeNodes.ForEachExt(x => x.SetVerticalListViewItems());

            // when the browser was open and the vm was changed
            // modify TreeVM and TreeTabVM, too
            sheathingConfigVm.VisibilityChanged += (sender, args) =>
            {
                // Each assignment restates visibility from the event's settings, so the outcome
                // does not depend on earlier events.
                var visibilitySettings = args.VisibilitySettings;

                // In this tree the dimensions tab and its node follow the same flag.
                sheathingTabProvider.IsVisible = visibilitySettings.IsSheathingDimensionsVisible;
                sheathingDimensions.IsVisible =
                    visibilitySettings.IsSheathingDimensionsVisible;
                
                layoutNode.IsVisible = visibilitySettings.IsSheathingLayoutVisible;
                
                // Across layout, division profile, mark and opening, inner tabs follow
                // IsInnerSheathingVisible and outer tabs follow IsOuterSheathingVisible,
                // independently of their node's flag.
                layoutInnerTabProvider.IsVisible = visibilitySettings.IsInnerSheathingVisible;
                
                layoutOuterTabProvider.IsVisible = visibilitySettings.IsOuterSheathingVisible;
                
                
                divisionProfileNode.IsVisible = visibilitySettings.IsDivisionProfileVisible;
                
                divisionProfileInnerTabProvider.IsVisible = visibilitySettings.IsInnerSheathingVisible;
                
                divisionProfileOuterTabProvider.IsVisible = visibilitySettings.IsOuterSheathingVisible;
                
                
                markNode.IsVisible = visibilitySettings.IsMarkSettingsVisible;
                
                markInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible;
                
                markOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible;
                
                
                additionalOpeningOffsets.IsVisible = visibilitySettings.IsOpeningVisible;
                
                offsetInner.IsVisible = visibilitySettings.IsInnerSheathingVisible;
                
                offsetOuter.IsVisible = visibilitySettings.IsOuterSheathingVisible;
                
                
                // The L and V nodes combine the host gate with their own flag. Their tabs need
                // both the sheathing side flag and the corner flag.
                lConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsLConnectionVisible;
                
                // Worked example: with the inner side visible, the outer side hidden, the outer
                // corner visible and the inner corner hidden, only lOuterCornerInnerTab of the
                // four is visible. Turning the outer side on adds lOuterCornerOuterTab.
                lOuterCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible 
                    && visibilitySettings.IsLConnectionOuterCornerVisible;
                lInnerCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible 
                    && visibilitySettings.IsLConnectionInnerCornerVisible;

                lOuterCornerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible 
                    && visibilitySettings.IsLConnectionOuterCornerVisible;
                lInnerCornerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible 
                    && visibilitySettings.IsLConnectionInnerCornerVisible;

                
                vConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsVConnectionVisible;
                
                // Same two-flag rule for V. With both sheathing sides visible and only the inner
                // corner flag on, vInnerCornerInnerTab and vInnerConerOuterTab show.
                vOuterCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible 
                    && visibilitySettings.IsVConnectionOuterCornerVisible;
                vInnerCornerInnerTab.IsVisible = visibilitySettings.IsInnerSheathingVisible 
                    && visibilitySettings.IsVConnectionInnerCornerVisible;
                
                vOuterCornerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible 
                    && visibilitySettings.IsVConnectionOuterCornerVisible;
                vInnerConerOuterTab.IsVisible = visibilitySettings.IsOuterSheathingVisible 
                    && visibilitySettings.IsVConnectionInnerCornerVisible;
                
                
                freeConnectionNode.IsVisible = visibilitySettings.IsEndConnectionVisible;
                
                // Start/end tabs need three conditions: the host gate, IsStartEndConnectionVisible
                // and their sheathing side. Example: gate true, start/end flag true, inner visible
                // and outer hidden shows the inner tab only. With the gate false, both stay hidden
                // regardless of the flags.
                freeStartEndInnerTab.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsStartEndConnectionVisible 
                                                                    && visibilitySettings.IsInnerSheathingVisible;
                
                freeStartEndOuterTab.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsStartEndConnectionVisible 
                                                                    && visibilitySettings.IsOuterSheathingVisible;
                
                // The free start and free end tabs ignore the sheathing side and the host gate and
                // follow only their own flags.
                totallyFreeStartTabProvider.IsVisible = visibilitySettings.IsFreeStartConnectionVisible;
                
                totallyFreeEndTabProvider.IsVisible = visibilitySettings.IsFreeEndConnectionVisible;
                
                
                // The T node is set last and is gated like L and V. Its single tab is not touched
                // by the handler.
                tConnectionNode.IsVisible = isVisibleTreeOrTab && visibilitySettings.IsTConnectionVisible;
            };
        }
        
        
        /// <summary>
        /// Refreshes tab images for every provider in every node by calling a public
        /// RefreshTabImages method found through reflection, passing the configuration view model.
        /// It serves both as the PropertyChanged handler and as the explicit first refresh from
        /// InitTabs. Sender and event arguments are ignored, so any property change triggers a full
        /// pass over all nodes.
        /// </summary>
        private void SettingsChanged(object sender, 
            PropertyChangedEventArgs e)
        {
            // The outer guard swallows failures while walking TreeNodes or a node's TabsProvider,
            // so a property change never propagates an exception back to the notifying object.
            try
            {
                foreach (var node in TreeNodes)
                {
                    foreach (var tabProvider in node.TabsProvider)
                    {
                        // Per-provider guard: a provider whose lookup or refresh throws is
                        // skipped, and the loop goes on with the rest.
                        try
                        {
                            // GetMethod(string) finds a public method of that name on the runtime
                            // type. Providers without one get null and are skipped. An overloaded
                            // name makes GetMethod throw AmbiguousMatchException, which the inner
                            // catch absorbs.
                            var method = tabProvider.GetType().GetMethod("RefreshTabImages");
                            if (method != null)
                            {
                                // The type check repeats the builder dispatch, so a configuration
                                // of any other type never triggers a refresh. The view model is
                                // passed as the single argument, and a method whose parameters
                                // don't accept it makes Invoke throw, which the inner catch
                                // absorbs. Exceptions thrown inside RefreshTabImages arrive
                                // wrapped in TargetInvocationException and are absorbed the same
                                // way.
                                if (EffectiveConfigurationVm is PartConfigurationVM ||
                                    EffectiveConfigurationVm is SheathingConfigurationVM)
                                    method.Invoke(tabProvider, new object[] { EffectiveConfigurationVm });
                            }
                        }
                        catch
                        {
                            // ignored
                        }

                    }
                }
            }
            catch
            {
                // ignored
            }
        }
    }
}
