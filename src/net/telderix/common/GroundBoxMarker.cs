/*
 * Finds the scene object named by each ground box table row whose groundBoxName starts with
 * sceneName, appends the row's index to its name and moves it to the Map layer.
 */
using net.telderix.gecaoshoulie.mgameproto.dbbeans4proto;
using UnityEngine;

namespace net.telderix.common
{
    public class GroundBoxMarker
    {
        public static void Mark(string sceneName)
        {
            var boxs = TresScenegroundbox4ProtoArrayCsvHelper.GetList();
            for (var i = 0; i < boxs.Count; i++)
            {
                var box = boxs[i];
                if (!string.IsNullOrEmpty(box.groundBoxName) && box.groundBoxName.StartsWith(sceneName))
                {
                    var go = GameObject.Find(box.groundBoxName);
                    if (go != null)
                    {
                        // After this rename, a second Mark call no longer finds the object under
                        // its table name, so it gets no second suffix.
                        go.name = go.name + "_" + i;
                        go.layer = LayerMask.NameToLayer("Map");
                    }
                }
            }
        }
    }
}
