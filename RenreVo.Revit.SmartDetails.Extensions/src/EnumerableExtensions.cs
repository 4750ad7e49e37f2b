namespace RenreVo.Revit.SmartDetails.Extensions
{
    public static class EnumerableExtensions
    {
        // Пользуемся тем, что оператор сравнения, если ему передают список из одного элемента
        // то возвращают его.
        public static T GetMax<T, TCompare>(this System.Collections.Generic.IEnumerable<T> sequence, System.Func<T, TCompare> comparer)
            where TCompare : System.IComparable<TCompare>
        {
            // The ">= 0" keeps the earlier item on ties; an empty sequence throws
            // InvalidOperationException.
            return System.Linq.Enumerable.Aggregate(sequence, (i1, i2) => comparer(i1).CompareTo(comparer(i2)) >= 0 ? i1 : i2);
        }
    }
}
