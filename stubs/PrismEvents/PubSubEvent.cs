// Stand-in for Prism.Events: the base type the blocking pad events of 005 name; the suite calls none of its members.
namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
    }
}
