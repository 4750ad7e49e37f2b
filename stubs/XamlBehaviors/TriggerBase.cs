// Stand-in for Microsoft.Xaml.Behaviors: a trigger runs its actions when it fires.
using System.Collections.ObjectModel;
using System.Windows;

namespace Microsoft.Xaml.Behaviors
{
    public abstract class TriggerBase
    {
        public Collection<TriggerAction> Actions { get; } = new Collection<TriggerAction>();

        public DependencyObject AssociatedObject { get; private set; }

        internal void Attach(DependencyObject associatedObject)
        {
            AssociatedObject = associatedObject;
            OnAttached();
        }

        protected abstract void OnAttached();

        protected void InvokeActions(object parameter)
        {
            foreach (var action in Actions)
                action.Invoke(parameter);
        }
    }
}
