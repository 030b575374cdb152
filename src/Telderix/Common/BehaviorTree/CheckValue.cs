/*
 * Compares two blackboard values and succeeds when they match: the value found under the key named
 * by KeyForCheck must equal the value under ValueForCheck.
 */
using System;

namespace Telderix.Common.BehaviorTree {
    public class CheckValue : Action {
        public const string KeyForCheck = "KeyForCheck";
        public const string ValueForCheck = "ValueForCheck";

        protected override BehaviorState OnUpdate(BehaviorData data) {
            var keyForCheck = GetValue<string>(data, KeyForCheck);
            var valueNeedCheck = GetValue<object>(data, keyForCheck);
            var valueForCheck = GetValue<object>(data, ValueForCheck);
            // Uses object.Equals, so two missing values (both null) count as equal, while a boxed
            // 1 and 1L do not.
            if (Equals(valueNeedCheck, valueForCheck)) {
                return BehaviorState.Success;
            }
            return BehaviorState.Failure;
        }
    }
}
