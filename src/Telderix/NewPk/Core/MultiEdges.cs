/*
 * Holds outline polygons and hole polygons, called islands, for one EdgeType, and answers segment
 * casts and point containment against them. Outlines come in through AddEdges and holes through
 * AddIslands, either as flat float lists or as ready Edge lists, and each block becomes one Edges
 * object. Linecast tries outlines before islands and, when a cast from outside misses, retries
 * from nudged start points. Contains checks the cached outline bounds first, then requires the
 * point to lie inside some outline and inside no island.
 */
using System.Collections.Generic;
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class MultiEdges
    {
        private EdgeType _edgeType;
        /// <summary>
        /// Cached on the first GetBounds call and never rebuilt, so every AddEdges call should come
        /// before anything calls GetBounds, including Contains and a missed Linecast.
        /// </summary>
        private EdgeBounds edgeBounds;
        private List<Edges> edgesList = new List<Edges>();
        private List<Edges> islandsList = new List<Edges>();

        public MultiEdges(EdgeType type)
        {
            this._edgeType = type;
        }

        public EdgeType edgeType
        {
            get
            {
                return _edgeType;
            }
        }

        public EdgeBounds GetBounds()
        {
            // Starts from inverted extremes so the first outline sets every bound; islands are not
            // included.
            if (this.edgeBounds == null)
            {
                this.edgeBounds = new EdgeBounds();
                this.edgeBounds.xmin = float.MaxValue;
                this.edgeBounds.xmax = float.MinValue;
                this.edgeBounds.ymin = float.MaxValue;
                this.edgeBounds.ymax = float.MinValue;

                for (int i = 0; i < this.edgesList.Count; i++)
                {
                    Edges edges = this.edgesList[i];
                    EdgeBounds bounds = edges.GetBounds();

                    if (bounds.xmin < this.edgeBounds.xmin)
                    {
                        this.edgeBounds.xmin = bounds.xmin;
                    }

                    if (bounds.xmax > this.edgeBounds.xmax)
                    {
                        this.edgeBounds.xmax = bounds.xmax;
                    }

                    if (bounds.ymin < this.edgeBounds.ymin)
                    {
                        this.edgeBounds.ymin = bounds.ymin;
                    }

                    if (bounds.ymax > this.edgeBounds.ymax)
                    {
                        this.edgeBounds.ymax = bounds.ymax;
                    }
                }
            }

            return this.edgeBounds;
        }

        /// <summary>
        /// vertices的结构[count, x0, y0, x1, y1 ... count, x0, y0, x1, y1]
        /// </summary>
        /// <param name="vertices"></param>
        public void AddEdges(List<float> vertices)
        {
            // Each block is one count followed by that many floats, and count is the number of
            // floats, not points. Example: [4, 0,0, 1,0] makes one Edges from [0,0,1,0] and moves
            // i to 5.
            int i = 0;
            while (i < vertices.Count)
            {
                int count = (int)vertices[i];
                float[] verts = new float[count];
                for (int j = 0; j < count; j++)
                {
                    verts[j] = vertices[i + 1 + j];
                }
                Edges edges = new Edges();
                edges.Init(verts);
                this.edgesList.Add(edges);

                i = i + 1 + count;
            }
        }

        public void AddEdges(List<Edge> edges)
        {
            Edges edge_array = new Edges();
            edge_array.Init(edges);
            this.edgesList.Add(edge_array);
        }

        public void AddIslands(List<float> vertices)
        {
            int i = 0;
            while (i < vertices.Count)
            {
                int count = (int)vertices[i];
                float[] verts = new float[count];
                // Copies the x,y pairs in reverse order, flipping each island's winding relative
                // to how it was given. Example: count 6 with x0,y0,x1,y1,x2,y2 becomes
                // x2,y2,x1,y1,x0,y0, with j starting at 5 and k at 0.
                for (int j = count - 1, k = 0; 0 <= j; j-=2)
                {
                    verts[k] = vertices[i + 1 + j-1];
                    verts[k+1] = vertices[i + 1 + j];
                    k = k + 2;
                }
                Edges edges = new Edges();
                edges.Init(verts);
                this.islandsList.Add(edges);

                i = i + 1 + count;
            }
        }

        public void AddIslands(List<Edge> edges)
        {
            Edges edge_array = new Edges();
            edge_array.Init(edges);
            this.islandsList.Add(edge_array);
        }

        public void Linecast(Vector2 startPoint, Vector2 endPoint, EdgeHit edge2dHit)
        {
            this.LinecastInternal(startPoint, endPoint, edge2dHit);
            // A hit is signalled by edge2dHit.edge being set; the retry runs only when nothing was
            // hit and the start lies outside the shape.
            if (edge2dHit.edge == null && !this.Contains(startPoint))
            {
                //在外面投射射线未命中应该再尝试一次，Unity的方法始终是这么推算的，不知道为什么，似乎是由于float精度问题
                //startpoint改为第一次投射点往目标方向反向偏移一小段距离
                //新的endpoint设置为startpoint在原方向偏移
                Vector2 dir = (endPoint - startPoint).normalized;
                // Backs off 0.01 against the cast direction; the second retry moves 0.02 forward
                // from here, ending 0.01 past the original start. The end point is the same in
                // every try.
                startPoint -= dir * 0.01f;
                this.LinecastInternal(startPoint, endPoint, edge2dHit);
                if (edge2dHit.edge == null)
                {
                    startPoint += dir * 0.02f;
                    this.LinecastInternal(startPoint, endPoint, edge2dHit);
                }
            }
        }

        private void LinecastInternal(Vector2 startPoint, Vector2 endPoint, EdgeHit edge2dHit)
        {
            // Stops at the first Edges object that reports a hit, outlines before islands, so the
            // reported edge is the first in list order, not the nearest across all lists.
            for (int i = edgesList.Count, index = 0; index < i; index++)
            {
                var item = edgesList[index];
                item.Linecast(startPoint, endPoint, edge2dHit);
                if (edge2dHit.edge != null)
                {
                    return;
                }
            }

            for (int i = islandsList.Count, index = 0; index < i; index++)
            {
                var item = islandsList[index];
                item.Linecast(startPoint, endPoint, edge2dHit);
                if (edge2dHit.edge != null)
                {
                    return;
                }
            }
        }

        public bool Contains(Vector2 point)
        {
            EdgeBounds bounds = GetBounds();
            if (!bounds.IsInBounds(point))
            {
                return false;
            }

            // The loop does not stop at the first match; any one outline containing the point is
            // enough.
            bool isContainsEdges = false;
            for (int i = edgesList.Count, index = 0; index < i; index++)
            {
                var item = edgesList[index];
                if (item.Contains(point, true))
                {
                    isContainsEdges = true;
                }
            }

            if (isContainsEdges)
            {
                // Being inside any island cancels the outline match, so islands act as holes.
                for (int i = islandsList.Count, index = 0; index < i; index++)
                {
                    var item = islandsList[index];
                    if (item.Contains(point, false))
                    {
                        return false;
                    }
                }
                return true;
            }

            return false;
        }

        public void DrawGizmos(Color color)
        {
            for (int i = 0; i < edgesList.Count; i++)
            {
                var item = edgesList[i];
                item.DrawGizmos(color);
            }
            for (int i = 0; i < islandsList.Count; i++)
            {
                var item = islandsList[i];
                item.DrawGizmos(color);
            }
        }
    }
}
