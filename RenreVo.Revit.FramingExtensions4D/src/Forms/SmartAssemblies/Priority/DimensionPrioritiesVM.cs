using System;
using System.Collections.Generic;
using System.Linq;
using RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.DimensioningConfig;

namespace RenreVo.Revit.FramingExtensions4D.Forms.SmartAssemblies.Priority
{
    /// <summary>
    /// Order in which item types are dimensioned, one entry per type, and the note positioning.
    /// </summary>
    public class DimensionPrioritiesVM
    {
        public List<PriorityVM<DimensionableItemType>> Priority { get; } = Enum.GetValues(typeof(DimensionableItemType))
            .Cast<DimensionableItemType>()
            .Select(x => new PriorityVM<DimensionableItemType>(x))
            .ToList();

        public NotePositioningSettingsVM NotePositioningSettings { get; } = new NotePositioningSettingsVM();
    }
}
