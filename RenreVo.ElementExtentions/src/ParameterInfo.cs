using Autodesk.Revit.DB;

namespace RenreVo.ElementExtentions
{
    /// <summary>
    /// A host-side parameter entry: its name and kind of value; Virtual marks an entry that stands
    /// for no real parameter.
    /// </summary>
    public class ParameterInfo
    {
        public ParameterInfo(string name, StorageType storageType)
        {
            Name = name;
            StorageType = storageType;
        }

        public string Name { get; set; }
        public StorageType StorageType { get; set; }
        public bool Virtual { get; set; }
        public string Uid { get; set; }
    }
}
