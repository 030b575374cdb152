/*
 * Keeps named stopwatches in a lazily created table keyed by an integer id, where a string tag
 * maps to the id given by its hash code. Every call looks the watch up, creating it on first use,
 * so start, stop, reset and elapsed may be called in any order.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Diagnostics;

namespace Telderix.Common
{
    public static class PerformanceWatchUtil
    {
        /// <summary>
        /// Created on the first lookup; entries are never removed.
        /// </summary>
        static Dictionary<int, Stopwatch> watchTable = null;

        #region START

        public static void StartWatch(string tag)
        {
            // Two tags with the same hash code share one watch.
            StartWatch(tag.GetHashCode());
        }

        public static void StartWatch(int id)
        {
            Stopwatch watch = GetWatch(id);
            // Starting a stopped watch again resumes, adding to the time it already holds, until
            // ResetWatch zeroes it.
            watch.Start();
        }

        #endregion

        #region STOP

        public static void StopWatch(string tag)
        {
            StopWatch(tag.GetHashCode());
        }

        public static void StopWatch(int id)
        {
            Stopwatch watch = GetWatch(id);
            watch.Stop();
        }

        #endregion

        #region RESET

        public static void ResetWatch(string tag)
        {
            ResetWatch(tag.GetHashCode());
        }

        public static void ResetWatch(int id)
        {
            Stopwatch watch = GetWatch(id);
            watch.Reset();
        }

        #endregion

        #region ELAPSED

        public static long GetElapsedMilliseconds(string tag)
        {
            return GetElapsedMilliseconds(tag.GetHashCode());
        }

        public static long GetElapsedMilliseconds(int id)
        {
            Stopwatch watch = GetWatch(id);
            // An id never started gets a new watch here and reports 0.
            return watch.ElapsedMilliseconds;
        }

        #endregion

        static Stopwatch GetWatch(int id)
        {
            if (watchTable == null)
            {
                watchTable = new Dictionary<int, Stopwatch>();
            }
            if (watchTable.ContainsKey(id) == false)
            {
                watchTable.Add(id, new Stopwatch());
            }
            return watchTable[id];

        }

    }

}
