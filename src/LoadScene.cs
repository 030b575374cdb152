/*
 * Downloads the local file res.unity3d as an asset bundle through WWW in a coroutine started from
 * Start, then loads the scene named Scene1. The bundle is unloaded once that scene has finished
 * loading.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using System.Collections;
using net.telderix.config;
using System.Collections.Generic;
using net.telderix.common.util;
using net.telderix.engine;
using DG.Tweening;


/// <summary>
/// 自动生成代码，其工作是：
/// 加载资源包并跳转到目标场景
/// </summary>
public class LoadScene : MonoBehaviour
{
    string url;
    string assetname;
    // Use this for initialization
    void Start()
    {
        url = "file://" + Application.dataPath + "/res.unity3d";

        assetname = "Scene1";

        StartCoroutine(Download());
    }

    IEnumerator Download()
    {
        WWW www = new WWW(url);
        yield return www;
       
        
        if (www.error != null)
        {
            BLDebug.Log("下载失败");
        }
        else
        {
            AssetBundle bundle = www.assetBundle;
            // onLoaded is declared as null first so that the lambda can refer to itself and
            // unsubscribe, which makes it run for one sceneLoaded event only. Unload(false) then
            // frees the bundle but keeps the objects already loaded from it.
            UnityEngine.Events.UnityAction<Scene, LoadSceneMode> onLoaded = null;
            onLoaded = (scene, mode) =>
            {
                SceneManager.sceneLoaded -= onLoaded;
                bundle.Unload(false);
            };
            SceneManager.sceneLoaded += onLoaded;
            SceneManager.LoadScene(assetname);
            print("跳转场景");
        }
        www.Dispose();
    }
}
