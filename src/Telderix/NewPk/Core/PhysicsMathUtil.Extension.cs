/*
 * Provides two test components for the area intersection code. TestPolygon keeps a convex polygon
 * built from its point list. TestArea carries that polygon from the TestPolygon's local space into
 * world space, then into its own local space, before asking an annular or rectangle area whether
 * it contains the polygon. TestIntersection repeats the check testCount times under a stopwatch
 * and logs the last result with the elapsed milliseconds. Both components draw their shapes as
 * gizmos.
 */
using BH.DAL.Mapping.config;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// Test code class.
    /// </summary>
    public class TestArea : MonoBehaviour
    {
        //===============tag=================
        private const string watchTag = "TestIntersection";

        //===============Trigger Area=================
        public TestPolygon toTestPolygon;

        /// <summary>
        /// Selects whether annularArea or rectangleArea is tested and drawn; any other value gives
        /// false and draws nothing.
        /// </summary>
        public AreaType areaType;

        //===============Assistant Value==================
        private ConvexPolygon transformedWorldTestPolygon = new ConvexPolygon();

        /// <summary>
        /// Both polygons are output targets of the transforms and are shared by every iteration, so
        /// each run overwrites the previous result.
        /// </summary>
        private ConvexPolygon transformedLocalTestPolygon = new ConvexPolygon();

        /// <summary>
        /// With zero or a negative count the loop never runs, and the log reports false.
        /// </summary>
        public int testCount = 1;

        [HideInInspector]
        public AnnularArea annularArea = new AnnularArea
        {
            offset = 0,
            forward = new Vector2(0, 1),
            halfAngle = 30,
            innerRadius = 1,
            outerRadius = 10
        };

        [HideInInspector]
        public RectangleArea rectangleArea = new RectangleArea
        {
            offset = 0,
            forward = new Vector2(0, 1),
            halfWidth = 10,
            haltHeight = 5
        };

        public void TestIntersection()
        {
            bool isIntersect = false;
            Common.PerformanceWatchUtil.ResetWatch(watchTag);
            Common.PerformanceWatchUtil.StartWatch(watchTag);
            for (int i = 0; i < testCount; ++i)
            {
                isIntersect = TestIntersectionInternal();
            }
            Common.PerformanceWatchUtil.StopWatch(watchTag);
            if (BLDebug.isLogErrorEnabled)
            {
                BLDebug.LogError(string.Format("IsIntersected:{0}|Time:{1}ms", isIntersect, Common.PerformanceWatchUtil.GetElapsedMilliseconds(watchTag)));
            }
        }

        private bool TestIntersectionInternal()
        {
            //计算投射多边形到AI外边形坐标系下
            bool isIntersect = false;

            // Transform the test polygon to world space
            this.toTestPolygon.polygon.TransformConvexPolygon(this.toTestPolygon.transform.position.ToXZ(), this.toTestPolygon.transform.forward.ToXZ(), this.transformedWorldTestPolygon);
            // Inverse transform the world space polygon to the local space of this area
            this.transformedWorldTestPolygon.InverseTransformConvexPolygon(this.transform.position.ToXZ(), this.transform.forward.ToXZ(), this.transformedLocalTestPolygon);
            // At this case, INCOMING POLYGON IS TRANSFORMED
            if (areaType == AreaType.Annular)
            {
                // Contains receives the polygon already in this object's local space, so the area
                // is tested in this object's local frame.
                isIntersect = this.annularArea.Contains(this.transformedLocalTestPolygon);
            }
            else if (areaType == AreaType.Rectangle)
            {
                isIntersect = this.rectangleArea.Contains(this.transformedLocalTestPolygon);
            }
            return isIntersect;
        }

        void OnDrawGizmos()
        {
            if (areaType == AreaType.Annular)
            {
                Gizmos.color = Color.white;
                // offset is the area's origin in local 2D space; origin below is the same point
                // moved to world space for the circles.
                Vector2 offset = this.annularArea.offset * this.annularArea.forward;
                Vector3 origin = this.transform.TransformPoint((this.annularArea.offset * this.annularArea.forward).ToX0Z());
                Gizmos.DrawWireSphere(origin, this.annularArea.innerRadius);
                Gizmos.DrawWireSphere(origin, this.annularArea.outerRadius);

                // 计算线
                float halfAngle = this.annularArea.halfAngle * Mathf.Deg2Rad;
                float sin = Mathf.Sin(halfAngle);
                float cos = Mathf.Cos(halfAngle);
                // Rotates forward by +halfAngle and -halfAngle to get the two sector edges.
                // Example: forward (0,1) at 30 degrees gives cos 0.866 and sin 0.5, so left is
                // (-0.5, 0.866) and right is (0.5, 0.866). With radii 1 and 10, the left line runs
                // from (-0.5, 0.866) to (-5, 8.66), plus offset.
                Vector2 leftForward = new Vector2(this.annularArea.forward.x * cos - this.annularArea.forward.y * sin,
                    this.annularArea.forward.x * sin + this.annularArea.forward.y * cos);
                Vector2 rightForward = new Vector2(this.annularArea.forward.x * cos + this.annularArea.forward.y * sin,
                    -this.annularArea.forward.x * sin + this.annularArea.forward.y * cos);
                Vector2 leftPointInnerPoint = leftForward * this.annularArea.innerRadius + offset;
                Vector2 leftPointOuterPoint = leftForward * this.annularArea.outerRadius + offset;
                Vector2 rightPointInnerPoint = rightForward * this.annularArea.innerRadius + offset;
                Vector2 rightPointOuterPoint = rightForward * this.annularArea.outerRadius + offset;
                Gizmos.DrawLine(this.transform.TransformPoint(leftPointInnerPoint.ToX0Z()),
                    this.transform.TransformPoint(leftPointOuterPoint.ToX0Z()));
                Gizmos.DrawLine(this.transform.TransformPoint(rightPointInnerPoint.ToX0Z()),
                    this.transform.TransformPoint(rightPointOuterPoint.ToX0Z()));

                // innerConvexPolygons is drawn in red only when it is non-null, placed by the same
                // local-to-world matrix as the rest.
                if (annularArea.innerConvexPolygons != null)
                {
                    for (int i = 0; i < annularArea.innerConvexPolygons.Length; ++i)
                    {
                        ConvexPolygon convexPoly = annularArea.innerConvexPolygons[i];

                        GizmosUtil.DrawConvexPolygon(convexPoly, this.transform.localToWorldMatrix, Color.red);
                    }
                }
            }
            else if (areaType == AreaType.Rectangle)
            {
                if (rectangleArea.polygon != null)
                {
                    GizmosUtil.DrawConvexPolygon(rectangleArea.polygon, this.transform.localToWorldMatrix, Color.white);
                }
            }
        }
    }

    /// <summary>
    /// Test code class.
    /// </summary>
    public class TestPolygon : MonoBehaviour
    {
        public System.Collections.Generic.List<Vector2> points;
        [HideInInspector]
        public ConvexPolygon polygon = new ConvexPolygon();

        /// <summary>
        /// Rebuilds polygon from scratch in list order; edits to points show up in polygon and its
        /// gizmo only after this call.
        /// </summary>
        public void UpdatePolygon()
        {
            this.polygon.Clear();
            for (int i = 0; i < this.points.Count; ++i)
            {
                this.polygon.AddPoint(this.points[i]);
            }
        }

        void OnDrawGizmos()
        {
            GizmosUtil.DrawConvexPolygon(this.polygon, this.transform.localToWorldMatrix, Color.yellow);
        }
    }
}
