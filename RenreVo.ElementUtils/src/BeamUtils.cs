/*
 * Declares a combinable bit-flag enum of roof beam kinds and a three-value rebar orientation enum.
 */
using RenreVo.CollectionExtensions;
using Autodesk.Revit.DB;
using Autodesk.Revit.DB.Structure;
using Autodesk.Revit.DB.ExtensibleStorage;
using RenreVo.Geometry;
using System;

namespace RenreVo.ElementUtils
{
    [System.Flags]
    public enum RoofBeamType
    {
        Undefined = 0,
        /// <summary>
        /// Each member owns one bit, so Hip | Ridge equals 10.
        /// </summary>
        Rafter = 1 << 0,
        Hip = 1 << 1,
        Valley = 1 << 2,
        Ridge = 1 << 3,
        Trimer = 1 << 4,
        Girder = 1 << 5,
        Sleeper = 1 << 6,
    }

    public enum RebarOrientation
    {
        Horizontal,
        Vertical,
        None
    }
}
