/*
 * Static geometry helpers for the AI brains. They check for a friendly fightable role in the lane
 * ahead and produce random navmesh-snapped points around a center. Path finding skips the navmesh
 * when no edge is crossed and otherwise pushes the inner path corners away from walls. A lookup
 * returns the spawn center of the first inactive Camp02 collection. Each helper reads shared state
 * from PkLogicManager or ConfigData and returns a fallback instead of failing: the center, the
 * straight segment, or the role's own position.
 */
using UnityEngine;
using System;

namespace Telderix.NewPk.Core
{
	public class AIHelper
    {

        #region Constructors

        public AIHelper()
        {

        }

        #endregion

        #region Public methods"

        /// <summary>
        /// Scans every active collection that is not an enemy of the role's collection, including
        /// its own. It reports whether another fightable role sits in a lane in front of the role.
        /// Example: npc_rest_judge_distance 2 and both radii 0.5 cover up to 3 units ahead, as wide
        /// as the other role's radius.
        /// </summary>
        public static bool SeeSimilarRole( Role role )
        {
            PkLogicManager pkLogicManager = PkLogicManager.GetInstance();
            int count = pkLogicManager.GetRoleCollectionCount();
            for ( int j = 0; j < count; j++ )
            {
                RoleCollection temporyCollection = pkLogicManager.GetRoleCollectionByIndex( j );
                if ( temporyCollection.stateMachine.IsActived() && !temporyCollection.IsMyEnemy( role.roleCollection ) )
                {
                    int count_3 = temporyCollection.GetRoleCount();
                    for ( int k = 0; k < count_3; k++ )
                    {
                        Role tmpRole = temporyCollection.GetRoleByIndex( k );
                        if ( tmpRole != role && tmpRole.stateMachine.IsFightable() )
                        {
                            Vector3 localPos = LogicUtils.InverseTransformPoint( role.GetPosition(), role.GetForward(), tmpRole.GetPosition() );
                            if ( Mathf.Abs( localPos.x ) <= tmpRole.GetRadius() && 0 < localPos.z && localPos.z < ( ConfigData.GetInstance().aiSet.npc_rest_judge_distance + role.GetRadius() + tmpRole.GetRadius() ) )
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }



        public static Vector3 GetRandomPoint( Vector3 center, float minRadius, float maxRadius, RandomKey randomKey )
        {
            // The angle is in degrees and the offset lies on the flat XZ plane.
            float angle = RandomUtils.Range( 0f, 361f, randomKey );
            float distance = RandomUtils.Range(minRadius, maxRadius, randomKey );
            float x = distance * Mathf.Cos(angle * Mathf.Deg2Rad);
            float z = distance * Mathf.Sin( angle * Mathf.Deg2Rad );
            Vector3 point = center + new Vector3(x, 0f, z);
            NavMeshHit hit;
            // Snaps to the nearest navmesh point at any distance in all areas; on failure the
            // center itself is returned, which callers compare against.
            if ( NavMesh.SamplePosition( point, out hit, float.MaxValue, -1 ) )
            {
                return hit.position;
            }

            return center;
        }

        public static Vector3[] FindPath( Vector3 from, Vector3 to )
        {
			Vector3 from1 = from;
			Vector3 to1 = to;

			// When no edge lies between the ends, the straight two-point path is used and the
			// navmesh is not queried.
			if (!PkEdgeManager.GetInstance ().LinecastAll (from1, to1)) {
				return new Vector3[]{ from, to };
			}

			NavMeshHit hit1;
			if (NavMesh.SamplePosition (from, out hit1, float.MaxValue, -1)) {
				Vector3 point1 = hit1.position;
				if (NavMesh.SamplePosition (to, out hit1, float.MaxValue, -1)) {
					Vector3 point2 = hit1.position;
					NavMeshPath path = new NavMeshPath ();
					if (NavMesh.CalculatePath (point1, point2, -1, path)) {
                        Vector3[] cornors = path.corners;

                        //由于调整过from，以及运行到最后一个corner时，会自动移向pos，因此，需要把最后一个cornor换成to
                        cornors[cornors.Length - 1] = to;

                        //如果多于２个拐点 && from - to längere abstand als --> 修正中间拐点
                        if( 2 < cornors.Length && ConfigData.GetInstance().aiSet.pathing_modify_distance_condition < Vector3.Distance(point1, point2) )
                        {
                            ModifyPath4MultiCornors( cornors );
                        }

                        return cornors;
					}
				}
			} 
            // Any sampling or path failure falls back to the straight segment.
            return new Vector3[]{ from, to };
        }

        //通道膨胀，由于代理人厚度关系（radius），
        //视多个拐点，会存在多次（值为墙壁乘转弯次数平方根的次数的）拟合，直到代理人厚度大于通道，游戏中会发现影响不明显
        static void ModifyPath4MultiCornors( Vector3[] cornors )
        {
            //1..n-1,to不修改
            for ( int i = 1; i < cornors.Length - 1; i++ )
            {
                // Inner corners only; the first corner and the end point are left unchanged.
                Vector3 cornor = cornors[ i ];
                NavMeshHit hit;
                if ( NavMesh.FindClosestEdge( cornor, out hit, -1 ) )
                {
                    Vector3 borderPoint = hit.position;
                    Vector3 borderNormal = hit.normal;
                    Vector3 borderOutMaxPoint = borderPoint + borderNormal * ConfigData.GetInstance().aiSet.pathing_modify_corridor_define;
                    NavMeshHit hit2;
                    // A navmesh raycast that stops before the probe point means the opposite wall
                    // is within corridor_define, so the corner is centered between the two walls.
                    if ( NavMesh.Raycast( cornor, borderOutMaxPoint, out hit2, -1 ) )
                    {
                        Vector3 revisedCornor = ( borderPoint + hit2.position ) * 0.5f;
                        cornors[ i ] = revisedCornor;
                    }
                    else
                    {
                        //hit.distance 返回不稳定，可能取值为 0（圆形地图边线转角处）
                        cornors[ i ] = borderPoint + borderNormal * Mathf.Max( hit.distance, ConfigData.GetInstance().aiSet.pathing_modify_corridor_border );
                    }
                }
            }
        }

        /// <summary>
        /// Returns the center of the first Camp02 collection that is still inactive, shifted by the
        /// custom birth offset when that info exists; otherwise the role's own position.
        /// </summary>
        public static Vector3 GetNextRoleCollecionCenter( Role role )
        {
            PkLogicManager pkLogicManager = PkLogicManager.GetInstance();
            int count = pkLogicManager.GetRoleCollectionCount();
            for ( int i = 0; i < count; i++ )
            {
                RoleCollection temporyCollection = pkLogicManager.GetRoleCollectionByIndex( i );
                if(( temporyCollection.collectionType == RoleCollectionType.Camp02 && temporyCollection.stateMachine.IsInactive()) )
                {
                    Vector3 offSet;
                    offSet.x = 0;
                    offSet.y = 0;
                    offSet.z = 0;
                    if(PkLogicManager.GetInstance().customBirthPosInfo!=null)
                    {
                        offSet = PkLogicManager.GetInstance().customBirthPosInfo.GetOffset(role);
                    }
                    return temporyCollection.center + offSet;
                }
            }
            return role.GetPosition();
        }
        #endregion
	}
}
