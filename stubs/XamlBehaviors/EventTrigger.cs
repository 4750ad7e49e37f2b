// Stand-in for Microsoft.Xaml.Behaviors: a trigger on the element's event named EventName; the suite's XAML gives it no actions.
namespace Microsoft.Xaml.Behaviors
{
    public class EventTrigger
    {
        public string EventName { get; set; } = "Loaded";
    }
}
