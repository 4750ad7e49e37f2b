namespace RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM.Tabs.Shared
{
    /// <summary>
    /// Image-switching tab made from its tag, caption, image folder and base image name, for
    /// topics that need no tab class of their own.
    /// </summary>
    public class GenericMouseMoveChangeImageTabProviderBase : MouseMoveChangeImageTabBase
    {
        public GenericMouseMoveChangeImageTabProviderBase(string tag, string name, string imagePath, string imageName)
        {
            TAG = tag;
            DisplayName = name;
            BaseImagePath = imagePath;
            BaseImageName = imageName;
            SetDefaultImages();
        }
    }
}
