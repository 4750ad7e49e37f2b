// Stand-in for Prism.Events: the base type the blocking pad events of RenreVo.Revit.FramingExtensions4D name; the suite calls none of its members.
namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
    }
}
