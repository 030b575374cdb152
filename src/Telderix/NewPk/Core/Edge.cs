/*
 * Provides line segments and a closed polygon built from them, for line casts and point-in-polygon
 * tests. Edge gives a segment its bounding box, a near-collinear point test and a side test based
 * on the sign of a 2D cross product. EdgeBounds adds a small tolerance to box checks. Edges holds
 * a ring of Edge objects built from a flat vertex array or an existing list. Its Linecast keeps
 * the intersection closest to the cast start, and its Contains counts crossings of a ray toward
 * +x. Bounds objects and a scratch Edge are reused between calls instead of being allocated each
 * time.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.Core {
    /// <summary>
    /// 笔直的边缘
    /// </summary>
    public class Edge {
        /// <summary>
        /// 起始点
        /// </summary>
        public Vector2 startPoint;
        /// <summary>
        /// 结束点
        /// </summary>
        public Vector2 endPoint;

        //矩形边界
        private EdgeBounds edgeBounds = new EdgeBounds();

        public Edge() { }

        public Edge(Vector2 startPoint, Vector2 endPoint) {
            this.startPoint = startPoint;
            this.endPoint = endPoint;
        }

        /// <summary>
        /// Fills and returns the same EdgeBounds instance on every call, so a reference kept from
        /// an earlier call changes when this runs again.
        /// </summary>
        public EdgeBounds GetBounds() {

            if (startPoint.x < endPoint.x) {
                edgeBounds.xmin = startPoint.x;
                edgeBounds.xmax = endPoint.x;
            }
            else {
                edgeBounds.xmin = endPoint.x;
                edgeBounds.xmax = startPoint.x;
            }

            if (startPoint.y < endPoint.y) {
                edgeBounds.ymin = startPoint.y;
                edgeBounds.ymax = endPoint.y;
            }
            else {
                edgeBounds.ymin = endPoint.y;
                edgeBounds.ymax = startPoint.y;
            }

            return edgeBounds;
        }


        /// <summary>
        /// Tests the bounding box first. Axis-aligned segments are then decided directly. Any other
        /// segment needs a near-zero cross product.
        /// </summary>
        public bool Contains(Vector2 point)
        {
            edgeBounds = GetBounds();
            if(edgeBounds.xmin <= point.x && point.x <= edgeBounds.xmax
                && edgeBounds.ymin <= point.y && point.y <= edgeBounds.ymax){

                // A vertical segment has no usable slope. Inside the box with a matching x is
                // already on the line. The horizontal case below works the same way.
                if(edgeBounds.xmin == edgeBounds.xmax && point.x == edgeBounds.xmin){
                    return true;
                }

                if(edgeBounds.ymin == edgeBounds.ymax && point.y == edgeBounds.ymin){
                    return true;
                }

                // Example: for segment (0,0)-(2,2), point (1,1) gives 1*2-2*1 = 0 and is on it.
                // Point (1,1.5) gives 2-3 = -1 and is not. The 0.0001 tolerance is absolute, so it
                // does not scale with segment length.
                return Mathf.Abs((point.x-startPoint.x)*(endPoint.y-startPoint.y) - (endPoint.x-startPoint.x)*(point.y-startPoint.y)) < 0.0001f;
            }
            return false;
        }

        /// <summary>
        /// 获取一点在线段的哪一侧，内侧-1，外侧1；注意，当点为一个点与线段两端组成的直线的上方为内侧。当线段平行于Y轴时，这个方法需要确认这个点在线段的左侧还是右侧。
        /// </summary>
        /// <returns>The side.</returns>
        /// <param name="point">Point.</param>
        public EdgeSide GetSide(Vector2 point) {
            
            
            //线段方程
            float tmpSys = (point.x - startPoint.x) * (endPoint.y - startPoint.y) - (endPoint.x - startPoint.x) * (point.y - startPoint.y);
            // A positive cross product is Outside and a negative one is Inside. Example: for edge
            // (0,0)->(0,1), point (1,0.5) gives 1*1-0 = 1, so a point to the right of an upward
            // edge is Outside and a point to its left is Inside.
            float borderRange=0.0001f;

            if (borderRange < tmpSys) {
                return EdgeSide.Outside;
            }

            if (-borderRange > tmpSys) {
                return EdgeSide.Inside;
            }

            // Values within ±0.0001 count as lying on the line.
            return EdgeSide.Onside;
        }

        /// <summary>
        /// 使边缘成为正向顺时针状态
        /// </summary>
        public void ForwardEdge(){
            // Swaps endpoints so that start.y is at most end.y. The Inside/Outside meaning from
            // GetSide then depends only on which side the point is on. Horizontal edges are left
            // as they are.
            if (endPoint.y < startPoint.y) {
                Vector2 tmp = startPoint;
                this.startPoint = endPoint;
                this.endPoint = tmp;
            }
        }
    }

    /// <summary>
    /// 边框的范围
    /// </summary>
    public class EdgeBounds{
        public float xmin;
        public float xmax;
        public float ymin;
        public float ymax;

        public EdgeBounds(){}

        /// <summary>
        /// 获取当前坐标点是否碰撞此边框.
        /// </summary>
        /// <returns><c>true</c> if is in bounds the specified point; otherwise, <c>false</c>.</returns>
        /// <param name="point">Point.</param>
        public bool IsInBounds(Vector2 point){
            // Inclusive range with 0.0001 slack on every side, so intersection points computed
            // with float error just past an endpoint still count.
            float faultTolerance = 0.0001f;
            return ((xmin - faultTolerance) <= point.x && point.x <= (xmax+faultTolerance) &&
                            (ymin-faultTolerance) <= point.y && point.y <= (ymax+faultTolerance));
        }
    }

    /// <summary>
    /// Result holder for Edges.Linecast. There, distance stores the squared distance from the cast
    /// start, and a null edge means nothing was hit.
    /// </summary>
    public class EdgeHit {
        public Edge edge;
        public Vector2 point;
        public float distance;

        public EdgeHit() {}
    }


    /// <summary>
    /// 多边形的边缘
    /// </summary>
    public class Edges{

        /// <summary>
        /// 边界.仅用于缓存计算
        /// </summary>
        private EdgeBounds edgeBounds;

        /// <summary>
        /// 边缘集合
        /// </summary>
        private List<Edge> edges = new List<Edge>();

        /// <summary>
        /// Scratch edge used by both Linecast and Contains. Each call overwrites it.
        /// </summary>
        private Edge crtEdge = new Edge();

        public Edges() { }

        /// <summary>
        /// 初始化边缘
        /// </summary>
        /// <param name="vertices">Vertices.开始位置一定是一个多边形，并且是顺时针绘制的顶点集合.</param>
        public void Init(float[] vertices)
        {
            // Vertices are read as x,y pairs, so an even-length array is expected. Each pair
            // starts an edge that ends at the next pair, and the last pair wraps to the first.
            // Example: [0,0, 1,0, 1,1] gives (0,0)-(1,0), (1,0)-(1,1) and (1,1)-(0,0). New edges
            // are appended to any edges already in the list.
            int roundCounter,arrayIndex,tmpIndex;

            for(roundCounter = 0;roundCounter < vertices.Length;roundCounter+=2){
                arrayIndex = roundCounter;
                Edge englog=new Edge();
                englog.startPoint.x = vertices[arrayIndex];
                englog.startPoint.y = vertices[arrayIndex+1];
                // The modulo closes the ring by sending the last vertex's end back to index 0.
                tmpIndex = (arrayIndex+2) % vertices.Length;
                englog.endPoint.x = vertices[tmpIndex];
                englog.endPoint.y = vertices[tmpIndex+1];
                edges.Add(englog);

            }
            
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="newEdges">New edges.顺时针顺序的边缘集合</param>
        public void Init(List<Edge> newEdges){
            // The caller's list is kept by reference, so later changes to that list change this
            // polygon.
            this.edges = newEdges;
        }

        /// <summary>
        /// 获取边界
        /// </summary>
        /// <returns>The bounds.</returns>
        public EdgeBounds GetBounds(){

            // The union box is computed once, on the first call, and returned as is afterwards.
            // Edges added or replaced by a later Init do not change it. With no edges, the box
            // keeps its inverted MaxValue/MinValue start values.
            if(edgeBounds == null){
                edgeBounds=new EdgeBounds();
                edgeBounds.xmin = float.MaxValue;
                edgeBounds.xmax = float.MinValue;
                edgeBounds.ymin = float.MaxValue;
                edgeBounds.ymax = float.MinValue;
                
                for(int i =0;i < edges.Count;i++){
                    Edge tmpEdge = edges[i];
                    EdgeBounds tmpEdgeBounds = tmpEdge.GetBounds();
                
                    if(tmpEdgeBounds.xmin < edgeBounds.xmin){
                        edgeBounds.xmin = tmpEdgeBounds.xmin;
                    }

                    if(tmpEdgeBounds.xmax > edgeBounds.xmax){
                        edgeBounds.xmax = tmpEdgeBounds.xmax;
                    }

                    if(tmpEdgeBounds.ymin < edgeBounds.ymin){
                        edgeBounds.ymin = tmpEdgeBounds.ymin;
                    }

                    if(tmpEdgeBounds.ymax > edgeBounds.ymax){
                        edgeBounds.ymax = tmpEdgeBounds.ymax;
                    }
                }
            }

            


            return edgeBounds;
        }


        /// <summary>
        /// 线段碰撞检测。
        /// </summary>
        /// <param name="startPoint">直线的开始坐标.</param>
        /// <param name="endPoint">直线结束坐标.</param>
        /// <param name="edge2dHit">碰撞结果</param>
        public void Linecast(Vector2 startPoint, Vector2 endPoint, EdgeHit edge2dHit){
            // Resets the result so that a null edge and MaxValue distance mean no hit when the
            // loop finds nothing.
            edge2dHit.edge = null;
            edge2dHit.distance = float.MaxValue;

            crtEdge.startPoint = startPoint;
            crtEdge.endPoint = endPoint;

            // Box of the cast segment, used to reject edges quickly and to confirm hit points
            // below.
            EdgeBounds crtEbs = crtEdge.GetBounds();

            int size=this.edges.Count;
            
            //碰撞检测的交点
            Vector2 hitPoint = new Vector2(0,0);
            for(int i = 0;i < size;i++){
                Edge tmpEdge = this.edges[i];
                EdgeBounds tmpEbs=tmpEdge.GetBounds();
                
                // Edges whose box cannot overlap the cast's box cannot intersect it.
                if(tmpEbs.xmin > crtEbs.xmax || tmpEbs.xmax < crtEbs.xmin
                    || tmpEbs.ymin > crtEbs.ymax || tmpEbs.ymax < crtEbs.ymin){
                    //不相交
                    continue;
                }

                //线段与线段计算
                if(endPoint.x == startPoint.x){
                    if(tmpEdge.endPoint.x == tmpEdge.startPoint.x){
                        continue;
                    }
                    hitPoint.x = startPoint.x;
                    hitPoint.y = CrossPointY(tmpEdge.startPoint.x,
                        tmpEdge.startPoint.y, tmpEdge.endPoint.x, tmpEdge.endPoint.y, hitPoint.x);
                }
                else if(tmpEdge.endPoint.x == tmpEdge.startPoint.x){
                    hitPoint.x = tmpEdge.startPoint.x;
                    hitPoint.y = CrossPointY(startPoint.x,
                        startPoint.y, endPoint.x, endPoint.y, hitPoint.x);
                }
                else{
                    // Slopes of both lines. Equal slopes (parallel or collinear) are skipped by
                    // exact comparison.
                    float k1 = (endPoint.y - startPoint.y)/(endPoint.x - startPoint.x);
                    float k2 = (tmpEdge.endPoint.y - tmpEdge.startPoint.y)/(tmpEdge.endPoint.x - tmpEdge.startPoint.x);
                    
                    if(k1 == k2){
                        //并行,下一条
                        continue;
                    }
                    
                    // Example: cast (0,0)-(2,2) has k1 = 1 and edge (0,2)-(2,0) has k2 = -1, so x
                    // = (0-0+2-0)/2 = 1 and y = 1.
                    hitPoint.x = CrossPointX(startPoint.x,startPoint.y,endPoint.x,endPoint.y,
                        tmpEdge.startPoint.x,tmpEdge.startPoint.y,tmpEdge.endPoint.x,tmpEdge.endPoint.y,
                        k1,k2);
                    hitPoint.y = CrossPointY(startPoint.x,startPoint.y,endPoint.x,endPoint.y,hitPoint.x,k1);
                }

                //检测hitPoint是否在crtEdge和tmpEdge的范围内
                if(crtEbs.IsInBounds(hitPoint) && tmpEbs.IsInBounds(hitPoint)){
                    //将结果与另外的结果同比,如果距离更近,则赋值

                    if(tmpEdge.Contains(startPoint)){
                        if(tmpEdge.GetSide(endPoint)==EdgeSide.Outside){
                            // Squared distances are compared without a square root and stored as
                            // squared in the result.
                            float hitSqrMagn = (hitPoint-startPoint).sqrMagnitude;
                            if(hitSqrMagn < edge2dHit.distance){
                                edge2dHit.point = hitPoint;
                                edge2dHit.distance = hitSqrMagn;
                                edge2dHit.edge = tmpEdge;
                            }
                        }
                        else{
                            //并入边
                        }
                    }
                    else{

                        // Keeps the closest hit so far. On equal distance, the earlier edge in the
                        // list wins.
                        float hitSqrMagn = (hitPoint-startPoint).sqrMagnitude;
                        if(hitSqrMagn < edge2dHit.distance){
                            edge2dHit.point = hitPoint;
                            edge2dHit.distance = hitSqrMagn;
                            edge2dHit.edge = tmpEdge;
                            
                        }
                    }

                }

                
            }


        }

        /// <summary>
        /// 是否包含该坐标
        /// </summary>
        /// <returns><c>true</c>, if contains was ised, <c>false</c> otherwise.</returns>
        /// <param name="point">Point.</param>
        /// <param name="includeBorder">包含边界,边界上的点也会当作在区域内部.该参数会受边界误差标准的影响，有可能无法达到理想效果.</param>
        public bool Contains(Vector2 point, bool includeBorder=true)
        {
            
            // Ray casting toward +x. Only edges whose y range (with tolerance) covers the point
            // are examined, and an odd number of crossings means inside. Example: for the square
            // (0,0),(0,1),(1,1),(1,0) and point (0.5,0.5), the left edge lies wholly left of the
            // point and is skipped. Only the right edge counts, giving 1, so the point is inside.
            int crossCount = 0;
            for(int i = 0;i < edges.Count;i++){
                Edge tmpEdge = edges[i];

                EdgeBounds tmpEbs = tmpEdge.GetBounds();

                float borderRange=0.0001f;
                if((tmpEbs.ymin-borderRange) <= point.y && point.y <= (tmpEbs.ymax+borderRange)){
                    // The edge lies wholly left of the point, so the +x ray cannot cross it.
                    if((tmpEbs.xmax+borderRange) < point.x){
                        continue;
                    }

                    // The point is within the edge's x range, so the side of the edge has to
                    // decide whether the ray crosses it.
                    if((tmpEbs.xmin-borderRange) <= point.x && point.x <= (tmpEbs.xmax+borderRange)){
                        // A horizontal edge that covers the point in both x and y has the point on
                        // it.
                        if(Mathf.Abs(tmpEbs.ymin - tmpEbs.ymax) < borderRange){
                            //水平线，在线上
                            return includeBorder;
                        }
                        
                        // A copy in the scratch edge is flipped to point upward, so Inside means
                        // the point is left of the edge and the ray reaches it. The polygon's own
                        // edge is not changed.
                        crtEdge.startPoint = tmpEdge.startPoint;
                        crtEdge.endPoint = tmpEdge.endPoint;
                        //强行向右(向上)
                        crtEdge.ForwardEdge();
                        
                        
                        EdgeSide side = crtEdge.GetSide(point);
                        if(side == EdgeSide.Onside){
                            return includeBorder;
                        }
                        else if(side == EdgeSide.Inside){

                            // When the ray passes through this edge's start vertex, the edge
                            // counts only if the previous edge turns back there. At a turning
                            // vertex the two edges meeting there add an even count. Where the
                            // boundary passes straight through, only the previous edge, tested
                            // through its own start, adds a crossing.
                            if(Mathf.Abs(tmpEdge.startPoint.y - point.y)<borderRange){
                                //判断同一方向上是否有其他线段
                                if(SameSideVector(i)){
                                    crossCount ++;
                                }
                            }
                            else{
                                crossCount ++;
                            }
                        }
                    }
                    else{
                        // Here the point is left of the whole edge, so the ray crosses it unless
                        // the edge is horizontal.
                        if(Mathf.Abs(tmpEbs.ymin - tmpEbs.ymax) < borderRange){
                            continue;
                        }

                        if(Mathf.Abs(tmpEdge.startPoint.y - point.y)<borderRange){
                            //判断同一方向上是否有其他线段
                            if(SameSideVector(i)){
                                crossCount ++;
                            }
                        }
                        else{
                            crossCount ++;
                        }
                    }
                }
            }
            // An odd count means the point is inside. Border points that were not caught above
            // fall through to this parity test.
            return crossCount % 2 == 1;
        }

        /// <summary>
        /// 检测临接线段是否与当前线段方向相同.
        /// </summary>
        /// <returns><c>true</c>, if side vector was sameed, <c>false</c> otherwise.</returns>
        /// <param name="crtIndex">Curt index.</param>
        private bool SameSideVector(int crtIndex)
        {
            // Finds the previous edge in the ring, wrapping index 0 to the last edge, and steps
            // back past a single horizontal edge. It returns true only when the previous edge and
            // this one go in opposite vertical directions, meaning down then up, or up then down.
            int lastIndex=crtIndex-1;
            if(lastIndex<0){
                lastIndex = edges.Count-1;
            }

            Edge crtEdge = edges[crtIndex];
            Edge lastEdge = edges[lastIndex];
            if(lastEdge.startPoint.y == lastEdge.endPoint.y){
                lastIndex --;
                if(lastIndex < 0){
                    lastIndex = edges.Count-1;
                }
                lastEdge = edges[lastIndex];
            }

            if(lastEdge.endPoint.y < lastEdge.startPoint.y && crtEdge.startPoint.y < crtEdge.endPoint.y){
                //处于同一方向
                return true;
            }

            if(lastEdge.endPoint.y > lastEdge.startPoint.y && crtEdge.endPoint.y < crtEdge.startPoint.y){
                //处于同一方向
                return true;
            }

            return false;
        }

        private float CrossPointX(float line1x1, float line1y1, float line1x2, float line1y2,
			float line2x1, float line2y1, float line2x2, float line2y2,
			float k1, float k2)
		{
			// Intersection x of y = y1 + k1(x - x1) and y = y2 + k2(x - x2). The caller has
			// already ruled out k1 == k2.
			return (line1x1 * k1 - line2x1 * k2 + line2y1 - line1y1) / (k1 - k2);
		}

		private float CrossPointY(float linex1, float liney1, float linex2, float liney2, float x, float k)
		{
			// y on the line through (x1,y1) with slope k.
			return (x - linex1) * k + liney1;
		}

        private float CrossPointY(float linex1, float liney1, float linex2, float liney2, float x)
		{
			// Same as above with the slope taken from the endpoints. It is only called with
			// non-vertical lines.
			return (x - linex1) * (liney2-liney1)/(linex2-linex1) + liney1;
		}

        /// <summary>
        /// Draws each edge with GizmosUtil.
        /// </summary>
        public void DrawGizmos(Color color){
            for(int i = 0;i < edges.Count;i++){
                Edge crtEdge = edges[i];
                GizmosUtil.DrawLine(crtEdge.startPoint,crtEdge.endPoint,color);
            }
        }
    }
}
