namespace RenreVo.Revit.ExcelReader.Utils
{
    internal class Argument<T> : IArgument<T>
    {
        private T _value;

        /// <summary>
        /// T - an argument value type.
        /// </summary>
        /// <param name="value">The value of argument</param>
        public Argument(T value)
        {
            _value = value;
        }

        /// <summary>
        /// Implemented explicitly, so Value is readable only through an IArgument&lt;T&gt;
        /// reference.
        /// </summary>
        T IArgument<T>.Value
        {
            get
            {
                return _value;
            }
        }
    }
}
