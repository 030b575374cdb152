/*
 * Copies the value under ValueForEmit into tree scope, under the key named by KeyForEmit, and
 * returns Success. Other nodes can then read the value through GetValue's fallback.
 */
using System;

namespace Telderix.Common.BehaviorTree {
    public class EmitValue : Action {
        public const string KeyForEmit = "KeyForEmit";
        public const string ValueForEmit = "ValueForEmit";

        protected override BehaviorState OnUpdate(BehaviorData data) {
            var keyForEmit = GetValue<string>(data, KeyForEmit);
            var valueForEmit = GetValue<object>(data, ValueForEmit);
            SetTreeScopeValue(data, keyForEmit, valueForEmit);
            return BehaviorState.Success;
        }
    }
}
