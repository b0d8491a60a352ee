/*
 * Returns an array's first or last element, or the element type's default when the array is empty.
 */
namespace LANNOLIX.Extensions
{
    public static class ArrayExtensions
    {
        public static TArr First<TArr>(this TArr[] array)
        {
            if (array.Length > 0)
            {
                return array[0];
            }

            // An empty array gives null for reference types and zero for numbers.
            return default(TArr);
        }

        public static TArr Last<TArr>(this TArr[] array)
        {
            if (array.Length > 0)
            {
                return array[array.Length - 1];
            }

            return default(TArr);
        }
    }
}
