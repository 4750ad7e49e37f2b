using System;
using System.Reflection;

namespace RenreVo.Wpf.Extensions.EventsHandlers.WeakAction
{
    /// <summary>
    /// Calls a function without keeping its target alive, unless keepTargetAlive is set. Once the
    /// target is collected, Execute returns the default value of TResult.
    /// </summary>
    public class WeakFunc<TResult>
    {
        private readonly MethodInfo _method;
        private readonly WeakReference _target;
        private readonly object _keptTarget;

        public WeakFunc(Func<TResult> func, bool keepTargetAlive = false)
        {
            _method = func.Method;
            if (func.Target != null)
            {
                _target = new WeakReference(func.Target);
                if (keepTargetAlive)
                {
                    _keptTarget = func.Target;
                }
            }
        }


        public TResult Execute()
        {
            if (_target == null)
            {
                return (TResult)_method.Invoke(null, null);
            }

            var target = _target.Target;
            return target == null ? default : (TResult)_method.Invoke(target, null);
        }
    }
}
