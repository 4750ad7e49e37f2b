/*
 * Lists layer positions; Undifiend is zero, so it is the default.
 */
namespace RenreVo.ElementUtils
{
    public enum LayerType
    {
        Undifiend,
        Top,
        Bottom,
        Interior,
        Exterior,
        Side
    }

}
