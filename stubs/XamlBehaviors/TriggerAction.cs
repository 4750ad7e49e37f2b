// Stand-in for Microsoft.Xaml.Behaviors: what a trigger does when it fires.
namespace Microsoft.Xaml.Behaviors
{
    public abstract class TriggerAction
    {
        public abstract void Invoke(object parameter);
    }
}
