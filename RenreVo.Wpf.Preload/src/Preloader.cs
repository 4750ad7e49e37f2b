/*
 * Constructs and discards one object from each of several libraries, so calling Load makes the
 * runtime load those assemblies and run each constructor.
 */
namespace RenreVo.Wpf.Preload {
    public static class Preloader {
        public static void Load() {
            // No instance is kept; only the loading and constructor side effects matter.
            _ = new RenreVo.Wpf.Extensions.WpfStylesPreload();
            _ = new RenreVo.Wpf.Styles.WpfStylesPreload();
            _ = new RenreVo.Wpf.Controls.Preload();
            _ = new RenreVo.Wpf.Common.Preload();
            _ = new Ac.WpfControls.IntegerUpDown();
            _ = new RenreVo.TreeListViewControl.TreeListViewCustom.TextChangedBehavior();
            _ = new RenreVo.HelpWindow.ToolTipModlessWindow.HelpItem();
            _ = new Microsoft.Xaml.Behaviors.Media.PlaySoundAction();
        }
    }
}
