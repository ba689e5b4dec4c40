using System;
using System.Collections.Generic;
using System.Linq;
using ComponentPro.Documents.Tools;
using ComponentPro.Drawing;
using ComponentPro.Documents.DataSources;

namespace ComponentPro.Documents
{
    internal static class Helpers
    {
        /// <summary>
        /// Gets all the leafs of the specified type depth-first.
        /// </summary>
        /// <param name="tree">The nodes whose leafs should be examined. Each node should have valid implementation of Kids to be used in traversing.</param>
        /// <typeparam name="T">The specified type of IQueriableNode.</typeparam>
        /// <returns>An enumerable list containing the leaf nodes, which could be enumerated.</returns>
        public static IEnumerable<T> GetLeafsByType<T>(this IEnumerable<IQueriableNode> tree) where T : IQueriableNode
        {
            foreach (IQueriableNode node in tree)
            {
                if (node is T)
                    yield return (T)node;

                if (node.HasKids)
                {
                    foreach (T leaf in GetLeafsByType<T>(node.Kids))
                    {
                        IQueriableNode visitor = (IQueriableNode)leaf;
                        yield return (T)visitor;
                    }
                }
            }
        }

        /// <summary>
        /// Searches an entire sorted list for an element using the specified <see cref="FindInSortedList"/> to compare the elements and returns the zero-based index of the item in the nearest location to the current index.
        /// </summary>
        /// <typeparam name="T1">The type of elements in the list.</typeparam>
        /// <typeparam name="T2">The type of object to be used as a key in comparing.</typeparam>
        /// <param name="list">List of sorted elements.</param>
        /// <param name="searched">The object to search for.</param>
        /// <param name="comparer">The comparer object that is used to compare the current node with the searched item.</param>
        /// <returns>The zero-based index of item in the nearest location to the current index.</returns>
        public static T1 FindElementInSortedList<T1, T2>(IEnumerable<T1> list, T2 searched, FindInSortedList<T1, T2> comparer) where T1 : class
        {
            // Count() and the ElementAt calls in the search can enumerate the sequence repeatedly,
            // so an IList should be passed for acceptable cost.
            if (list.Count() == 0)
                return null;

            return FindElementInSortedList(list, 0, list.Count() - 1, searched, comparer);
        }

        public static ComponentPro.Drawing.Point MidPoint(Rect r)
        {
            return new ComponentPro.Drawing.Point((r.Right + r.Left) / 2D, (r.Bottom + r.Top) / 2D);
        }

        /// <summary>
        /// pos is 1-based: pos 1 tests the lowest bit. Example: HasFlag(4, 3) is true.
        /// </summary>
        public static bool HasFlag(int number, int pos)
        {
            return (number & (1 << (pos - 1))) != 0;
        }

        /// <summary>
        /// True for null, empty, or whitespace-only strings.
        /// </summary>
        public static bool IsEmptyString(string str)
        {
            if (string.IsNullOrEmpty(str))
                return true;

            for (int i = 0; i < str.Length; i++)
            {
                if (!Char.IsWhiteSpace(str[i]))
                    return false;
            }

            return true;
        }

        public static object[] ConvertArray<T>(T[] array)
        {
            object[] p = new object[array.Length];
            for (int i = 0; i < array.Length; i++)
                p[i] = array[i];

            return p;
        }

        public static T[] ConvertArray<T>(object[] array)
        {
            T[] p = new T[array.Length];
            for (int i = 0; i < array.Length; i++)
                p[i] = (T)array[i];

            return p;
        }

        private static T1 FindElementInSortedList<T1, T2>(IEnumerable<T1> list, int low, int high, T2 key, FindInSortedList<T1, T2> comparer) where T1 : class
        {
            // When there is no exact match, returns an element near where the key would be. high
            // can be -1, which is clamped to 0.
            if (high < low)
                return list.ElementAt(Math.Max(0, Math.Min(high, list.Count())));

            // Written this way instead of (low + high) / 2 so the sum cannot overflow.
            int midIndex = low + (((high - low) / 2));
            T1 obj = list.ElementAt(midIndex);

            int result = comparer(obj, key);
            if (result == 0)
                return obj;
            else if (result > 0)
                return FindElementInSortedList(list, midIndex + 1, high, key, comparer);
            else
                return FindElementInSortedList(list, low, midIndex - 1, key, comparer);
        }
    }
}
