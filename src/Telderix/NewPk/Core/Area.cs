/*
 * Holds the shape types used for hit testing in local 2D space, plus one world-space area built
 * from them. Area fixes the contract: Range gives a near and far reach, one Contains tests a point
 * widened by a margin, and the other tests a convex polygon. RectangleArea implements it for a box
 * along forward. TraperArea converts a role's world position into its own local frame and asks
 * each listed Area.
 */
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public abstract class Area
    {
        /// <summary>
        /// These numeric values are what AreaJsoner writes and reads: Rectangle is 1 and Annular is
        /// 2.
        /// </summary>
        public enum AreaType
        {
            Rectangle = 1,
            Annular,
        }
        
        public abstract Vector2 Range();

        public abstract bool Contains(Vector2 localPosition, float borderOffset);
        
        public abstract bool Contains(ConvexPolygon toTestPolygon);
    }
}

namespace Telderix.NewPk.Core{
    public class RectangleArea:Area{
        public float halfWidth;
        /// <summary>
        /// Half the box length along forward; offset shifts the box centre along the same axis.
        /// </summary>
        public float haltHeight;
        public float offset;

        private Vector2 _forward=Vector2.zero;

        private bool baked = false;
        public ConvexPolygon polygon;

        public RectangleArea(){}

        public Vector2 forward{
            set{
                _forward=value.normalized;
            }
            get{
                return _forward;
            }
        }

        public override bool Contains(Vector2 localPosition, float borderOffset){
            float halfWidthDis=halfWidth + borderOffset;
            float halfHeightDis=haltHeight+ borderOffset;


            // With an axis-aligned or zero forward the test runs straight on local x and y: x
            // against the widened half width, y against the widened band around offset.
            if (forward.x == 0 || forward.y == 0)
            {
                return (-halfWidthDis <= localPosition.x && localPosition.x <= halfWidthDis && -halfHeightDis+offset<= localPosition.y && localPosition.y <= halfHeightDis+offset);
            }


            // At the origin x is zero, so only the length band must contain 0; this also avoids
            // taking an angle to a zero vector.
            if (localPosition == Vector2.zero)
            {
                return (-halfHeightDis + offset <= 0 && 0 <= halfHeightDis + offset);
            }


            //localPosition与forward的夹角
            float steinAngle=Vector2.Angle(localPosition,forward);

            // Projection of the point on forward; e.g. forward (0.6, 0.8) and point (3, 4) give
            // angle 0, so 5 along and 0 across.
            float minYCosSin = localPosition.magnitude * Mathf.Cos(steinAngle*Mathf.Deg2Rad);

            if ((-halfHeightDis + offset) <= minYCosSin
                && minYCosSin <= (halfHeightDis + offset))
            {
                // Perpendicular distance from the forward axis; the margin widens each side,
                // giving square rather than rounded corners.
                float maxXCosSin=localPosition.magnitude * Mathf.Abs(Mathf.Sin(steinAngle*Mathf.Deg2Rad));

                if(maxXCosSin <= halfWidthDis){
                    return true;
                }

            }



            return false;
        }

        public override bool Contains(ConvexPolygon toTestPolygon){
            // The polygon is built once and reused; after field changes it needs an explicit Bake.
            if(!baked){
                Bake();
            }

            return PhysicsMathUtil.TestIntersection(polygon,toTestPolygon);
        }

        public void Bake(){
            polygon = new ConvexPolygon();
            // Corners lie at plus or minus haltHeight along forward and halfWidth along the normal
            // from PhysicsMathUtil.GetNormal, all shifted by offset along forward.
            Vector2 normal = PhysicsMathUtil.GetNormal(forward);
            Vector2 vOffset = forward * offset;
            Vector2 lengthOffset = forward * haltHeight;
            Vector2 widthOffset = normal * halfWidth;

            polygon.AddPoint(-lengthOffset + widthOffset + vOffset);
            polygon.AddPoint(lengthOffset + widthOffset + vOffset);
            polygon.AddPoint(lengthOffset - widthOffset + vOffset);
            polygon.AddPoint(-lengthOffset - widthOffset + vOffset);

            baked = true;
        }

        public override Vector2 Range(){
            Vector2 range;
            // Example: offset 5 and haltHeight 2 give (3, 7); the near end is clamped at zero.
            range.x = Mathf.Max(0,offset-haltHeight);
            range.y = offset+haltHeight;
            return range;
        }

        public override string ToString()
        {
            return string.Format("[RectangleArea: halfWidth={0}, haltHeight={1}, offset={2}, forward={3}]", this.halfWidth, this.haltHeight, this.offset, this.forward);
        }
    }

    /// <summary>
    /// 梯形
    /// </summary>
    public class TraperArea:LogicArea{
        //中心点
        public Vector3 centerPosition;
        //中心点方向
        public Vector3 centerForward;

        public TraperArea()
        {}

        public override bool Contains(Role role){

            // Maps the role position into the frame at centerPosition facing centerForward; local
            // x and z become the 2D point.
            Vector3 localPosition = LogicUtils.InverseTransformPoint(centerPosition,centerForward,role.GetPosition());
            Vector2 localPos;
            localPos.x = localPosition.x;
            localPos.y = localPosition.z;

            for(int i =0;i < allAreas.Count;i++){
                Area area = allAreas[i];

                // The role's radius is the border margin, so the role counts as soon as its circle
                // reaches any shape.
                if(area.Contains(localPos,role.GetRadius())){
                    return true;
                }
            }

            return false;
        }


        public override string ToString()
        {
            return string.Format("[TraperArea: centerPosition={0}, centerForward={1}]", this.centerPosition, this.centerForward);
        }
    }
}
