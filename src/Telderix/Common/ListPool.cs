using System.Collections.Generic;

namespace Telderix.Common
{
    /// <summary>
    /// Reuses short-lived lists of T: Get gives an empty list (a released one when there is
    /// one); Release empties the list and keeps it for the next Get, so the caller must not use
    /// it afterwards.
    /// </summary>
    public static class ListPool<T>
    {
        private static readonly Stack<List<T>> pool = new Stack<List<T>>();

        public static List<T> Get()
        {
            return pool.Count > 0 ? pool.Pop() : new List<T>();
        }

        public static void Release(List<T> list)
        {
            if (list == null || pool.Contains(list))
            {
                return;
            }
            list.Clear();
            pool.Push(list);
        }
    }
}
