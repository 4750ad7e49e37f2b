/*
 * Adds a start offset and a virtual-header placement flag to top cripple settings, and can be
 * built from an existing base settings object.
 */
using RenreVo.Utilities;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.OpeningModel.JoinedOpening
{
    public class JoinedCrippleSettings: RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations.TopCrippleSettings
    {
        public double StartOffset { get; set; }
        public bool TopCripplesPlacingByVirtualHeader { get; set; } = false;

        /// <summary>
        /// The parameterless constructor leaves StartOffset at 0 and the flag at false.
        /// </summary>
        public JoinedCrippleSettings() { }
        public JoinedCrippleSettings(RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations.TopCrippleSettings settings)
        {
            // Passes the given settings and this new instance to the reflection helper, typed as
            // base class and derived class.
            ReflectionUtils.CopyBaseClassValuesToDerivedClass<RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening.OpeningModel.Configurations.TopCrippleSettings, JoinedCrippleSettings>(settings, this);
        }
    }
}
