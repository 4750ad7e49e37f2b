using RenreVo.Common.ValueProviders.Interfaces;

namespace RenreVo.Common.ValueProviders.Implementations
{
    /// <summary>
    /// Provides the value it was made with, whatever it is asked for.
    /// </summary>
    public class QuickProvider<T> : IValueProvider<object, T>
    {
        private readonly T _value;

        public QuickProvider(T value)
        {
            _value = value;
        }

        public T Provide(object value) => _value;
    }
}
