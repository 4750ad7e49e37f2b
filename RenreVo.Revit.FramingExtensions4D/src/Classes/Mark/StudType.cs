namespace RenreVo.Revit.FramingExtensions4D.Classes.Mark
{
    /// <summary>
    /// Role of a framing member in its frame.
    /// </summary>
    public enum StudType
    {
        INVALID = -1,
        VerticalStud,
        TopStud,
        BottomStud,
        KingStud,
        TrimmerStud,
        TopTrimmerStud,
        BottomTrimmerStud,
        SillStud,
        HeaderStud,
        TopSupportHeaderStud,
        TopCrippleStud,
        TopCrippleRidgeStud,
        BottomCripleStud,
        RidgeStud,
        NoggingStud,
        TopCover,
        BottomPad,
    }
}
