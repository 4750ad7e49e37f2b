namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig
{
    /// <summary>
    /// Where notes get underlines, and whether dimension corners are joined.
    /// </summary>
    public class NotePositioningSettingsVM : SettingsVMBase
    {
        private bool _putNoteUnderlines;
        private bool _noteUnderlineTop;
        private bool _noteUnderlineBottom;
        private bool _noteUnderlineLeft;
        private bool _noteUnderlineRight;
        private bool _joinDimensionCorners;

        public bool PutNoteUnderlines
        {
            get => _putNoteUnderlines;
            set => SetField(ref _putNoteUnderlines, value);
        }

        public bool NoteUnderlineTop
        {
            get => _noteUnderlineTop;
            set => SetField(ref _noteUnderlineTop, value);
        }

        public bool NoteUnderlineBottom
        {
            get => _noteUnderlineBottom;
            set => SetField(ref _noteUnderlineBottom, value);
        }

        public bool NoteUnderlineLeft
        {
            get => _noteUnderlineLeft;
            set => SetField(ref _noteUnderlineLeft, value);
        }

        public bool NoteUnderlineRight
        {
            get => _noteUnderlineRight;
            set => SetField(ref _noteUnderlineRight, value);
        }

        public bool JoinDimensionCorners
        {
            get => _joinDimensionCorners;
            set => SetField(ref _joinDimensionCorners, value);
        }
    }
}
