using Ac.Mui;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// Dimensions of the parts or of the sheathing boards.
    /// </summary>
    public class SheatingDimensionSettings
    {
        public string DisplayName { get; private set; }

        /// <summary>
        /// Captions the settings as part or as sheathing dimensions.
        /// </summary>
        public void InitDisplayAttributes(bool isPart)
        {
            DisplayName = Localization.GetString(isPart ? "globalCaptionPartDimensions" : "globalCaptionSheatingDimensions");
        }
    }
}
