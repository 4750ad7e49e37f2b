using System.Collections.Generic;
using RenreVo.Revit.FramingExtensions4D.Classes.Mark;
using RenreVo.Revit.FramingExtensions4D.Forms.RP;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Openings
{
    /// <summary>
    /// Opening tab whose rule parameters may hold a second level of rule parameter tabs as their
    /// values.
    /// </summary>
    public class DoubleTabOpeningRuleParameterProviderBase : RuleParameterExtendedProvider
    {
        public DoubleTabOpeningRuleParameterProviderBase(string tag, string groupName, StudType studsType) : base(tag, groupName, studsType)
        {
        }

        public List<RuleParameterExtended> RuleParameters { get; } = new List<RuleParameterExtended>();
    }
}
