using System;
using System.Reflection;

namespace RenreVo.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Calls a method with one argument without keeping the method's target alive, unless
    /// keepTargetAlive is set. Once the target is collected, Execute does nothing.
    /// </summary>
    public class WeakAction<T>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;
        private readonly object _keptTarget;

        public WeakAction(Action<T> action, bool keepTargetAlive = false)
        {
            _method = action.Method;
            if (action.Target != null)
            {
                _target = new WeakReference(action.Target);
                if (keepTargetAlive)
                {
                    _keptTarget = action.Target;
                }
            }
        }


        public void Execute(T parameter)
        {
            if (_target == null)
            {
                _method.Invoke(null, new object[] { parameter });
                return;
            }

            var target = _target.Target;
            if (target != null)
            {
                _method.Invoke(target, new object[] { parameter });
            }
        }
    }
}
