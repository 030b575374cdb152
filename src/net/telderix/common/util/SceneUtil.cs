/*
 * Reports whether the active Unity scene is the one the scene-info table lists under the name
 * "MainScene", comparing by its Unity scene name.
 */
using UnityEngine.SceneManagement;

namespace net.telderix.common.util
{
    public class SceneUtil
    {
        public static bool IsInMainScene()
        {
            var sceneId = global::net.telderix.gecaoshoulie.mgameproto.dbbeans4proto.TcommLogicsceneinfo4ProtoArrayCsvHelper.GetList().Find(s => s.sceneName == "MainScene");
            return sceneId.unitySceneName == SceneManager.GetActiveScene().name;
        }
    }
}
