/*
 * Supplies the view models for the smart-assemblies tree window. TreeNodeInfoVM is a plain holder
 * of a node's name, images, tag and visibility. The window VM subscribes to change events across
 * the settings graph, then builds the tree nodes and tab providers in InitTabs. Every change runs
 * SettingsChangeed, which recomputes the images on every tab provider. InitTabs ends with one
 * direct refresh, so the images match the starting settings before any event fires.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;
using RenreVo.Wpf.Extensions.ObservableCollections;
using Autodesk.Revit.DB;
using Prism.Events;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    /// <summary>
    /// None of the properties raise change notifications, so bound views will not see later
    /// assignments.
    /// </summary>
    public class TreeNodeInfoVM
    {
        
        public string DisplayName
        {
            get { return _displayName; }
            set { _displayName = value; }
        }
        private string _displayName;

        public string ResourceImage
        {
            get { return _resourceImage; }
            set { _resourceImage = value; }
        }
        private string _resourceImage;

        public string PreviewResourceImage
        {
            get { return _previewResourceImage; }
            set { _previewResourceImage = value; }
        }
        private string _previewResourceImage;

        public bool IsVisible
        {
            get { return _isVisible; }
            set { _isVisible = value; }
        }
        /// <summary>
        /// Nodes are visible unless IsVisible is set to false; TAG stays empty only if the
        /// constructor is bypassed.
        /// </summary>
        private bool _isVisible = true;
        public string TAG = "";

        /// <summary>
        /// The parameter order is name, image, tag, then preview image, which differs from the
        /// order of the fields above.
        /// </summary>
        public TreeNodeInfoVM(string name,string imageResource, string tag,string previewImageResource)
        {
            _displayName = name;
            _resourceImage = imageResource;
            _previewResourceImage = previewImageResource;
            TAG = tag;
        }
        
      
    }
    
    public class SmartAssembliesTreeWindowVM : TreeWindowVM
    {
        public Autodesk.Revit.DB.Document ProjectDocument { get; set; }
        public SmartAssembliesSettingsVM SAS
        {
            get { return _sas; }
            set { _sas = value; }
        }
        /// <summary>
        /// The default instance is replaced by the constructor argument, so after construction SAS
        /// refers to the same object passed to the base class.
        /// </summary>
        private SmartAssembliesSettingsVM _sas = new SmartAssembliesSettingsVM();

        public SmartAssembliesTreeWindowVM(SmartAssembliesSettingsVM sas, IEventAggregator eventAggregator = null) : base(sas)
        {
            // The aggregator, which may be null by default, is stored on the settings object
            // rather than on this view model.
            sas._eventAggregator = eventAggregator;
            _sas = sas;


            _sas.PropertyChanged += SettingsChangeed;
            // The subscription is guarded so a throw here, for example from a null priorities
            // object, does not stop the remaining subscriptions or InitTabs.
            try
            {
                _sas.MainElementPriorities.Priorities.ItemPropertyChanged += SettingsChangeed;
            }
            catch
            {

            }

            // These changes go to VisibilityMainElement's own handler and to this window's
            // SettingsChangeed.
            _sas.VisibilityMainElement.PropertyChanged += _sas.VisibilityMainElement.SettingsChangeed;
            _sas.VisibilityMainElement.PropertyChanged += SettingsChangeed;
            // Split changes feed the split-on-equality tab's image.
            _sas.MainElementSplitOnEquality.PropertyChanged += SettingsChangeed;

            // Each priority item is subscribed individually because selecting an item changes the
            // priority tab's side image. Only items present at construction are subscribed.
            _sas.DimesnionPrioritys.Priority.ForEach(x =>
            {
                x.PropertyChanged += SettingsChangeed;
            });
            // Note settings changes drive the note-positioning tab's image.
            _sas.DimesnionPrioritys.NotePositioningSettings.PropertyChanged += SettingsChangeed;
            // Runs after all subscriptions are in place, so InitTabs' closing refresh sees the
            // fully wired settings.
            InitTabs();
        }

        /// <summary>
        /// Builds four nodes and adds them to TreeNodes. The main-geometry node holds six providers
        /// in the order shown, and each other node holds one.
        /// </summary>
        void InitTabs()
        {
            CommonDimensioningInViewTabProvider providerTab_CommonDimensioning1 = new CommonDimensioningInViewTabProvider();
            DimensioningRulesTabProvider providerTab_DimensioningRules = new DimensioningRulesTabProvider();
            NonStandartCutsTabProvider providerTab_NonStandartCuts = new NonStandartCutsTabProvider();
            StandartCutsTabProvider providerTab_StandartCuts = new StandartCutsTabProvider();
            OpeningsTabProvider providerTab_OpeningsTabProvider = new OpeningsTabProvider();
            MeSlitOnEqualityTabProvider providerTab_MeSlitOnEqualityTab = new MeSlitOnEqualityTabProvider();
            SmartDimensioningTabProvider providerTab_SmartDimensioningTab = new SmartDimensioningTabProvider();

            #region Configuration

            // The last constructor argument is the node's tag string; the collection order sets
            // the order of the tabs.
            TreeViewNodeProvider Node_MainElementGeometry = new TreeViewNodeProvider("Main Element Geometry", new ObservableCollectionEx<ITreeViewTabProvider>() {providerTab_CommonDimensioning1, providerTab_DimensioningRules, providerTab_NonStandartCuts, providerTab_StandartCuts, providerTab_OpeningsTabProvider, providerTab_MeSlitOnEqualityTab }, "MainElementGeometry")
            {
                ImageResourceName = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\MainGeometry.png"
            };

            TreeViewNodeProvider Node_SmartDimensioning = new TreeViewNodeProvider("Smart Dimensions", new ObservableCollectionEx<ITreeViewTabProvider>() { providerTab_SmartDimensioningTab }, "SmartDimensions")
            {
                ImageResourceName = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\SmartDimensions.png"
            };
            TreeNodes.Add(Node_MainElementGeometry);
            TreeNodes.Add(Node_SmartDimensioning);


            DimensionPriorityTabProvider providerTab_DimensioningPriority = new DimensionPriorityTabProvider();
            TreeViewNodeProvider Node_DimensioningPriority = new TreeViewNodeProvider("Dimensioning Priority & Notes", new ObservableCollectionEx<ITreeViewTabProvider>() { providerTab_DimensioningPriority }, "DimPriority")
            {
                ImageResourceName = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\DimensioningPriority.png"
            };
            TreeNodes.Add(Node_DimensioningPriority);

            NotePositioningTabProvider providerTab_NotePositioning = new NotePositioningTabProvider();
            TreeViewNodeProvider Node_NotePositioning = new TreeViewNodeProvider("Note Positioning", new ObservableCollectionEx<ITreeViewTabProvider>() { providerTab_NotePositioning }, "DimPriority")
            {
                ImageResourceName = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\Tree\\NotePositioning.png"
            };
            TreeNodes.Add(Node_NotePositioning);
          
            #endregion

            // Both arguments are ignored by SettingsChangeed, so null is safe here and simply
            // forces the initial image computation.
            SettingsChangeed(null,null);
        }

        /// <summary>
        /// Every change refreshes every tab, whichever property changed. It looks up a public
        /// RefreshTabImages on each provider's runtime type by name, and providers without one are
        /// skipped. Renaming that method on a provider silently stops its refresh. Each provider's
        /// call is wrapped separately, so one failure does not block the others.
        /// </summary>
        public void SettingsChangeed(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            try
            {
                foreach (var tr in TreeNodes)
                {
                    foreach (var ch in tr.TabsProvider)
                    {
                        try
                        {
                            ch.GetType().GetMethod("RefreshTabImages")?.Invoke(ch, new object[] { SAS });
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
    }
}
