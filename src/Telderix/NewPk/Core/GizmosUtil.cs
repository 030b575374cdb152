/*
 * Draws 2D fight shapes as Unity Gizmos lines and wire spheres, lifting each Vector2 into 3D with
 * ToX0Z before drawing. Each method sets Gizmos.color before drawing, and that color stays set for
 * later Gizmos calls.
 */
using UnityEngine;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// Gizmos绘图相关工具.
    /// </summary>
    public static class GizmosUtil
    {

        public static void DrawLine(Vector2 p0, Vector2 p1, Color color)
        {
            Gizmos.color = color;
            Gizmos.DrawLine(p0.ToX0Z(), p1.ToX0Z());
        }

        /// <summary>
        /// 以两点p0、p1画一个包含实心圆的胶囊体,并用线框表示.
        /// </summary>
        public static void DrawCollisionCapsule(Vector2 p0,Vector2 p1,float radius,Color capsuleColor, Color coreShpereColor)
        {
            Vector2 dir = (p1 - p0).normalized;
            // Rotating dir by 90 degrees gives the side offset. For p0=(0,0), p1=(2,0) and radius
            // 1, the edges run (0,1)-(2,1) and (0,-1)-(2,-1). When p0 equals p1, dir is zero and
            // both edges shrink to points.
            Vector2 dirVerticalNl = new Vector2(-dir.y,dir.x).normalized;

            Vector2 x0Left = p0 + dirVerticalNl * radius;
            Vector2 x1Left = p1 + dirVerticalNl * radius;
            Vector2 x0Right = p0 - dirVerticalNl * radius;
            Vector2 x1Right = p1 - dirVerticalNl * radius;

            //画出胶囊线框
            Gizmos.color = capsuleColor;
            Gizmos.DrawLine(x0Left.ToX0Z(), x1Left.ToX0Z());
            Gizmos.DrawLine(x0Right.ToX0Z(), x1Right.ToX0Z());
            Gizmos.DrawWireSphere(p0.ToX0Z(),radius);
            Gizmos.DrawWireSphere(p1.ToX0Z(),radius);

            //画出中线球体
            Vector2 x0x1Middle = (p0 + p1) * 0.5f;
            Gizmos.color = coreShpereColor;
            Gizmos.DrawWireSphere(x0x1Middle.ToX0Z(), radius);

        }

        /// <summary>
        /// 绘制多边形线段.
        /// </summary>
        public static void DrawConvexPolygon(ConvexPolygon polygon, Color color) {
            DrawConvexPolygon(polygon, Matrix4x4.identity, color);
        }
       
        /// <summary>
        /// 绘制多边形线段.
        /// </summary>
        public static void DrawConvexPolygon(ConvexPolygon polygon, Matrix4x4 matrix, Color color) {
			Gizmos.color = color;

			int count = polygon.GetPointCount ();
            for (int i = 0; i < count; i++){
                Vector2 pfrom = polygon.GetPoint(i);
                // The modulo joins the last point back to the first, closing the outline; a count
                // of 0 draws nothing.
                Vector2 pend = polygon.GetPoint((i + 1) % count);
                // The matrix is applied after ToX0Z, so it acts in 3D space; the overload without
                // a matrix passes identity.
                Gizmos.DrawLine(matrix.MultiplyPoint3x4(pfrom.ToX0Z()), matrix.MultiplyPoint3x4(pend.ToX0Z()));
            }

        }
    }

}
