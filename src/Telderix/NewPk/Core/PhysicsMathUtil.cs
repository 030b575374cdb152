using UnityEngine;

namespace Telderix.NewPk.Core
{
    /// <summary>
    /// 2D geometry helpers. Epsilon is the threshold for degenerate or near-zero cases throughout.
    /// </summary>
    public static class PhysicsMathUtil
    {
        public const float Epsilon = 0.0001f;

        /// <summary>
        /// Compute distance between a point and a segment.
        /// </summary>
        public static DistanceResult1 ComputeDistanceSquared(Vector2 p, Segment s)
        {
            // factor is the clamped parameter, from 0 to 1, of the closest point on the segment.
            // Example: p = (1,1), segment (0,0) to (2,0) gives dot 2 and length squared 4, so
            // factor is 0.5, temp is (0,1), and distanceSquared is 1.
            Vector2 temp = p - s.p0;
            Vector2 segment = s.p1 - s.p0;

            float factor = Vector2.Dot(temp, segment);
            // For a zero-length segment the dot is 0, so this branch returns the distance to p0
            // and never divides by a zero length.
            if (factor <= 0f)
            {
                factor = 0.0f;
            }
            else
            {
                float tempSqrMagnitude = segment.sqrMagnitude;
                if (factor >= tempSqrMagnitude)
                {
                    factor = 1.0f;
                    temp -= segment;
                }
                else
                {
                    factor = factor / tempSqrMagnitude;
                    temp -= factor * segment;
                }
            }
            return new DistanceResult1() { distanceSquared = temp.sqrMagnitude, factor = factor };
        }

        /// <summary>
        /// Compute distance between two segments.
        /// </summary>
        public static DistanceResult2 ComputeDistanceSquared(Segment s1, Segment s2)
        {
            // The parameter along each segment is kept as numerator/denominator pairs (t1/s0,
            // t2/l0) so that division happens once at the end.
            Vector2 d1 = s1.p1 - s1.p0;
            Vector2 d2 = s2.p1 - s2.p0;
            Vector2 d3 = s1.p0 - s2.p0;

            float a11 = Vector2.Dot(d1, d1);
            float a12 = Vector2.Dot(d1, d2);
            float a22 = Vector2.Dot(d2, d2);
            float b1 = Vector2.Dot(d1, d3);
            float b2 = Vector2.Dot(d2, d3);
            float determinant = a11 * a22 - a12 * a12;

            float t1;
            float t2;
            float s, l, s0, l0;

            s0 = determinant;
            l0 = determinant;
            // This handles near-parallel segments: s1 is pinned to its start and projected onto
            // s2. The determinant is not scaled by segment lengths, so very short segments also
            // take this branch.
            if (determinant < Epsilon)
            {
                t1 = 0;
                s0 = 1;
                // b2 / a22 is the parameter of s1.p0 projected onto s2.
                t2 = b2;
                l0 = a22;

            }
            else
            {
                t1 = a12 * b2 - a22 * b1;
                t2 = a11 * b2 - a12 * b1;

                // When s1's parameter leaves 0..1, it is clamped to the nearer end and s2's
                // parameter is recomputed for that end. For the p1 end this is (b2 + a12) / a22.
                if (t1 < 0)
                {
                    t1 = 0;
                    t2 = b2;
                    l0 = a22;

                }
                else if (t1 > s0)
                {
                    t1 = s0;
                    t2 = b2 + a12;
                    l0 = a22;
                }
            }

            // When s2's parameter leaves 0..1, it is clamped and s1 is re-projected. Against s2.p0
            // the parameter is -b1 / a11; against s2.p1 it is (a12 - b1) / a11. Each is then
            // clamped to s1's ends.
            if (t2 < 0)
            {
                t2 = 0f;
                if (-b1 < 0)
                {
                    t1 = 0;
                }
                else if (-b1 > a11)
                {
                    t1 = s0;
                }
                else
                {
                    t1 = -b1;
                    s0 = a11;
                }
            }
            else if (t2 > l0)
            {
                t2 = l0;
                if (-b1 + a12 < 0)
                {
                    t1 = 0f;

                }
                else if (-b1 + a12 > a11)
                {
                    t1 = s0;
                }
                else
                {
                    t1 = -b1 + a12;
                    s0 = a11;
                }
            }

            // Snapping tiny numerators to 0 also covers zero-length segments. There a numerator of
            // 0 can meet a denominator of 0, and this avoids dividing 0 by 0.
            s = System.Math.Abs(t1) < Epsilon ? 0 : t1 / s0;
            l = System.Math.Abs(t2) < Epsilon ? 0 : t2 / l0;

            // This is the vector from the closest point on s2 to the closest point on s1: (s1.p0 +
            // s*d1) - (s2.p0 + l*d2).
            Vector2 temp = d3 + s * d1 - l * d2;

            DistanceResult2 result;
            result = new DistanceResult2();
            result.distanceSquared = temp.sqrMagnitude;
            result.factor1 = s;
            result.factor2 = l;
            return result;
        }

        /// <summary>
        /// Computes the raycast hit point with capsule.  The hit point is the first
        /// contact the ray direction received.  If the ray originates inside of the
        /// capsule, the ray direction will not intersect with the capsule. 
        /// 
        /// For complete capsule, hit test will succeed if the ray starts from inside
        /// of the capsule. But for cylinder this hitting test will fail. Incomplete means
        /// cylinder for capsule.
        /// </summary>
        public static RaycastResult RaycastCapsule(Vector2 origin, Vector2 unitDirection, Capsule capsule)
        {
            // Determine if capsule is just a circle.
            Vector2 diff;
            diff.x = capsule.segment.p1.x - capsule.segment.p0.x;
            diff.y = capsule.segment.p1.y - capsule.segment.p0.y;
            Vector2 diffNormalized = diff;
            float segmentLength = diffNormalized.magnitude;
            diffNormalized.Normalize();
            // A zero-length axis makes the capsule a circle at p0.
            if (segmentLength < Epsilon)
            {
                return RaycastSphere(origin, unitDirection, capsule.segment.p0, capsule.radius);
            }

            // The first thing we want to do is to get 'normalDiffNormalized' (the normal diffNormalized which
            // points to the right of 'diffNormalized').  This is for cylinder part hitting test.
            Vector2 normalDiffNormalized;
            normalDiffNormalized.x = -diffNormalized.y;
            normalDiffNormalized.y = diffNormalized.x;
            //// Rotate the hitting ray to another perspective which diffNormalized is x axis.
            Vector2 rotatedDirection;

            rotatedDirection.x = normalDiffNormalized.x * unitDirection.x + normalDiffNormalized.y * unitDirection.y;
            rotatedDirection.y = diffNormalized.x * unitDirection.x + diffNormalized.y * unitDirection.y;

            // In the rotated frame, x is the offset across the axis and y is the distance along it
            // from p0. The axis spans y = 0 to y = segmentLength.
            rotatedDirection.Normalize();
            // Do the same process to rotate origin.
            Vector2 temp;
            temp.x = origin.x - capsule.segment.p0.x;
            temp.y = origin.y - capsule.segment.p0.y;

            Vector2 rotatedOrigin;
            rotatedOrigin.x = normalDiffNormalized.x * temp.x + normalDiffNormalized.y * temp.y;
            rotatedOrigin.y = diffNormalized.x * temp.x + diffNormalized.y * temp.y;

            float radiusSq = capsule.radius * capsule.radius;
            // absX holds |rotatedDirection.y|, the component along the axis. Above 0.9999 the ray
            // is handled as parallel, which keeps 1 / rotatedDirection.x below finite.
            float absX = rotatedDirection.y >= 0 ? rotatedDirection.y : -rotatedDirection.y;
            if (absX > 0.9999f)
            {
                // The direction is nearly parallel to the cylinder axis.
                float discr = radiusSq - rotatedOrigin.x * rotatedOrigin.x;
                float root;
                // A negative discr means the ray's line runs farther than the radius from the
                // axis, so a parallel ray cannot touch the capsule.
                if (rotatedDirection.y < 0)
                {
                    if (discr < 0)
                    {
                        return new RaycastResult { isHit = false };
                    }

                    // root is how far beyond each end point, along the axis, the line crosses that
                    // end's circle.
                    root = (float)System.Math.Sqrt(discr);
                    float t0 = rotatedOrigin.y + root;
                    float t1 = -(segmentLength - rotatedOrigin.y + root);
                    return new RaycastResult { isHit = true, distance = Mathf.Min(t0, t1) };
                }
                else if (rotatedDirection.y > 0 && discr >= 0)
                {
                    root = (float)System.Math.Sqrt(discr);
                    float t0 = -(rotatedOrigin.y + root);
                    float t1 = segmentLength - rotatedOrigin.y + root;
                    return new RaycastResult { isHit = true, distance = Mathf.Min(t0, t1) };
                }
                else
                {
                    return new RaycastResult { isHit = false };
                }
            }

            // result keeps the smallest parameter found and hitCount counts boundary crossings. A
            // line crosses a capsule's boundary at most twice, so a second crossing ends the
            // search.
            float result = float.MaxValue;
            // Test for intersection with infinite cylinder (the segment is x-axis).
            //
            //  (x*D.x)^2+(y*D.y)^2+(z*D.z)^2-R^2 = 0  where O+T*D is the point of
            //  intersection, R is the cylinder radius and (x,y,z)' = O+T*D-C.  Since
            //  (x,y,z) does not involve T, this is a quadratic equation in T.  We can
            //  solve for the intervals it is negative, which are where it points
            //  within the cylinder.
            int hitCount = 0;
            // Here |rotatedDirection.x| is at least about 0.014, because |y| is at most 0.9999, so
            // invDx stays finite.
            float invDx = 1 / rotatedDirection.x, quoTemp, distilValue;

            // These are the side lines at x = -radius and x = +radius. A crossing counts only when
            // its y lies within 0..segmentLength.
            quoTemp = (-rotatedOrigin.x - capsule.radius) * invDx;
            distilValue = rotatedOrigin.y + quoTemp * rotatedDirection.y;
            if (0 <= distilValue && distilValue <= segmentLength)
            {
                result = quoTemp;
                ++hitCount;
            }

            quoTemp = (-rotatedOrigin.x + capsule.radius) * invDx;
            distilValue = rotatedOrigin.y + quoTemp * rotatedDirection.y;
            if (0 <= distilValue && distilValue <= segmentLength)
            {
                float candidateT = quoTemp;
                if (candidateT < result)
                {
                    result = candidateT;
                }

                ++hitCount;
            }

            if (hitCount == 2)
            {
                return new RaycastResult { isHit = true, distance = result };
            }

            // t = \frac{-N.Y max(|D.X|,|D.Y|) \pm \sqrt{(N.Y^2+N.X^2)(D.X^2+D.Y^2) - cross(D,X)^2}}{D.X^2 + D.Y^2}
            // For intersection direction and unitDirection are two unit sectors.
            float lineDotProduct = rotatedOrigin.x * rotatedDirection.x + rotatedOrigin.y * rotatedDirection.y;
            // These are the quadratic terms for the circle at p0, with the unit direction so A =
            // 1: lineDotProduct = O·D and denominator = |O|² - r². Only crossings with y <= 0, on
            // the cap beyond p0, count.
            float denominator = rotatedOrigin.x * rotatedOrigin.x + rotatedOrigin.y * rotatedOrigin.y - radiusSq;
            float discriminant = lineDotProduct * lineDotProduct - denominator;
            if (discriminant > 0)
            {
                float root = (float)System.Math.Sqrt(discriminant);
                quoTemp = -lineDotProduct - root;
                distilValue = rotatedOrigin.y + quoTemp * rotatedDirection.y;
                if (distilValue <= 0)
                {
                    float candidateT = quoTemp;
                    if (candidateT < result)
                    {
                        result = candidateT;
                    }

                    ++hitCount;
                    if (hitCount == 2)
                    {
                        return new RaycastResult { isHit = true, distance = result };
                    }
                }

                quoTemp = -lineDotProduct + root;
                distilValue = rotatedOrigin.y + quoTemp * rotatedDirection.y;
                if (distilValue <= 0)
                {
                    float candidateT = quoTemp;
                    if (candidateT < result)
                    {
                        result = candidateT;
                    }

                    ++hitCount;
                    if (hitCount == 2)
                    {
                        return new RaycastResult { isHit = true, distance = result };
                    }
                }
            }
            else if (discriminant == 0)
            {
                quoTemp = -lineDotProduct;
                distilValue = rotatedOrigin.y + quoTemp * rotatedDirection.y;
                if (distilValue <= 0)
                {
                    float candidateT = quoTemp;
                    if (candidateT < result)
                    {
                        result = candidateT;
                    }

                    ++hitCount;
                    if (hitCount == 2)
                    {
                        return new RaycastResult { isHit = true, distance = result };
                    }
                }
            }

            // This shifts the same terms to the circle at (0, segmentLength). O' = O - (0, L)
            // gives O'·D = O·D - D.y·L and |O'|² = |O|² + L(L - 2·O.y). Only crossings with y >=
            // segmentLength count.
            lineDotProduct -= rotatedDirection.y * segmentLength;
            denominator += segmentLength * (segmentLength - 2 * rotatedOrigin.y);
            discriminant = lineDotProduct * lineDotProduct - denominator;
            if (discriminant > 0)
            {
                float root = (float)System.Math.Sqrt(discriminant);
                quoTemp = -lineDotProduct - root;
                distilValue = rotatedOrigin.y + quoTemp * rotatedDirection.y;
                if (distilValue >= segmentLength)
                {
                    float candidateT = quoTemp;
                    if (candidateT < result)
                    {
                        result = candidateT;
                    }

                    ++hitCount;
                    if (hitCount == 2)
                    {
                        return new RaycastResult { isHit = true, distance = result };
                    }
                }

                quoTemp = -lineDotProduct + root;
                distilValue = rotatedOrigin.y + quoTemp * rotatedDirection.y;
                if (distilValue >= segmentLength)
                {
                    float candidateT = quoTemp;
                    if (candidateT < result)
                    {
                        result = candidateT;
                    }

                    ++hitCount;
                    if (hitCount == 2)
                    {
                        return new RaycastResult { isHit = true, distance = result };
                    }
                }
            }
            else if (discriminant == 0)
            {
                quoTemp = -lineDotProduct;
                distilValue = rotatedOrigin.y + quoTemp * rotatedDirection.y;
                if (distilValue >= segmentLength)
                {
                    float candidateT = quoTemp;
                    if (candidateT < result)
                    {
                        result = candidateT;
                    }

                    ++hitCount;
                    if (hitCount == 2)
                    {
                        return new RaycastResult { isHit = true, distance = result };
                    }
                }
            }

            // Fewer than two crossings were found. Any crossing still reports a hit, and distance
            // can be negative when the crossing lies behind the origin.
            return new RaycastResult { isHit = hitCount > 0, distance = result };
        }

        /// <summary>
        /// Computes the raycast hit point with spheres.  The hit point is the first
        /// contact the ray direction received.  If the ray originates inside of the
        /// sphere, the ray direction will not intersect with the sphere.
        /// </summary>
        public static RaycastResult RaycastSphere(Vector2 origin, Vector2 unitDirection, Vector2 center, float radius)
        {
            // unitDirection must be unit length, because the quadratic assumes A = 1. A tangent
            // line (discriminant 0) counts as a hit. Example: origin (-5,0), direction (1,0),
            // centre (0,0), radius 1 give halfTemp -5 and lengthTemp 24, so the root is 1 and
            // distance is 4.
            float result = float.MaxValue;
            Vector2 diff;
            diff.x = origin.x - center.x;
            diff.y = origin.y - center.y;
            float radiusSq = radius * radius;
            // A * t^2 + 2 * B * t + C = 0, since A is equal to '1', ignore.
            float halfTemp = diff.x * unitDirection.x + diff.y * unitDirection.y;
            // Compute info for quadratic equation
            float lengthTemp = diff.x * diff.x + diff.y * diff.y - radiusSq;
            //1.  0 == temp =  B * B - AC.
            //2.  0 < temp  Means there are two intersections.
            //3. temp < 0   No intersections.
            float temp = halfTemp * halfTemp - lengthTemp;

            //Zero or Two intersections. 
            if (temp >= 0)
            {
                float root = (float)System.Math.Sqrt(temp);
                // The smaller root is the entry point. When the origin is inside, it is negative,
                // behind the origin.
                float candidateTValue = -halfTemp - root;
                if (candidateTValue < result)
                {
                    result = candidateTValue;
                }

                candidateTValue = -halfTemp + root;
                if (candidateTValue < result)
                {
                    result = candidateTValue;
                }

                return new RaycastResult() { isHit = true, distance = result };
            }

            return new RaycastResult() { isHit = false };
        }

        /// <summary>
        /// Resolve the AABB of capsule.
        /// </summary>
        public static AABBBound ComputeAABBBound(Capsule capsule)
        {

            // The segment's box is padded by the radius on every side. Example: p0 (0,0), p1
            // (2,-1), radius 0.5 give min (-0.5,-1.5) and max (2.5,0.5).
            float minX = capsule.segment.p0.x;
            float maxX = minX;
            float minY = capsule.segment.p0.y;
            float maxY = minY;

            //Get from minYimum & maximum X and Y of segment.
            if (capsule.segment.p1.x < minX)
            {
                minX = capsule.segment.p1.x;
            }
            else
            {
                maxX = capsule.segment.p1.x;
            }

            if (capsule.segment.p1.y < minY)
            {
                minY = capsule.segment.p1.y;
            }
            else
            {
                maxY = capsule.segment.p1.y;
            }

            AABBBound ret = default(AABBBound);
            ret.min.x = minX - capsule.radius;
            ret.min.y = minY - capsule.radius;
            ret.max.x = maxX + capsule.radius;
            ret.max.y = maxY + capsule.radius;
            return ret;
        }

        /// <summary>
        /// Resolve expanded AABB of capsule on certain direction.
        /// 
        /// This method would consume more performance than adding more user 
        /// sweep test points.
        /// 
        ///   P1     P2
        ///     *---*
        ///     |   |  ----->
        ///   P4*---*P3
        ///      P1'P2'
        /// P1'P2' are the offset positions of the capsule.
        /// AABB Bound is about to including all points: P1P2P3P4P1'P2'
        /// </summary>
        public static AABBBound ComputeAABBBound(Capsule capsule, float skin, Vector2 direction)
        {
            // direction is a full displacement, not a unit vector. The box covers the segment at
            // both its current and offset positions, padded by radius plus skin.
            Vector2 startPoint = capsule.segment.p0;
            Vector2 endPoint = capsule.segment.p1;
            Vector2 offsetStartPoint = startPoint + direction;
            Vector2 offsetEndPoint = endPoint + direction;

            float minX = startPoint.x;
            float maxX = minX;
            float minY = startPoint.y;
            float maxY = minY;

            if (endPoint.x < minX)
            {
                minX = endPoint.x;
            }
            else
            {
                maxX = endPoint.x;
            }

            // else-if is enough because min <= max always holds once the first two points are in:
            // a value below min cannot also exceed max.
            if (offsetStartPoint.x < minX)
            {
                minX = offsetStartPoint.x;
            }
            else if (offsetStartPoint.x > maxX)
            {
                maxX = offsetStartPoint.x;
            }

            if (offsetEndPoint.x < minX)
            {
                minX = offsetEndPoint.x;
            }
            else if (offsetEndPoint.x > maxX)
            {
                maxX = offsetEndPoint.x;
            }

            if (endPoint.y < minY)
            {
                minY = endPoint.y;
            }
            else
            {
                maxY = endPoint.y;
            }

            if (offsetStartPoint.y < minY)
            {
                minY = offsetStartPoint.y;
            }
            else if (offsetStartPoint.y > maxY)
            {
                maxY = offsetStartPoint.y;
            }

            if (offsetEndPoint.y < minY)
            {
                minY = offsetEndPoint.y;
            }
            else if (offsetEndPoint.y > maxY)
            {
                maxY = offsetEndPoint.y;
            }

            AABBBound ret = default(AABBBound);
            ret.min.x = minX - capsule.radius - skin;
            ret.min.y = minY - capsule.radius - skin;
            ret.max.x = maxX + capsule.radius + skin;
            ret.max.y = maxY + capsule.radius + skin;
            return ret;
        }

        /// <summary>
        /// Test whether two convex polygons intersect with each other.
        /// In order to determine whether they are intersect, no axis of separation
        /// can be found, separating axis
        /// D = Point1-Point2, the axis is (-D.y, D.x).
        /// </summary>
        public static bool TestIntersection(ConvexPolygon polygon0, ConvexPolygon polygon1)
        {
            // This is a separating-axis test over both polygons' edge normals. Normals are not
            // normalized, which is fine because both projections on an axis share the same scale.
            // Touching intervals count as intersecting because the comparison is strict.
            for (int index = 0, end = polygon0.GetEdgeCount(); index < end; ++index)
            {
                Vector2 diff = polygon0.GetEdge(index);
                Vector2 normal = GetNormal(diff);

                // Get max of polygon0, min of polygon0;
                float maxZero, minZero;
                ComputeMinAndMax(polygon0, normal, out minZero, out maxZero);

                // Get max of polygon1, min of polygon1;
                float maxOne, minOne;
                ComputeMinAndMax(polygon1, normal, out minOne, out maxOne);

                if ((maxZero < minOne) || (maxOne < minZero))
                {
                    return false;
                }
            }

            for (int index = 0, end = polygon1.GetEdgeCount(); index < end; ++index)
            {
                Vector2 diff = polygon1.GetEdge(index);
                Vector2 normal = GetNormal(diff);

                // Get max of polygon0, min of polygon0;
                float maxZero, minZero;
                ComputeMinAndMax(polygon0, normal, out minZero, out maxZero);

                // Get max of polygon1, min of polygon1;
                float maxOne, minOne;
                ComputeMinAndMax(polygon1, normal, out minOne, out maxOne);

                if ((maxZero < minOne) || (maxOne < minZero))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Test whether convex polygon and circle intersect with each other.
        /// In order to determine whether they are intersect, no axis of separation
        /// can be found, separating axis
        /// D = Point1-Point2, the axis is (-D.y, D.x).
        /// </summary>
        public static bool TestIntersection(Circle circle, ConvexPolygon polygon)
        {
            // Edge normals alone miss the case where the circle is nearest a corner. The loop
            // below adds each vertex-to-centre axis for that case.
            for (int index = 0, end = polygon.GetEdgeCount(); index < end; ++index)
            {
                Vector2 diff = polygon.GetEdge(index);
                Vector2 normal = GetNormal(diff);

                // Get max of polygon0, min of polygon0;
                float maxZero, minZero;
                ComputeMinAndMax(polygon, normal, out minZero, out maxZero);

                // Get max of polygon1, min of polygon1;
                float maxOne, minOne;
                ComputeMinAndMax(circle, normal, out minOne, out maxOne);

                if ((maxZero < minOne) || (maxOne < minZero))
                {
                    return false;
                }
            }

            for (int index = 0, end = polygon.GetPointCount(); index < end; ++index)
            {
                Vector2 cur = polygon.GetPoint(index);
                // If a vertex coincides with the centre the axis is zero. Both intervals collapse
                // to 0, and no separation is reported.
                Vector2 normal = cur - circle.center;

                // Get max of polygon0, min of polygon0;
                float maxZero, minZero;
                ComputeMinAndMax(polygon, normal, out minZero, out maxZero);

                // Get max of polygon1, min of polygon1;
                float maxOne, minOne;
                ComputeMinAndMax(circle, normal, out minOne, out maxOne);

                if ((maxZero < minOne) || (maxOne < minZero))
                {
                    return false;
                }
            }

            return true;
        }

        private static void ComputeMinAndMax(
            ConvexPolygon polygon, Vector2 axis, out float min, out float max)
        {
            // Requires at least one point, since GetPoint(0) is read unconditionally.
            min = max = Vector2.Dot(polygon.GetPoint(0), axis);

            for (int index = 1, end = polygon.GetPointCount(); index < end; ++index)
            {
                float temp = Vector2.Dot(polygon.GetPoint(index), axis);
                if (temp < min)
                {
                    min = temp;
                }
                else if (temp > max)
                {
                    max = temp;
                }
            }
        }

        private static void ComputeMinAndMax(Circle circle, Vector2 axis, out float min, out float max)
        {
            // The radius is scaled by the axis length so the circle's extent matches the
            // unnormalized dot products of the polygon.
            float vectorLength = axis.magnitude;
            float dot = Vector2.Dot(circle.center, axis);
            min = dot - (circle.radius * vectorLength);
            max = dot + (circle.radius * vectorLength);
        }

        /// <summary>
        /// This rotates the vector 90 degrees counterclockwise and keeps its length. (1,0) gives
        /// (0,1).
        /// </summary>
        public static Vector2 GetNormal(Vector2 vector)
        {
            return new Vector2(-vector.y, vector.x);
        }

        public static Vector3 GetNormal(Vector3 vector)
        {
            // https://stackoverflow.com/questions/1409318/getting-a-normal-in-2d-and-3d
            float vectorXSq = vector.x * vector.x;
            // The pair of components that is not smaller is used, so the divisor is nonzero for
            // any nonzero vector. The result is unit length and perpendicular: (-z, 0, x)·(x, y,
            // z) = 0.
            float vectorYSq = vector.y * vector.y;
            float vectorZSq = vector.z * vector.z;
            if (vectorXSq > vectorYSq)
            {
                float factor = 1.0f / Mathf.Sqrt(vectorXSq + vectorZSq);
                return new Vector3(-vector.z * factor, 0.0f, vector.x * factor);
            }

            float inverse = 1.0f / Mathf.Sqrt(vectorYSq + vectorZSq);
            return new Vector3(0.0f, -vector.z * inverse, vector.y * inverse);
        }

        public static Vector2 RotateVector(Vector2 vector, float angle)
        {
            // angle is in degrees; a positive angle turns counterclockwise. (1,0) by 90 gives
            // (0,1).
            float angleRadian = angle * Mathf.Deg2Rad;

            float sinA = Mathf.Sin(angleRadian);
            float cosA = Mathf.Cos(angleRadian);

            return new Vector2(vector.x * cosA - vector.y * sinA, vector.x * sinA + vector.y * cosA);
        }

        public static Vector2 ComputeReflectionVector(Vector2 incomingDir, Vector2 outwardNormal)
        {
            // outwardNormal must be unit length. (1,-1) against (0,1) gives (1,1).
            return incomingDir - outwardNormal * 2 * Vector2.Dot(incomingDir, outwardNormal);
        }

        /// <summary>
        /// Compute the forward direction based on ground normal. 'groundNormal' is
        /// assumed to be normalized.
        /// 
        /// For detailed hypothesis, the computation makes use of the following
        /// hypothesis:
        /// The ground has its geometry coordinate (0,y,0) which means 'groundNormal'
        /// would have no x, z components.
        /// 
        /// If the hypothesis were not satisfied, the resolved forward would not be 
        /// correct.
        /// </summary>
        public static Vector3 ComputeGroundForward(Vector3 forward, Vector3 groundNormal)
        {
            // Filter out cases like   (0,y,0) or (0,0,0)
            if (groundNormal.x == 0 && groundNormal.z == 0)
            {
                // A normal with no x or z leaves forward unchanged, including the all-zero normal.
                return forward;
            }

            // Compute the projection of 'forward' on 'groundNormal' and resolve the
            // newly forward (perpendicular to 'groundNormal').
            Vector3 extrusionForce = Vector3.Dot(forward, groundNormal) * groundNormal;
            // The component along the normal is removed without renormalizing, so the result can
            // be shorter than forward. Forward (0,0,1) with normal (0,0.6,0.8) gives
            // (0,-0.48,0.36), length 0.6.
            return forward - extrusionForce;
        }

        /// <summary>
        /// Whether two AABB overlay
        /// </summary>
        public static bool AABBOverlay(AABBBound a, AABBBound b)
        {
            // Boxes that only touch count as overlapping.
            return !(a.min.x > b.max.x || a.max.x < b.min.x || a.min.y > b.max.y || a.max.y < b.min.y);
        }

        /// <summary>
        /// The float has 7 significant digits. Leave 4 to use.
        /// ABCD.EFG-->AB CD.E FG 
        /// </summary>
        public static float TruncateWithAccuracy(float value)
        {
            // For example value is -344.0948205
            //
            // (long)(value * 10000)         -->               -3440948
            // ((long)(value * 10000))%10000 -->                -948
            // ((long)(value * 10000))/10000 -->                -344
            // || Phrase F || 
            return ((long)(value * 10000)) * PhysicsMathUtil.Epsilon;
        }
    }
}
