using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace RenreVo.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Opens the part configuration tree, behind the wall licence.
    /// </summary>
    public class PartConfigurationCommand : ConfigurationTreeCommand<PartConfigurationVM>
    {
        public PartConfigurationCommand() : base("Part Configuration")
        {
        }
    }
}
