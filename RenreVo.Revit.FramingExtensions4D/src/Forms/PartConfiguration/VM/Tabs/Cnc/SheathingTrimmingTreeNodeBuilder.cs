/*
 * Builds the tree node for sheathing trimming and handles adding and removing its tabs. Chained
 * setters store the main window, the trimming configuration, a shared tab builder and an image
 * base path. Provide then creates one tab per configuration item, in list order. Each tab's add
 * and remove actions point back to AddTab and RemoveTab. Those methods keep _config.ConfigItems
 * and the tabs of the window's current node in step, and refresh the window's tab control.
 * ForConfiguration and UsingTabBuilder must be called before Provide, or it throws on a null
 * field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using System.Windows.Controls;
using RenreVo.CommonControls.UI.TreeConfiguration;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using RenreVo.Revit.FramingExtensions4D.Classes.CNC.ExportConfig;
using RenreVo.Revit.FramingExtensions4D.Classes.Utils;
using RenreVo.Wpf.Extensions.EventsHandlers.WeakAction;
using RenreVo.Wpf.Extensions.ObservableCollections;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Cnc
{
    public class SheathingTrimmingTreeNodeBuilder
    {
        /// <summary>
        /// Window whose NodeData and tab control (tc) AddTab and RemoveTab change after the node
        /// has been shown.
        /// </summary>
        private TreeConfigMainWindow _mainView;
        /// <summary>
        /// Configuration whose ConfigItems list is read by Provide and changed by AddTab and
        /// RemoveTab. Each item matches one tab.
        /// </summary>
        private SheathingTrimmingConfiguration _config;
        /// <summary>
        /// A single builder shared by every tab. CreateTab overwrites all of the values it uses
        /// before each Build, so no value from an earlier tab is carried over.
        /// </summary>
        private AddRemoveConfigurationTabBuilder _tabBuilder;
        private string _treeImagesBasePath;
        /// <summary>
        /// This field is static, so every instance of this builder shares it. Each call to
        /// UsingVisibilitySettings replaces the value for all of them.
        /// </summary>
        private static AdvancedExportSettingsVisibility _visibilitySettings;

        /// <summary>
        /// Private, so instances are created only through ForTreeConfigMainWindow.
        /// </summary>
        private SheathingTrimmingTreeNodeBuilder(TreeConfigMainWindow mainView)
        {
            this._mainView = mainView;
        }

        public static SheathingTrimmingTreeNodeBuilder ForTreeConfigMainWindow(TreeConfigMainWindow mainView)
        {
            return new SheathingTrimmingTreeNodeBuilder(mainView);
        }

        public SheathingTrimmingTreeNodeBuilder UsingVisibilitySettings(
            AdvancedExportSettingsVisibility settings)
        {
            _visibilitySettings = settings;
            return this;
        }

        /// <summary>
        /// The value is joined directly to the file name in Provide, so it needs a trailing
        /// separator. For example, a base path of "…/Tree/" gives "…/Tree/OpeningTrimmingTree.png".
        /// </summary>
        public SheathingTrimmingTreeNodeBuilder SetTabImageBasePath(string treeImagesBasePath)
        {
            this._treeImagesBasePath = treeImagesBasePath;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder ForConfiguration(SheathingTrimmingConfiguration configuration)
        {
            this._config = configuration;
            return this;
        }

        public SheathingTrimmingTreeNodeBuilder UsingTabBuilder(AddRemoveConfigurationTabBuilder tabBuilder)
        {
            this._tabBuilder = tabBuilder;
            return this;
        }

        public TreeViewNodeProvider Provide()
        {

            // The node starts with an empty tab collection. "SheetingTrimmingConfig" is passed as
            // the node's identifying string, and the tabs are added below.
            var nodeData = new TreeViewNodeProvider(
                Ac.Mui.Localization.GetString("globalCaptionSheetingTrimmingConfig", "Sheathing Trimming"),
                new ObservableCollectionEx<ITreeViewTabProvider>(), "SheetingTrimmingConfig") 
            { 
                VisibilitySettings = _visibilitySettings,
                ImageResourceName = _treeImagesBasePath + "OpeningTrimmingTree.png" 
            };
            // The node's Data refers back to the node itself.
            nodeData.Data = nodeData;

            // One tab per configuration item, in list order. An empty ConfigItems list gives a
            // node with no tabs.
            foreach (var sheetingTrimmingConfig in _config.ConfigItems)
            {
                nodeData.TabsProvider.Add(CreateTab(sheetingTrimmingConfig));
            }

            return nodeData;
        }


        /// <summary>
        /// Sets every value the tab needs on the shared builder and builds a new tab. The given
        /// config item becomes the tab's Data, which is how AddTab and RemoveTab later find the
        /// item that belongs to a tab.
        /// </summary>
        private ITreeViewTabProvider CreateTab(SheetingTrimmingConfig configItem)
        {
            return _tabBuilder
                .SetAddTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(AddTab, true))
                .SetRemoveTabAction(new WeakAction<TreeViewTabProviderWithAddRemove>(RemoveTab, true))
                .SetTagName("SheetingTrimmingConfigTab")
                .SetDisplayName(FramingLocalizationUtils.GetString("globalCaptionSheetingTrimming", "Sheathing Trimming"))
                .SetTabInnerImage(@"pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\Forms\PartConfiguration\Resources\Images\Tabs\CNC\SheathingTrimming_Tab_2D.png")
                .SetDataContext(configItem)
                .Build();
        }


        /// <summary>
        /// Add handler for a tab. It copies the tab's configuration item, gives the copy a new Uid
        /// and calls InverseUtilizedLayers on its ValidForLayers. It adds the copy to the
        /// configuration and a new tab for it to the current node, then selects that tab. Nothing
        /// is added once ConfigItems reaches ten items. All exceptions are caught and ignored, so a
        /// failure leaves no message.
        /// </summary>
        public void AddTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                // The upper limit. With ten items the call returns before anything changes.
                if (_config.ConfigItems.Count == 10)
                    return;

                // Works on the node the window currently holds, not on the node returned by
                // Provide. If the window holds a different kind of node, nothing happens.
                var nodeData = _mainView.NodeData as TreeViewNodeProvider;
                if (nodeData == null)
                    return;

                // The copy comes from ObjectCopier.CloneXML. A null result, for example when Data
                // is not a SheetingTrimmingConfig, ends the call without changes.
                var configItem = Classes.Utils.ObjectCopier.CloneXML(tabsProvider.Data as SheetingTrimmingConfig);

                if (configItem == null)
                    return;

                // A new Uid keeps the copy from carrying the same identifier as the item it was
                // copied from.
                configItem.Uid = Guid.NewGuid().ToString();
                configItem.ValidForLayers.InverseUtilizedLayers();

                // The item is added to the configuration before the tab is created, so both lists
                // grow together and keep the same order.
                _config.ConfigItems.Add(configItem);

                var newTab = CreateTab(configItem);

                nodeData.TabsProvider.Add(newTab);

                // Reassigns ItemsSource and then selects the new tab, so the window shows the
                // added tab straight away.
                _mainView.tc.ItemsSource = nodeData.TabsProvider;
                _mainView.tc.SelectedItem = newTab;
            }
            catch
            {
                //ignored
            }
        }

        /// <summary>
        /// Remove handler for a tab. It drops the tab's configuration item and the tab itself, then
        /// selects the tab before the removed one. The last remaining item is never removed. All
        /// exceptions are caught and ignored.
        /// </summary>
        public void RemoveTab(TreeViewTabProviderWithAddRemove tabsProvider)
        {
            try
            {
                // Keeps at least one item. When only one is left, the call returns without
                // changing anything.
                if (_config.ConfigItems.Count == 1)
                    return;
                var nodeData = _mainView.NodeData as TreeViewNodeProvider;
                if (nodeData == null)
                    return;

                // Removes the item stored as the tab's Data. If Data is not a
                // SheetingTrimmingConfig, nothing is removed from the configuration, but the tab
                // is still removed below.
                _config.ConfigItems.Remove(tabsProvider.Data as SheetingTrimmingConfig);

                // The index is read before the removal, because IndexOf would no longer find the
                // tab afterwards.
                var index = nodeData.TabsProvider.IndexOf(tabsProvider);
                nodeData.TabsProvider.Remove(tabsProvider);

                _mainView.tc.ItemsSource = nodeData.TabsProvider;
                // Selects the tab to the left of the removed one. Removing index 3 selects index
                // 2. Removing index 0 keeps index 0, which is now the next tab. If the tab was not
                // found, the index is -1 and nothing is selected.
                _mainView.tc.SelectedIndex = index > 0 ? --index : index;
            }
            catch
            {
                //ignored
            }
        }
    }
}
