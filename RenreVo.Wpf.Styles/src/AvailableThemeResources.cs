/*
 * Gathers theme resource sets: one common set shared by all themes, plus a per-type lookup filled
 * with Light and Dark when constructed.
 */
using System.Collections.Generic;

namespace RenreVo.Wpf.Styles
{
    class AvailableThemeResources
    {
        public IThemeResources CommonResources { get; set; }
        public Dictionary<ThemeType, IThemeResources> ThemesResources { get; set; } = new Dictionary<ThemeType, IThemeResources>();

        public AvailableThemeResources()
        {
            CommonResources = new CommonTheme();
            // Add throws if a type is already present, so each theme type maps to exactly one
            // resource set.
            ThemesResources.Add(ThemeType.Light, new LightTheme());
            ThemesResources.Add(ThemeType.Dark, new DarkTheme());
        }
    }
}
