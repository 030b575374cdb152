/*
 * Moves a role toward a 3D target through the collision manager, working in the XZ plane and
 * returning a point with y set to 0. Move hands off to TransportUnitManager when the role is
 * porting and that manager exists. It returns the current position when the role cannot move, and
 * otherwise moves against all layers, or against all layers except camps when ignoreRoles is set.
 * MoveIgnoreEnemy builds a mask without the opposing camp.
 */
using UnityEngine;

namespace Telderix.NewPk.Core{
    public class Mover {
        public Mover() {}

        public static Vector3 Move(Role role, Vector3 toPoition, bool ignoreRoles = false) {

            // Porting is checked before IsCanNotMove, so a porting role follows the transport
            // manager even when it otherwise cannot move.
            if(role.roleCollection.isPorting){
                TransportUnitManager tum = TransportUnitManager.GetInstance();
                if(tum != null){
                    return tum.Move(role,toPoition);
                }
            }

            if (role.IsCanNotMove()) { return role.GetPosition(); }

            ProfileSample.BeginSample("Mover.Move");
            Vector2 toPoint2 = toPoition.ToVector2XZ();

            CollisionLayer layerMask;
            if (ignoreRoles) {
                // The XOR clears the AllCamp bits from All, so roles of either camp do not block
                // this move.
                layerMask = (CollisionLayer.All ^ CollisionLayer.AllCamp);
            } else {
                layerMask = CollisionLayer.Everything;
            }

            Vector2 tmpPoint = PkCollisionManager.GetInstance().MoveRoleVector2(role, toPoint2, layerMask);

            Vector3 result = new Vector3();
            result.x = tmpPoint.x;
            // The input y is discarded, and the result always lies on y = 0.
            result.y = 0;
            result.z = tmpPoint.y;

            ProfileSample.EndSample();
            return result;
        }

        public static Vector3 MoveIgnoreEnemy(Role role, Vector3 toPoition) {
            Vector2 toPoint2 = toPoition.ToVector2XZ();
            // Example: with the role on BlueRole, (BlueRole|RedRole)^BlueRole leaves RedRole, and
            // the complement is every layer except RedRole. Unlike Move, this does not check
            // porting or IsCanNotMove.
            CollisionLayer layerMask = (CollisionLayer)(~(((int)CollisionLayer.BlueRole | (int)CollisionLayer.RedRole) ^ (int)role.CollisionBody.blCollider.layer));
            // The mask without the enemy camp layer is passed.
            Vector2 tmpPoint = PkCollisionManager.GetInstance().MoveRoleVector2(role, toPoint2, layerMask);
            Vector3 result;
            result.x = tmpPoint.x;
            result.y = 0;
            result.z = tmpPoint.y;
            return result;
        }
    }
}
