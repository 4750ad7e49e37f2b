/*
 * Chooses which left/right setter will mark segment ends at perpendicular joins, based on the
 * ridge, miter and plate-offset flags.
 */
namespace RenreVo.Revit.FramingExtensions4D.Classes.Utils
{
    using Autodesk.Revit.DB;

    public static class LeftRightSetterFactory
    {
        public static ILeftRightSetter Create(bool bottom, bool rotateBySlope, XYZ bottomToTopDirection, bool miter, bool isertRidges, bool applyMitterOffToWallToolMitterTopBottomPlates)
        {
            // Inserting ridges always gives the standard setter; otherwise it is used only when
            // miter is false and the plate flag is true, e.g. ridges false, miter false, plate
            // true.
            return !isertRidges && (miter || !applyMitterOffToWallToolMitterTopBottomPlates)
                ? new EmptyLeftRightSetter()
                : new StandartLeftRightSetter(bottom, rotateBySlope, bottomToTopDirection);
        }
    }
}
