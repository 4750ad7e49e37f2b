// Stand-in for the CAD host's API: a set of elements handed to a command.
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class ElementSet : HashSet<Element>
    {
    }
}
