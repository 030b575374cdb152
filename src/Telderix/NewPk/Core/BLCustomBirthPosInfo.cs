/*
 * Holds custom spawn slots parsed from a semicolon-separated string and hands out each slot once.
 * Parse must run before SetCustom. SetCustom places a role at the next unused slot and records
 * that slot for the role's collection. GetOffset then reports that slot's position relative to
 * slot 0.
 */
using System.Collections.Generic;
using UnityEngine;
namespace Telderix.NewPk.Core {
    public class BLCustomBirthPosInfo {
        /// <summary>
        /// First slot index given to each role collection; later slots given to the same collection
        /// do not replace it.
        /// </summary>
        private Dictionary<RoleCollection, int> offsets = new Dictionary<RoleCollection, int>();
        private bool enable;
        private bool[] validates;
        private Vector3[] positions;
        private Vector3[] forwards;
        public void Parse(string infoStr) {
            if (!string.IsNullOrEmpty(infoStr)) {
                var infoPart = infoStr.Split(new char[] { ';' },
                                             System.StringSplitOptions.RemoveEmptyEntries);
                // Each slot takes six numbers: position x y z, then forward x y z. A count not
                // divisible by six makes the whole string ignored, so "1;0;2;0;0;1" gives one slot
                // but five values give none. Empty pieces between semicolons are dropped before
                // counting.
                if ((infoPart.Length > 0) && ((infoPart.Length % 6) == 0)) {
                    var length = infoPart.Length / 6;
                    enable = true;
                    validates = new bool[length];
                    positions = new Vector3[length];
                    forwards = new Vector3[length];
                    var index = 0;
                    for (var i = 0; i < infoPart.Length; i += 6) {
                        Vector3 pos;
                        // float.Parse reads invariant-culture numbers and throws on malformed text,
                        // aborting the parse part way with enable already true.
                        pos.x = float.Parse(infoPart[i], System.Globalization.CultureInfo.InvariantCulture);
                        pos.y = float.Parse(infoPart[i + 1], System.Globalization.CultureInfo.InvariantCulture);
                        pos.z = float.Parse(infoPart[i + 2], System.Globalization.CultureInfo.InvariantCulture);

                        Vector3 forward;
                        forward.x = float.Parse(infoPart[i + 3], System.Globalization.CultureInfo.InvariantCulture);
                        forward.y = float.Parse(infoPart[i + 4], System.Globalization.CultureInfo.InvariantCulture);
                        forward.z = float.Parse(infoPart[i + 5], System.Globalization.CultureInfo.InvariantCulture);
                        validates[index] = true;
                        positions[index] = pos;
                        forwards[index] = forward;
                        index++;
                    }
                }
            }
        }
        public bool SetCustom(Role role) {
            if (!enable) {
                return false;
            }
            // Slots are taken in order and consumed even when the collection already has one
            // recorded; returns false once all are used.
            for (var i = 0; i < validates.Length; i++) {
                if (!validates[i]) {
                    continue;
                }
                validates[i] = false;
                role.SetPosition(positions[i]);
                role.SetForward(forwards[i]);
                if (!offsets.ContainsKey(role.roleCollection)) {
                    offsets.Add(role.roleCollection, i);
                }
                return true;
            }
            return false;
        }
        public Vector3 GetOffset(Role role) {
            if (offsets.ContainsKey(role.roleCollection)) {
                // Offset from slot 0: slot 0 at (0,0,0) and slot 2 at (3,0,1) give (3,0,1); a role
                // in slot 0 gets zero.
                return positions[offsets[role.roleCollection]] - positions[0];
            } else {
                return Vector3.zero;
            }
        }
    }
}
