/*
 * Decides whether two collision layers may collide by turning each layer value into an index and
 * reading a fixed 5-by-5 boolean table. The index is the bit length of the value, capped at 4. For
 * combined flags, only the highest set bit counts.
 */
using UnityEngine;

namespace Telderix.NewPk.Core {
    /// <summary>
    /// 碰撞层关系映射类
    /// </summary>
    public static class CollisionOverlapMapping {

        /// <summary>
        /// 碰撞层重叠映射数组，索引1代表一侧的碰撞层，索引2代表另一侧的碰撞层，当布尔值为1时，代表1和2可以发生碰撞;为0时，代表不能发生碰撞。
        /// </summary>
        private static bool[][] overlapMapping = new bool[][]{   
                                                                //DefaultLayer,BlueRole,RedRole,BlueSpecialRole,RedSpecialRole
            /*                                  DefaultLayer      BlueRole            RedRole             SpecialRole         SpecialRole*/
            /*DefaultLayer*/                    new bool[]       { false,              true,               false,              false,              false},
            /*BlueRole    */                    new bool[]       { true,               true,               true,               true,               true},
            /*RedRole     */                    new bool[]       { false,              true,               true,               true,               true},
            /*BlueSpecialRole*/                 new bool[]       { false,              true,               true,               true,               true},
            /*RedSpecialRole*/                  new bool[]       { false,              true,               true,               true,               true},
        };      

        /// <summary>
        /// 检测两个碰撞层是否可以碰撞
        /// </summary>
        /// <returns><c>true</c>, if pass is allowed, <c>false</c> otherwise.</returns>
        /// <param name="layer1">Layer1.</param>
        /// <param name="layer2">Layer2.</param>
        public static bool AllowOverlap(CollisionLayer layer1, CollisionLayer layer2) {
            // The cast lets the right shift in the loop work on the raw flag bits.
            uint result1 = (uint)layer1;

            int index1 = 0;

            // Counts shifts until the value is empty, stopping at 4. For example, 0 gives index 0,
            // 1 gives 1, 2 gives 2, 4 gives 3, and 8 or more gives 4.
            for (; result1 != 0 && index1 < 4; result1 >>= 1, index1++) { }

            uint result2 = (uint)layer2;

            int index2 = 0;

            // Same reduction for the second layer, so the table is read as row index1, column
            // index2.
            for (; result2 != 0 && index2 < 4; result2 >>= 1, index2++) { }

            // Indices are capped at 4 and every row has five entries, so the lookup stays in
            // range. The false below covers any other shape.
            if (index1 < overlapMapping.Length && index2 < overlapMapping[index1].Length) {

                return overlapMapping[index1][index2];

            }

            return false;
        }

    }
}
