namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config
{
    /// <summary>
    /// A named framing configuration of one kind and structural material.
    /// </summary>
    public class FrameConfigurationBase
    {
        public string Name { get; set; }
        public string Guid { get; set; }
        public ConfigurationType ConfigurationType { get; set; }
        public int StructuralMaterialType { get; set; }

        /// <summary>
        /// Parameterless constructor for XML serialization.
        /// </summary>
        public FrameConfigurationBase()
        {
        }

        public FrameConfigurationBase(string name, string guid, ConfigurationType configurationType, int structuralMaterialType)
        {
            Name = name;
            Guid = guid;
            ConfigurationType = configurationType;
            StructuralMaterialType = structuralMaterialType;
        }
    }
}
