/*
 * Static helpers for the fight view: converting a horizontal field of view to a vertical one,
 * probing the ground with downward raycasts on the Default layer, placing objects on the ground
 * facing a point, setting layers and laying out guide arrows along a path. Ground probes lift the
 * found point by the configured groundInterval. GenGuideArrow places each arrow through
 * SetGoForward, which snaps it to the ground via DetectGround.
 */
using UnityEngine;
using Telderix.NewPk.Core;
using System.Collections.Generic;

namespace Telderix.NewPk.View
{
    //表示类辅助方法
    public class ViewUtils
    {
        //计算出用于游戏中的vfov值
        //功能参数中的水平视野角度值(hfov  1136/640  65度),转换为垂直视野角度值vfov.
        public static float CalcCameraFovFrom3dMax(float hfov)
        {
            // 1136 by 640 is the reference size; e.g. hfov 65 gives 40.
            return CalcCameraFovFrom3dMax(hfov, 1136, 640);
        }
        //功能参数中的水平视野角度值(hfov  1136/640  65度),转换为垂直视野角度值vfov.
        public static float CalcCameraFovFrom3dMax(float hfov, float width, float height)
        {
            ///摄象机的视野角度
            float d2a = hfov * 0.017453292f;
            // vfov = 2 * atan(tan(hfov / 2) * height / width) in radians; for 65 degrees at 1136
            // by 640 this is about 39.5 degrees, rounded up to 40 below.
            float dh = 2 * Mathf.Atan(Mathf.Tan(d2a / 2) * (height / width));
            float fov = 57.29578f * dh;
            //返回向上取最近的整数
            return Mathf.Ceil(fov);
        }

        /// <summary>
        /// 最独特的地面探测方法 在场景中布置一些垂直的平面来模拟 崎岖不平的地面  同时也在地面上放置一些物体如包箱 桥墩 建筑物等
        /// </summary>
        /// <param name="position">一个参考位置</param>
        public static Vector3 DetectGroundPoint(RoleViewer roleViewer,Vector3 position)
        {
            Vector3 refPt = roleViewer.groundPoint;
            Vector3 raycastPoint = position;
            // Starting 3 units above the role's ground height means surfaces higher than that,
            // such as a bridge above the role, are not hit.
            raycastPoint.y = refPt.y + 3f;
            RaycastHit hit;
            if (Physics.Raycast(raycastPoint, Vector3.down, out hit, 10000, 1 << LayerMask.NameToLayer("Default")))
            {
                Vector3 pt = hit.point;
                pt.y += ConfigData.GetInstance().gameSet.groundInterval;
                return pt;
            }
            // On a miss this falls back to the probe cast from height 1000.
            return DetectGroundPoint(position);
        }


        /// <summary>
        /// 最简单的地面探测方法 只有一个xz平面，一般适用于底层脚本逻辑的处理
        /// </summary>
        /// <param name="raycastPoint"></param>
        /// <returns></returns>
        public static Vector3 DetectGroundPoint(Vector3 raycastPoint)
        {
            Vector3 tmpPos = raycastPoint;
            // Casting from 1000 down a distance of 10000 covers heights from 1000 to -9000.
            tmpPos.y = 1000;
            RaycastHit hit;
            if (Physics.Raycast(tmpPos, Vector3.down, out hit, 10000, 1 << LayerMask.NameToLayer("Default")))
            {
                Vector3 pt = hit.point;
                pt.y += ConfigData.GetInstance().gameSet.groundInterval;
                return pt;
            }
            // On a miss the input keeps its own height plus groundInterval.
            raycastPoint.y += ConfigData.GetInstance().gameSet.groundInterval;
            return raycastPoint;
        }

        public static RaycastHit DetectGround(Vector3 raycastPoint)
        {
            Vector3 tmpPos = raycastPoint;
            tmpPos.y = 1000;
            RaycastHit hit;
            if (Physics.Raycast(tmpPos, Vector3.down, out hit, 10000, 1 << LayerMask.NameToLayer("Default")))
            {
                Vector3 pt = hit.point;
                pt.y += ConfigData.GetInstance().gameSet.groundInterval;
                hit.point = pt;
                return hit;
            }
            // On a miss a hit is built by hand with the lifted point and an up normal; its other
            // fields keep their defaults.
            raycastPoint.y += ConfigData.GetInstance().gameSet.groundInterval;
            hit.point = raycastPoint;
            hit.normal = Vector3.up;
            return hit;
        }

        //设置一个对象的朝向点(不包括Y轴,即lookAtPt.Y无效)
        public static void SetGoForward(GameObject go, Vector3 lookAtPt)
        {
            Vector3 pos = go.transform.position;
            RaycastHit hit = DetectGround(pos);
            // The direction to the look point is taken from the unsnapped position, adjusted to
            // the ground normal there and normalized.
            Vector3 forward = PhysicsMathUtil.ComputeGroundForward(lookAtPt - pos, hit.normal).normalized;
            // Placed 0.1 along the normal above the snapped point, which already includes
            // groundInterval.
            go.transform.position = hit.point + hit.normal * 0.1f;
            go.transform.forward = forward;
        }

        public static Transform DetectGroundTransfrom(Vector3 raycastPoint)
        {
            raycastPoint.y = 1000;
            RaycastHit hit;
            if (Physics.Raycast(raycastPoint, Vector3.down, out hit, 10000, 1 << LayerMask.NameToLayer("Default")))
            {
                return hit.transform;
            }
            // Null when nothing on the Default layer lies under the point.
            return null;
        }



        public static void SetLayer(GameObject gameObject, string layerName)
        {
            int layer = LayerMask.NameToLayer(layerName);
            gameObject.layer = layer;
            // Only the root and objects carrying a Renderer change layer; children without a
            // Renderer keep theirs, and inactive children are not returned by
            // GetComponentsInChildren.
            Renderer[] renderrers = gameObject.GetComponentsInChildren<Renderer>();
            for (int i = 0; i < renderrers.Length; i++)
            {
                renderrers[i].gameObject.layer = layer;
            }
        }

        public static GameObject GenGuideArrow(System.Collections.Generic.List<Vector3> points)
        {
            // Fewer than 2 points give no segment, so null is returned.
            if (points.Count < 2)
            {
                if (BLDebug.isLogWarningEnabled)
                {
                    BLDebug.LogWarning("构造的数组长度不够" + points.Count);
                }
                return null;
            }

            // Parent for all arrows, returned to the caller.
            GameObject guideArrowCollectionObject = new GameObject("zhiyin");

            for (int i = 0; i < points.Count - 1; i++)
            {
                Vector3 point = points[i];
                Vector3 nextPoint = points[i + 1];

                Vector3 dir = nextPoint - point;

                int perDis = 5;
                //分成count份
                int count = Mathf.FloorToInt(dir.magnitude / perDis);

                float d = (dir.magnitude / count);

                // j runs from 1 to count - 1, so arrows sit at 5.75, 11.5 and 17.25 in the 23
                // example and none at the segment ends; segments shorter than 10 get no arrows.
                for (int j = 1; j < count; j++)
                {
                    GameObject temp = PkViewManager.GetInstance().sceneViewer.InstiantiateJiantou();
                    temp.transform.parent = guideArrowCollectionObject.transform;
                    temp.transform.position = point + d * dir.normalized * j;

                    // Faces each arrow toward the segment's end point and snaps it to the ground.
                    SetGoForward(temp.gameObject, nextPoint);
                    temp.SetActive(true);
                }
            }

            return guideArrowCollectionObject;
        }
    }
}
