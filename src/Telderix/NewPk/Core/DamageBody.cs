/*
 * Builds a rectangle as a convex polygon in local space and maps it into world space with a
 * position and forward direction. It can also map that world copy back into a local frame. Both
 * results are written into buffers owned by the instance, so each returned polygon is overwritten
 * by the next call. InverseTransformConvexPolygon reads whatever the last TransformConvexPolygon
 * produced.
 */
using UnityEngine;

namespace Telderix.NewPk.Core{
    public class DamageBody {

        private readonly ConvexPolygon polygon = new ConvexPolygon();

        private readonly ConvexPolygon transformedWorldTestPolygon = new ConvexPolygon();

        private readonly ConvexPolygon transformedLocalTestPolygon = new ConvexPolygon();


        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="length">刀画出的长.</param>
        /// <param name="width">刀画出的短.</param>
        /// <param name="angle">刀画出的角.</param>
        public DamageBody(float length, float width, float angle) {
            // The rectangle spans width along the rotated up direction and length along that
            // direction's normal. Both extents are halved because each corner sits that far from
            // the centre.
            float halfLength = length * 0.5f;
            float halfWidth = width * 0.5f;

            //尖端方向
            Vector2 vectorUp = PhysicsMathUtil.RotateVector(Vector2.up, angle);
            //伞尖顶端方向
            Vector2 normal = PhysicsMathUtil.GetNormal(vectorUp);

            //向量在length轴上的分量
            Vector2 lengthOffset = vectorUp * halfWidth;
            //向量在width轴上的分量
            Vector2 widthOffset = normal * halfLength;

            // Each corner differs from the previous one in one offset only, so the four points run
            // around the perimeter in order rather than across it.
            polygon.AddPoint(-lengthOffset + widthOffset);
            polygon.AddPoint(lengthOffset + widthOffset);

            polygon.AddPoint(lengthOffset - widthOffset);
            polygon.AddPoint(-lengthOffset - widthOffset);
        }


        public ConvexPolygon TransformConvexPolygon(Vector2 position, Vector2 forward)
        {
            // Fills the world buffer from the fixed local rectangle. The buffer is cleared first,
            // so earlier results are lost.
            polygon.TransformConvexPolygon(position, forward, transformedWorldTestPolygon);

            return transformedWorldTestPolygon;
        }

        public ConvexPolygon InverseTransformConvexPolygon(Vector2 position, Vector2 forward)
        {
            // The input is the world buffer from the last TransformConvexPolygon, not the local
            // rectangle.
            transformedWorldTestPolygon.InverseTransformConvexPolygon(position, forward, transformedLocalTestPolygon);

            return transformedLocalTestPolygon;
        }
    }
}
