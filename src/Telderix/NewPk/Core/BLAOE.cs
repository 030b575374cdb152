/*
 * Plain geometry types for area checks: where a point lies against an area, the area shape, an
 * axis-aligned box, result records for segment and edge distance tests and a raycast, and which
 * side of an edge a point is on.
 */
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public enum AreaDetectType
    {
        TooNear,
        InRangeButnotInside,
        Inside,
        TooFar,
    }

    /// <summary>
    /// 范围类型
    /// </summary>
    public enum AreaType
    {   
        Annular, // 圆形
        Rectangle, // 矩形
    }

    /// <summary>
    /// http://www.unity3d.cn/thread-11428-12-4.html
    /// </summary>
    public struct AABBBound
    {
        /// <summary>
        /// min holds the smallest x and y and max the largest; the struct itself does not enforce
        /// min &lt;= max.
        /// </summary>
        public Vector2 min;
        public Vector2 max;
    }

    /// <summary>
    /// 只有线段和边段相交结果为true时用到
    /// </summary>
    public struct DistanceResult1
    {
        public float distanceSquared; // 相交的结果距离
        public float factor; // 线段方程中的t
    }

    /// <summary>
    /// 边段和边段相交
    /// </summary>
    public struct DistanceResult2
    {
        public float distanceSquared;
        public float factor1;
        public float factor2;
    }

    public struct RaycastResult
    {
        public bool isHit;
        public float distance;
    }

    public enum EdgeSide {
        Outside, // 边段左边，外边
        Onside, // 边段线上
        Inside, // 边段右边，内边
    }
}
