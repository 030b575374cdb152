/*
 * Holds key/value pairs in one global table plus one table per positive scope id; id 0 or any
 * negative id selects the global table. A local table is created the first time its id is used,
 * even by Contains, Remove or GetValue, so querying a scope allocates its table. Values are stored
 * as object and cast back to the caller's type on read.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace Telderix.Common.BehaviorTree {
    public class BlackBoard {
        private readonly DataTable globalData;
        private readonly Dictionary<int, DataTable> localData;
        public BlackBoard() {
            globalData = new DataTable();
            localData = new Dictionary<int, DataTable>();
        }

        public bool Contains(string key, int id = 0) {
            var dataForQuery = GetDataTable(id);
            if (dataForQuery.Contains(key)) {
                return true;
            }
            return false;
        }

        public void Remove(string key, int id = 0) {
            var dataForRemove = GetDataTable(id);
            if (dataForRemove.Contains(key)) {
                dataForRemove.Remove(key);
            }
        }

        public T GetValue<T>(string key, int id = 0) {
            var dataForGet = GetDataTable(id);
            // A plain cast: a stored boxed int read as long, or any other type mismatch, throws
            // InvalidCastException.
            return (T)dataForGet.GetValue(key);
        }

        public void SetValue(string key, object value, int id = 0) {
            var dataForSet = GetDataTable(id);
            dataForSet.SetValue(key, value);
        }

        private DataTable GetDataTable(int id) {
            var dataForQuery = globalData;
            // UniqueIdHelper never returns less than 1, so node and tree ids always resolve to
            // local tables.
            if (id > 0) {
                dataForQuery = GetLocalDataTable(id);
            }
            return dataForQuery;
        }

        private DataTable GetLocalDataTable(int id) {
            if (!localData.ContainsKey(id)) {
                localData[id] = new DataTable();
            }
            return localData[id];
        }
    }
}
