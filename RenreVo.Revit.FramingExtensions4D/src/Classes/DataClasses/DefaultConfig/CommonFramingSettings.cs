/*
 * Holds framing defaults that XmlSerializer can persist. The plate and stud flags take their value
 * from UseForAllFramingElements on first read and keep it after that, so the order of setting and
 * reading matters.
 */
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig.Config;

namespace RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.DefaultConfig
{
    public class CommonFramingSettings : CommonTypeInfoBase
    {
        public ConfigurationType ConfigType { get; set; }

        public bool UseForAllFramingElements { get; set; } = false;
        public bool UseForAllFramingElementsPlate
        {
            // When nothing has been cached, the general flag is copied and cached. For example,
            // with the general flag true, a first read gives true; setting the general flag to
            // false afterwards still leaves this true.
            get => _useForAllFramingElementsPlate ?? (_useForAllFramingElementsPlate = UseForAllFramingElements).Value;
            set => _useForAllFramingElementsPlate = value;
        }
        private bool? _useForAllFramingElementsPlate;

        public bool UseForAllFramingElementsStud
        {
            get => _useForAllFramingElementsStud ?? (_useForAllFramingElementsStud = UseForAllFramingElements).Value;
            set => _useForAllFramingElementsStud = value;
        }
        private bool? _useForAllFramingElementsStud;
        public CommonTypeInfoBase HorizontalPlatesTypeInfo { get; set; } = new CommonTypeInfoBase();
        public bool UseHorizontalFaceForGenericSiding { get; set; } = true;
        public bool FramePanels { get; set; } = true;
        public CommonFramingSettings()
        {

        }
        public static CommonFramingSettings GetConfig()
        {
            return new CommonFramingSettings();
        }
        /// <summary>
        /// Kept out of XML because the value is read from global state on every access.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]

        public Autodesk.Revit.DB.Structure.StructuralMaterialType STR_TYPE => GLOBAL_STATE.GetCurrentStructuralMaterialType();

        public void TurnOffUseCommonType()
        {
            // Setting all three explicitly means the plate and stud flags no longer follow the
            // general flag.
            UseForAllFramingElementsPlate = UseForAllFramingElementsStud = UseForAllFramingElements = false;
        }
    }
}
