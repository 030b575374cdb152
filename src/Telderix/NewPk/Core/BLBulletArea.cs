/*
 * Tests whether a role touches shapes laid out in a frame at position facing forward, shifted by a
 * local offset.
 */
using UnityEngine;

namespace Telderix.NewPk.Core
{
    public class BLBulletArea : LogicArea
    {
        public Vector3 position;

        public Vector3 forward;

        public Vector3 offset;

        public BLBulletArea()
        {

        }

        public Vector3 GetActuallyPosition()
        {
            // World position of the offset point in that frame.
            return LogicUtils.TransformPoint(position, forward, offset);
        }

        public override bool Contains(Role role)
        {
            var roleLocalPosition = LogicUtils.InverseTransformPoint(position, forward, role.GetPosition());
            // The offset is removed in local space, so the shapes centre on the offset point
            // rather than on position.
            roleLocalPosition -= this.offset;
            var localPosition = new Vector2(roleLocalPosition.x, roleLocalPosition.z);
            for (int j = 0; j < this.allAreas.Count; j++)
            {
                var area = this.allAreas[j];
                // The role radius widens every shape, and the first shape touched decides.
                if (area.Contains(localPosition, role.GetRadius()))
                {
                    return true;
                }
            }
            return false;
        }

        public override string ToString()
        {
            return string.Format("[TraperArea: centerPosition={0}, centerForward={1}]", this.position, this.forward);
        }
    }
}
