using Ac.Mui;

namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.Model
{
    /// <summary>
    /// Settings of one topic for the inner and the outer sheathing, captioned by the topic's key.
    /// </summary>
    public class SheathingSidesSettings
    {
        private readonly string _captionKey;

        public SheathingSidesSettings(string captionKey)
        {
            _captionKey = captionKey;
        }

        public string DisplayName { get; private set; }

        public LayerSettings InnerSheathing { get; set; } = new LayerSettings();

        public LayerSettings OuterSheathing { get; set; } = new LayerSettings();

        public void InitDisplayAttributes()
        {
            DisplayName = Localization.GetString(_captionKey);
        }
    }
}
