/*
 * Lists three ways to measure a framing area: including openings, minus openings, or maximal
 * length times maximal height. Each member carries a localization key and an English fallback
 * caption.
 */
using RenreVo.Wpf.Extensions.Attributes;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Analysis.Area
{
    public enum FrameAreaCalculationType
    {
        [LocalizationKey("globalCaptionFramingAreaIncludingOpenings", "Framing Area including Openings")]
        AreaIncludingOpenings = 0,
        [LocalizationKey("globalCaptionFramingAreaExcludingOpenings", "Framing Area minus area of Openings")]
        AreaExcludingOpenings = 1,
        [LocalizationKey("globalCaptionFramingAreaLengthByHeight", "Maximal Length x Maximal Height")]
        AreaByLengthAndHeight = 2,

    }
}
