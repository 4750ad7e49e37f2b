using RenreVo.Revit.FramingExtensions4D.Classes.Mark;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel
{
    /// <summary>
    /// Rule parameter tab of one group of members; its display name starts as the group name.
    /// </summary>
    public class RuleParameterExtendedProvider : IRuleParameterExtendedProvider
    {
        public RuleParameterExtendedProvider(string tag, string groupName, StudType studsType)
        {
            TAG = tag;
            GroupName = groupName;
            StudsType = studsType;
            DisplayName = groupName;
        }

        public string TAG { get; }

        public string GroupName { get; }

        public StudType StudsType { get; }

        public string DisplayName { get; set; }
    }
}
