using RenreVo.Revit.FramingExtensions4D.Classes.Mark;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    /// <summary>
    /// One tab of rule parameters of a framing configuration, for one group of members.
    /// </summary>
    public interface IRuleParameterExtendedProvider
    {
        string TAG { get; }

        string GroupName { get; }

        StudType StudsType { get; }

        string DisplayName { get; set; }
    }
}
