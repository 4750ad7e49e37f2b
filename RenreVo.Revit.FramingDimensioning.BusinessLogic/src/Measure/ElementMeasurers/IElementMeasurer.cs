using System.Collections.Generic;
using Autodesk.Revit.DB;

namespace RenreVo.Revit.FramingDimensioning.BusinessLogic.Measure.ElementMeasurers
{
    public interface IElementMeasurer<T>
    {
        IEnumerable<Dimension> Measure(T item);
    }
}
