// Stand-in for Microsoft.Xaml.Behaviors: the triggers of one element.
using System.Collections.ObjectModel;

namespace Microsoft.Xaml.Behaviors
{
    public class TriggerCollection : Collection<EventTrigger>
    {
    }
}
