/*
 * Describes a ring sector in local 2D space, centred at forward times offset, spanning halfAngle
 * degrees on each side of forward between innerRadius and outerRadius. Point queries are answered
 * directly from distance and angle, widened by a border margin. Polygon queries go through
 * PhysicsMathUtil.TestIntersection. When the sector is a full disc they test one Circle; otherwise
 * they test convex slices that Bake builds on first use and caches. The cached circle is never
 * rebuilt, and the slices are rebuilt only when Bake is called again, so set the fields before the
 * first polygon query.
 */
using System;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 方向在局部坐标系中，为+Z轴。
    /// </summary>
    public class AnnularArea : Area
    {
        /// <summary>
        /// Half of the sector's opening in degrees; at 180 or more the point test treats the ring
        /// as complete.
        /// </summary>
        public float halfAngle;

        private Vector2 _forward = Vector2.zero;

        public float offset;

        public float innerRadius;

        public float outerRadius;

        /// <summary>
        /// Upper bound in degrees on each baked slice's angular width; Bake uses the fewest equal
        /// slices that respect it.
        /// </summary>
        public float bakeUnitMaxAngle = 10f;

        private bool baked;

        private Circle circle;

        public ConvexPolygon[] innerConvexPolygons;


        public AnnularArea() { }

        public Vector2 forward
        {
            set
            {
                // Stored normalized, so multiplying by offset or a radius gives true lengths; a
                // zero vector stays zero.
                this._forward = value.normalized;
            }

            get
            {
                return this._forward;
            }
        }


        public override bool Contains(Vector2 localPosition, float borderOffset)
        {
            Vector2 forward = this.forward * offset;
            Vector2 offsetWayVector = localPosition - forward;
            float distance = offsetWayVector.magnitude;
            // Radial test widened by borderOffset on both sides, so a role of that radius counts
            // while it still touches the ring.
            if (innerRadius - borderOffset <= distance &&
                                               distance <= outerRadius + borderOffset)
            {
                if (180 <= halfAngle)
                {
                    return true;
                }
                // Within borderOffset of the centre the margin circle covers the apex, so every
                // direction counts; this also keeps the Asin argument below 1.
                if (distance <= borderOffset)
                {
                    return true;
                }

                float resultAngle = 0;
                if (0 < borderOffset)
                {
                    // Extra angle subtended by a circle of radius borderOffset at this distance;
                    // e.g. borderOffset 1 at distance 2 gives asin(0.5) = 30 degrees, so a
                    // halfAngle of 45 accepts up to 75.
                    resultAngle = Mathf.Asin(borderOffset / distance) * Mathf.Rad2Deg;
                }

                if (Vector2.Angle(offsetWayVector, this.forward) <= halfAngle + resultAngle)
                {
                    return true;
                }
            }
            return false;
        }

        public override bool Contains(ConvexPolygon toTestPolygon)
        {
            bool isCircle = this.IsCircle();
            if (!isCircle)
            {
                // Slices are baked once; a partial sector is hit when any slice intersects the
                // polygon.
                if (!this.baked)
                {
                    this.Bake();
                }

                // 主要还是一个door的区域，做了个优化，相交法也会正确，只不过会慢
                for (int i = 0; i < this.innerConvexPolygons.Length; i++)
                {
                    var innerConvexPolygon = this.innerConvexPolygons[i];

                    var b = PhysicsMathUtil.TestIntersection(innerConvexPolygon, toTestPolygon);
                    if (b)
                    {
                        return true;
                    }
                }
                return false;
            }

            if (this.circle == null)
            {
                // Built on first use and kept, so later changes to offset or outerRadius are not
                // reflected here.
                this.circle = new Circle(this.forward * this.offset, this.outerRadius);
            }
            return PhysicsMathUtil.TestIntersection(this.circle, toTestPolygon);
        }

        private bool IsCircle()
        {
            // A full disc means an opening of at least 358 degrees and an inner radius that is
            // effectively zero.
            return 179 <= this.halfAngle && this.innerRadius <= 0.01f;
        }

        public void Bake()
        {
            float totalAngle = this.halfAngle * 2;
            // Example: halfAngle 32 with the default limit of 10 gives totalAngle 64, count
            // ceil(6.4) = 7 and unitAngle about 9.14.
            int count = Mathf.CeilToInt(totalAngle / this.bakeUnitMaxAngle);
            var unitAngle = totalAngle / count;

            var centerPosition = this.forward * this.offset;
            this.innerConvexPolygons = new ConvexPolygon[count];
            var currentAngle = this.halfAngle * Mathf.Deg2Rad;
            var sinA = Mathf.Sin(currentAngle);
            var cosA = Mathf.Cos(currentAngle);
            var sinB = Mathf.Sin(unitAngle * Mathf.Deg2Rad);
            var cosB = Mathf.Cos(unitAngle * Mathf.Deg2Rad);

            // Starting edge: forward rotated counter-clockwise by halfAngle.
            var current = new Vector2(
                this.forward.x * cosA - this.forward.y * sinA,
                this.forward.x * sinA + this.forward.y * cosA);
            while (count-- > 0)
            {
                // Rotates clockwise by unitAngle, so the walk runs from +halfAngle to -halfAngle
                // while the array fills from its last index down.
                var next = new Vector2(
                    current.x * cosB + current.y * sinB,
                    -current.x * sinB + current.y * cosB);

                // Below 0.01 the hole is ignored and each slice is a triangle fanned from the
                // centre; otherwise it is a quadrilateral between the two radii.
                if (this.innerRadius <= 0.01f)
                {
                    this.innerConvexPolygons[count] = new ConvexPolygon(new Vector2[] {
                        centerPosition,
                        current * this.outerRadius + centerPosition,
                        next * this.outerRadius + centerPosition });
                }
                else
                {
                    this.innerConvexPolygons[count] = new ConvexPolygon(new Vector2[] {
                        current * this.innerRadius + centerPosition,
                        current * this.outerRadius + centerPosition,
                        next * this.outerRadius + centerPosition,
                        next * this.innerRadius + centerPosition });
                }
                current = next;
            }

            baked = true;

        }

        public override Vector2 Range()
        {
            var result = new Vector2();
            // Near and far reach along forward, with the near end clamped at zero; e.g. offset 1
            // with radii 2 and 5 gives (3, 6).
            result.x = Mathf.Max(0, this.offset + this.innerRadius);
            result.y = this.offset + this.outerRadius;
            return result;
        }

        public override string ToString()
        {
            return string.Format("[AnnularArea: halfAngle={0}, offset={1}, innerRadius={2}, outerRadius={3}, forward={4}]", halfAngle, offset, innerRadius, outerRadius, forward);
        }
    }
}
