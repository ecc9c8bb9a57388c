using System.Collections;

namespace ClassHelper
{
    public static class CheckingObjectHelper
    {
        /// <summary>
        /// True when the source is not null and holds at least one item.
        /// </summary>
        public static bool HasItem(this IEnumerable source)
        {
            if (source == null)
                return false;
            if (source is ICollection collection)
                return collection.Count > 0;
            var enumerator = source.GetEnumerator();
            return enumerator.MoveNext();
        }
    }
}
