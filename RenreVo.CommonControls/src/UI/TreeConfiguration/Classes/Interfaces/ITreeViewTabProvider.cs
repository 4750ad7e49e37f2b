namespace RenreVo.CommonControls.UI.TreeConfiguration.Classes.Interfaces
{
    /// <summary>
    /// One tab of a tree node: what the tree window shows for it and the settings object it edits.
    /// </summary>
    public interface ITreeViewTabProvider
    {
        string TAG { get; set; }

        string DisplayName { get; set; }

        string GroupBoxDisplayName { get; set; }

        string TabInnerImage { get; set; }

        string TabOutterImage { get; set; }

        bool TabOutterImageVisible { get; set; }

        bool IsVisible { get; set; }

        object Data { get; set; }
    }
}
