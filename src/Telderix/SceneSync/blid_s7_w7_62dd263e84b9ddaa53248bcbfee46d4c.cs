/*
 * Client-side copy of the scene sync data received from the server: the scene server address and
 * port, plus a saved player position and facing for each scene type. CreateFromServerInfo builds
 * it from a PlayerPositionInfo message. It converts each position entry through
 * SceneSyncUtil.UnityVector3ToVector3 into a ScenePositionInfo. ScenePositionInfo also has camera
 * distance, angles, y offset and anchor direction; these start at their defaults with
 * isCameraPositionSaved false.
 */
using System.Collections.Generic;
using UnityEngine;
using net.telderix.gecaoshoulie.mgameproto.common;
using net.telderix.gecaoshoulie.mgameproto.herogrow;

namespace Telderix.SceneSync
{
    /// <summary>
    /// 场景同步CS传输的场景位置信息
    /// </summary>
    public class SceneSyncClientInfo
    {
        // 服务器IP
        public string sceneServerIp;

        // 服务器端口
        public int sceneServerPort;

        // 坐标信息
        public Dictionary<SceneType, ScenePositionInfo> scenePositionInfos = new Dictionary<SceneType, ScenePositionInfo>();

        /// <summary>
        /// Throws NullReferenceException if the message or its positionData list is null. An empty
        /// list gives an empty dictionary.
        /// </summary>
        public static SceneSyncClientInfo CreateFromServerInfo(PlayerPositionInfo sceneSyncServerInfo)
        {
            SceneSyncClientInfo sceneSyncClientInfo = new SceneSyncClientInfo();
            sceneSyncClientInfo.sceneServerIp = sceneSyncServerInfo.sceneServerIp;
            sceneSyncClientInfo.sceneServerPort = sceneSyncServerInfo.sceneServerPort;

            for (int i = 0; i < sceneSyncServerInfo.positionData.Count; i++)
            {
                var positionData = sceneSyncServerInfo.positionData[i];

                // Uses indexer assignment rather than Add, so a repeated sceneType keeps the last
                // entry instead of throwing. isCameraPositionSaved is set false, and the camera
                // fields stay at zero.
                sceneSyncClientInfo.scenePositionInfos[positionData.sceneType] = new ScenePositionInfo()
                {
                    playerPosition = SceneSyncUtil.UnityVector3ToVector3(positionData.position),
                    playerForward = SceneSyncUtil.UnityVector3ToVector3(positionData.forward),
                    isCameraPositionSaved = false
                };
            }

            return sceneSyncClientInfo;
        }
    }

    /// <summary>
    /// 场景位置信息
    /// </summary>
    public class ScenePositionInfo
    {
        /// <summary>
        /// 角色位置
        /// </summary>
        public Vector3 playerPosition;

        /// <summary>
        /// 角色朝向
        /// </summary>
        public Vector3 playerForward;
        
        /// <summary>
        /// 摄像机位置是否被保存
        /// </summary>
        public bool isCameraPositionSaved;

        /// <summary>
        /// 摄像机距离
        /// </summary>
        public float cameraDistance;
        
        /// <summary>
        /// 摄像机上下旋转角度
        /// </summary>
        public float cameraXAngle;
        
        /// <summary>
        /// 摄像机左右旋转角度
        /// </summary>
        public float cameraYAngle;

        /// <summary>
        /// 摄像机y偏移值
        /// </summary>
        public float cameraYOffset;

        /// <summary>
        /// 摄像机锚点指向
        /// </summary>
        public Vector3 cameraAnchorForward;
    }
}
