// Stand-in for Prism.Events: the event aggregator a settings view model is handed; the suite calls none of its members.
namespace Prism.Events
{
    public interface IEventAggregator
    {
    }
}
