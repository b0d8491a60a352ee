using System.Collections.Generic;
using UnityEngine;

namespace LANNOLIX.Extensions
{
    public static class ListExtensions
    {
        #region First/Last

        /// <summary>
        /// Get the first item in list, if empty list, will return default object. 
        /// Replaces the need to do ( list.count > 0 ) ? list[0] : null));
        /// </summary>
        /// <param name="list">list to operate on</param>
        /// <typeparam name="T">Supply type of list.</typeparam>
        /// <returns>Returns the first item in the list.</returns>
        public static T First<T>(this List<T> list)
        {
            // A null list throws. An empty list returns default(T) instead of throwing like LINQ's
            // First.
            if (list.Count > 0)
            {
                return list[0];
            }

            return default(T);
        }

        /// <summary>
        /// Get the last item in list, if empty list, will return default object. 
        /// Replaces the need to do ( list.count > 0 ) ? list[list.count - 1] : null));
        /// </summary>
        /// <param name="list">list to operate on</param>
        /// <typeparam name="T">Supply type of list.</typeparam>
        /// <returns>Returns the last item in the list.</returns>
        public static T Last<T>(this List<T> list)
        {
            // An empty list returns default(T), which for reference types cannot be told apart
            // from a stored null.
            if (list.Count > 0)
            {
                return list[list.Count - 1];
            }

            return default(T);
        }
        public static void AddIfAbsent<T>(this List<T> list, T element)
        {
            // This is a linear search using the default equality, so each call costs O(n) on the
            // list length.
            if (list.Contains(element) == false)
                list.Add(element);
        }
        #endregion First/Last
    }

}
