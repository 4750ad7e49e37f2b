using Autodesk.Revit.DB;
using RenreVo.BimCore.Enums;

namespace RenreVo.BimCore.Models.Parameters
{
    /// <summary>
    /// A parameter entry offered to the user: its unique id, caption, source and kind of value.
    /// </summary>
    public class ParamInfo
    {
        public ParamInfo()
        {
        }

        public ParamInfo(string uid, string name)
        {
            Uid = uid;
            Name = name;
        }

        public string Uid { get; set; }
        public string Name { get; set; }
        public ParameterSource Source { get; set; }
        public StorageType ParamStorageType { get; set; }
        public bool IsReadOnly { get; set; }
    }
}
