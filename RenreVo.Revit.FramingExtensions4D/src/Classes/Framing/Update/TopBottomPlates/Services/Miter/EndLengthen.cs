/*
 * Describes a plate end as a plane plus a lengthen mode (auto-calculated from profile by default),
 * with optional serialized settings created on first write.
 */
using Autodesk.Revit.DB;
using RenreVo.Revit.FramingExtensions4D.Classes.DataClasses.Opening;

namespace RenreVo.Revit.FramingExtensions4D.Classes.Framing.Update.TopBottomPlates.Services.Miter
{
    public class EndLengthen
    {
        public readonly Plane Plane;
        public EndLengthenType LengthenType;
        public AdditionalSerializableSettingsBase Settings { get; set; }

        public EndLengthen(Plane plane,
            EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = plane;
            LengthenType = lengthenType;
        }

        public EndLengthen(XYZ normal, XYZ origin, EndLengthenType lengthenType = EndLengthenType.AutoCalculatedFromProfile)
        {
            Plane = Plane.CreateByNormalAndOrigin(normal, origin);
            LengthenType = lengthenType;

        }

        public static EndLengthen CreateOrSetToPoint(EndLengthen endLengthen, XYZ origin, XYZ normal, double distance)
        {
            // Moves the origin along the normal by distance, e.g. origin (0,0,0), normal (1,0,0),
            // distance 2 gives a plane through (2,0,0); the result is always marked as externally
            // lengthened.
            return new EndLengthen(normal, origin + normal * distance,
                EndLengthenType.ExternallyLengthenedByOtherElements);
        }

        public void SetSetting<T>(string key, T value)
        {
            // Settings starts null, so it is created on first use.
            if (Settings == null)
                Settings = new AdditionalSerializableSettingsBase();
            Settings.SetSerializedSetting(key, value);
        }
    }

}
