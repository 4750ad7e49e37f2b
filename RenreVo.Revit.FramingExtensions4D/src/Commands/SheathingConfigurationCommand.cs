using RenreVo.Revit.FramingExtensions4D.Forms.PartConfiguration.VM;

namespace RenreVo.Revit.FramingExtensions4D.Commands
{
    /// <summary>
    /// Opens the sheathing configuration tree, behind the wall licence.
    /// </summary>
    public class SheathingConfigurationCommand : ConfigurationTreeCommand<SheathingConfigurationVM>
    {
        public SheathingConfigurationCommand() : base("Sheathing Configuration")
        {
        }
    }
}
