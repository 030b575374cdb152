using System.Collections.Generic;

namespace Telderix.Common.BehaviorTree {
    /// <summary>
    /// One key/value table of a BlackBoard (the global one or one per node or tree id). A key that
    /// was never set reads as null.
    /// </summary>
    public class DataTable {
        private readonly Dictionary<string, object> data = new Dictionary<string, object>();

        public bool Contains(string key) {
            return key != null && data.ContainsKey(key);
        }

        public void Remove(string key) {
            if (key != null) {
                data.Remove(key);
            }
        }

        public object GetValue(string key) {
            object value;
            if (key != null && data.TryGetValue(key, out value)) {
                return value;
            }
            return null;
        }

        public void SetValue(string key, object value) {
            data[key] = value;
        }
    }
}
