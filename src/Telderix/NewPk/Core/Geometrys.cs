/*
 * Simple geometry holders used by the collision code: a capsule (a segment plus a radius, flagged
 * as a circle when its endpoints coincide), a circle, a segment and a convex polygon.
 * ConvexPolygon keeps its points in order, and edge i runs from point i to the next point with
 * wrap-around. Its transform methods clear a caller-supplied polygon and fill it with the mapped
 * points.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.Core {
    public class Capsule {
        public float radius;
        public bool isCircle;
        /// <summary>
        /// The Segment reference is readonly but its endpoints are public fields, so owners such as
        /// BLCollider move the capsule by writing p0 and p1 in place.
        /// </summary>
        public readonly Segment segment = new Segment();
        public Capsule() { }

        public Capsule(Vector2 p0, Vector2 p1, float radius) {
            segment.p0 = p0;
            segment.p1 = p1;
            this.radius = radius;
            // isCircle is set only here, from the absolute endpoint differences. Example: (0,0)
            // and (0.00005,0) count as a circle. The parameterless constructor leaves the flag
            // false, and later endpoint writes do not update it.
            float xs = p0.x - p1.x;
            if( xs < 0){
                xs = -xs;
            }
            float ys = p0.y - p1.y;
            if( ys < 0){
                ys = -ys;
            }
            isCircle = xs < 0.0001f && ys < 0.0001f;
        }

        public override string ToString()
        {
            return string.Format("[Capsule: segment={0}, radius={1}]", this.segment, this.radius);
        }
    }

    public class Circle {
        public Vector2 center;
        public float radius;

        public Circle() { }

        public Circle(Vector2 center, float radius) {
            this.center = center;
            this.radius = radius;
        }

        public override string ToString()
        {
            return string.Format("[Circle: center={0}, radius={1}]", this.center, this.radius);
        }
    }

    /// <summary>
    /// 凸多边形
    /// </summary>
    public class ConvexPolygon {

        /// <summary>
        /// 点集合
        /// </summary>
        private readonly List<Vector2> points = new List<Vector2>();

        public ConvexPolygon() { }

        public ConvexPolygon(IEnumerable<Vector2> toAddPoints) {
            points.AddRange(toAddPoints);
        }

        public void Clear() {
            this.points.Clear();
        }

        public void AddPoint(Vector2 point) {
            this.points.Add(point);
        }

        public int GetPointCount() {
            return this.points.Count;
        }

        public Vector2 GetPoint(int index) {
            return this.points[index];
        }

        /// <summary>
        /// Equals the point count because the last point connects back to the first.
        /// </summary>
        public int GetEdgeCount() {
            return this.points.Count;
        }

        /// <summary>
        /// Example: for points (0,0),(1,0),(1,1), GetEdge(2) runs from (1,1) back to (0,0) and
        /// gives (-1,-1).
        /// </summary>
        public Vector2 GetEdge(int index) {
            Vector2 p0 = this.points[index];
            Vector2 p1 = this.points[(index + 1) % this.points.Count];

            return p1 - p0;
        }

        public void TransformConvexPolygon(Vector2 position, Vector2 forward, ConvexPolygon toFillPolygon) {
            // The target is cleared before the source is read, so it must be a different polygon
            // from this one. Passing the same instance would give an empty result.
            toFillPolygon.Clear();

            for (int i = 0; i < this.points.Count; i++) {
                var crtPoint = this.points[i];
                var worldPoint = LogicUtils.TransformPoint(position, forward, crtPoint);
                toFillPolygon.AddPoint(worldPoint);
            }
        }

        public void InverseTransformConvexPolygon(Vector2 position, Vector2 forward, ConvexPolygon toFillPolygon) {
            // Same rule as above: the output polygon must not be this instance.
            toFillPolygon.Clear();

            for (int i = 0; i < this.points.Count; i++) {
                var crtPoint = this.points[i];
                var localPoint = LogicUtils.InverseTransformPoint(position, forward, crtPoint);
                toFillPolygon.AddPoint(localPoint);
            }
        }

        public override string ToString()
        {
            // The point list is formatted with StringUtil.ToString.
            return string.Format("[ConvexPolygon: points={0}]", net.telderix.utils.StringUtil.ToString<Vector2>(points));
        }
    }

    public class Segment {
        public Vector2 p0;
        public Vector2 p1;

        public Segment() { }

        public override string ToString()
        {
            return string.Format("[Segment: p0={0}, p1={1}]", this.p0, this.p1);
        }
    }
}
