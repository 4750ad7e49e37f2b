/*
 * Names the note-positioning tab image from the note settings; the file also declares a small
 * class with two private fields. RefreshTabImages appends one letter per enabled underline side,
 * then a corner letter, and stores the result as a relative path.
 */
using RenreVo.CommonControls.UI.TreeConfiguration.Classes;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace RenreVo.Revit.FramingExtensions4D.Forms
{
    public class NotePositioningTabProvider : TreeViewTabProviderBase
    {
        public NotePositioningTabProvider()
        {
            TAG = "NotesPositioning";
            DisplayName = "Note Positioning";
            TabOutterImage = "pack://application:,,,/RenreVo.Revit.FramingExtensions4D;component\\Forms\\Resources\\Images\\SM\\TabSide\\NotePositioningSide.png";
        }

        public void RefreshTabImages(SmartAssembliesSettingsVM settings)
        {
            try
            {
                string res = "NotePositioning";
                // Side letters are considered only when underlines are turned on. If underlines
                // are off, the individual side flags are ignored even when set.
                if (settings.DimesnionPrioritys.NotePositioningSettings.PutNoteUnderlines)
                {
                    // The order is T, B, L, R. With top and right enabled plus corner joining, the
                    // name becomes NotePositioningTRC.png.
                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineTop)
                    {
                        res += "T";
                    }


                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineBottom)
                    {
                        res += "B";
                    }


                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineLeft)
                    {
                        res += "L";
                    }


                    if (settings.DimesnionPrioritys.NotePositioningSettings.NoteUnderlineRight)
                    {
                        res += "R";
                    }
                }

                // Corner joining is independent of the underline switch, so NotePositioningC.png
                // is possible with underlines off.
                if (settings.DimesnionPrioritys.NotePositioningSettings.JoinDimensionCorners)
                {
                    res += "C";
                }

                res += ".png";
                TabInnerImage = "..\\Resources\\Images\\SM\\Tabs\\" + res;
            }
            catch
            {
            }
        }
    }


    /// <summary>
    /// Holds two private string fields, CurrentNode and CurrentTab, initialised to "Main" and
    /// "InView".
    /// </summary>
    public class OpeningsSettings
    {
        private string CurrentNode = "Main";
        private string CurrentTab = "InView";
    }
}
