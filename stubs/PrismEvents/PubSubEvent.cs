// Stand-in for Prism.Events: an event that hands its payload to every subscriber.
using System;
using System.Collections.Generic;

namespace Prism.Events
{
    public class PubSubEvent<TPayload>
    {
        readonly List<Action<TPayload>> _subscribers = new List<Action<TPayload>>();

        public void Subscribe(Action<TPayload> action) => _subscribers.Add(action);

        public void Publish(TPayload payload)
        {
            foreach (var action in _subscribers.ToArray())
                action(payload);
        }
    }
}
