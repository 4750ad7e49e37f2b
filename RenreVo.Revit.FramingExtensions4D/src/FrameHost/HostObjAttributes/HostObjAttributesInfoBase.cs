namespace RenreVo.Revit.FramingExtensions4D.FrameHost.HostObjAttributes
{
    /// <summary>
    /// A wall, floor or roof type as the settings name it: its name and unique id.
    /// </summary>
    public class HostObjAttributesInfoBase
    {
        public HostObjAttributesInfoBase()
        {
        }

        public HostObjAttributesInfoBase(Autodesk.Revit.DB.HostObjAttributes hostType)
        {
            Name = hostType.Name;
            UniqueId = hostType.UniqueId;
        }

        public string Name { get; set; }

        public string UniqueId { get; set; }
    }
}
