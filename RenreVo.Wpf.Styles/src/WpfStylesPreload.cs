namespace RenreVo.Wpf.Styles
{
    /// <summary>Constructed by Preloader.Load so that this library is loaded before the first window.</summary>
    public class WpfStylesPreload
    {
    }
}
