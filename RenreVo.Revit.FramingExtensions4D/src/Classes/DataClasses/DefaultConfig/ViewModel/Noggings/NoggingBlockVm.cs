using RenreVo.Revit.FramingExtensions4D.Classes.Mark;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.ViewModel.Noggings
{
    /// <summary>
    /// Rule parameter tab of one block of noggings; Index counts the blocks from 0.
    /// </summary>
    public class NoggingBlockVm : RuleParameterExtendedProvider
    {
        public NoggingBlockVm(string tag, string groupName, int index) : base(tag, groupName, StudType.NoggingStud)
        {
            Index = index;
        }

        public int Index { get; set; }

        /// <summary>
        /// The block's number after a space, for example " 2" for index 1; the first block gets an
        /// empty string.
        /// </summary>
        public string GetIndexString()
        {
            return Index > 0 ? " " + (Index + 1) : "";
        }
    }
}
