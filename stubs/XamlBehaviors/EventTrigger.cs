// Stand-in for Microsoft.Xaml.Behaviors: fires when the element raises the event named EventName.
using System;
using System.Reflection;

namespace Microsoft.Xaml.Behaviors
{
    public class EventTrigger : TriggerBase
    {
        public string EventName { get; set; } = "Loaded";

        protected override void OnAttached()
        {
            var eventInfo = AssociatedObject.GetType().GetEvent(EventName);
            eventInfo.AddEventHandler(AssociatedObject, Delegate.CreateDelegate(eventInfo.EventHandlerType, this,
                typeof(EventTrigger).GetMethod(nameof(OnEvent), BindingFlags.Instance | BindingFlags.NonPublic)));
        }

        void OnEvent(object sender, EventArgs e)
        {
            InvokeActions(e);
        }
    }
}
